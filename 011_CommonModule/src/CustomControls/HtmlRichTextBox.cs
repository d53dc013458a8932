using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CommonModule.CustomControls
{
    /// <summary>
    /// A rich text box that converts text between RTF and simple HTML: bold, italic and
    /// underline runs, line breaks and paragraphs. Line breaks come out of ConvertRtfToHtml as
    /// "\n"; callers turn them into markup as they need.
    /// </summary>
    public class HtmlRichTextBox : RichTextBox
    {
        static readonly Regex HtmlToken = new Regex(@"<(/?)(\w+)[^>]*>|[^<]+");

        public static string ConvertHtmlToRtf(string html)
        {
            using (var box = new HtmlRichTextBox())
                return ConvertHtmlToRtf(html, box);
        }

        /// <summary>Builds the RTF in the given box, which callers reuse for many texts.</summary>
        public static string ConvertHtmlToRtf(string html, HtmlRichTextBox box)
        {
            box.Clear();
            int bold = 0, italic = 0, underline = 0;
            foreach (Match m in HtmlToken.Matches(html ?? ""))
            {
                if (!m.Groups[2].Success)
                {
                    var style = (bold > 0 ? FontStyle.Bold : 0) | (italic > 0 ? FontStyle.Italic : 0) | (underline > 0 ? FontStyle.Underline : 0);
                    box.append(WebUtility.HtmlDecode(Regex.Replace(m.Value, @"\s+", " ")), style);
                    continue;
                }
                int step = m.Groups[1].Length > 0 ? -1 : 1;
                switch (m.Groups[2].Value.ToLowerInvariant())
                {
                    case "b": case "strong": bold += step; break;
                    case "i": case "em": italic += step; break;
                    case "u": underline += step; break;
                    case "br": box.append("\n", FontStyle.Regular); break;
                    case "p": case "div":
                        if (step < 0) box.append("\n", FontStyle.Regular);
                        break;
                }
            }
            return box.Rtf;
        }

        public static string ConvertRtfToHtml(string rtf)
        {
            using (var box = new HtmlRichTextBox())
            {
                box.Rtf = rtf;
                var html = new StringBuilder();
                string text = box.Text;
                FontStyle open = FontStyle.Regular;
                for (int i = 0; i < text.Length; i++)
                {
                    box.Select(i, 1);
                    // Runs are closed at each line break, so every line carries its own tags.
                    FontStyle style = text[i] == '\n' ? FontStyle.Regular : box.SelectionFont == null ? open
                        : box.SelectionFont.Style & (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                    if (style != open)
                    {
                        html.Append(closeTags(open)).Append(openTags(style));
                        open = style;
                    }
                    html.Append(WebUtility.HtmlEncode(text[i].ToString()));
                }
                return html.Append(closeTags(open)).ToString();
            }
        }

        void append(string text, FontStyle style)
        {
            int start = TextLength;
            Select(start, 0);
            SelectedText = text;
            Select(start, text.Length);
            SelectionFont = new Font(Font, style);
        }

        static string openTags(FontStyle style)
        {
            return ((style & FontStyle.Bold) != 0 ? "<b>" : "") + ((style & FontStyle.Italic) != 0 ? "<i>" : "")
                + ((style & FontStyle.Underline) != 0 ? "<u>" : "");
        }

        static string closeTags(FontStyle style)
        {
            return ((style & FontStyle.Underline) != 0 ? "</u>" : "") + ((style & FontStyle.Italic) != 0 ? "</i>" : "")
                + ((style & FontStyle.Bold) != 0 ? "</b>" : "");
        }
    }
}
