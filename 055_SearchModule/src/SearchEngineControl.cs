using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PluginBase;
using PluginBase.commonevents;

namespace SearchModule
{
    /// <summary>
    /// One section of the results panel: a header with its title, then its hits a page at a time as
    /// SingleHitControl rows, with paging (SearchNavigateControl) or a link to all hits of a group, and a
    /// WaitControl while the search runs, when it fails or finds nothing. The search runs on a worker
    /// thread. This one searches a module on this computer (SearchLocalAssemblyEngine);
    /// SearchArticlesControl asks the online service.
    /// </summary>
    public partial class SearchEngineControl : UserControl, ISearchEngineControl
    {
        private const string NoResults = "Nie znaleziono pasujących wyników";

        private readonly AssemblyConfiguration _assembly;
        private readonly ISearchEngine _engine;
        private readonly LayoutEnum _layout;
        protected readonly string _phrase;
        protected readonly int _limit;
        protected int _offset;

        public SearchEngineControl(AssemblyConfiguration assembly, string phrase, int limit, LayoutEnum layout)
            : this(EnumTools.GetDescription(layout), layout, phrase, limit)
        {
            _assembly = assembly;
            _engine = new SearchLocalAssemblyEngine(assembly, phrase);
            search(0);
        }

        protected SearchEngineControl(string title, LayoutEnum layout, string phrase, int limit)
        {
            InitializeComponent();
            _layout = layout;
            _phrase = phrase;
            _limit = limit;
            header.Values.Heading = title;
            header.Values.Image = EnumTools.GetBitmapForLayout(layout);
        }

        /// <summary>
        /// The page at _offset. Past one page, a single-layout search pages (a navigation hit first) and a
        /// search of several layouts offers all hits of this one (a header hit not marked navigable).
        /// </summary>
        protected virtual List<SearchHit> getResults()
        {
            List<SearchHit> hits = _offset == 0 ? _engine.GetFirstSearchResults(_limit) : _engine.GetExistingSearchResults(_limit, _offset);
            if (_engine.TotalHits > _limit)
                hits.Insert(0, _limit == SearchSettings.SINGLE_LAYOUT_LIMIT
                    ? SearchHit.CreateNavigateHit(_engine.TotalHits, _offset, _limit)
                    : SearchHit.CreateHeaderHit(_layout.ToString(), _engine.TotalHits));
            return hits;
        }

        /// <summary>
        /// Starts the search of the page at offset, with the waiting message under the header; while a
        /// search runs, no other starts.
        /// </summary>
        protected void search(int offset)
        {
            if (worker.IsBusy) return;
            _offset = offset;
            waitControl.ShowWaiting();
            if (waitControl.Parent == null)
            {
                Controls.Add(waitControl);
                Controls.SetChildIndex(waitControl, Controls.Count - 2);
                updateHeight();
            }
            worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = getResults();
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (IsDisposed) return;

            List<SearchHit> hits;
            if (e.Error != null)
            {
                SelteTix.SelteTix.LogError(e.Error, "Error in SearchEngineControl search");
                hits = new List<SearchHit> { SearchHit.CreateErrorHit("Wystąpił błąd podczas wyszukiwania.") };
            }
            else
                hits = (List<SearchHit>)e.Result;

            SuspendLayout();
            var oldRows = new Control[Controls.Count];
            Controls.CopyTo(oldRows, 0);
            foreach (Control control in oldRows)
            {
                if (control == header) continue;
                Controls.Remove(control);
                if (control != waitControl) control.Dispose();
            }

            bool found = false;
            foreach (SearchHit hit in hits)
            {
                if (hit.IsError)
                {
                    waitControl.ShowErrorResult(hit.Title);
                    addRow(waitControl);
                }
                // A book whose index needs rebuilding says so with this header before its hits.
                else if (hit.IsHeader && hit.Title == "$reindex$")
                {
                    waitControl.ShowIndexingMessage(_assembly);
                    addRow(waitControl);
                }
                else if (hit.IsHeader)
                    addRow(createGroupHeader(hit));
                else if (hit.IsNavigate)
                    addRow(new SearchNavigateControl(hit.TotalHits, hit.Offset, hit.Limit, this));
                else
                {
                    addRow(new SingleHitControl(hit));
                    found = true;
                }
            }
            if (!found && waitControl.Parent == null)
            {
                waitControl.ShowErrorResult(NoResults);
                addRow(waitControl);
            }
            ResumeLayout(true);
        }

        /// <summary>
        /// A group's title and hit count; one not marked navigable links to all its hits.
        /// </summary>
        private Control createGroupHeader(SearchHit hit)
        {
            var layout = (LayoutEnum)Enum.Parse(typeof(LayoutEnum), hit.Title);
            string text = EnumTools.GetDescription(layout) + " (" + hit.TotalHits + ")";
            if (hit.IsNavigate)
                return new KryptonLabel { Text = text };
            var link = new KryptonLinkLabel { Text = text + " – pokaż wszystkie »" };
            link.LinkClicked += (s, e) => BeginInvoke(new MethodInvoker(() => SearchForMoreResults(layout)));
            return link;
        }

        /// <summary>
        /// Rows stack under each other in the order added; the section is as high as its rows.
        /// </summary>
        protected void addRow(Control control)
        {
            control.Dock = DockStyle.Top;
            Controls.Add(control);
            control.BringToFront();
            updateHeight();
        }

        private void updateHeight()
        {
            int height = 0;
            foreach (Control control in Controls)
                height += control.Height;
            Height = height;
        }

        #region ISearchEngineControl

        /// <summary>
        /// Runs the search again over this one layout, which then has a page of its own.
        /// </summary>
        public void SearchForMoreResults(LayoutEnum layout)
        {
            EventDispatcher.FireSearchQueryWasRunnedEvent(this, new SearchQueryWasRunnedArgs(_phrase, new List<LayoutEnum> { layout }));
        }

        public void SearchForNextResults()
        {
            search(_offset + _limit);
        }

        public void SearchForPrevResults()
        {
            search(_offset - _limit);
        }

        #endregion
    }
}
