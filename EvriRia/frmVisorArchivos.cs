/*
 * Shows the files linked to one Archivo: the sent file, the two response files and an .err file,
 * each listed only if it exists. The constructor builds the response folder from the app settings
 * and fills the list. Selecting the first entry loads its text, and Load closes the form when
 * nothing was found. The folder button opens Explorer with the selected file highlighted.
 */
using TorbeNex.Clases;
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace EvriRia
{
    public partial class frmVisorArchivos : Form
    {
        #region .    Archivo
        private EvriRia.Clases.Data.Archivo tmpArchivo;
        #endregion

        public frmVisorArchivos(EvriRia.Clases.Data.Archivo archivo)
        {
            InitializeComponent();

            tmpArchivo = archivo;

            // Example: with RutaIn empty, RutaOut "C:\Out", both settings on and Aduana "X", the
            // folder becomes "C:\Out\Respuestas\X".
            string carpetaSalida = tmpArchivo.Ruta.RutaIn != "" ? tmpArchivo.Ruta.RutaIn : tmpArchivo.Ruta.RutaOut;

            // The Contains check stops Respuestas from being added twice when RutaIn already
            // points inside it.
            if (Clases.AppConfig.CarpetaRespuestas && !carpetaSalida.Contains("\\Respuestas"))
                carpetaSalida += "\\Respuestas";

            // The Aduana subfolder, appended after Respuestas, is left out only when the path
            // already ends in it.
            if (Clases.AppConfig.CarpetaAduana && !carpetaSalida.EndsWith("\\" + tmpArchivo.Aduana))
                carpetaSalida += "\\" + tmpArchivo.Aduana;

            if (!String.IsNullOrEmpty(tmpArchivo.Nombre_archivo))
            {
                // The sent file is looked up in RutaOut, not in the response folder.
                if (File.Exists(tmpArchivo.Ruta.RutaOut + "\\" + tmpArchivo.Nombre_archivo))
                    cmbArchivos.Items.Add(tmpArchivo.Ruta.RutaOut + "\\" + tmpArchivo.Nombre_archivo);
            }

            if (!String.IsNullOrEmpty(tmpArchivo.Respuesta_CAAAREM))
            {
                if (File.Exists(carpetaSalida + "\\" + tmpArchivo.Respuesta_CAAAREM))
                    cmbArchivos.Items.Add(carpetaSalida + "\\" + tmpArchivo.Respuesta_CAAAREM);
            }

            if (!String.IsNullOrEmpty(tmpArchivo.Respuesta_Aduanas))
            {
                if (File.Exists(carpetaSalida + "\\" + tmpArchivo.Respuesta_Aduanas))
                    cmbArchivos.Items.Add(carpetaSalida + "\\" + tmpArchivo.Respuesta_Aduanas);
            }

            // The extension comes from Nombre_archivo and is matched by substring, so for example
            // ".xml" and ".pdf" both qualify.
            bool isXml = Path.GetExtension(carpetaSalida + "\\" + tmpArchivo.Nombre_archivo).ToLower().Contains("xml");
            bool isPDF = Path.GetExtension(carpetaSalida + "\\" + tmpArchivo.Nombre_archivo).ToLower().Contains("pdf");
            if (isXml || isPDF)
            {
                // ChangeExtension adds the dot, so "A.xml" becomes "A.err" in the response folder.
                string errorPath = Path.ChangeExtension(carpetaSalida + "\\" + tmpArchivo.Nombre_archivo, "err");
                if (File.Exists(errorPath))
                    cmbArchivos.Items.Add(errorPath);
                
            }

            if (cmbArchivos.Items.Count > 0)
                cmbArchivos.SelectedIndex = 0;
            else
                MessageBox.Show("No se encontraron archivos");
        }

        private void frmVisorArchivos_Load(object sender, EventArgs e)
        {
            if (cmbArchivos.Items.Count == 0)
            {
                // The constructor has already shown the message, so an empty list just closes the
                // form here.
                this.Close();
            }
        }

        private void cmbArchivos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(File.Exists(cmbArchivos.SelectedItem.ToString()))
                txtArchivo.Text = File.ReadAllText(cmbArchivos.SelectedItem.ToString(), Encoding.GetEncoding("ISO-8859-1"));
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAbrirCarpeta_Click(object sender, EventArgs e)
        {
            // The /select switch opens the containing folder with the file highlighted.
            string argument = "/select, " + cmbArchivos.SelectedItem.ToString();
            System.Diagnostics.Process.Start("explorer.exe", argument);
        }

    }
}
