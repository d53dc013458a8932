/*
 * Keeps a single shared store of bookmarks and their categories, with all storage handled by a
 * static database manager. GetMessageStore builds the instance on first use; the constructor gets
 * the manager and loads or creates the category tree. BookmarksForSelectedCategory refills the
 * cached _bookmarks list for SelectedCategory, and DeleteBookmark and DeleteCategory also change
 * that list. Changes are reported through PropertyChanged. "NewCategory" signals a change to the
 * category tree, and a null name means every property changed. Close is static and closes the
 * manager without needing an instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace ArchiveData {
    public class BookmarkStore : INotifyPropertyChanged {
        
        /// <summary>
        /// The single instance, created lazily by GetMessageStore.
        /// </summary>
        private static BookmarkStore _store;
        /// <summary>
        /// Created once and afterwards only cleared and refilled, so anything bound to it keeps
        /// seeing the same list object.
        /// </summary>
        private BindingList<BookmarkItem> _bookmarks;
        private BookmarkItem _selectedBookmark;
        /// <summary>
        /// Position of the last selected bookmark in _bookmarks; it becomes -1 when the selected
        /// item is not in that list, because IndexOf returns -1.
        /// </summary>
        private int _previousBookmark;
        /// <summary>
        /// Static so that the static Close can reach it.
        /// </summary>
        static private BookmarkDbManager _dbManager;
        /******************
         * 
         * Categories
         * 
         * */
        private BookmarkCategory _rootCategory;
        private BookmarkCategory _selectedCategory;
        private BookmarkCategory _myBookmarksCategory;
        private BookmarkCategory _historyCategory;

        #region Private methods

        /// <summary>
        /// The manager must be set before loadCategories, which reads the root category from it.
        /// </summary>
        private BookmarkStore() {
            if( _bookmarks == null) {
                _dbManager = BookmarkDbManager.GetBookmarkDbManager();
                loadCategories();
            }
        }

        /// <summary>
        /// When the database has no root, the root, history and editable categories are created and
        /// saved in that order. Otherwise history is taken as the root's first child and the
        /// editable category as the next sibling, so this lookup depends on that creation order.
        /// </summary>
        private void loadCategories() {

            _rootCategory = _dbManager.GetRootCategoryAndLoadOther();
            if(_rootCategory == null) {
                /******************************************
                 *  Tworze puste kategorie bazowe 
                 *  
                 *****************************************/
                _rootCategory = new BookmarkCategory(-1, -1, "Wszystkie zakładki", 0, CategoryType.NOTEDITABLE);
                // With a null parent, AddCategory assigns _rootCategory again instead of adding to
                // a parent's Nodes.
                this.AddCategory(_rootCategory, null);

                _historyCategory = new BookmarkCategory(-1, _rootCategory.Id, "Historia", 0, CategoryType.NOTEDITABLE);
                this.AddCategory(_historyCategory, _rootCategory);

                _myBookmarksCategory = new BookmarkCategory(-1, _rootCategory.Id, "Moje zakładki", 0, CategoryType.EDITABLE);
                this.AddCategory(_myBookmarksCategory, _rootCategory);
            } else {
                // The casts assume the stored tree still has history first and the editable
                // category second under the root.
                _historyCategory = (BookmarkCategory)_rootCategory.FirstNode;
                _myBookmarksCategory = (BookmarkCategory)_historyCategory.NextNode;
            }

            // Image indexes are set on both branches: root 0, history 1, editable 2.
            _rootCategory.SelectedImageIndex = 0;
            _rootCategory.ImageIndex = 0;
            _historyCategory.SelectedImageIndex = 1;
            _historyCategory.ImageIndex = 1;
            _myBookmarksCategory.SelectedImageIndex = 2;
            _myBookmarksCategory.ImageIndex = 2;
        }

        #endregion

        #region Props

        #region Singleton
        /// <summary>
        /// The first call opens the database and loads the categories; later calls return the same
        /// object.
        /// </summary>
        public static BookmarkStore GetMessageStore() {
            if(_store == null) {
                _store = new BookmarkStore();
            }

            return _store;
        }
        #endregion singleton

        #region Categories

        public BookmarkCategory LastVisitedCategory {
            get { return _historyCategory; }
        }

        public BookmarkCategory MyBookmarksCategory {
            get { return _myBookmarksCategory; }
        }

        /// <summary>
        /// Setting this only raises the notification; it does not reload bookmarks, which
        /// BookmarksForSelectedCategory or ReloadCurrentCategory do.
        /// </summary>
        public BookmarkCategory SelectedCategory {
            get {
                return _selectedCategory; 
            }
            set {
                // The comparison is by reference, so assigning the same object again raises no
                // event.
                if(ReferenceEquals(_selectedCategory, value) == false) {
                    _selectedCategory = value;
                    OnPropertyChanged("SelectedCategory");
                }
            }
        }

        #endregion categories

        public BookmarkItem SelectedBookmark {
            get { return _selectedBookmark; }
            set {
                if(ReferenceEquals(_selectedBookmark, value) == false) {
                    if(_bookmarks != null) {
                        int index = _bookmarks.IndexOf(value);
                        if(_previousBookmark != index) {
                            _previousBookmark = index;
                        }
                    }

                    _selectedBookmark = value;
                    OnPropertyChanged("SelectedBookmark");
                }
            }
        }

        public BookmarkCategory RootCategory {
            get { return _rootCategory; }
        }

        public BindingList<BookmarkItem> Bookmarks {
            get { return _bookmarks; }
        }

        #endregion props

        #region Methods

        /// <summary>
        /// The count comes from BookmarkStoreSettings.RECENT_ITEMS_COUNT, which is 6.
        /// </summary>
        public SortableBindingList<BookmarkItem> GetRecentItems(int moduleId) {
            return GetFirstRecentItems(moduleId, BookmarkStoreSettings.RECENT_ITEMS_COUNT);
        }

        /// <summary>
        /// Reads up to count history items for the module, sorts them with BookmarkItem's own
        /// ordering and copies at most count of them. For example, with count 6 and 4 rows
        /// returned, max is 4; with 10 rows returned, the first 6 after sorting are kept.
        /// </summary>
        public SortableBindingList<BookmarkItem> GetFirstRecentItems(int moduleId, int count) {

            SortableBindingList<BookmarkItem> items = new SortableBindingList<BookmarkItem>();
            List<BookmarkItem> savedItems = _dbManager.GetTopBookmarksForCategoryAndModule(_historyCategory, moduleId, count);
            savedItems.Sort();
            int i, max;

            if (savedItems.Count > count)
            { max = count; }
            else { max = savedItems.Count; }

            for (i = 0; i < max; i++)
            {
                items.Add(savedItems[i]);
            }
            return items;
        }

        /// <summary>
        /// Returns a new list on each call and leaves the cached _bookmarks alone.
        /// </summary>
        public SortableBindingList<BookmarkItem> GetBookmarksForCategory(BookmarkCategory category) {

            SortableBindingList<BookmarkItem> items = new SortableBindingList<BookmarkItem>();
            List<BookmarkItem> savedItems = _dbManager.GetBookmarksForCategory(category);
            savedItems.Sort();
            foreach(BookmarkItem item in savedItems) {
                items.Add(item);
            }

            return items;
        }

        public SortableBindingList<BookmarkItem> GetBookmarksForCategoryAndModule(BookmarkCategory category, int moduleId) {

            var items = new SortableBindingList<BookmarkItem>();
            var savedItems = _dbManager.GetBookmarksForCategoryAndModule(category, moduleId);
            savedItems.Sort();
            foreach (var item in savedItems)
            {
                items.Add(item);
            }

            return items;
        }



        /// <summary>
        /// The editable category is read with GetAllMyBookmarks by its id, and any other category
        /// with GetBookmarksForCategory. With no selection the cached list is left empty. The same
        /// instance is returned on every call.
        /// </summary>
        public BindingList<BookmarkItem> BookmarksForSelectedCategory() {

            if(_bookmarks == null) {
                _bookmarks = new SortableBindingList<BookmarkItem>();
            } else {
                _bookmarks.Clear();
            }

            if(_selectedCategory != null) {
                List<BookmarkItem> savedBookmarks = null; 
                if(ReferenceEquals(_selectedCategory, _myBookmarksCategory) == true) {
                    savedBookmarks = _dbManager.GetAllMyBookmarks(_myBookmarksCategory.Id);
                } else {
                    savedBookmarks = _dbManager.GetBookmarksForCategory(_selectedCategory);
                }
                savedBookmarks.Sort();
                foreach(BookmarkItem bookmark in savedBookmarks) {
                    _bookmarks.Add(bookmark);
                }
            }
            return _bookmarks;
        }

        public void Reset() {
            // A null property name tells binding listeners that every property may have changed.
            OnPropertyChanged(null);
        }

        /// <summary>
        /// A failure is shown in a message box and not rethrown, so the caller cannot detect it.
        /// </summary>
        public void AddBookmark(BookmarkItem newBookmark, int moduleId) {
            try {
                _dbManager.AddBookmark(newBookmark, moduleId);
            } catch(Exception e) {
                MpMessageBox.Show("Dodawanie zakładki nie powiodło się." + Environment.NewLine + "Wystąpił wyjątek: " + e.Message);
            }
        }

        /// <summary>
        /// Saves the category first, then attaches it to its parent's Nodes. A null parent makes it
        /// the new root. "NewCategory" is not a property of this class; listeners use it as a
        /// tree-changed signal.
        /// </summary>
        public void AddCategory(BookmarkCategory newCategory, BookmarkCategory parentCategory) {

            _dbManager.AddCategory(newCategory, parentCategory);
            if(parentCategory != null) {
                parentCategory.Nodes.Add(newCategory);
            } else {
                _rootCategory = newCategory;
            }

            OnPropertyChanged("NewCategory");
        }


        /// <summary>
        /// </summary>
        /// Zamyka polaczenie z baza danych
        public static void Close() {
            // Does nothing if no store was ever created.
            if(_dbManager != null) {
                _dbManager.Close();
            }
        }


        public BookmarkCategory GetCategoryById(int id) {
            return _dbManager.GetCategoryById(id);
        }


        /// <summary>
        /// Looks only within the editable category's id.
        /// </summary>
        public BookmarkItem BookmarkExists(string url) {
            return _dbManager.BookmarkExists(url, _myBookmarksCategory.Id);
        }

        /// <summary>
        /// useRoot true searches by the root category's id, and false by the editable category's
        /// id, as the one-argument overload does.
        /// </summary>
        public BookmarkItem BookmarkExists(string url, bool useRoot)
        {
            if(useRoot){
            return _dbManager.BookmarkExists(url, _rootCategory.Id);
            }
            else{
                return _dbManager.BookmarkExists(url, _myBookmarksCategory.Id);
            }
        }

        public void UpdateBookmark(BookmarkItem item) {
            _dbManager.UpdateBookmark(item);
        }

        /// <summary>
        /// Saved under the history category's id.
        /// </summary>
        public void AddLastVisitedItem(BookmarkItem item, int moduleId) {
            _dbManager.AddLastVisitedItem(item, _historyCategory.Id, moduleId);
        }

        /// <summary>
        /// Runs the same query as SearchForBookmarksToList but wraps the results in a bindable
        /// list.
        /// </summary>
        public SortableBindingList<BookmarkItem> SearchForBookmarks(string filter) {
            var bookmarks = new SortableBindingList<BookmarkItem>();
            foreach (var bookmark in _dbManager.SearchForBookmarks(filter))
            {
                bookmarks.Add(bookmark);
            }

            return bookmarks;
        }

        public List<BookmarkItem> SearchForBookmarksToList(string filter) {
            return _dbManager.SearchForBookmarks(filter);
        }

        /// <summary>
        /// Removes the item from the database and from the cached list of the selected category.
        /// </summary>
        public void DeleteBookmark(BookmarkItem bookmark) {
            _dbManager.DeleteBookmark(bookmark);
            _bookmarks.Remove(bookmark);
        }

        #region RangeBookmarks

        /// <summary>
        /// The constructor takes url first, then start, len and color, which is not the parameter
        /// order here.
        /// </summary>
        public RangeBookmark AddRangeBookmark(int start, int len, int color, string url) {
            RangeBookmark bookmark = new RangeBookmark(url, start, len, color);
            _dbManager.AddRangeBookmark(bookmark);
            return bookmark;
        }

        public void DeleteRangeBookmark(RangeBookmark bookmark) {
            _dbManager.DeleteRangeBookmark(bookmark);
        }

        public List<RangeBookmark> GetRangeBookmarksForUrl(string url) {
            return _dbManager.GetRangeBookmarksForUrl(url);
        }

        #endregion rangebookmarks

        #region Category

        /// <summary>
        /// Refills the cached list, then raises "SelectedCategory" so bound views read it again
        /// even though the selection is unchanged.
        /// </summary>
        public void ReloadCurrentCategory() {
            this.BookmarksForSelectedCategory();
            OnPropertyChanged("SelectedCategory");
        }

        public void DeleteCategory(BookmarkCategory category) {
            // The bookmarks are copied first because DeleteBookmark removes from _bookmarks, and
            // changing a collection while enumerating it throws. The bookmarks deleted are the
            // ones currently cached for the selected category.
            List<BookmarkItem> list = new List<BookmarkItem>();
            foreach(BookmarkItem item in _bookmarks) {
                list.Add(item);
            }

            foreach(BookmarkItem item in list) {
                this.DeleteBookmark(item);
            }

            _dbManager.DeleteCategory(category);
            // The category is also detached from its parent tree node when it has one.
            if(category.Parent != null) {
                category.Parent.Nodes.Remove(category);
            }
            
            OnPropertyChanged("NewCategory");
        }

        public void UpdateCategory(BookmarkCategory category, string newName) {
            // The name is changed on the object before it is saved.
            category.CategoryName = newName;
            _dbManager.UpdateCategory(category);
            OnPropertyChanged("NewCategory");
        }

        #endregion category

        #region Notification

        /// <summary>
        /// Public so outside code can raise notifications, as Reset does with null.
        /// </summary>
        public void OnPropertyChanged(string prop) {
            if(_changed != null) {
                _changed(this, new PropertyChangedEventArgs(prop));
            }
        }

        #region PROPERTIES

        /// <summary>
        /// Backing delegate; the PropertyChanged accessors forward to it.
        /// </summary>
        private event PropertyChangedEventHandler _changed;
        public event PropertyChangedEventHandler PropertyChanged {
            add { 
                _changed += value; 
            }
            remove { 
                _changed -= value; 
            }
        }

        #endregion props

        #endregion notify

        #endregion methods
    }
}
