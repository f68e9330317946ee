/*
 * Exposes embedded PNG images as bitmaps: each property passes its own name to Imagen, which opens
 * the matching manifest resource stream and builds a Bitmap from it.
 */
namespace EvriRia.Properties {
    using System.Drawing;
    
    /// <summary>
    /// Imágenes de la carpeta Resources, incrustadas en el ensamblado (placeholders en blanco de
    /// 16x16).
    /// </summary>
    internal class Resources {
        
        /// <summary>
        /// The resource name is the prefix plus the name plus ".png", so "bell" becomes
        /// "EvriRia.Resources.bell.png"; a misspelled name makes GetManifestResourceStream return
        /// null, and the Bitmap constructor then throws.
        /// </summary>
        private static Bitmap Imagen(string nombre) {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("EvriRia.Resources." + nombre + ".png"));
        }
        
        /// <summary>
        /// Every read builds a new Bitmap, so two reads of the same property give two separate
        /// objects.
        /// </summary>
        internal static Bitmap gtk_refresh { get { return Imagen("gtk_refresh"); } }
        internal static Bitmap email_go_16 { get { return Imagen("email_go_16"); } }
        internal static Bitmap re_down_16 { get { return Imagen("re_down_16"); } }
        internal static Bitmap text_file { get { return Imagen("text_file"); } }
        internal static Bitmap door_out { get { return Imagen("door_out"); } }
        internal static Bitmap opened_folder_16_16 { get { return Imagen("opened_folder_16_16"); } }
        internal static Bitmap folder_explore { get { return Imagen("folder_explore"); } }
        internal static Bitmap bell { get { return Imagen("bell"); } }
        internal static Bitmap bell_delete { get { return Imagen("bell_delete"); } }
    }
}
