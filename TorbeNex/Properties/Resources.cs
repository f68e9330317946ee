namespace TorbeNex.Properties {
    using System.IO;
    
    /// <summary>
    /// Recursos incrustados de TorbeNex (carpeta Resources).
    /// </summary>
    internal class Resources {
        
        /// <summary>
        /// XSLT que genera la cadena original de cada comprobante de un documento COVE, una por línea.
        /// </summary>
        internal static string Cove_Cadena_OriginalV2 {
            get {
                using (StreamReader lector = new StreamReader(typeof(Resources).Assembly.GetManifestResourceStream("TorbeNex.Resources.Cove_Cadena_OriginalV2.xslt"))) {
                    return lector.ReadToEnd();
                }
            }
        }
    }
}
