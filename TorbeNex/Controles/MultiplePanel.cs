using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorbeNex.Clases;

namespace TorbeNex.Controles
{
    [Docking(DockingBehavior.Ask)]
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public partial class MultiplePanel : UserControl
    {
        private List<Panel> panels = null;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Collection of panels")]
        public List<Panel> Panels
        {
            get { return panels; }
            set { panels = value; }
        }

        public MultiplePanel()
        {
            InitializeComponent();
            panels = new List<Panel>();
        }

        private void MultiplePanel_Load(object sender, EventArgs e)
        {
        }

        private void btnAddPanel_Click(object sender, EventArgs e)
        {
            // initial layout of panel control
            Label lState = new Label();
            // Count is read before the add, so the first panel is labelled "Panel 1" and the
            // second "Panel 2".
            lState.Text = "Panel " + (Panels.Count + 1);
            Panel pState = new Panel();
            pState.Location = new Point(0, 0);
            pState.Size = Size;
            pState.Controls.Add(lState);
            // Fill makes the panel take the area left below the top-docked button strip, so the
            // Size set above does not hold.
            pState.Dock = DockStyle.Fill;
            pState.BackColor = Color.AliceBlue;
            // Each added panel is held both in Panels and in Controls, so the two must be kept in
            // step.
            Panels.Add(pState);
            Controls.Add(pState);
            pState.Show();
            // Controls.Add puts the new panel at the back; it must come to the front to be seen.
            pState.BringToFront();
            ActualizarLista();
        }

        /// <summary>
        /// Quita el panel que está al frente, de Panels y de Controls.
        /// </summary>
        private void btnRemovePanel_Click(object sender, EventArgs e)
        {
            Panel visible = Panels.OrderBy(p => Controls.GetChildIndex(p)).FirstOrDefault();
            if (visible == null) return;
            Panels.Remove(visible);
            Controls.Remove(visible);
            visible.Dispose();
            ActualizarLista();
        }

        /// <summary>
        /// El panel elegido en la lista pasa al frente.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex >= 0) Panels[comboBox1.SelectedIndex].BringToFront();
        }

        /// <summary>
        /// La lista de paneles muestra el texto de cada uno, en el orden de Panels.
        /// </summary>
        private void ActualizarLista()
        {
            comboBox1.Items.Clear();
            foreach (Panel panel in Panels)
                comboBox1.Items.Add(panel.Controls[0].Text);
        }
    }
}
