using System.Windows.Forms;
using System.ComponentModel.Design;

namespace TorbeNex.Controles
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class MPM_Panel : Panel
    {
        public MPM_Panel()
        {
            // The name is still empty at construction, so the label starts with empty text.
            Label label = new Label();
            label.Text = this.Name;
            this.Controls.Add(label);
        }
    }
}
