/*
 * Loads and saves settings by reflection. Each control on a tab page whose Tag is "AppConfig" or
 * "WebServiceConfig" is bound to the static property of that class that has the control's name.
 * Those properties are read on Load and written back only by Guardar. Routes are kept apart: the
 * grid is filled from tblRutas, and selecting a row copies its cells into the controls tagged
 * "Rutas". Saving or deleting a route sends those controls as XML to tblRutas at once and then
 * reloads the grid.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using TorbeNex.Clases;
using TorbeNex.Clases.DB;
using EvriRia.Clases;
using EvriRia.Clases.Data;

namespace EvriRia
{
    /// <summary>
    /// Configuración del usuario, las rutas, los archivos que se transmiten y el TFD. Cada control
    /// de configuración se llama como la propiedad de AppConfig o WebServiceConfig que su Tag
    /// nombra; los de una ruta, como la columna de Rutas, con el Tag "Rutas".
    /// </summary>
    public partial class frmConfiguracion : Form
    {
        public frmConfiguracion()
        {
            InitializeComponent();
        }

        #region Eventos forma

        private void frmConfiguracion_Load(object sender, EventArgs e)
        {
            foreach (TabPage pagina in tcConfiguracion.TabPages)
                foreach (Control control in pagina.Controls)
                {
                    // Only direct children of each page are visited, so controls nested inside
                    // panels are not reached. Controls with any other Tag, such as "Rutas", get
                    // null and are skipped.
                    PropertyInfo propiedad = Propiedad(control);
                    if (propiedad == null) continue;
                    // A CheckBox maps to a bool property and any other control to a string
                    // property; a property of another type makes the cast throw.
                    if (control is CheckBox)
                        ((CheckBox)control).Checked = (bool)propiedad.GetValue(null);
                    else
                        control.Text = (string)propiedad.GetValue(null);
                }
            // The route grid is filled last, after the bound controls.
            CargarRutas();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            foreach (TabPage pagina in tcConfiguracion.TabPages)
                foreach (Control control in pagina.Controls)
                {
                    // SetValue and GetValue take null as the target because the looked-up
                    // properties are static.
                    PropertyInfo propiedad = Propiedad(control);
                    if (propiedad != null)
                        propiedad.SetValue(null, control is CheckBox ? (object)((CheckBox)control).Checked : control.Text);
                }
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvRutas_SelectionChanged(object sender, EventArgs e)
        {
            // There is no current row when the grid is empty.
            if (dgvRutas.CurrentRow == null) return;
            foreach (Control control in tpRutas.Controls)
            {
                if ((string)control.Tag != "Rutas") continue;
                // The grid must have a column named exactly like each "Rutas" control, or this
                // indexer throws.
                object valor = dgvRutas.CurrentRow.Cells[control.Name].Value;
                // DBNull and other non-bool values leave the box unchecked. For text controls,
                // ToString on DBNull gives an empty string.
                if (control is CheckBox)
                    ((CheckBox)control).Checked = valor is bool && (bool)valor;
                else
                    control.Text = valor.ToString();
            }
        }

        private void btnNuevaRuta_Click(object sender, EventArgs e)
        {
            // Starts a blank route: checkboxes default to checked and text fields are emptied.
            dgvRutas.ClearSelection();
            foreach (Control control in tpRutas.Controls)
            {
                if ((string)control.Tag != "Rutas") continue;
                if (control is CheckBox) ((CheckBox)control).Checked = true;
                else control.Text = "";
            }
        }

        private void btnGuardarRuta_Click(object sender, EventArgs e)
        {
            // The page's controls are turned into an "insert" XML for "Rutas". The grid is
            // reloaded so the stored row shows up.
            new tblRutas(DBInfo.EvriRiaConnectionString).xml(XML.CrearXML(tpRutas.Controls, "Rutas", "insert"));
            CargarRutas();
        }

        private void btnBorrarRuta_Click(object sender, EventArgs e)
        {
            new tblRutas(DBInfo.EvriRiaConnectionString).xml(XML.CrearXML(tpRutas.Controls, "Rutas", "delete"));
            CargarRutas();
        }

        #endregion

        #region Funciones

        private void CargarRutas()
        {
            // Each call builds a new tblRutas and rebinds the grid to a fresh select.
            dgvRutas.DataSource = new tblRutas(DBInfo.EvriRiaConnectionString).select().RecordSet;
        }

        /// <summary>
        /// La propiedad de AppConfig o WebServiceConfig (según el Tag) que se llama como el control
        /// </summary>
        private static PropertyInfo Propiedad(Control control)
        {
            // The Tag picks the class to search; any other Tag gives null and no property.
            Type tipo = (string)control.Tag == "AppConfig" ? typeof(AppConfig) : (string)control.Tag == "WebServiceConfig" ? typeof(WebServiceConfig) : null;
            return tipo == null ? null : tipo.GetProperty(control.Name);
        }

        #endregion
    }
}
