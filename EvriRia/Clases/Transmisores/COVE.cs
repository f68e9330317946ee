/*
 * Sends one pending file to the web service and, when the service accepts it, records it as
 * finished. Enviar reads the file as base64 and then takes one of two paths. For pdf and img
 * subtypes, it parses the name into patente, aduana and pedimento and checks the service's reply
 * against a code. For every other subtype, ValidarXML_COVE first checks the file against the local
 * schema. Errors go to an .err file and stop the send; otherwise the content goes to setCove. In
 * both paths an accepted file is saved through tblArchivos as an "insert" record with Porcentaje
 * 100.
 */
using System;
using System.Collections.Generic;
using EvriRia.Clases.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml.Schema;
using System.Xml;


namespace EvriRia.Clases.Transmisores
{
    public class COVE
    {
        /// <summary>
        /// pdf and img files go through setEvriRiaDigital; every other subtype is schema-checked
        /// and sent through setCove.
        /// </summary>
        public static void Enviar(Archivo tmpArchivo)
        {
            // The client URL is the service address with the token appended directly to it.
            TorbeNex.GarvelixWS.garvelixm3 WSInterface = new TorbeNex.GarvelixWS.garvelixm3(TorbeNex.Clases.WebServiceConfig.ServicioURL + TorbeNex.Clases.WebServiceConfig.Token);
            string response = "";
            string contenidoArchivoBase64 = TorbeNex.Clases.FileStreams.getBase64ContenidoArchivo(tmpArchivo.Ruta.RutaOut + "\\" + tmpArchivo.Nombre_archivo);
            // A null or empty result means the file is missing or unreadable, so the method
            // returns before creating any request.
            if (string.IsNullOrEmpty(contenidoArchivoBase64))
            {
                TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.Error, "El archivo " + tmpArchivo.Ruta.RutaOut + "\\" + tmpArchivo.Nombre_archivo + " no existe o no se pudo leer su contenido");
                return;
            }

