using System.Collections.Generic;
using System.Drawing;
using PluginBase;

namespace SearchModule
{
    /// <summary>
    /// A section of the results panel filled by the online search service (SearchOnlineEngine): the
    /// publisher's articles by layout group, or a book searched online. The service's reply brings its
    /// group headers, paging and error hits.
    /// </summary>
    public partial class SearchArticlesControl : SearchEngineControl
    {
        private readonly SearchOnlineEngine _onlineEngine;
        private readonly List<LayoutEnum> _layouts;

        public SearchArticlesControl(string phrase, int limit, List<LayoutEnum> layouts, string title)
            : base(title, layouts[0], phrase, limit)
        {
            _layouts = layouts;
            _onlineEngine = new SearchOnlineEngine(phrase, layouts);
            search(0);
        }

        /// <summary>
        /// The panel shown before the first search: a title and lines of help, no search.
        /// </summary>
        public SearchArticlesControl(string title, string text, LayoutEnum layout)
            : base(title, layout, null, 0)
        {
            InitializeComponent();
            helpLabel.Values.Text = text;
            helpLabel.Height = helpLabel.GetPreferredSize(Size.Empty).Height;
            addRow(helpLabel);
        }

        protected override List<SearchHit> getResults()
        {
            return _offset == 0
                ? _onlineEngine.GetFirstSearchResults(_limit, _layouts)
                : _onlineEngine.GetExistingSearchResults(_limit, _offset, _layouts);
        }
    }
}
