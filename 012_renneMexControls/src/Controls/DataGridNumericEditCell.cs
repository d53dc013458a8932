/*
 * Paints a numeric up-down grid cell in two steps: the base paints the cell without its text, then
 * the edit-pen icon is drawn at the top-left and the formatted value is drawn beside it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Icons;

namespace renneMex.Controls.Controls
{
    public class DataGridNumericEditCell : KryptonDataGridViewNumericUpDownCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // An empty string replaces formattedValue so the base paints no text; otherwise the
            // value would appear twice.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            if (!Convert.IsDBNull(value))
                Convert.ToDecimal(value);
            // Casting requires the owning column to be a DataGridNumericEditColumn; any other
            // column type throws InvalidCastException.
            DataGridNumericEditColumn column = (DataGridNumericEditColumn)OwningColumn;
            ToolTipText = "Kliknij aby edytować wartość";
            System.Drawing.Font font = column.InheritedStyle.Font;
            Bitmap bitmap = MPIcons.Edit_Pen;
            if (bitmap != null)
                graphics.DrawImage(bitmap, cellBounds.X + 2, cellBounds.Y + 2);
            string text = formattedValue.ToString();
            System.Drawing.Color textColor = column.InheritedStyle.ForeColor;

            // Selected cells use the column's selection fore color.
            if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                textColor = column.InheritedStyle.SelectionForeColor;
            }

            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(textColor))
            {
                // The icon sits at X+2, so text at X+Width+5 leaves a 3-pixel gap: a 16-pixel icon
                // ends at X+18 and the text starts at X+21.
                if (bitmap != null)
                    graphics.DrawString(text, font, brush, cellBounds.X + bitmap.Width + 5, cellBounds.Y);
                else
                    graphics.DrawString(text, font, brush, cellBounds.X, cellBounds.Y);
            }
        }
    }
}
