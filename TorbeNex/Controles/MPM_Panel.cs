using System.Windows.Forms;
using System.ComponentModel.Design;

namespace TorbeNex.Controles
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class MPM_Panel : Panel
    {
        public MPM_Panel()
        {
            // The name is still empty at construction; OnCreateControl puts it in the label.
            Label label = new Label();
            label.Text = this.Name;
            this.Controls.Add(label);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.Controls[0].Text = this.Name;
        }
    }
}
