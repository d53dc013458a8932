using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;

namespace AlneLin.FlowDocuments
{
    /// <summary>
    /// Fills the named runs of the print layouts and turns a print text (XAML of a FlowDocument, RTF or plain) into a
    /// FlowDocument with its page size and margins.
    /// </summary>
    public static class XamlManager
    {
        public static bool IsEmptyRtf(string rtf)
        {
            return RtfManager.IsEmptyRtf(rtf);
        }

        public static string ConvertRtfToText(string rtf)
        {
            return RtfManager.ConvertRtfToText(rtf);
        }

        public static void SetBoldText(Bold bold, string text)
        {
            bold.Inlines.Clear();
            bold.Inlines.Add(new Run(text ?? string.Empty));
        }

        public static void SetRunText(Run run, string text)
        {
            run.Text = text ?? string.Empty;
        }

        /// <summary>
        /// Puts the text of an RTF string (or a plain string as it is) into the run; returns the
        /// length of the text put, so 0 means there was nothing to print.
        /// </summary>
        public static int SetRunRtf(Run run, string rtf)
        {
            var text = rtf.IsRtf() ? RtfManager.ConvertRtfToText(rtf).TrimEnd() : (rtf ?? string.Empty);
            run.Text = text;
            return text.Length;
        }

        /// <summary>
        /// The text as a FlowDocument with the page settings it brings (the FlowDocument's defaults for RTF and plain text).
        /// </summary>
        public static FlowDocument ConvertToFlowDocument(string text)
        {
            return load(text);
        }

        /// <summary>
        /// The text on a page of the given size (WPF units), margins in WPF units.
        /// </summary>
        public static FlowDocument ConvertToFlowDocument(string text, double left, double right, double top, double bottom, double pageWidth, double pageHeight)
        {
            var document = load(text);
            document.PageWidth = pageWidth;
            document.PageHeight = pageHeight;
            document.ColumnWidth = Math.Max(1, pageWidth - left - right);
            document.PagePadding = new Thickness(left, top, right, bottom);
            return document;
        }

        /// <summary>
        /// The text on an A4 (or A5) page, upright or lying, margins in millimetres.
        /// </summary>
        public static FlowDocument ConvertToFlowDocument(string text, bool vertical, decimal left, decimal top, decimal right, decimal bottom, bool a5, bool isDefault)
        {
            double width = a5 ? 559.37 : 793.92, height = a5 ? 793.92 : 1122.24;
            if (!vertical)
            {
                var w = width;
                width = height;
                height = w;
            }
            return ConvertToFlowDocument(text, mm(left), mm(right), mm(top), mm(bottom), width, height);
        }

        private static double mm(decimal value)
        {
            return (double)value / 25.4 * 96;
        }

        private static FlowDocument load(string text)
        {
            if (!string.IsNullOrEmpty(text) && text.TrimStart().StartsWith("<"))
                return (FlowDocument)XamlReader.Parse(text);
            var document = new FlowDocument();
            if (string.IsNullOrEmpty(text))
                return document;
            if (text.IsRtf())
            {
                var range = new TextRange(document.ContentStart, document.ContentEnd);
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(text)))
                {
                    range.Load(stream, DataFormats.Rtf);
                }
            }
            else
            {
                document.Blocks.Add(new Paragraph(new Run(text)));
            }
            return document;
        }
    }
}
