using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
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
        }

        private void btnRemovePanel_Click(object sender, EventArgs e)
        {
        }
    }
}
