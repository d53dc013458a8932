using System.Globalization;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace GabinetModule.Managers
{
    /// <summary>
    /// Paginates a document onto pages of a given size, keeping <c>footerHeight</c> at the bottom of each page free
    /// and, when <c>showFooter</c>, writing the footer text there.
    /// </summary>
    public class DocumentPaginatorWithFooter : DocumentPaginator
    {
        private readonly DocumentPaginator _inner;
        private readonly string _footer;
        private readonly double _footerHeight;
        private readonly bool _showFooter;
        private Size _pageSize;

        public DocumentPaginatorWithFooter(DocumentPaginator inner, string footer, Size pageSize, double footerHeight, bool showFooter)
        {
            _inner = inner;
            _footer = footer;
            _footerHeight = footerHeight;
            _showFooter = showFooter;
            PageSize = pageSize;
        }

        /// <summary>Name of the print job.</summary>
        public string Title { get; set; }

        public override DocumentPage GetPage(int pageNumber)
        {
            var page = _inner.GetPage(pageNumber);
            var visual = new ContainerVisual();
            visual.Children.Add(page.Visual);
            if (_showFooter && !string.IsNullOrEmpty(_footer))
            {
                var footer = new DrawingVisual();
                using (var context = footer.RenderOpen())
                {
                    var text = new FormattedText(_footer, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Times New Roman"), 10, Brushes.Black)
                    {
                        MaxTextWidth = _pageSize.Width - 80,
                        MaxTextHeight = _footerHeight
                    };
                    context.DrawText(text, new Point(40, _pageSize.Height - _footerHeight));
                }
                visual.Children.Add(footer);
            }
            return new DocumentPage(visual, _pageSize, new Rect(_pageSize), new Rect(0, 0, _pageSize.Width, _pageSize.Height - _footerHeight));
        }

        public override bool IsPageCountValid
        {
            get { return _inner.IsPageCountValid; }
        }

        public override int PageCount
        {
            get { return _inner.PageCount; }
        }

        public override Size PageSize
        {
            get { return _pageSize; }
            set
            {
                _pageSize = value;
                _inner.PageSize = new Size(value.Width, System.Math.Max(1, value.Height - _footerHeight));
            }
        }

        public override IDocumentPaginatorSource Source
        {
            get { return _inner.Source; }
        }
    }
}