            if (tmpArchivo.SubTipo == "pdf" || tmpArchivo.SubTipo == "img")
            {
                // Fixed positions require a name of at least 16 characters, and characters 4 and 8
                // are skipped. For example, "AAAA-BBB-CCCCCCC.pdf" gives patente "AAAA", aduana
                // "BBB" and pedimento "CCCCCCC". These Substring calls sit outside the try, so a
                // shorter name throws out of Enviar.
                string patente = tmpArchivo.Nombre_archivo.Substring(0, 4);
                string aduana = tmpArchivo.Nombre_archivo.Substring(5, 3);
                string pedimento = tmpArchivo.Nombre_archivo.Substring(9, 7);
                try
                {
                    response = WSInterface.setEvriRiaDigital(patente, aduana, pedimento, tmpArchivo.Nombre_archivo, contenidoArchivoBase64);
                }
                catch (Exception ex)
                {
                    while (ex.InnerException != null) ex = ex.InnerException;

                    // The innermost exception is logged, because it usually holds the real network
                    // or SOAP cause. After a failure, response stays "", so no case of the switch
                    // below matches.
                    TorbeNex.Clases.Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), "");
                    TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.ServerError, "Error en servidor al enviar el archivo " + tmpArchivo.Nombre_archivo + ". " + ex.Message);
                }

                // The table object is created whatever the response is, but it is only written to
                // in the accepted case.
                EvriRia.Clases.Data.tblArchivos tmpArchivos = new EvriRia.Clases.Data.tblArchivos(TorbeNex.Clases.DB.DBInfo.EvriRiaConnectionString);

                switch (response)
                {
                    case "9600":
                        // Only a stored file is finished; after a failed call or an error code it
                        // stays pending, to be sent again.
                        tmpArchivo.Finalizado = true;
                        tmpArchivo.Porcentaje = 100;
                        tmpArchivos.xml(TorbeNex.Clases.XML.CrearXML(tmpArchivo, "insert"));
                        TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.FileSent, tmpArchivo.Nombre_archivo + " : Ha sido ingresado");
                        break;
                    // This code and the next only notify. Finalizado stays unchanged, so the file
                    // remains pending.
                    case "9601":
                        TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.Error, tmpArchivo.Nombre_archivo + " : Pedimento no encontrado");
                        break;
                    case "9602":
                        TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.Error, tmpArchivo.Nombre_archivo + " : Archivo inválido");
                        break;
                }
            }
            else
            {
                //1) Se valida el xml
                List<string> erroresXML_COVE = ValidarXML_COVE(tmpArchivo.Ruta.RutaOut + "\\" + tmpArchivo.Nombre_archivo);
                if (erroresXML_COVE.Count > 0)
                {
                    // The folder matches the one used for responses: RutaIn when set, otherwise a
                    // Respuestas subfolder under RutaOut.
                    string carpetaSalida = tmpArchivo.Ruta.RutaIn != "" ? tmpArchivo.Ruta.RutaIn : tmpArchivo.Ruta.RutaOut + "\\Respuestas";
                    if (!Directory.Exists(carpetaSalida))
                        Directory.CreateDirectory(carpetaSalida);

                    // For example, COVE1.xml gives COVE1.err, and a name without extension gets one.
                    string archivoErr = Path.ChangeExtension(tmpArchivo.Nombre_archivo, ".err");
                    // WriteAllLines replaces any .err left by an earlier attempt, so the file only
                    // lists the current errors.
                    File.WriteAllLines(carpetaSalida + "\\" + archivoErr, erroresXML_COVE);

                    //Mandamos msj y regresamos
                    TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.Error, tmpArchivo.Nombre_archivo + " : XML MAL FORMADO, consulte el archivo de respuesta para más información");
                    return;
                }

                //2) Se envía al servicio web
                try
                {
                    // Unlike setEvriRiaDigital, setCove gets only the content, with no values
                    // taken from the name.
                    response = WSInterface.setCove(contenidoArchivoBase64);

                }
                catch (Exception ex)
                {
                    while (ex.InnerException != null) ex = ex.InnerException;

                    TorbeNex.Clases.Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), "");
                    TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.ServerError, "Error en servidor al enviar el archivo " + tmpArchivo.Nombre_archivo + ". " + ex.Message);
                }

                // Acceptance is detected by the substring "operacion" anywhere in the reply. When
                // the call threw, response is "", so control falls to the generic error branch and
                // its log entry.
                if (response.Contains("operacion"))
                {
                    tmpArchivo.Finalizado = true;
                    tmpArchivo.Porcentaje = 100;

                    EvriRia.Clases.Data.tblArchivos tmpArchivos = new EvriRia.Clases.Data.tblArchivos(TorbeNex.Clases.DB.DBInfo.EvriRiaConnectionString);

                    tmpArchivos.xml(TorbeNex.Clases.XML.CrearXML(tmpArchivo, "insert"));

                    TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.FileSent, tmpArchivo.Nombre_archivo + " : Ha sido ingresado");
                }
                else if (response == "XML MAL GENERADO")
                {
                    TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.Error, "El archivo " + tmpArchivo.Nombre_archivo + " está mal formado, favor de verificarlo.");
                }
                else
                {
                    TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.Error, "Ocurrió un error al enviar el archivo '" + tmpArchivo.Nombre_archivo + "'");
                    // The raw reply is logged so it can be inspected later. An empty value after
                    // "Respuesta:" means the call itself failed.
                    TorbeNex.Clases.Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), "Respuesta: " + response, "");
                }
            }
         }

        /// <summary>
        /// Returns one line per schema error or warning, or the parse error of malformed XML; an
        /// empty list means the document passed.
        /// </summary>
        private static List<string> ValidarXML_COVE(string FileName)
        {
            List<string> erroresXML_COVE = new List<string>();

            string document = File.ReadAllText(FileName);
            XmlDocument doc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities while parsing.
            doc.XmlResolver = null;
            // Malformed XML throws here, before schema validation; its error is the only one listed.
            try
            {
                doc.LoadXml(document);
            }
            catch (XmlException ex)
            {
                erroresXML_COVE.Add(string.Format("Line: {0}, Position: {1} \"{2}\"", ex.LineNumber, ex.LinePosition, ex.Message));
                return erroresXML_COVE;
            }

            // Set a validation event handler.      
            XmlReaderSettings settings = new XmlReaderSettings();
            // CloseInput makes disposing the reader also close the StringReader.
            settings.CloseInput = true;

            // Because a handler is attached, schema errors are collected here instead of being
            // thrown from Read, so every problem in the document is listed.
            settings.ValidationEventHandler += (s, e) =>
            {
                if (e.Severity == XmlSeverityType.Error || e.Severity == XmlSeverityType.Warning)
                {
                    erroresXML_COVE.Add(string.Format("Line: {0}, Position: {1} \"{2}\"", e.Exception.LineNumber, e.Exception.LinePosition, e.Exception.Message));
                }
            };
            settings.ValidationType = ValidationType.Schema;
            //Recuperamos el XSD
            try
            {
                string schemaPath = Application.StartupPath + "\\Resources\\Esquema.xsd";
                // If the schema cannot be loaded, the failure is only notified and validation
                // still runs. With no schema, ReportValidationWarnings makes the reader report
                // missing schema information as warnings, and those end up in the list.
                settings.Schemas.Add(null, schemaPath);
            }
            catch (Exception ex)
            {
                TorbeNex.Clases.Notifications.Add(TorbeNex.Clases.NotificationType.Error, ex.Message);
            }


            // Set the validation flags.
            settings.ValidationFlags = XmlSchemaValidationFlags.ProcessInlineSchema
                | XmlSchemaValidationFlags.ProcessSchemaLocation
                | XmlSchemaValidationFlags.ReportValidationWarnings
                | XmlSchemaValidationFlags.ProcessIdentityConstraints;

            // Create the XmlReader object.
            StringReader sr = new StringReader(document);

            // The reader validates the same text that was already parsed, not the file again.
            using (XmlReader reader = XmlReader.Create(sr, settings))
            {
                // Parse the file. 
                while (reader.Read()) ;
            }

            

            return erroresXML_COVE;

        }



    }
}
