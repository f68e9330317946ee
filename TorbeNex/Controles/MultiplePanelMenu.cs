/*
 * A user control with a bordered button column beside a content area, plus a panel array property
 * that starts null.
 */
using TorbeNex.Clases;
using System.Windows.Forms;

namespace TorbeNex.Controles
{
    public partial class MultiplePanelMenu : UserControl
    {
        private MPM_Panel[] panelCollection;

        public MultiplePanelMenu()
        {
            InitializeComponent();
        }

        public MPM_Panel[] PanelCollection { get => this.panelCollection; set => this.panelCollection = value; }
    }
    }
