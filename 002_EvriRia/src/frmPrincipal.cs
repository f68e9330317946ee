using System.Windows.Forms;

namespace EvriRia
{
    public partial class frmPrincipal : Form
    {
        public frmPrincipal()
        {
        }
    }
}
