/*
 * Applies the same token-based markup painting as DefaultHtmlLabel to a Krypton wrap label. Here
 * the padding comes from Padding and the color from StateCommon.TextColor. It also holds
 * disposeAll, the shared helper the other markup painters call to release the drawing objects they
 * create on each paint.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Drawing = System.Drawing;
using System.Text.RegularExpressions;

namespace renneMex.Controls.Controls
{
    public class DefaultHtmlWrapLabel : KryptonWrapLabel
    {
        /// <summary>
        /// Rewriting runs in a fixed order. For "&lt;I&gt;x&lt;/I&gt;" the result is
        /// "$&lt;I&gt;x&lt;/I&gt;$", which splits into the single token "&lt;I&gt;x&lt;/I&gt;".
        /// Replace is called on the text directly, so Text must be non-null.
        /// </summary>
        private string replaceSymbols(string text)
        {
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
        /// Base painting is not called; all text drawing happens in this method.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // A failure to set ClearType grid fitting is written to the console, and painting
            // carries on.
            try
            {
                e.Graphics.TextRenderingHint = Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }
            catch (Exception exception)
            {
                Console.Write(exception.Message);
            }

            // Only the left and top padding move the origin; the width and height stay the
            // unreduced client size.
            Drawing.Rectangle drawingRect = new Drawing.Rectangle(ClientRectangle.X + Padding.Left,
                ClientRectangle.Y + Padding.Top, ClientRectangle.Width, ClientRectangle.Height);
            Drawing.Brush brushColor = new Drawing.SolidBrush(StateCommon.TextColor);

            bool isBold = false;

            if (LabelStyle == LabelStyle.BoldControl)
            {
                isBold = true;
            }

            // In BoldControl style, the first italic and reduced fonts are disposed and replaced
            // by bold italic and bold variants.
            Drawing.Font italicFont = new Drawing.Font(Font, Drawing.FontStyle.Italic);
            if (isBold)
            {
                italicFont.Dispose();
                italicFont = new Drawing.Font(Font, Drawing.FontStyle.Bold | Drawing.FontStyle.Italic);
            }

            Drawing.Font boldFont = new Drawing.Font(Font, Drawing.FontStyle.Bold);

            Drawing.Font symbolFont = new Drawing.Font("Symbol", Font.Size);
            Drawing.Font superscript = new Drawing.Font(Font.FontFamily, Font.Size - 2);
            if (isBold)
            {
                superscript.Dispose();
                superscript = new Drawing.Font(Font.FontFamily, Font.Size - 2, Drawing.FontStyle.Bold);
            }

            string drawingText = Text;

            drawingText = replaceSymbols(drawingText);

            // NoWrap keeps each token on one line despite the wrap label base, and NoClip lets
            // glyphs draw outside drawingRect.
            Drawing.StringFormat stringFormat =
                new Drawing.StringFormat(Drawing.StringFormatFlags.NoWrap | Drawing.StringFormatFlags.LineLimit |
                                         Drawing.StringFormatFlags.NoClip);

            if (drawingText.Contains("$"))
            {
                Drawing.Font textFont = Font;

                Regex removeTags = new Regex(@"</?.>");
                // Splits on '$' with empty pieces removed, so "$<B>x</B>$" yields just "<B>x</B>".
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
                        // The <S> marker comes from sub tags. Its smaller font is lowered 3
                        // pixels, and moved 2 pixels left when not bold.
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
                    // The next token starts at the truncated measured width minus one, so a width
                    // of 40.2 gives a 39-pixel step.
                    drawingRect.Offset((int) e.Graphics.MeasureString(removeTags.Replace(token, ""), textFont).Width - 1,
                        0);
                }

                // The early return skips the single-string path below.
                disposeAll(brushColor, italicFont, boldFont, symbolFont, superscript, stringFormat);
                return;
            }

            e.Graphics.DrawString(drawingText, Font, brushColor, drawingRect, stringFormat);
            disposeAll(brushColor, italicFont, boldFont, symbolFont, superscript, stringFormat);
        }

        /// <summary>
        /// Disposes the items in argument order, and each item must be non-null. The callers never
        /// pass the control's own Font, which stays with the control.
        /// </summary>
        internal static void disposeAll(params IDisposable[] items)
        {
            foreach (IDisposable item in items)
            {
                item.Dispose();
            }
        }
    }
}
