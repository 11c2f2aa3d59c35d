/*
 * A grid cell that draws a PARangosHorarios value graphically instead of as text. It also sizes
 * itself by running the same PARangosHorarios.Pintar routine in measuring mode. Any other value is
 * painted and sized as an ordinary text cell.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BellaTix.Clases
{
    /// <summary>
    /// Celda que pinta los rangos horarios (PARangosHorarios) de su valor.
    /// </summary>
    public class PADataGridViewCell_RangosHorarios : DataGridViewTextBoxCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Null or any other value type falls back to normal text painting.
            PARangosHorarios rangos = value as PARangosHorarios;
            if (rangos == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // The base paints the background, borders and selection, but with empty formatted text
            // and ContentForeground masked off, so no text is drawn under the ranges.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            // Pintar is called with true here and with false in GetPreferredSize, where its Size
            // result is returned.
            PARangosHorarios.Pintar(graphics, rangos, cellBounds, true, cellBounds.Size);
        }

        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            // The value is read with GetValue because the preferred-size call receives only the
            // row index.
            PARangosHorarios rangos = GetValue(rowIndex) as PARangosHorarios;
            Size tamaño = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            if (rangos == null)
                return tamaño;
            // The width comes from the owning column so that the ranges are measured at the width
            // they will be painted in; without a column, the base preferred width is used.
            int ancho = OwningColumn != null ? OwningColumn.Width : tamaño.Width;
            return PARangosHorarios.Pintar(graphics, rangos, new Rectangle(0, 0, ancho, tamaño.Height), false, tamaño);
        }
    }
}
