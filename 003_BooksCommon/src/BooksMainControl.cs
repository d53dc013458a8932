using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ArchiveData;
using Books.Common.Controls;
using Books.Common.HelperClasses;
using Books.Common.InternaTypes;
using CommonModule.Properties;
using PluginBase;
using PluginBase.commonevents;
using PluginBase.SettingsProfile;

namespace Books.Common
{
    /// <summary>
    /// The books' reader: the contents tree of every book read from the books engine, the search and
    /// history panels on the left and the page browser on the right. Pages are addressed as
    /// "empbook://type/?link", where type is the chapter, table, figure or film word of the resources.
    /// </summary>
    public partial class BooksMainControl : BookMainControl
    {
        delegate bool NextItem(ref int pos, ref MultimediaInfo info);

        private List<SingleBooksManager> _commonBooksManagers;
        private readonly Dictionary<string, BooksTreeNode> _chaptersList = new Dictionary<string, BooksTreeNode>();
        private readonly Dictionary<string, BooksBasicItem> _tablesList = new Dictionary<string, BooksBasicItem>();
        private readonly Dictionary<string, BooksBasicItem> _imagesList = new Dictionary<string, BooksBasicItem>();
        private readonly Dictionary<string, BooksBasicItem> _filmsList = new Dictionary<string, BooksBasicItem>();
        private readonly Stack<string> _backUrls = new Stack<string>();
        private bool _isLoaded;
        private string _currentUrl;
        private string _highlightPhrase = "";
        private string _highlightColor = "yellow";
        private int _zoom = 100;
        private Control _panelParent;

        public BooksMainControl()
        {
            InitializeComponent();
            _search.SetbooksControl(this);
            _history.SetbooksControl(this);
        }

        private void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            applyPageSettings();
        }

        public List<SingleBooksManager> CommonBooksManagers
        {
            get { return _commonBooksManagers; }
            set { _commonBooksManagers = value; }
        }

        public bool IsLoaded
        {
            get { return _isLoaded; }
        }

        /// <summary>Chapters of all books by their link (the chapter name, e.g. "B04.3").</summary>
        public Dictionary<string, BooksTreeNode> ChaptersList
        {
            get { return _chaptersList; }
        }

        public Dictionary<string, BooksBasicItem> TablesList
        {
            get { return _tablesList; }
        }

        public Dictionary<string, BooksBasicItem> ImagesList
        {
            get { return _imagesList; }
        }

        public Dictionary<string, BooksBasicItem> FilmsList
        {
            get { return _filmsList; }
        }

        /// <summary>
        /// Reads every book's chapters, tables, figures and films from the engine into the tree and
        /// the lists, then opens the requested item (an "mpinterna:" or "empbook:" url, optionally
        /// followed by "&amp;" and a phrase to highlight) or, with none, the first chapter.
        /// </summary>
        public unsafe void LoadbooksServer(string initialUrl)
        {
            _tree.Nodes.Clear();
            lock (NativeMethods.SynchronisationObject)
            {
                foreach (SingleBooksManager manager in _commonBooksManagers)
                {
                    var bookNode = new TreeNode(manager.AssemblyName);
                    var chapters = new Dictionary<int, BooksTreeNode>();
                    int position = -1;
                    uint parentId = 0;
                    while (manager.BGetNextChapterParentID(ref position, ref parentId))
                    {
                        int pos = -1;
                        var chapter = new ChapterInfo();
                        while (manager.BGetNextChapterItem((int)parentId, ref pos, ref chapter))
                        {
                            var node = new BooksTreeNode(chapter.ID, (int)parentId, new string(chapter.ChapterNamePtr), new string(chapter.DescriptionPtr));
                            chapters[node.ChapterId] = node;
                            _chaptersList[node.ChapterName] = node;
                        }
                    }
                    bool? licence = manager.HasValidLicence ? true : manager.DontNeedReactivate ? false : (bool?)null;
                    foreach (BooksTreeNode node in chapters.Values)
                    {
                        BooksTreeNode parent;
                        if (chapters.TryGetValue(node.ParentId, out parent))
                            parent.Nodes.Add(node);
                        else
                        {
                            node.HasValidLicense = licence;
                            bookNode.Nodes.Add(node);
                        }
                    }
                    loadItems(manager.BGetNextTable, ContentType.TABLE, _tablesList, new LinkComparer(), bookNode, "Tabele");
                    loadItems(manager.BGetNextPicture, ContentType.PICTURE, _imagesList, new ImageLinkComparerImpl(), bookNode, "Ryciny");
                    loadItems(manager.BGetNextMovie, ContentType.MOVIE, _filmsList, new LinkComparer(), bookNode, "Filmy");
                    _tree.Nodes.Add(bookNode);
                }
            }
            _isLoaded = true;

            if (string.IsNullOrEmpty(initialUrl))
            {
                BooksTreeNode first = _chaptersList.Values.FirstOrDefault();
                if (first != null)
                    Navigate(pageUrl(ContentType.CHAPTER, first.ChapterName));
                return;
            }
            string url = initialUrl.Replace(Resources.MpInterna, Resources.Mpbook);
            int amp = url.IndexOf('&');
            if (amp < 0)
                Navigate(url);
            else
                NavigateAndHighlight(url.Substring(0, amp), url.Substring(amp + 1));
        }

