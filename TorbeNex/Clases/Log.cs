using System;
using System.Text;

namespace TorbeNex.Clases
{
    /// <summary>
    /// Appends error entries to Log.txt in the common application data folder.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Makes sure the folder and file exist before the first write; if this fails, the type
        /// cannot be used.
        /// </summary>
        static Log()
        {
            #region "----- Verificaciones de seguridad -----"
            //si la carpeta donde pondremos el log no existe
            if (!System.IO.Directory.Exists(Paths.CommonAppDataPath))
            {
                System.IO.Directory.CreateDirectory(Paths.CommonAppDataPath);
            }

            if (!System.IO.File.Exists(Paths.CommonAppDataPath + @"\Log.txt"))
            {
                //creamos el archivo log y lo cerramos
                System.IO.FileStream file = System.IO.File.Create(Paths.CommonAppDataPath + @"\Log.txt");
                file.Close();
            }
            #endregion
        }

        public static void Write(System.Reflection.MethodBase Origen, string Mensaje, string InfoExtra = "")
        {
            System.IO.StreamWriter sw = null;

            try
            {
                // Date written as day/month/year followed by the short time.
                string FechaHora = string.Format("{0}/{1}/{2} {3}", DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year, DateTime.Now.ToShortTimeString());

                sw = new System.IO.StreamWriter(Paths.CommonAppDataPath + @"\Log.txt", true);
                sw.WriteLine(FechaHora);
                sw.WriteLine("Origen : " + Origen.DeclaringType.FullName + "." + Origen.Name + "()");
                sw.WriteLine("Mensaje : ");
                sw.WriteLine(Mensaje);
                sw.WriteLine("Información extra : " + InfoExtra);

                string Linea = "";
                // The separator is 201 dashes because the bound is inclusive.
                for (int i = 0; i <= 200; i++)
                {
                    Linea += "-";
                }
                sw.WriteLine(Linea);

                sw.Flush();
            }
            catch (Exception ex)
            {
                // The log itself failed, so the error goes to the trace listeners instead of
                // Log.txt.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            finally
            {
                // sw is null when the StreamWriter constructor threw.
                if (sw != null)
                {
                    sw.Dispose();
                    sw.Close();
                }
            }
        }
    }

    /// <summary>
    /// Clase para trabajar con el contenido de archivos
    /// </summary>
    public static class FileStreams
    {
        /// <summary>
        /// Obtenemos un ByteArray con el contenido del archivo especificado
        /// </summary>
        /// <param name="Ruta">Ruta donde se encuentra el archivo</param>
        public static byte[] getByteArrayContenidoArchivo(string Ruta)
        {
            byte[] data = null;

            System.IO.FileStream fStream = new System.IO.FileStream(Ruta, System.IO.FileMode.Open, System.IO.FileAccess.Read);

            try
            {
                // Sized from the file length, so the file must fit in a single array.
                data = new byte[fStream.Length];

                // A single Read may return fewer bytes than asked; the rest of the array would
                // stay zero.
                fStream.Read(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null)
                    ex = ex.InnerException;

                Log.Write(System.Reflection.MethodBase.GetCurrentMethod(), ex.ToString());
            }
            finally
            {
                fStream.Close();
            }

            // Null when reading failed.
            return data;
        }

        /// <summary>
        /// Convierte el contenido de un archivo a su representación Base 64, si es un archivo
        /// de texto convierte primero a UTF-8.
        /// </summary>
        /// <param name="Ruta">Ruta del archivo</param>
        /// <returns>Contenido convertido a base64</returns>
        public static string getBase64ContenidoArchivo(string Ruta)
        {
            if (System.IO.File.Exists(Ruta))
            {
                System.IO.FileInfo Fi = new System.IO.FileInfo(Ruta);

                // Any file other than a PDF is read as ISO-8859-1 text and re-encoded; a PDF is
                // sent as its raw bytes.
                if (Fi.Extension.ToLower() != ".pdf")
                {
                    //no es un PDF así que presumimos que puede ser o un XML o un TXT
                    //o cualquier otro archivo de texto plano
                    try
                    {
                        // Returns null when the file is missing or cannot be read.
                        return StringEncoder.Base64Encode(System.IO.File.ReadAllText(Ruta, System.Text.Encoding.GetEncoding("ISO-8859-1")));
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    // Null when the PDF could not be read, as for the other files.
                    byte[] Contenido = getByteArrayContenidoArchivo(Ruta);
                    return Contenido == null ? null : Convert.ToBase64String(Contenido);
                }
            }
            else
                return null;
        }
    }
}
