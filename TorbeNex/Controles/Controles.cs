using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace TorbeNex.Controles
{
    /// <summary>
    /// Grid column whose cells draw an integer value as a percentage bar.
    /// </summary>
    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressColumn()
        {
            CellTemplate = new DataGridViewProgressCell();
        }
    }

    public class DataGridViewProgressCell : DataGridViewImageCell
    {
        /// <summary>
        /// Shared 1x1 image returned as the formatted value, so the image column never draws an
        /// image of its own.
        /// </summary>
        static Image emptyImage;

        /// <summary>
        /// Tahoma Bold 8, the font of the text over the bar; one instance shared by every cell.
        /// </summary>
        static Font fuenteBarra = new Font("Tahoma", 8.0f, FontStyle.Bold);

        /// <summary>
        /// Color de la barra de calor
        /// </summary>
        private Color barColor;

        static DataGridViewProgressCell()
        {
            // Create a new blank image to use when setting the
            // default cell image. This image will never be displayed and will only
            // serve as a place holder in the default cell image column.
            emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

        }

        /// <summary>
        /// A value that is empty or not an int is painted as 0.
        /// </summary>
        public DataGridViewProgressCell()
        {
            //establecemos el tipo de valor que aceptara esta columna
            //solo podremos aceptar números enteros
            this.ValueType = typeof(int);

            barColor = Color.SteelBlue;
        }

        #region "----- Propiedades -----"

        public Color BarColor
        {
            get
            {
                return barColor;
            }
            set
            {
                barColor = value;
            }
        }

        #endregion

        #region "----- Subrutinas y Funciones -----"

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return emptyImage;
        }

        protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // An empty or non-int value, as on the new-row line, is painted as 0.
            int progressVal;
            int.TryParse(Convert.ToString(value), out progressVal);

            //porcentaje al que queremos la barra de calor
            float percentage = progressVal / 100.0f;

            //establecemos los stylos de la columna
            Brush backColorBackgroundBrush = new SolidBrush(cellStyle.BackColor);
            Brush foreColorBackgroundBrush = new SolidBrush(cellStyle.ForeColor);

            //desactivamos el contenido de la celda
            paintParts &= ~DataGridViewPaintParts.ContentForeground;

            base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            Rectangle cellBar = new Rectangle();
            // The bar is inset 5 pixels on each side; a 110 px wide cell at 50% gives a 50 px bar.
            cellBar.X = cellBounds.X + 5;
            cellBar.Y = cellBounds.Y + 5;
            cellBar.Width = Convert.ToInt32((cellBounds.Width - 10) * percentage);
            cellBar.Height = cellBounds.Height - 10;

            float textLocationX = cellBounds.X;
            float textLocationY = cellBounds.Y;

            // The text is measured in the font it is drawn with: the bar's font above zero.
            Font fuenteTexto = percentage > 0 ? fuenteBarra : cellStyle.Font;
            float textWidth = TextRenderer.MeasureText(progressVal.ToString() + "%", fuenteTexto).Width;
            float textHeigh = TextRenderer.MeasureText(progressVal.ToString() + "%", fuenteTexto).Height;

            // Other alignments leave the text at the cell's top-left corner.
            switch (cellStyle.Alignment)
            {
                case DataGridViewContentAlignment.BottomCenter:
                    textLocationX = cellBounds.X + (cellBounds.Width / 2) - textWidth / 2;
                    textLocationY = cellBounds.Y + cellBounds.Height - textHeigh;
                    break;
                case DataGridViewContentAlignment.BottomLeft:
                    textLocationX = cellBounds.X;
                    textLocationY = cellBounds.Y + cellBounds.Height - textHeigh;
                    break;
                case DataGridViewContentAlignment.BottomRight:
                    textLocationX = cellBounds.X + cellBounds.Width - textWidth;
                    textLocationY = cellBounds.Y + cellBounds.Height - textHeigh;
                    break;
                case DataGridViewContentAlignment.MiddleCenter:
                    textLocationX = cellBounds.X + (cellBounds.Width / 2) - textWidth / 2;
                    textLocationY = cellBounds.Y + (cellBounds.Height / 2) - textHeigh / 2;
                    break;
                case DataGridViewContentAlignment.MiddleLeft:
                    textLocationX = cellBounds.X;
                    textLocationY = cellBounds.Y + (cellBounds.Height / 2) - textHeigh / 2;
                    break;
                case DataGridViewContentAlignment.MiddleRight:
                    textLocationX = cellBounds.X + cellBounds.Width - textWidth;
                    textLocationY = cellBounds.Y + (cellBounds.Height / 2) - textHeigh / 2;
                    break;
                case DataGridViewContentAlignment.TopCenter:
                    textLocationX = cellBounds.X + (cellBounds.Width / 2) - textWidth / 2;
                    textLocationY = cellBounds.Y;
                    break;
                case DataGridViewContentAlignment.TopLeft:
                    textLocationX = cellBounds.X;
                    textLocationY = cellBounds.Y;
                    break;
                case DataGridViewContentAlignment.TopRight:
                    textLocationX = cellBounds.X + cellBounds.Width - textWidth;
                    textLocationY = cellBounds.Y;
                    break;
            }

            Brush barBrush;

            // Zero and negative values draw only the text, with no bar.
            if (percentage > 0)
            {
                //pintamos la barra de calor
                barBrush = new System.Drawing.Drawing2D.LinearGradientBrush(cellBar, Color.White, BarColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);

                //establecemos el font a Tahoma Bold 8
                cellStyle.Font = fuenteBarra;



                g.FillRectangle(barBrush, cellBar);
                barBrush.Dispose();
                g.DrawRectangle(Pens.DimGray, cellBar);

                //escribimos el texto
                g.DrawString(progressVal.ToString() + "%", cellStyle.Font, foreColorBackgroundBrush, textLocationX, textLocationY);
            }
            else
            {
                //detectamos si la celda esta seleccionada
                if (DataGridView.CurrentRow != null && DataGridView.CurrentRow.Index == rowIndex)
                {
                    using (Brush selectionForeColorBrush = new SolidBrush(cellStyle.SelectionForeColor))
                        g.DrawString(progressVal.ToString() + "%", cellStyle.Font, selectionForeColorBrush, cellBounds.X + 6, cellBounds.Y + 2);
                }
                else
                {
                    g.DrawString(progressVal.ToString() + "%", cellStyle.Font, foreColorBackgroundBrush, cellBounds.X + 6, cellBounds.Y + 2);
                }
            }

            backColorBackgroundBrush.Dispose();
            foreColorBackgroundBrush.Dispose();



        }

        protected void DrawTextAndBar(Graphics g)
        {

        }

        #endregion


    }
}
