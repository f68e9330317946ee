using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml.Linq;

namespace TorbeNex.Clases
{
    /// <summary>
    /// Builds and checks the XML records exchanged with the database layer and derives the signing
    /// strings of invoice records.
    /// </summary>
    public class XML
    {
        /// <summary>
        /// Every public readable property becomes one element named after the property; a null
        /// object still yields a row carrying only the operation attribute.
        /// </summary>
        public static string CrearXML(object obj, string dbAccion)
        {
            // The operation value goes into the attribute unescaped, so a quote in it breaks the
            // document.
            string cad = "<?xml version='1.0' encoding='utf-8' ?>" + "<tabla><row operacion='" + dbAccion + "'>";

            //si obj es nulo rendereamos un operacion nula
            if (obj == null)
            {
                return cad += "</row></tabla>";
            }

            var propertyInfos = obj.GetType().GetProperties();
            //recorremos cada una de las propiedades publicas del objeto
            foreach (var info in propertyInfos)
            {
                //verificamos si la propiedad se puede leer
                if (info.CanRead)
                {
                    object value = info.GetValue(obj, null);
                    // Null properties are written as empty elements so the row keeps one element
                    // per property.
                    value = value == null ? "" : value;
                    // CDATA keeps markup in values from being parsed, but a value containing "]]>"
                    // still ends the section early.
                    cad += "<" + info.Name + "><![CDATA[" + value + "]]></" + info.Name + ">";
                }
            }

            return cad += "</row></tabla>";
        }

        public static string CrearXML(System.Collections.Specialized.ListDictionary ListaCampos, string dbAccion)
        {
            string cad = "<?xml version='1.0' encoding='utf-8' ?>" + "<tabla><row operacion='" + dbAccion + "'>";

            foreach (System.Collections.DictionaryEntry campo in ListaCampos)
            {
                // Keys become element names as they are, so each key must be a valid XML name.
                cad += "<" + campo.Key + "><![CDATA[" + campo.Value + "]]></" + campo.Key + ">";
            }

            return cad += "</row></tabla>";
        }


        /// <summary>
        /// Only direct children with a matching string Tag are read; nested controls are not
        /// visited.
        /// </summary>
        public static string CrearXML(Control.ControlCollection Controles, string Tag, string dbAccion)
        {
            string cad = "<?xml version='1.0' encoding='utf-8' ?>" + "<tabla><row operacion='" + dbAccion + "'>";

            foreach (Control control in Controles)
            {
                //solo seleccionamos los controles con el tag pedido
                if ((string)control.Tag == Tag)
                {
                    if (control is TextBox)
                    {
                        cad += "<" + control.Name + "><![CDATA[" + ((TextBox)control).Text + "]]></" + control.Name + ">";
                    }

                    if (control is CheckBox)
                    {
                        // A check box is written as the boolean's text, "True" or "False".
                        cad += "<" + control.Name + "><![CDATA[" + ((CheckBox)control).Checked + "]]></" + control.Name + ">";
                    }
                }

            }

            return cad += "</row></tabla>";
        }

        /// <summary>
        /// Realiza la validación de un XML
        /// </summary>
        /// <param name="xmlFile">Archivo XML a consultar</param>
        /// <returns>True si el XML es válido; False si no lo es</returns>
        public static bool IsValidXML(string xmlFile)
        {
            // The reader opens the file outside the try, so a missing file throws instead of
            // returning false.
            using (System.Xml.XmlTextReader xml = new System.Xml.XmlTextReader(xmlFile))
            {
                try
                {
                    // Reading to the end is what checks the file; the content itself is discarded.
                    while (xml.Read())
                    {

                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Valida que un Xml tenga buena formación (No checa validez)
        /// </summary>
        /// <param name="FilePath">Ruta del archivo Xml</param>
        /// <returns>Si y sólo si el Xml contenido en el archivo tiene buena formación</returns>
        public static bool IsWellFormedXml(string FilePath)
        {
            //activamos la codificacion ISO-8859-1 para poder leer acentos
            string cadena = System.IO.File.ReadAllText(FilePath, Encoding.GetEncoding("ISO-8859-1"));
            // The text is read as ISO-8859-1 so accented bytes do not fail decoding before the XML
            // is parsed.
            System.Xml.XmlTextReader tr = new System.Xml.XmlTextReader(new System.IO.StringReader(cadena));
            try
            {
                while (tr.Read())
                {
                }
                tr.Close();
                //si no ocurre un error sabemos que esta bien formado
                return true;
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null)
                    ex = ex.InnerException;


                // The parse error goes to a file beside the input with the extension "err",
                // replacing any earlier one.
                string dirPath = System.IO.Path.ChangeExtension(FilePath, "err");

                try
                {
                    using (System.IO.StreamWriter sw = System.IO.File.CreateText(dirPath))
                    {
                        sw.WriteLine(ex.Message);
                        sw.Close();
                    }

                    Notifications.Add(NotificationType.Alert, "El archivo '" + FilePath + "' está mal formado, favor de ver archivo '" + dirPath + "' para más información");
                }
                catch (Exception err)
                {
                    while (err.InnerException != null)
                        err = err.InnerException;

                    Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString(), dirPath);

                    Notifications.Add(NotificationType.Alert, "El archivo '" + FilePath + "' está mal formado, favor de verificarlo");
                }
            }
            tr.Close();
            //si ocurre un error sabemos que esta mal formado
            return false;
        }

        /// <summary>
        /// Genera las cadenas del Xml según el estandar de cove
        /// </summary>
        /// <param name="xmlFileName">Archivo al que le sacaremos las cadenas</param>
        /// <returns>Las cadenas separadas por líneas</returns>
        public static List<string> GetCadenasOriginalesCove(string xmlFileName)
        {
            // The transform writes to a temporary "txt" file next to the input, which is always
            // deleted afterwards.
            XslCompiledTransform transformer = new XslCompiledTransform();
            string outputFileName = System.IO.Path.ChangeExtension(xmlFileName, "txt");
            string cad = "";
            List<string> cadenasOriginales = new List<string>();

            try
            {
                XDocument schema = XDocument.Parse(Properties.Resources.Cove_Cadena_OriginalV2);
                transformer.Load(schema.CreateReader());
                transformer.Transform(xmlFileName, outputFileName);
                cad = System.IO.File.ReadAllText(outputFileName);
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null)
                    ex = ex.InnerException;

                Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString());

                Notifications.Add(NotificationType.Alert, "No se pudo obtener cadena original del archivo '" + xmlFileName + "'");
            }
            finally
            {
                if (System.IO.File.Exists(outputFileName))
                    System.IO.File.Delete(outputFileName);
            }

            // On failure cad stays empty and an empty list is returned.
            foreach (string linea in cad.Split(Environment.NewLine.ToCharArray()))
            {
                //removemos indentaciones y comparamos que no se obtenga un string vacío
                string trimmedLine = linea.Replace("\t\t", "");
                if (!string.IsNullOrEmpty(trimmedLine)) cadenasOriginales.Add(trimmedLine.Trim());
            }

            return cadenasOriginales;
        }
    }
}
