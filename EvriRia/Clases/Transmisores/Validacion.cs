/*
 * Sends one processed file to a web service as Base64 and records the outcome in the files table.
 * The service reply is a text whose fields are separated by '|': the first field sets Tipo_archivo
 * and the second sets Aduana, and a reply with one field fills both with the whole text. A
 * Tipo_archivo of 901, 902, 903 or 904 marks the file finished, stores it and raises that code's
 * alert. Otherwise the file is stored and a sent notification is raised only when Aduana is not
 * empty.
 */
#region

using System;
using TorbeNex.GarvelixWS;
using TorbeNex.Clases;
using TorbeNex.Clases.DB;
using EvriRia.Clases.Data;

#endregion

namespace EvriRia.Clases.Transmisores
{
    public class Validacion
    {
        #region Metodos Constructor

        /// <summary>
        /// Envía el archivo que se esta procesando
        /// </summary>
        /// <param name="tmpArchivo">Objeto con los datos del archivo</param>
        public static void Enviar(Archivo tmpArchivo)
        {
            // The client address is the configured service URL with the token appended directly,
            // with no separator added.
            garvelixm3 WebService = new garvelixm3(WebServiceConfig.ServicioURL + WebServiceConfig.Token);

            // This starts empty so that, after a failed call, the later split still has input. It
            // yields one empty field, so Aduana becomes empty.
            string tmpResultado = "";

            // The path joins RutaOut and the file name with a backslash. The same path text is
            // repeated in the alert below.
            string base64 = FileStreams.getBase64ContenidoArchivo(tmpArchivo.Ruta.RutaOut + @"\" + tmpArchivo.Nombre_archivo);

            // With no content, the method leaves before any service call or table write.
            if (string.IsNullOrEmpty(base64))
            {
                Notifications.Add(NotificationType.Alert, "El archivo " + tmpArchivo.Ruta.RutaOut + @"\" + tmpArchivo.Nombre_archivo + " no existe o no se pudo leer su contenido");
                return;
            }

            try
            {
                tmpResultado = WebService.setEvriRiaTransmisionBeta(tmpArchivo.Nombre_archivo, base64);

                string[] resultado = tmpResultado.Split('|');

                // For example, "901|X" gives Tipo_archivo "901", while a reply of "901" alone is
                // used whole.
                if (resultado.Length > 1)
                {
                    tmpArchivo.Tipo_archivo = resultado[0];
                }
                else
                {
                    tmpArchivo.Tipo_archivo = tmpResultado;
                }
            }
            catch (Exception ex)
            {
                // The loop walks to the innermost exception, so the log and the notification show
                // the root cause rather than a wrapper.
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), "");

                Notifications.Add(NotificationType.ServerError, "Error en servidor al enviar el archivo " + tmpArchivo.Nombre_archivo + ". " + ex.Message);
            }

            // This table object serves every insert below. Each insert passes it the XML that
            // XML.CrearXML builds for the "insert" action.
            tblArchivos archivos = new tblArchivos(DBInfo.EvriRiaConnectionString);

            // The codes are compared as exact strings. Any other value falls through to the Aduana
            // step.
            switch (tmpArchivo.Tipo_archivo)
            {
                case "901":
                    tmpArchivo.Finalizado = true;
                    archivos.xml(XML.CrearXML(tmpArchivo, "insert"));
                    Notifications.Add(NotificationType.Alert, "El archivo '" + tmpArchivo.Nombre_archivo + "' ya ha sido enviado previamente el día en curso");
                    return;
                case "902":
                    tmpArchivo.Finalizado = true;
                    archivos.xml(XML.CrearXML(tmpArchivo, "insert"));
                    Notifications.Add(NotificationType.Alert, "El archivo '" + tmpArchivo.Nombre_archivo + "' contiene una patente que no esta dada de alta para el usuario en sesión");
                    return;
                case "903":
                    tmpArchivo.Finalizado = true;
                    archivos.xml(XML.CrearXML(tmpArchivo, "insert"));
                    Notifications.Add(NotificationType.Alert, "La extensión del archivo '" + tmpArchivo.Nombre_archivo + "' no es del día juliano en curso");
                    return;
                case "904":
                    tmpArchivo.Finalizado = true;
                    archivos.xml(XML.CrearXML(tmpArchivo, "insert"));
                    Notifications.Add(NotificationType.Alert, "Validación suspendida");
                    return;
            }


            // The same reply is split again here. For example, "A|B" gives Aduana "B", and a
            // one-field reply "B" gives Aduana "B" as well.
            string[] tmpArchivoEnviado = tmpResultado.Split('|');

            if (tmpArchivoEnviado.Length > 1)
            {
                tmpArchivo.Aduana = tmpArchivoEnviado[1];
            }
            else
            {
                tmpArchivo.Aduana = tmpResultado;
            }


            // When Aduana is empty, nothing is stored and no notification is raised.
            if (!string.IsNullOrEmpty(tmpArchivo.Aduana))
            {
                archivos.xml(XML.CrearXML(tmpArchivo, "insert"));

                Notifications.Add(NotificationType.FileSent, "El archivo '" + tmpArchivo.Nombre_archivo + "' ha sido enviado");
            }
        }

        #endregion
    }
}
