/*
 * Draws one paging bar for a search engine's results: a label showing the visible range and total,
 * plus previous and next buttons. The valued constructor works out the range and hides any button
 * that would step outside the results. Clicks are forwarded to the engine, which runs the next or
 * previous search. The parameterless constructor builds only the designer layout.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PluginBase;

namespace SearchModule
{
    public partial class SearchNavigateControl : UserControl
    {
        #region Instance Variables (4)

        private readonly int _hits;
        private readonly int _limit;
        private readonly int _offset;
        private readonly ISearchEngineControl _searchEngine;

        #endregion Instance Variables

        #region Constructors (2)

        public SearchNavigateControl()
        {
            InitializeComponent();
        }

        public SearchNavigateControl(int hits, int offset, int limit, ISearchEngineControl searchEngine)
        {
            InitializeComponent();
            _hits = hits;
            _offset = offset;
            _limit = limit;
            _searchEngine = searchEngine;
            // The last shown item is capped at the total. With offset 20, limit 10 and hits 25,
            // max is 25 and the label reads "(21 - 25 z 25)".
            var max = _offset + _limit > _hits ? _hits : _offset + _limit;
            kryptonLabel1.Text = String.Format("({0} - {1} z {2})", _offset + 1, max, _hits);
            // On the first page there is nothing before, so previous is hidden.
            if(_offset == 0)
            {
                prevBtn.Visible = false;
            }
            // Next is hidden once this page reaches the total; in the example above, 30 ≥ 25 hides
            // it.
            if(_offset+_limit >= _hits)
            {
                nextBtn.Visible = false;
            }
        }

        #endregion Constructors

        #region Methods (2)

        // Event Handlers (2) 

        private void nextBtn_Click(object sender, EventArgs e)
        {
            _searchEngine.SearchForNextResults();
        }

        private void prevBtn_Click(object sender, EventArgs e)
        {
            _searchEngine.SearchForPrevResults();
        }

        #endregion Methods

        #region Dispose
        private System.ComponentModel.IContainer components;

        protected override void
            Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
