/*
 * Static helpers that classify files by name and decide whether each may be transmitted.
 * ValidarXML_COVE checks an XML file against a schema in the application's Resources folder and
 * returns the messages it collects. SetTipoArchivo fills Tipo_archivo and SubTipo from the first
 * token found in the file name. ValidoParaTransmitir rejects files already recorded as sent or
 * that are empty. It then routes by name to the checks for validation files, images, PDFs or XML,
 * which combine name rules with AppConfig switches. Each check returns (flag && Transmision) ||
 * !Transmision, so the switch matters only for automatic transmission.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TorbeNex.Clases;
using TorbeNex.Clases.DB;
using EvriRia.Clases.Data;

namespace EvriRia.Clases
{
    public class Validaciones
    {
        /// <summary>
        /// Reads the whole file, parses it once, then reads it again through a validating reader.
        /// Each error or warning becomes a "Line: n, Position: m" entry, and an empty list means
        /// the file passed.
        /// </summary>
        public static List<String> ValidarXML_COVE(String FileName)
        {
            //Cargo el archivo XML
            String xml = System.IO.File.ReadAllText(FileName);

            //Cargo el Esquema para Validar
            String schemaPath = System.Windows.Forms.Application.StartupPath + "\\Resources\\Esquema.xsd";

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // LoadXml throws XmlException on malformed text, so such a file raises an exception
            // instead of returning a list of messages.
            doc.LoadXml(xml);

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CloseInput = true;
            // Set the validation event handler
            List<String> erroresXML_COVE = new List<string>();
            // Because a handler is attached, schema errors are reported here instead of being
            // thrown by reader.Read().
            settings.ValidationEventHandler += delegate(object s, System.Xml.Schema.ValidationEventArgs e)
            {
                if (e.Severity == System.Xml.Schema.XmlSeverityType.Error || e.Severity == System.Xml.Schema.XmlSeverityType.Warning)
                {
                    erroresXML_COVE.Add(String.Format("Line: {0}, Position: {1} \"{2}\"", e.Exception.LineNumber, e.Exception.LinePosition, e.Exception.Message));
                }
            };

            // Enable validation.
            settings.ValidationType = ValidationType.Schema;
            // A null target namespace makes the reader take the namespace declared in the schema
            // file itself.
            settings.Schemas.Add(null, schemaPath);
            // ReportValidationWarnings is what lets warnings reach the handler.
            // ProcessSchemaLocation and ProcessInlineSchema let schemas referenced or embedded in
            // the document add to the one loaded above.
            settings.ValidationFlags = System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema
                         | System.Xml.Schema.XmlSchemaValidationFlags.ProcessSchemaLocation
                         | System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings
                         | System.Xml.Schema.XmlSchemaValidationFlags.ProcessIdentityConstraints;

            System.IO.StringReader strReader = new System.IO.StringReader(xml);
            using (XmlReader reader = XmlReader.Create(strReader, settings))            
            {
                while (reader.Read()) ;
            }
            return erroresXML_COVE;
        }

        /// <summary>
        /// Changes the passed object in place. A name with no known token leaves Tipo_archivo and
        /// SubTipo unchanged.
        /// </summary>
        public static void SetTipoArchivo(ref Archivo tmpArchivo)
        {
            // Order matters, because matching is by substring and the first hit wins. "pdf" beats
            // "cove", and each longer token comes before the shorter ones it holds, so a name
            // containing "r1pedcom" ends up with SubTipo "r1pedcom", not "ped".
            List<String> arrTipo = new List<string>{"pdf",//COVE_PDF
                                                    "cove",//COVE_XML
                                                    "r1pedcom","pedcom",
                                                    "r1ped","noped","ped","muf",
                                                    "r1cc","cc","ban",
                                                    "sag","aviso","bod",
                                                    "con","recf",
                                                    "aes",
                                                    "jpeg","jpg","jpe","png","gif","bmp"};
            foreach (String tipo in arrTipo)
            {
                // Matching runs on the lowercased name, so case does not matter. For example,
                // "3420_COVE.xml" matches "cove" and gets Tipo_archivo "COVE" with its SubTipo
                // left as it was.
                if (tmpArchivo.Nombre_archivo.ToLower().IndexOf(tipo) != -1)
                {
                    switch (tipo)
                    {
                        case "cove":
                            tmpArchivo.Tipo_archivo = "COVE";
                            break;
                        case "pdf":
                            tmpArchivo.Tipo_archivo = "COVE";
                            tmpArchivo.SubTipo = "pdf";//COVE_IMG
                            break;
                        case "jpeg":
                            tmpArchivo.Tipo_archivo = "Imagen";
                            tmpArchivo.SubTipo = "img";
                            break;
                        case "jpg":
                            tmpArchivo.Tipo_archivo = "Imagen";
                            tmpArchivo.SubTipo = "img";
                            break;
                        case "jpe":
                            tmpArchivo.Tipo_archivo = "Imagen";
                            tmpArchivo.SubTipo = "img";
                            break;
                        case "png":
                            tmpArchivo.Tipo_archivo = "Imagen";
                            tmpArchivo.SubTipo = "img";
                            break;
                        case "gif":
                            tmpArchivo.Tipo_archivo = "Imagen";
                            tmpArchivo.SubTipo = "img";
                            break;
                        case "bmp":
                            tmpArchivo.Tipo_archivo = "Imagen";
                            tmpArchivo.SubTipo = "img";
                            break;
                        // Every token without its own case, such as "ped", "ban" or "aes", gives
                        // Tipo_archivo "Trafico" and uses the token itself as SubTipo.
                        default:
                            tmpArchivo.Tipo_archivo = "Trafico";
                            tmpArchivo.SubTipo = tipo;
                            break;
                    }
                    // Leaves the loop after the first match, which is what gives the list order
                    // its priority.
                    break;
                }
            }
        }

        /// <summary>
        /// Returns false for a file already recorded as transmitted with the same name, year and
        /// route id. Otherwise it checks the file on disk and routes by name to one of the
        /// validators below.
        /// </summary>
        public static Boolean ValidoParaTransmitir(Archivo tmpArchivo, TipoTransmision tipoTransmision)
        {
            tblArchivos tbl_archivos = new tblArchivos(DBInfo.EvriRiaConnectionString);
            // The path is built from Ruta.RutaOut, so Ruta must be set, and the file is checked in
            // the route's outgoing folder.
            String FileName = tmpArchivo.Ruta.RutaOut + "\\" + tmpArchivo.Nombre_archivo;
            if (tbl_archivos.Transmitido(tmpArchivo.Nombre_archivo, tmpArchivo.Año, tmpArchivo.IdRuta))
                return false;
            else
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);                
                // FileInfo.Length throws FileNotFoundException when the file does not exist. A
                // zero-length file posts an alert and is rejected.
                if (fileInfo.Length == 0)
                {
                    Notifications.Add(NotificationType.Alert, "No se pudo leer el archivo '" + fileInfo.FullName + "'. El archivo pudiera estar bloqueado o vacío.Favor de actualizar la lista de archivos o revisar que el archivo no está vacío.");
                    return false;
                }
                else if (tmpArchivo.Nombre_archivo == "" && tmpArchivo.Dia_juliano == "0")
                    return false;
                else
                {
                    // Only Automatico counts as a transmission. Any other type makes every check
                    // below ignore its AppConfig switch and accept the file once its name rules
                    // pass.
                    Boolean Transmision = tipoTransmision == TipoTransmision.Automatico;
                    // The search starts at Length - 3, so only the last three characters are
                    // examined, and a name needs at least three characters. For example,
                    // "m3420123.045" with Dia_juliano "045" goes to ValidarArchivoValidación.
                    if (tmpArchivo.Nombre_archivo.ToLower().IndexOf(tmpArchivo.Dia_juliano, tmpArchivo.Nombre_archivo.Length - 3) != -1)
                        return ValidarArchivoValidación(tmpArchivo.Nombre_archivo, Transmision);
                    else if (WebServiceConfig.EsAAA)
                    {
                        /*AAA solo puede validar, ya no transmitir*/
                        return false;
                    }
                    else
                    {
                        // Image tokens are found anywhere in the lowercased name and are tried
                        // before "pdf" and "xml". The method also sets SubTipo on the passed
                        // object.
                        List<String> arrTipo = new List<string>{"jpeg","jpg","jpe","png","gif","bmp"};
                        foreach (String tipo in arrTipo)
                        {
                            if (tmpArchivo.Nombre_archivo.ToLower().IndexOf(tipo) != -1)
                            {
                                tmpArchivo.SubTipo = "img";
                                return ValidarArchivoImagen(tmpArchivo.Nombre_archivo, Transmision);
                            }
                        }
                        //COVE PDF
                        if (tmpArchivo.Nombre_archivo.ToLower().IndexOf("pdf") != -1)
                        {
                            tmpArchivo.SubTipo = "pdf";
                            return ValidarArchivoCOVE_PDF(tmpArchivo.Nombre_archivo, Transmision);
                        }
                        //COVE XML
                        else if (tmpArchivo.Nombre_archivo.ToLower().IndexOf("xml") != -1)
                        {
                            // Relies on Tipo_archivo having been set beforehand, for example by
                            // SetTipoArchivo. Only "COVE" and "Trafico" can pass.
                            return ValidarArchivoXML(tmpArchivo.Tipo_archivo, tmpArchivo.Ruta.RutaOut + "\\" + tmpArchivo.Nombre_archivo,Transmision);
                        }
                        //otros tipo de archivo
                        else
                            return false;
                    }
                }
            }
        }

        // VALIDACION DE ARCHIVOS
        private static Boolean ValidarArchivoValidación(String NombreArchivo, Boolean Transmision)
        {

            // The first letter of the lowercased name selects the AppConfig switch, and for 'e'
            // the second letter refines it. For example, "m3420123.045" uses Archivos_m, and any
            // letter not listed returns false.
            switch (NombreArchivo.ToLower()[0])
            {
                    //Tr_m_
                case 'm':
                    // As a truth table: a non-automatic send gives true, and an automatic send
                    // gives the value of Archivos_m.
                    return ((AppConfig.Archivos_m && Transmision) || !Transmision);
                    //Archivos_n (tr_n_)
                case 'n':
                    return ((AppConfig.Archivos_n && Transmision) || !Transmision);
                    //Eliminaciones y  desistimientos pedimentos
                case 'e':
                    switch (NombreArchivo.ToLower()[1])
                    {
                        //Eliminaciones y  desistimientos balanza
                        case 'b':
                            return ((AppConfig.Archivos_EB && Transmision) || !Transmision);
                        // Eliminaciones y  desistimientos AES
                        case 'a':
                            return ((AppConfig.Archivos_EA && Transmision) || !Transmision);
                        default:
                            return ((AppConfig.Archivos_e && Transmision) || !Transmision);
                    }
                case 'd':
                    return ((AppConfig.Archivos_d && Transmision) || !Transmision);
                    //Tr_x_ TR_aux_x
                case 'x':
                    return ((AppConfig.Archivos_x && Transmision) || !Transmision);
                    //TR_aux_s
                case 's':
                    return ((AppConfig.Archivos_s && Transmision) || !Transmision);

            }
            return false;
        }

        // VALIDACION DE ARCHIVOS
        private static Boolean ValidarArchivoXML(String TipoArchivo ,String RutaNombreArchivo, Boolean Transmision)
        {            
            // Receives the full path. Malformed XML is rejected before the type is examined.
            if (XML.IsWellFormedXml(RutaNombreArchivo))
            {
                switch (TipoArchivo)
                {
                    case "COVE":                        
                        return ((AppConfig.Archivos_COVE && Transmision) || !Transmision);
                    case "Trafico":
                        return ((AppConfig.Archivos_Trafico && Transmision) || !Transmision);
                    default:
                        return false;
                }                
            }
            else
                return false;
        }

        // VALIDACION DE ARCHIVOS
        private static Boolean ValidarArchivoCOVE_PDF(String NombreArchivo, Boolean Transmision)
        {
            // Names shorter than 18 characters are rejected. Otherwise, characters 0–3, 5–7 and
            // 9–15 become Patente, Aduana and Pedimento, and the characters at positions 4 and 8
            // are skipped.
            if (NombreArchivo.Length < 18)
                return false;
            else
            {
                String Patente = NombreArchivo.Substring(0, 4);
                String Aduana = NombreArchivo.Substring(5, 3);
                String Pedimento = NombreArchivo.Substring(9, 7);

                if (Patente.Length != 4) //AAAA
                    return false;
                if (Aduana.Length != 3) //ppv
                    return false;
                if (Pedimento.Length != 7) //sxxxxxc
                    return false;
                return ((AppConfig.Archivos_COVE && Transmision) || !Transmision);
            }
        }

        private static Boolean ValidarArchivoImagen(String NombreArchivo, Boolean Transmision)
        {
            // The minimum here is 16, exactly what Substring(9, 7) needs (9 + 7 = 16), so shorter
            // names return false instead of throwing.
            if (NombreArchivo.Length < 16)
                return false;

            String Patente = NombreArchivo.Substring(0, 4);
            String Aduana = NombreArchivo.Substring(5, 3);
            String Pedimento = NombreArchivo.Substring(9, 7);

            if (Patente.Length != 4) //AAAA
                return false;
            if (Aduana.Length != 3) //ppv
                return false;
            if (Pedimento.Length != 7) //sxxxxxc
                return false;
            return ((AppConfig.Archivos_Imagen && Transmision) || !Transmision);
        }
    }
}
