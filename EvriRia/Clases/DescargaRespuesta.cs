/*
 * Fetches the two replies for a sent file from the web service, one through getEvriRiaCaaaremBeta
 * and one through getEvriRiaRespuestaBeta, and writes each reply that comes back into the file's
 * reply folder. The file record is then updated and stored. Recibir builds the target folder,
 * calls the service, and saves each reply through CrearArchivo. CrearArchivo first checks the name
 * with DentroDeRuta. After each saved reply, UpdateRespuestas copies reply data into the record,
 * decides whether the transaction is finished and writes it through tblArchivos. When neither
 * reply arrives, Recibir instead counts a retry and raises the progress.
 */
using System;
using EvriRia.Clases.Data;
using TorbeNex.GarvelixWS;

using TorbeNex.Clases;
using DB = TorbeNex.Clases.DB;
using System.IO;
using System.Reflection;

namespace EvriRia.Clases
{
    public class DescargaRespuesta
    {
        public static void Recibir(Archivo tmpArchivo)
        {
            RespuestaCaaarem RC = new RespuestaCaaarem();
            RespuestaTransmision RA = new RespuestaTransmision();

            garvelixm3 ws = new garvelixm3(WebServiceConfig.ServicioURL + WebServiceConfig.Token);

            String ruta = "";
            tblArchivos tAR = new tblArchivos(DB.DBInfo.EvriRiaConnectionString);

            // An empty RutaIn falls back to RutaOut. The checks on the next lines only append a
            // subfolder when the path does not already contain it, so a stored path that already
            // ends in it is not nested twice.
            ruta = (tmpArchivo.Ruta.RutaIn != "") ? tmpArchivo.Ruta.RutaIn : tmpArchivo.Ruta.RutaOut;
            //Si esta tildado el crear carpeta respuestas lo hace
            ruta = (AppConfig.CarpetaRespuestas && !ruta.Contains(@"\Respuestas")) ? ruta + @"\Respuestas" : ruta;
            // Si esta tildado el de crear carpeta aduana lo hace
            ruta = (AppConfig.CarpetaAduana && !ruta.EndsWith(@"\" + tmpArchivo.Aduana)) ? ruta + @"\" + tmpArchivo.Aduana : ruta;

            try
            {
                // If this call throws, RC keeps the instance built above. The checks on its file
                // name further down then decide whether anything is saved.
                RC = ws.getEvriRiaCaaaremBeta(tmpArchivo.Nombre_archivo, tmpArchivo.Aduana);
            }
            catch (Exception ex){
                // Only the innermost exception is logged, and its message is the one shown to the
                // user.
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                Log.Write(MethodBase.GetCurrentMethod(), ex.ToString(), "");
                Notifications.Add(NotificationType.Error, "Error en servidor al enviar el archivo " + tmpArchivo.Nombre_archivo + ". " + ex.Message);
            }

            try
            {
                RA = ws.getEvriRiaRespuestaBeta(tmpArchivo.Nombre_archivo, tmpArchivo.Aduana);
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                Log.Write(MethodBase.GetCurrentMethod(), ex.ToString(), "");
                Notifications.Add(NotificationType.Error, "Error en servidor al enviar el archivo " + tmpArchivo.Nombre_archivo + ". " + ex.Message);
            }

            if (RC.ArchivoCaaaremNombre != null)
            {
                // The content arrives Base64 encoded and is decoded before writing. A false result
                // covers a name that resolves outside the folder, a folder that cannot be created,
                // and a failed write.
                Boolean grabado = CrearArchivo(RC.ArchivoCaaaremNombre, ruta, StringEncoder.Base64Decode(RC.ArchivoContenido));
                if (!grabado) Notifications.Add(NotificationType.Alert, "No se pudo escribir el archivo de respuesta " + RC.ArchivoCaaaremNombre + " en la ruta " + ruta);
                else
                {
                    string msg = "Se obtuvo respuesta de archivo " + tmpArchivo.Nombre_archivo + " en la ruta " + ruta + @"\" + RC.ArchivoCaaaremNombre;
                    // The notice is only raised while the record has no stored reply name, so
                    // later polls that return the same reply stay silent.
                    if(String.IsNullOrEmpty(tmpArchivo.Respuesta_CAAAREM)) Notifications.Add(NotificationType.FileRecived, msg);
                    // Runs once per saved reply, each time with both replies. When both arrive,
                    // the record is updated and written twice.
                    UpdateRespuestas(tmpArchivo, RC, RA);
                }
            }

            if (RA.ArchivoNombre != null)
            {
                Boolean grabado = CrearArchivo(RA.ArchivoNombre, ruta, StringEncoder.Base64Decode(RA.ArchivoContenido));
                if (!grabado) Notifications.Add(NotificationType.Alert, "No se pudo escribir el archivo de respuesta " + RA.ArchivoNombre + " en la ruta " + ruta);
                else 
                {
                    string justificada = (RA.Justificado == "1") ? " justificado " : "";
                    string msg = "Se obtuvo respuesta de archivo " + justificada + tmpArchivo.Nombre_archivo + " en la ruta " + ruta + @"\" + RA.ArchivoNombre;
                    // A justified reply is announced even when a reply name is already stored.
                    if (String.IsNullOrEmpty(tmpArchivo.Respuesta_Aduanas) || RA.Justificado == "1") Notifications.Add(NotificationType.FileRecived, msg);
                    UpdateRespuestas(tmpArchivo, RC, RA);
                }
            }

            if (RC.ArchivoCaaaremNombre == null && RA.ArchivoNombre == null)
            {
                tmpArchivo.IntentosRespuesta += 1;
                // Progress grows by 10 only while below 90. For example, 80 becomes 90 and stays
                // 90, while 85 becomes 95 and then stops.
                tmpArchivo.Porcentaje += (tmpArchivo.Porcentaje < 90) ? 10 : 0;
                tAR.xml(XML.CrearXML(tmpArchivo, "update"));
            }

        }// End Recibir()

        private static void UpdateRespuestas(Archivo tmpArchivo, RespuestaCaaarem RC, RespuestaTransmision RA)
        {
            tblArchivos tAR = new tblArchivos(DB.DBInfo.EvriRiaConnectionString);

            // A reply that did not arrive leaves the stored name, date and flags as they were, so
            // a later call with only one reply keeps the other one.
            tmpArchivo.Respuesta_CAAAREM = (RC.ArchivoCaaaremNombre != null) ? RC.ArchivoCaaaremNombre : tmpArchivo.Respuesta_CAAAREM;
            tmpArchivo.Respuesta_Aduanas = (RA.ArchivoNombre != null) ? RA.ArchivoNombre : tmpArchivo.Respuesta_Aduanas;

            tmpArchivo.Respuesta_CAAAREM_fecha = (RC.ArchivoFechaRespuesta != null) ? RC.ArchivoFechaRespuesta : tmpArchivo.Respuesta_CAAAREM_fecha;
            tmpArchivo.Respuesta_Aduanas_fecha = (RA.ArchivoFechaRespuesta != null) ? RA.ArchivoFechaRespuesta : tmpArchivo.Respuesta_Aduanas_fecha;

            // The flag from the association reply is the default, and without one the stored flag
            // stays; the checks below replace it for their file types, judging from the customs
            // reply content.
            tmpArchivo.ConError = (RC.ConError != null) ? RC.ConError != "0" : tmpArchivo.ConError;

            if (tmpArchivo.Tipo_archivo == "bancos")
            {
                String respuesta_bancos = StringEncoder.Base64Decode(RA.ArchivoContenido);
                // For these three file types the check reads the decoded customs reply content.
                // With that reply missing, its content is what gets decoded here.
                tmpArchivo.ConError = (respuesta_bancos.StartsWith("40")) ? true : false;
            }

            if (tmpArchivo.Tipo_archivo == "avisos")
            {
                String respuesta_avisos = StringEncoder.Base64Decode(RA.ArchivoContenido);
                // Five or fewer pipe-separated fields mean no error. For example, "a|b|c|d|e"
                // splits into 5 parts and gives false, and six parts give true.
                tmpArchivo.ConError = (respuesta_avisos.Split('|').Length <= 5) ? false : true;
            }

            if (tmpArchivo.Tipo_archivo == "recintof")
            {
                String respuesta_recintof = StringEncoder.Base64Decode(RA.ArchivoContenido);
                tmpArchivo.ConError = (respuesta_recintof.StartsWith("E")) ? true : false;
            }

            tmpArchivo.Origen = (RA.Origen != null) ? RA.Origen : tmpArchivo.Origen;
            if (RA.Justificado != null)
            {
                tmpArchivo.Justificado = (RA.Justificado == "1") ? true : false;
            }

            // Emperzar secuencia de finalizacion

            // Si tiene algun error, se finaliza transaccion
            if (tmpArchivo.ConError || (!String.IsNullOrEmpty(RC.ArchivoCaaaremNombre) && !String.IsNullOrEmpty(RA.ArchivoNombre)))
            {
                tmpArchivo.Porcentaje = 100;
                tmpArchivo.Finalizado = true;
            }

            // Si es avisos o recintos, se finaliza al recibir respuesta aduanas
            if (!String.IsNullOrEmpty(RA.ArchivoNombre) && (tmpArchivo.Tipo_archivo == "avisos" || tmpArchivo.Tipo_archivo == "recintof"))
            {
                tmpArchivo.Porcentaje = 100;
                tmpArchivo.Finalizado = true;
            }

            // Writes the record even when it is not finished, so names, dates and flags are kept
            // between polls.
            tAR.xml(XML.CrearXML(tmpArchivo, "update"));

        }

        /// <summary>
        /// Crea un archivo en la ruta proporcionada
        /// </summary>
        /// <param name="Nombre">Nombre del archivo</param>
        /// <param name="Ruta">Ruta donde se guardara el archivo, si no existe se hace</param>
        /// <param name="Contenido">Contenido del archivo</param>
        /// <returns>True: Archivo se creo exitosamente, False: No se pudo crear el archivo</returns>
        private static Boolean CrearArchivo(String Nombre, String Ruta, String Contenido, Boolean Overwrite = true)
        {
            // Rejects names that resolve outside Ruta, such as one with a parent-directory
            // segment. Recibir reports that case as a write failure.
            if (!DentroDeRuta(Ruta, Ruta + @"\" + Nombre))
            {
                Log.Write(MethodBase.GetCurrentMethod(), "Nombre de archivo fuera de la ruta de respuestas", Ruta + @"\" + Nombre);
                return false;
            }

            // Creates the reply folder, including any missing parent folders, the first time a
            // reply is saved there.
            if (!Directory.Exists(Ruta))
            {
                try
                {
                    Directory.CreateDirectory(Ruta);
                }
                catch (Exception ex)
                {
                    while (ex.InnerException != null)
                    {
                        ex = ex.InnerException;
                    }
                    Log.Write(MethodBase.GetCurrentMethod(), ex.ToString(), Ruta);
                    return false;
                }
            }

            if (!File.Exists(Ruta + @"\" + Nombre))
            {
                try
                {
                    // WriteLine adds a line break after the content, so the saved file is one
                    // line-ending longer than the decoded reply.
                    using (StreamWriter sw = File.CreateText(Ruta + @"\" + Nombre))
                    {
                        sw.WriteLine(Contenido);
                        sw.Close();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    while (ex.InnerException != null)
                    {
                        ex = ex.InnerException;
                    }
                    Log.Write(MethodBase.GetCurrentMethod(), ex.ToString(), Ruta + @"\" + Nombre);
                    return false;
                }
            }
            else
            {
                // Overwrite defaults to true and Recibir does not pass it, so an existing reply
                // file is replaced with the new content.
                if (Overwrite)
                {
                    // Eliminar archivo y crear nuevo
                    try
                    {
                        // File.CreateText truncates the existing file, so no separate delete is
                        // needed.
                        using (StreamWriter sw = File.CreateText(Ruta + @"\" + Nombre))
                        {
                            sw.WriteLine(Contenido);
                            sw.Close();
                        }
                        return true;
                    }
                    catch (Exception ex)
                    {
                        while (ex.InnerException != null)
                        {
                            ex = ex.InnerException;
                        }
                        Log.Write(MethodBase.GetCurrentMethod(), ex.ToString(), Ruta + @"\" + Nombre); 
                        return false;
                    }
                }
                else
                {
                    // No se crea archivo
                    return true;
                }
            }
        }

        private static Boolean DentroDeRuta(String Ruta, String Archivo)
        {
            try
            {
                // The trailing separator stops a sibling folder with the same prefix from
                // matching. For example, a base of C:\R becomes C:\R\, which C:\Resp\x does not
                // start with.
                String basePath = Path.GetFullPath(Ruta).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                String fullPath = Path.GetFullPath(Archivo);
                // Windows paths are compared without regard to case, so only the resolved prefix
                // decides the result.
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // A path that GetFullPath cannot resolve, such as one with invalid characters,
                // counts as outside the folder.
                return false;
            }
        }
    }// End DescargaRespuesta
}
