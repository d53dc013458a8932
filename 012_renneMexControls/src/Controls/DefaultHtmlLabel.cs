/*
 * Draws label text with a small inline markup subset. replaceSymbols rewrites supported tags into
 * '$'-separated tokens. OnPaint draws each token in a font chosen by its leading marker, then
 * moves right by that token's measured width. The fonts, brush and string format created on each
 * paint are released through DefaultHtmlWrapLabel.disposeAll.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Drawing = System.Drawing;
using System.Text.RegularExpressions;
using System.Drawing.Text;

namespace renneMex.Controls.Controls
{
    public class DefaultHtmlLabel : KryptonLabel
    {
        /// <summary>
        /// Example: "H&lt;sub&gt;&lt;small&gt;2&lt;/small&gt;&lt;/sub&gt;O" becomes
        /// "H$&lt;S&gt;2&lt;/S&gt;$O". Closing font tags become "$&lt;/G&gt;", so the text after
        /// them starts a token with no recognized marker. SUP wrappers are dropped, and their
        /// content stays inline. Null or empty input yields an empty string.
        /// </summary>
        private string replaceSymbols(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }

            text = text.Replace("<sub><small>", "$<S>");
            text = text.Replace("</small></sub>", "</S>$");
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

        /// <summary>
        /// Base painting is not invoked, so all text shown comes from the DrawString calls here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                e.Graphics.TextRenderingHint = Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }
            catch (Exception exception)
            {
                Console.Write(exception.Message);
            }

            // The origin moves by the left and top padding, while the size stays the full client
            // size; NoClip lets text run past this rectangle.
            Drawing.Rectangle drawingRect = new Drawing.Rectangle(ClientRectangle.X + StateCommon.Padding.Left,
                ClientRectangle.Y + StateCommon.Padding.Top, ClientRectangle.Width, ClientRectangle.Height);
            Drawing.Brush brushColor = new Drawing.SolidBrush(StateCommon.ShortText.Color1);

            bool isBold = false;

            if (LabelStyle == LabelStyle.BoldControl)
            {
                isBold = true;
            }

            Drawing.Font italicFont = new Drawing.Font(Font, Drawing.FontStyle.Italic);
            if (isBold)
            {
                italicFont.Dispose();
                italicFont = new Drawing.Font(Font, Drawing.FontStyle.Bold | Drawing.FontStyle.Italic);
            }

            Drawing.Font boldFont = new Drawing.Font(Font, Drawing.FontStyle.Bold);

            Drawing.Font symbolFont = new Drawing.Font("Symbol", Font.Size);
            // The reduced font is two points smaller, so 8.25 becomes 6.25; a base size of 2 or
            // less makes the Font constructor throw.
            Drawing.Font superscript = new Drawing.Font(Font.FontFamily, Font.Size - 2);
            if (isBold)
            {
                superscript.Dispose();
                superscript = new Drawing.Font(Font.FontFamily, Font.Size - 2, Drawing.FontStyle.Bold);
            }

            string drawingText = Text;

            drawingText = replaceSymbols(drawingText);

            Drawing.StringFormat stringFormat =
                new Drawing.StringFormat(Drawing.StringFormatFlags.NoWrap | Drawing.StringFormatFlags.LineLimit |
                                         Drawing.StringFormatFlags.NoClip);

            if (drawingText.Contains("$"))
            {
                Drawing.Font textFont = Font;

                // Matches any tag with exactly one character between the brackets, such as <I> or
                // </G>, so markers are stripped before drawing and measuring.
                Regex removeTags = new Regex(@"</?.>");
                string[] tokens = drawingText.Split("$".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                // Each token gets one font from its own leading marker, so nested tags do not
                // combine styles. Unmarked tokens use the bold font in BoldControl style and the
                // base font otherwise.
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
                        // Reduced text drops 3 pixels and, unless bold, shifts 2 pixels left.
                        // After drawing, the (2, -3) offset undoes this, so in bold mode the pen
                        // ends 2 pixels further right.
                        textFont = superscript;
                        if (!isBold)
                        {
                            drawingRect.Offset(-2, +3);
                        }
                        else
                        {
                            drawingRect.Offset(0, +3);
                        }
                    }
                    else if (token.StartsWith("<B>"))
                    {
                        textFont = boldFont;
                    }
                    else
                    {
                        textFont = isBold ? boldFont : Font;
                    }

                    e.Graphics.DrawString(removeTags.Replace(token, ""), textFont, brushColor, drawingRect, stringFormat);

                    if (token.StartsWith("<S>"))
                    {
                        drawingRect.Offset(2, -3);
                    }
                    // Advances by the truncated width minus one pixel, so a measured width of 23.7
                    // moves the next token 22 pixels right.
                    drawingRect.Offset((int) e.Graphics.MeasureString(removeTags.Replace(token, ""), textFont).Width - 1,
                        0);
                }

                DefaultHtmlWrapLabel.disposeAll(brushColor, italicFont, boldFont, symbolFont, superscript, stringFormat);
                return;
            }

            // With no '$' the whole text is drawn once in the base font, even in BoldControl
            // style.
            e.Graphics.DrawString(drawingText, Font, brushColor, drawingRect, stringFormat);
            DefaultHtmlWrapLabel.disposeAll(brushColor, italicFont, boldFont, symbolFont, superscript, stringFormat);
        }
    }
}
