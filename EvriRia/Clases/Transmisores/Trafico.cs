/*
 * Sends one file's Base64 content to the web service method chosen by its SubTipo. On success it
 * stores the record as finished at 100% and writes the decoded service response to a .err file. A
 * missing file or a service exception is reported through Notifications, and the exception is
 * logged. Nothing is stored in either case. The record is saved with the "insert" operation, which
 * tblArchivos turns into an update when a row with the same ID already exists.
 */
using System;
using EvriRia.Clases.Data;
using System.IO;
//TorbeNex
using TorbeNex.Clases;
using TorbeNex.Clases.DB;
using EvriRia.Clases;

namespace EvriRia.Clases.Transmisores
{
    public class Trafico
    {
        public static void Enviar(Archivo tmpArchivo)
        {
            bool transmisionExistosa = false;
            // The endpoint address is the configured service URL with the token appended directly
            // after it.
            TorbeNex.GarvelixWS.garvelixm3 ws = new TorbeNex.GarvelixWS.garvelixm3(
                WebServiceConfig.ServicioURL + WebServiceConfig.Token);

            String respuesta = "";

            string Contenido = FileStreams.getBase64ContenidoArchivo(tmpArchivo.Ruta.RutaOut + "\\" + tmpArchivo.Nombre_archivo);

            // An empty result covers both a missing file and a read failure. The record is left
            // untouched.
            if (string.IsNullOrEmpty(Contenido))
            {
                Notifications.Add(NotificationType.Error, "El archivo " + tmpArchivo.Ruta.RutaOut + "\\" + tmpArchivo.Nombre_archivo + " no existe o no se pudo leer su contenido");
                return;
            }

            // A SubTipo other than ped, con or muf leaves transmisionExistosa false. The file is
            // then neither sent, stored nor notified.
            switch (tmpArchivo.SubTipo)
            {
                case "ped":
                    try
                    {
                        respuesta = ws.setPedimento(Contenido);
                        transmisionExistosa = true;
                    }
                    catch (Exception ex) 
                    {
                        // Walks to the innermost exception, so both the log entry and the alert
                        // carry the root cause.
                        for (; ex.InnerException != null; ex = ex.InnerException) { }

                        Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), "");
                        Notifications.Add(NotificationType.Alert, "Error en servidor al enviar el archivo " + tmpArchivo.Nombre_archivo + ". " + ex.Message);
                    }
            
                    break;

                case "con":
                    try
                    {
                        respuesta = ws.setConsolidado(Contenido);
                        transmisionExistosa = true;
                    }
                    catch (Exception ex) 
                    {
                        for (; ex.InnerException != null; ex = ex.InnerException) { }

                        Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), "");
                        Notifications.Add(NotificationType.Alert, "Error en servidor al enviar el archivo " + tmpArchivo.Nombre_archivo + ". " + ex.Message);
                    }

                    break;

                case "muf":
                    try
                    {
                        respuesta = ws.seteDespacho(Contenido);
                        transmisionExistosa = true;
                    }
                    catch (Exception ex) 
                    {
                        for (; ex.InnerException != null; ex = ex.InnerException) { }

                        Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), "");
                        Notifications.Add(NotificationType.Alert, "Error en servidor al enviar el archivo " + tmpArchivo.Nombre_archivo + ". " + ex.Message);
                    }

                    break;
            }
            
            
            // Success only means the service call returned without throwing. The content of the
            // response is not checked.
            if (transmisionExistosa)
            {
                tmpArchivo.Finalizado = true;
                tmpArchivo.Porcentaje = 100;

                // A new instance is built for each success, so the constructor's folder, database
                // and schema checks run again each time.
                tblArchivos tb = new tblArchivos(DBInfo.EvriRiaConnectionString);
                tb.xml(XML.CrearXML(tmpArchivo, "insert"));

                respuesta = StringEncoder.Base64Decode(respuesta);
                // An empty RutaIn sends responses to a Respuestas subfolder of the outgoing
                // folder, which is created when missing.
                string path = tmpArchivo.Ruta.RutaIn != "" ? tmpArchivo.Ruta.RutaIn : tmpArchivo.Ruta.RutaOut + "\\Respuestas";
                if(!Directory.Exists(path)) Directory.CreateDirectory(path);
                // The extension becomes .err; a name without extension gets one.
                string NombreArchivo = Path.ChangeExtension(tmpArchivo.Nombre_archivo, ".err");
                // Overwrites any existing response file, and writes the decoded text followed by a
                // line break.
                File.WriteAllLines(path + "\\" + NombreArchivo, new String[] { respuesta });
                Notifications.Add(NotificationType.FileSent, tmpArchivo.Nombre_archivo + " : Ha sido enviado");
            }
        }
    }
}
