/*
 * Keeps an in-memory list of visited items, newest first, and shows a searchable view of it in the
 * grid. AddHistoryItem records the item the main control reports for its current URL, and
 * selecting or double-clicking a row makes that control navigate back to the item. SetbooksControl
 * must be called first, because AddHistoryItem dereferences the control. Until then, navigation
 * from the grid stays off. The two flags cooperate so that rebinding the grid does not navigate,
 * and navigating from the grid does not record a new entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Books.Common.InternaTypes;
using CommonModule.Properties;

namespace Books.Common.Controls
{
    public partial class HistoryControl : UserControl
    {
        private BooksMainControl _booksControl;
        /// <summary>
        /// False until SetbooksControl runs, and briefly false while filterHistory rebinds, so the
        /// SelectionChanged events raised by rebinding do not trigger navigation.
        /// </summary>
        private bool _isFavoritesNavigatingEnabled;
        private readonly List<BooksBookmarkItem> _historyList = new List<BooksBookmarkItem>();
        /// <summary>
        /// Row navigation sets this to false, so the next AddHistoryItem call records nothing and
        /// only sets it back to true.
        /// </summary>
        private bool _isRefreshingHistoryEnabled = true;

        public HistoryControl()
        {
            InitializeComponent();
        }

        public void SetbooksControl(BooksMainControl booksControl)
        {
            _booksControl = booksControl;
            _isFavoritesNavigatingEnabled = true;
        }

        public void AddHistoryItem()
        {
            if (_isRefreshingHistoryEnabled)
            {
                BooksBasicItem item = _booksControl.GetbooksItemFromUrl();
                // Items whose link has four or fewer characters are not recorded.
                if (item != null && item.Link.Length > 4)
                {
                    BooksBookmarkItem foundedItem = null;
                    // Entries are matched on both Type and Link. If several match, the last one
                    // found wins.
                    foreach (BooksBookmarkItem historyEntry in _historyList)
                        if (item.Type == historyEntry.Type && item.Link == historyEntry.Link)
                            foundedItem = historyEntry;

                    // A revisited item keeps its place in the list and only gets a fresh
                    // timestamp, so the order reflects first visits.
                    if (foundedItem == null)
                    {
                        foundedItem = new BooksBookmarkItem(item, DateTime.Now.ToString());
                        _historyList.Insert(0, foundedItem);
                    }
                    else
                    {
                        foundedItem.UserDescription = DateTime.Now.ToString();
                    }
                
                    reloadGrid();
                }
            }
            else
            {
                _isRefreshingHistoryEnabled = true;
            }
        }

        private void reloadGrid()
        {
            filterHistory();
        }

        private void bookmarksGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (bookmarksGridView.CurrentRow != null && _isFavoritesNavigatingEnabled)
            {
                _isRefreshingHistoryEnabled = false;
                var booksBookmarkItem = (BooksBookmarkItem)bookmarksGridView.CurrentRow.DataBoundItem;
                // Any type other than TABLE, CHAPTER or MOVIE falls back to the Image page type.
                string pageType = Resources.Image;
                if (booksBookmarkItem.Type == ContentType.TABLE)
                    pageType = Resources.Table;
                else if (booksBookmarkItem.Type == ContentType.CHAPTER)
                    pageType = Resources.Chapter;
                else if (booksBookmarkItem.Type == ContentType.MOVIE)
                    pageType = Resources.Movie;

                // The URL is built as the Mpbook resource, then "//", the page type, "/?" and the
                // item's link.
                _booksControl.Navigate(string.Format("{0}//{1}/?{2}", Resources.Mpbook, pageType, booksBookmarkItem.Link));
            }
        }

        private void bookmarkSearchBox_TextChanged(object sender, EventArgs e)
        {
            filterHistory();
        }

        private void filterHistory()
        {
            string searchText = bookmarkSearchBox.Text.ToLower();
            var source = new List<BooksBookmarkItem>();
            // With an empty search box, the grid binds directly to _historyList itself rather than
            // to a copy.
            if (bookmarkSearchBox.Text.Length == 0)
                source = _historyList;
            else
                foreach (BooksBookmarkItem historyEntry in _historyList)
                {
                    // The match is a case-insensitive substring test against either the timestamp
                    // text or the description.
                    if (historyEntry.UserDescription.ToLower().Contains(searchText) || historyEntry.Description.ToLower().Contains(searchText))
                        source.Add(historyEntry);
                }
            _isFavoritesNavigatingEnabled = false;
            // Setting the source to null first forces a full rebind, even when the same list
            // instance is assigned again.
            bookmarksGridView.DataSource = null;
            bookmarksGridView.DataSource = source;
            _isFavoritesNavigatingEnabled = true;
        }

        private void buttonSpecAny4_Click(object sender, EventArgs e)
        {
            // This raises TextChanged, which refilters and shows the full history.
            bookmarkSearchBox.Text = "";
        }

        private void bookmarksGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on a row that is already selected changes nothing, so
            // SelectionChanged does not fire; this handler repeats the same navigation for that
            // case.
            if (bookmarksGridView.CurrentRow != null && _isFavoritesNavigatingEnabled)
            {
                _isRefreshingHistoryEnabled = false;
                var booksBookmarkItem = (BooksBookmarkItem)bookmarksGridView.CurrentRow.DataBoundItem;
                string pageType = Resources.Image;
                if (booksBookmarkItem.Type == ContentType.TABLE)
                    pageType = Resources.Table;
                else if (booksBookmarkItem.Type == ContentType.CHAPTER)
                    pageType = Resources.Chapter;
                else if (booksBookmarkItem.Type == ContentType.MOVIE)
                    pageType = Resources.Movie;

                _booksControl.Navigate(string.Format("{0}//{1}/?{2}", Resources.Mpbook, pageType, booksBookmarkItem.Link));
            }
        }

        public void SetFont(Font font)
        {
            bookmarksGridView.StateCommon.DataCell.Content.Font = font;
        }
    }
}
