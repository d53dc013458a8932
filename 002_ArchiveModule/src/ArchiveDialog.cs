using System;
using System.ComponentModel;
using System.Windows.Forms;
using ArchiveData;
using CommonModule.commonevents;
using PluginBase;
using PluginBase.Tools;
using renneMex.Controls.Dialogs;

namespace ArchiveModule {
    /// <summary>
    /// The bookmark archive: the category tree on the left, the bookmarks of the chosen category
    /// (or of a search) on the right. A double click opens a bookmark in the program; the user's
    /// description can be edited in place.
    /// </summary>
    public partial class ArchiveDialog : PositionedForm {

        private BookmarkStore _store;

        public ArchiveDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the bookmark store and shows its category tree.
        /// </summary>
        public void CheckInitialData() {
            _store = BookmarkStore.GetMessageStore();
            _tree.Nodes.Clear();
            _tree.Nodes.Add(_store.RootCategory);
            _tree.ExpandAll();
        }

        /// <summary>
        /// Shows the history or the user's bookmarks, as the request asks.
        /// </summary>
        public void ShowArchive_handler(object sender, ShowBookmarkArchiveEventArgs args) {
            BookmarkCategory category = args.ShowLastVisited ? _store.LastVisitedCategory : _store.MyBookmarksCategory;
            _tree.SelectedNode = category;
            showCategory(category);
        }

        private BookmarkCategory selectedCategory {
            get { return (BookmarkCategory)_tree.SelectedNode; }
        }

        private void showCategory(BookmarkCategory category) {
            _store.SelectedCategory = category;
            _grid.DataSource = _store.BookmarksForSelectedCategory();
        }

        private void tree_AfterSelect(object sender, TreeViewEventArgs e) {
            showCategory((BookmarkCategory)e.Node);
        }

        private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            _store.UpdateBookmark((BookmarkItem)_grid.Rows[e.RowIndex].DataBoundItem);
        }

        private void searchBox_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                _grid.DataSource = _store.SearchForBookmarks(_searchBox.Text);
            }
        }

        /// <summary>
        /// Opens the bookmark as the program's bookmark menus do, and closes the archive.
        /// </summary>
        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) {
                return;
            }
            string url = ((BookmarkItem)_grid.Rows[e.RowIndex].DataBoundItem).Url;
            if (url.StartsWith(CommonModule.Properties.Resources.Mpbook)) {
                EventDispatcher.FireInternaItemRequestedEvent(null, new InternaItemRequestedArgs(url));
            } else {
                EventDispatcher.FireNavigateToUrlEvent(this, new NavigateToUrlEventArgs(url));
            }
            this.Close();
        }

        /// <summary>
        /// A new category goes below the selected one when that is editable, else below the
        /// user's bookmarks.
        /// </summary>
        private void newCategory_Click(object sender, EventArgs e) {
            BookmarkCategory parent = selectedCategory != null && selectedCategory.Type == CategoryType.EDITABLE ? selectedCategory : _store.MyBookmarksCategory;
            using (CategoryDialog dialog = new CategoryDialog()) {
                if (dialog.ShowDialog() == DialogResult.OK) {
                    _store.AddCategory(new BookmarkCategory(-1, parent.Id, dialog.Title, 0, CategoryType.EDITABLE), parent);
                    parent.Expand();
                }
            }
        }

        private void renameCategory_Click(object sender, EventArgs e) {
            if (selectedCategory == null || selectedCategory.Type != CategoryType.EDITABLE) {
                return;
            }
            using (CategoryDialog dialog = new CategoryDialog(selectedCategory.CategoryName)) {
                if (dialog.ShowDialog() == DialogResult.OK) {
                    _store.UpdateCategory(selectedCategory, dialog.Title);
                }
            }
        }

        /// <summary>
        /// Deletes a category the user made, with its bookmarks; the base categories stay.
        /// </summary>
        private void deleteCategory_Click(object sender, EventArgs e) {
            BookmarkCategory category = selectedCategory;
            if (category == null || category.Type != CategoryType.EDITABLE || ReferenceEquals(category, _store.MyBookmarksCategory)) {
                return;
            }
            if (MpMessageBox.Show("Usunąć kategorię \"" + category.CategoryName + "\" razem z jej zakładkami?", "Zakładki",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                BookmarkCategory parent = (BookmarkCategory)category.Parent;
                showCategory(category);
                _store.DeleteCategory(category);
                _tree.SelectedNode = parent;
            }
        }

        private void deleteBookmark_Click(object sender, EventArgs e) {
            BindingList<BookmarkItem> shown = (BindingList<BookmarkItem>)_grid.DataSource;
            foreach (DataGridViewRow row in _grid.SelectedRows) {
                BookmarkItem item = (BookmarkItem)row.DataBoundItem;
                _store.DeleteBookmark(item);
                shown.Remove(item);
            }
        }

        /// <summary>
        /// The category nodes are the store's own and outlive this window, so they leave its tree.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                _tree.Nodes.Clear();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