        private unsafe void loadItems(NextItem next, ContentType type, Dictionary<string, BooksBasicItem> list,
            IComparer<BooksBasicItem> comparer, TreeNode bookNode, string groupName)
        {
            var items = new List<BooksBasicItem>();
            int pos = -1;
            var info = new MultimediaInfo();
            while (next(ref pos, ref info))
            {
                var item = new BooksBasicItem(type, new string(info.LinkPtr), new string(info.DescriptionPtr));
                list[item.Link] = item;
                items.Add(item);
            }
            if (items.Count == 0)
                return;
            items.Sort(comparer);
            var group = new TreeNode(groupName);
            foreach (BooksBasicItem item in items)
                group.Nodes.Add((BooksBasicItem)item.Clone());
            bookNode.Nodes.Add(group);
        }

        /// <summary>
        /// Applies the profile's books settings: tree font, highlight colour and page zoom.
        /// </summary>
        public void LoadInitialParams()
        {
            Font font = ProfileSettings.GetFont(CommonBooksManager.BOOK_FONT);
            if (font != null)
            {
                _tree.Font = font;
                _search.SetFont(font);
                _history.SetFont(font);
            }
            _highlightColor = ColorTranslator.ToHtml(ProfileSettings.GetColor(CommonBooksManager.BOOK_HIGHLIGHT_COLOR));
            int zoom = ProfileSettings.GetInt(CommonBooksManager.BOOK_ZOOM);
            if (zoom > 0)
                _zoom = zoom;
        }

