/*
 * A grid cell that lets the base Krypton cell paint while handing it no formatted text, then draws
 * the cell's string value itself. It uses the same '$'-token markup scheme as the HTML labels.
 * Paint picks a font per token, offsets reduced text, advances by measured widths and disposes
 * what it created. replaceSymbols maps this cell's uppercase tag forms into tokens. There is no
 * bold style mode here.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Drawing = System.Drawing;
using System.Text.RegularExpressions;

namespace renneMex.Controls.Controls
{
    public class HtmlTextBoxCell : KryptonDataGridViewTextBoxCell
    {
        public HtmlTextBoxCell()
            : base()
        {
        }

        protected override void Paint(Drawing.Graphics graphics, Drawing.Rectangle clipBounds, Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Clearing formattedValue before base.Paint means the base receives no text to draw.
            formattedValue = null;
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            try
            {
                graphics.TextRenderingHint = Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }
            catch (Exception exception)
            {
                Console.Write(exception.Message);
            }

            Drawing.Rectangle drawingRect = new Drawing.Rectangle(cellBounds.Location, cellBounds.Size);
            // Text starts 2 pixels right of and below the cell corner.
            drawingRect.Offset(2, 2);
            Drawing.Brush brushColor = new Drawing.SolidBrush(cellStyle.ForeColor);

            Drawing.Font italicFont = new Drawing.Font(cellStyle.Font, Drawing.FontStyle.Italic);

            Drawing.Font boldFont = new Drawing.Font(cellStyle.Font, Drawing.FontStyle.Bold);

            Drawing.Font symbolFont = new Drawing.Font("Symbol", cellStyle.Font.Size);

            Drawing.Font superscript = new Drawing.Font(cellStyle.Font.FontFamily, cellStyle.Font.Size - 2);

            // Text is painted only when ContentForeground is requested; the fonts are still
            // created and released on every call.
            if ((paintParts & DataGridViewPaintParts.ContentForeground) == DataGridViewPaintParts.ContentForeground)
            {
                // The raw value is drawn, not the formatted one. A non-string value makes this
                // cast throw, and null becomes an empty string in replaceSymbols.
                string drawingText = (string)value;

                drawingText = replaceSymbols(drawingText);

                Drawing.StringFormat stringFormat = new Drawing.StringFormat(Drawing.StringFormatFlags.NoWrap | Drawing.StringFormatFlags.LineLimit | Drawing.StringFormatFlags.NoClip);

                if (drawingText.Contains("$"))
                {
                    Drawing.Font textFont = cellStyle.Font;

                    Regex removeTags = new Regex(@"</?.>");
                    string[] tokens = drawingText.Split("$".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    foreach (string token in tokens)
                    {
                        if (token.StartsWith("<I>"))
                        {
                            textFont = italicFont;
                        }
                        else if (token.StartsWith("<G>"))
                        {
                            textFont = symbolFont;
                        }
                        else if (token.StartsWith("<S>"))
                        {
                            textFont = superscript;
                            // Reduced text always drops 3 pixels and moves 2 pixels left; the (2,
                            // -3) offset after drawing restores it.
                            drawingRect.Offset(-2, +3);
                        }
                        else if (token.StartsWith("<B>"))
                        {
                            textFont = boldFont;
                        }
                        else
                        {
                            textFont = cellStyle.Font;
                        }

                        graphics.DrawString(removeTags.Replace(token, ""), textFont, brushColor, drawingRect, stringFormat);

                        if (token.StartsWith("<S>"))
                        {
                            drawingRect.Offset(2, -3);
                        }
                        // Steps right by the truncated width less one, so a width of 15.9 gives 14
                        // pixels.
                        drawingRect.Offset((int)graphics.MeasureString(removeTags.Replace(token, ""), textFont).Width - 1, 0);
                    }
                }
                else
                {
                    graphics.DrawString(drawingText, cellStyle.Font, brushColor, drawingRect, stringFormat);
                }
                stringFormat.Dispose();
            }

            // The StringFormat is disposed earlier, inside the ContentForeground branch, so only
            // the brush and fonts are passed here.
            DefaultHtmlWrapLabel.disposeAll(brushColor, italicFont, boldFont, symbolFont, superscript);
        }

        private string replaceSymbols(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }

            // Order matters: "</FONT></SUB>" must be rewritten before the bare "</FONT>" rule, or
            // the closing sub tag would turn into a symbol-font break. Example: "CO<SUB><FONT
            // SIZE=-2>2</FONT></SUB>" becomes "CO$<S>2</S>$".
            text = text.Replace("<SUB><FONT SIZE=-2>", "$<S>");
            text = text.Replace("</FONT></SUB>", "</S>$");
            text = text.Replace("<FONT FACE=\"Symbol\">", "$<G>");
            text = text.Replace("</FONT>", "$</G>");
            text = text.Replace("<I>", "$<I>");
            text = text.Replace("</I>", "</I>$");
            text = text.Replace("<B>", "$<B>");
            text = text.Replace("</B>", "</B>$");
            text = text.Replace("<SUP><FONT SIZE=-2>", "");
            text = text.Replace("</SUP>", "");

            return text;
        }
    }

}
