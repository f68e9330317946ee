using System.Windows.Forms;

namespace TorbeNex.Controles
{
    /// <summary>
    /// DataGridView que recuerda la fila actual antes de cada recarga de datos, para que la recarga
    /// pueda volver a seleccionarla.
    /// </summary>
    public class DGV : DataGridView
    {
        /// <summary>
        /// Índice de la fila que estaba seleccionada al cambiar DataSource
        /// </summary>
        public int RowActual { get; set; }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                if (CurrentRow != null) RowActual = CurrentRow.Index;
                base.DataSource = value;
            }
        }
    }
}
