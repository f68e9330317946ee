using System;
using System.Windows.Forms;
using TorbeNex.Controles;

namespace Paneles
{
    /// <summary>
    /// Ejemplo de los controles de paneles de TorbeNex: "+" agrega un panel, "-" quita el que está
    /// al frente y la lista "List of panels" trae al frente el que se elija.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form forma = new Form { Text = "Paneles", Width = 640, Height = 400 };
            forma.Controls.Add(new MultiplePanel { Dock = DockStyle.Fill });
            forma.Controls.Add(new MultiplePanelMenu { Dock = DockStyle.Left, Width = 120, PanelCollection = new[] { new MPM_Panel { Name = "Inicio" } } });
            Application.Run(forma);
        }
    }
}