        private static string pageUrl(ContentType type, string link)
        {
            string pageType = Resources.Image;
            if (type == ContentType.TABLE)
                pageType = Resources.Table;
            else if (type == ContentType.CHAPTER)
                pageType = Resources.Chapter;
            else if (type == ContentType.MOVIE)
                pageType = Resources.Movie;
            return Resources.Mpbook + "//" + pageType + "/?" + link;
        }

        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var chapter = e.Node as BooksTreeNode;
            var item = e.Node as BooksBasicItem;
            if (chapter != null)
                Navigate(pageUrl(ContentType.CHAPTER, chapter.ChapterName));
            else if (item != null)
                Navigate(pageUrl(item.Type, item.Link));
        }

        /// <summary>Opens a page; the page left goes on the back list and the one opened into the history.</summary>
        public void Navigate(string url)
        {
            if (_currentUrl != null && _currentUrl != url)
                _backUrls.Push(_currentUrl);
            open(url);
        }

        public void NavigateAndHighlight(string url, string phrase)
        {
            _highlightPhrase = phrase;
            Navigate(url);
        }

        private void open(string url)
        {
            _currentUrl = url;
            _browser.Navigate(url);
            _history.AddHistoryItem();
        }

        public void GoBack()
        {
            if (_backUrls.Count > 0)
                open(_backUrls.Pop());
        }

        /// <summary>
        /// The item of the page shown, found by its type word and link in the lists; null when the
        /// page is none of the books' items.
        /// </summary>
        public BooksBasicItem GetbooksItemFromUrl()
        {
            if (_currentUrl == null)
                return null;
            Match m = Regex.Match(_currentUrl, "//([^/]+)/\\?(.+)$");
            if (!m.Success)
                return null;
            string type = m.Groups[1].Value;
            string link = m.Groups[2].Value;
            BooksBasicItem item;
            if (type == Resources.Chapter)
            {
                BooksTreeNode chapter;
                return _chaptersList.TryGetValue(link, out chapter) ? new BooksBasicItem(ContentType.CHAPTER, chapter.ChapterName, chapter.Description) : null;
            }
            if (type == Resources.Table)
                return _tablesList.TryGetValue(link, out item) ? item : null;
            if (type == Resources.Image)
                return _imagesList.TryGetValue(link, out item) ? item : null;
            if (type == Resources.Movie)
                return _filmsList.TryGetValue(link, out item) ? item : null;
            return null;
        }

        /// <summary>Adds the page shown to "my bookmarks".</summary>
        public void BookmarkCurrent()
        {
            BooksBasicItem item = GetbooksItemFromUrl();
            if (item == null)
                return;
            BookmarkStore store = BookmarkStore.GetMessageStore();
            var bookmark = new BookmarkItem(item.StringDesc, _currentUrl, "", item.GetBookmarkType(_commonBooksManagers));
            bookmark.CategoryId = store.MyBookmarksCategory.Id;
            store.AddBookmark(bookmark, BooksModuleConfiguration.MODULE_ID);
        }

        public void StartFullScreen()
        {
            if (_isInFullScreen)
            {
                closeFullScreen();
                return;
            }
            var form = new Form { FormBorderStyle = FormBorderStyle.None, WindowState = FormWindowState.Maximized };
            form.FormClosing += (s, e) => { if (_isInFullScreen) closeFullScreen(); };
            _panelParent = Parent;
            Parent = form;
            _isInFullScreen = true;
            form.Show();
        }

        /// <summary>The control goes back to its page before the full screen form closes, so it is not disposed with it.</summary>
        private void closeFullScreen()
        {
            Form form = (Form)Parent;
            _isInFullScreen = false;
            Parent = _panelParent;
            form.Close();
        }

        public void SwitchLeftPanel()
        {
            _split.Panel1Collapsed = !_split.Panel1Collapsed;
        }

        public void SwitchFastSearchPanel()
        {
            _split.Panel1Collapsed = false;
            _tabs.SelectedPage = _searchPage;
            _search.Focus();
        }

        public void ShowConfiguration()
        {
            new AppConfigurationForm(BooksModuleConfiguration.GetName()).ShowEditDialog(IsInFullScreen);
        }

        public void CloseModule()
        {
            if (_isInFullScreen)
            {
                closeFullScreen();
                return;
            }
            EventDispatcher.FireCloseModuleRequestEvent(this, new ShowModuleRequestArgs(null));
        }

        public void ZoomIn()
        {
            _zoom += 10;
            applyPageSettings();
        }

        public void ZoomOut()
        {
            if (_zoom > 20)
                _zoom -= 10;
            applyPageSettings();
        }

        /// <summary>Marks the text selected on the page with the highlight colour.</summary>
        public void HighlightSelection()
        {
            if (_browser.Document != null)
                _browser.Document.ExecCommand("BackColor", false, _highlightColor);
        }

        /// <summary>Drops the search phrase and every mark by reloading the page.</summary>
        public void ClearHighlights()
        {
            _highlightPhrase = "";
            _browser.Refresh();
        }

        public void CleanUp()
        {
            if (_isInFullScreen)
                closeFullScreen();
            _browser.Stop();
        }

        /// <summary>
        /// Zoom, then the search phrase: each of its terms (quotes dropped, "-" terms skipped) is
        /// marked wherever it stands in the page's text.
        /// </summary>
        private void applyPageSettings()
        {
            if (_browser.Document == null || _browser.Document.Body == null)
                return;
            HtmlElement body = _browser.Document.Body;
            body.Style = "zoom:" + _zoom + "%";
            string html = body.InnerHtml;
            foreach (string term in _highlightPhrase.Split(new[] { ' ', '"' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (term.StartsWith("-"))
                    continue;
                html = Regex.Replace(html, "(?<=>[^<]*)(" + Regex.Escape(term) + ")",
                    "<span style=\"background-color:" + _highlightColor + "\">$1</span>", RegexOptions.IgnoreCase);
            }
            if (_highlightPhrase.Length > 0)
                body.InnerHtml = html;
        }
    }
}
