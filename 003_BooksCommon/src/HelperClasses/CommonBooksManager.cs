/*
 * Wraps native entry points from the book server library, the update library and wininet.dll
 * behind virtual instance methods, so a subclass can change which book they act on. Most wrappers
 * pass the BOOKID property as the book argument; it is 1 unless overridden. The history,
 * search-result, indexing-control and cache calls take no book and act on whatever state the
 * native side holds. The GetNext methods pass a ref position cursor straight through, letting the
 * native code move it between calls. Server start-up goes through the static
 * SynchronizedInitServer, which takes a shared lock; no other call here takes a lock.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using CommonModule;
using PluginBase;

namespace Books.Common.HelperClasses
{
    /// <summary>
    /// Declared abstract with no abstract members, so it is used only through subclasses. Those can
    /// override BOOKID, AssemblyName, FIRST_PAGE, LAYOUT_ENUM, BOOKMARK_TYPE and the empty-string
    /// setting properties.
    /// </summary>
    public abstract class CommonBooksManager
    {

        /// <summary>
        /// Declared privately here and publicly in NativeMethods. Both bind to the same export, and
        /// within this class only SynchronizedInitServer calls this one.
        /// </summary>
        [DllImport("server_dll", EntryPoint = "InitServer", CharSet = CharSet.Ansi)]
        static private extern bool InitServer();

        [DllImport("server_dll", EntryPoint = "EndServer", CharSet = CharSet.Ansi)]
        static private extern bool EndServer();

        [DllImport("server_dll", EntryPoint = "GetNextChapterParentID", CharSet = CharSet.Ansi)]
        static private extern bool GetNextChapterParentID(Int32 bookid, ref Int32 position, ref UInt32 ID);

        [DllImport("server_dll", EntryPoint = "GetNextChapterItem", CharSet = CharSet.Ansi)]
        static private extern bool GetNextChapterItem(Int32 bookid, Int32 parentID, ref Int32 pos, ref ChapterInfo chapter);

        [DllImport("server_dll", EntryPoint = "GetNextTable", CharSet = CharSet.Ansi)]
        static private extern bool GetNextTable(Int32 bookid, ref Int32 pos, ref MultimediaInfo info);

        [DllImport("server_dll", EntryPoint = "GetNextPicture", CharSet = CharSet.Ansi)]
        static private extern bool GetNextPicture(Int32 bookid, ref Int32 pos, ref MultimediaInfo info);

        [DllImport("server_dll", EntryPoint = "GetNextMovie", CharSet = CharSet.Ansi)]
        static private extern bool GetNextMovie(Int32 bookid, ref Int32 pos, ref MultimediaInfo info);

        /// <summary>
        /// The native side writes the chapter text into the StringBuilder's buffer, so the caller
        /// must give it a large enough capacity before the call.
        /// </summary>
        [DllImport("server_dll", EntryPoint = "GetNextChapterHistory", CharSet = CharSet.Ansi)]
        static private extern bool GetNextChapterHistory(ref Int32 pos, StringBuilder chapter, ref uint time);

        [DllImport("server_dll", EntryPoint = "SetBrowserWidth", CharSet = CharSet.Ansi)]
        public static extern void SetBrowserWidth(Int32 width);

        [DllImport("server_dll", EntryPoint = "SetBrowserHeight", CharSet = CharSet.Ansi)]
        public static extern void SetBrowserHeight(Int32 height);

        /// <summary>
        /// CharSet.Ansi marshals the phrase as a single-byte ANSI string, so characters outside the
        /// system code page do not reach the native search unchanged.
        /// </summary>
        [DllImport("server_dll", EntryPoint = "BookSearch", CharSet = CharSet.Ansi)]
        static private extern bool BookSearch(Int32 bookid, string strPhrase, ref bool needReindex);

        [DllImport("server_dll", EntryPoint = "GetNextBookSearchResult", CharSet = CharSet.Ansi)]
        static private extern bool GetNextBookSearchResult(ref Int32 position, ref BookSearchResult result);

        [DllImport("server_dll", EntryPoint = "DeleteBookSearchResults", CharSet = CharSet.Ansi)]
        static private extern void DeleteBookSearchResults();

        [DllImport("server_dll", EntryPoint = "RebuildIndexEx", CharSet = CharSet.Ansi)]
        static private extern void RebuildIndexEx(Int32 bookid, NativeMethods.IndexCallBackDelegate callback);

        [DllImport("server_dll", EntryPoint = "BreakIndexing", CharSet = CharSet.Ansi)]
        static private extern void BreakIndexing();

        [DllImport("update.dll", EntryPoint = "GetBookUpdate", CharSet = CharSet.Ansi)]
        static private extern void GetBookUpdate(Int32 bookid, ref SCryptoDate update);

        [DllImport("update.dll", EntryPoint = "GetBookRev", CharSet = CharSet.Ansi)]
        static private extern void GetBookRev(Int32 bookid, ref SCryptoDate rev, ref SCryptoDate validTo);

        [DllImport("server_dll", EntryPoint = "GetIndexingProgress", CharSet = CharSet.Ansi)]
        static private extern bool GetIndexingProgress(ref Int32 type, ref Int32 position, ref Int32 maxPosition);

        /// <summary>
        /// SetLastError = true lets callers read the Win32 error code with
        /// Marshal.GetLastWin32Error after these calls, for example to learn that the entry buffer
        /// was too small.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true)]
        static private extern IntPtr FindFirstUrlCacheEntry(string lpszUrlSearchPattern, IntPtr lpFirstCacheEntryInfo, out UInt32 lpdwFirstCacheEntryInfoBufferSize);

        [DllImport("wininet.dll", SetLastError = true)]
        static private extern Int32 FindNextUrlCacheEntry(IntPtr hEnumHandle, IntPtr lpNextCacheEntryInfo, out UInt32 lpdwNextCacheEntryInfoBufferSize);

        [DllImport("wininet.dll", SetLastError = true)]
        static private extern Int32 FindCloseUrlCache(IntPtr hEnumHandle);

        [DllImport("wininet.dll", SetLastError = true)]
        static private extern Int32 DeleteUrlCacheEntry(string lpszUrlName);

        #region BooksManager functionality

        /// <summary>
        /// Unlike start-up, shutdown here is not taken under NativeMethods.SynchronisationObject.
        /// </summary>
        public virtual bool BEndServer()
        {
            return EndServer();
        }

        /// <summary>
        /// Passes BOOKID, so a subclass that overrides only that property redirects this and every
        /// other book-specific wrapper to its own book.
        /// </summary>
        public virtual bool BGetNextChapterParentID(ref Int32 position, ref UInt32 ID)
        {
            return GetNextChapterParentID(BOOKID, ref position, ref ID);
        }

        public virtual bool BGetNextChapterItem(Int32 parentID, ref Int32 pos, ref ChapterInfo chapter)
        {
            return GetNextChapterItem(BOOKID, parentID, ref pos, ref chapter);
        }
        public virtual bool BGetNextTable(ref Int32 pos, ref MultimediaInfo info)
        {
            return GetNextTable(BOOKID, ref pos, ref info);
        }
        public virtual bool BGetNextPicture(ref Int32 pos, ref MultimediaInfo info)
        {
            return GetNextPicture(BOOKID, ref pos, ref info);
        }
        public virtual bool BGetNextMovie(ref Int32 pos, ref MultimediaInfo info)
        {
            return GetNextMovie(BOOKID, ref pos, ref info);
        }
        /// <summary>
        /// Takes no book identifier, so the history it walks is not scoped by BOOKID.
        /// </summary>
        public virtual bool BGetNextChapterHistory(ref Int32 pos, StringBuilder chapter, ref UInt32 time)
        {
            return GetNextChapterHistory(ref pos, chapter, ref time);
        }
        /// <summary>
        /// Starts a search in book BOOKID. Results are then read one at a time with
        /// BGetNextBookSearchResult and dropped with BDeleteBookSearchResults. Neither of those
        /// takes a book argument, so result retrieval is tied to native state rather than to this
        /// object.
        /// </summary>
        public virtual bool BBookSearch(string strPhrase, ref bool needReindex)
        {
            return BookSearch(BOOKID, strPhrase, ref needReindex);
        }
        public virtual bool BGetNextBookSearchResult(ref Int32 position, ref BookSearchResult result)
        {
            return GetNextBookSearchResult(ref position, ref result);
        }
        public virtual void BDeleteBookSearchResults()
        {
            DeleteBookSearchResults();
        }
        /// <summary>
        /// The delegate is marshaled to a native function pointer. If the native side calls it
        /// after RebuildIndexEx returns, the caller must keep a reference to the delegate for that
        /// long, or the garbage collector may reclaim it.
        /// </summary>
        public virtual void BRebuildIndex(NativeMethods.IndexCallBackDelegate callback)
        {
                RebuildIndexEx(BOOKID, callback);       
        }
        /// <summary>
        /// Takes no book identifier, unlike BRebuildIndex.
        /// </summary>
        public virtual void BBreakIndexing()
        {
            BreakIndexing();
        }
        /// <summary>
        /// Both update wrappers call into update.dll rather than the server library. They fill
        /// SCryptoDate structures passed by reference, so the caller supplies the structures to be
        /// overwritten.
        /// </summary>
        public virtual void BGetbooksUpdate(ref SCryptoDate update)
        {
            GetBookUpdate(BOOKID, ref update);
        }
        public virtual void BGetInternaRev(ref SCryptoDate rev, ref SCryptoDate validTo)
        {
            GetBookRev(BOOKID, ref rev, ref validTo);
        }
        public virtual bool BGetIndexingProgress(ref Int32 type, ref Int32 position, ref Int32 maxPosition)
        {
            return GetIndexingProgress(ref type, ref position, ref maxPosition);
        }
        public virtual IntPtr BFindFirstUrlCacheEntry(string lpszUrlSearchPattern, IntPtr lpFirstCacheEntryInfo, out UInt32 lpdwFirstCacheEntryInfoBufferSize)
        {
            return FindFirstUrlCacheEntry(lpszUrlSearchPattern, lpFirstCacheEntryInfo, out lpdwFirstCacheEntryInfoBufferSize);
        }
        /// <summary>
        /// The native result is a 32-bit int, which this wrapper and the two below widen to long
        /// without changing its value.
        /// </summary>
        public virtual long BFindNextUrlCacheEntry(IntPtr hEnumHandle, IntPtr lpNextCacheEntryInfo, out UInt32 lpdwNextCacheEntryInfoBufferSize)
        {
            return FindNextUrlCacheEntry(hEnumHandle, lpNextCacheEntryInfo, out lpdwNextCacheEntryInfoBufferSize);
        }
        public virtual long BFindCloseUrlCache(IntPtr hEnumHandle)
        {
            return FindCloseUrlCache(hEnumHandle);
        }
        public virtual long BDeleteUrlCacheEntry(string lpszUrlName)
        {
            return DeleteUrlCacheEntry(lpszUrlName);
        }
        /// <summary>
        /// Defaults for this class. Overriding BOOKID changes the book that every book-specific
        /// wrapper above passes to the native code.
        /// </summary>
        public virtual Int32 BOOKID { get { return 1; } }
        public virtual string AssemblyName { get { return "Interna"; } }
        #endregion

        #region settings

        /// <summary>
        /// These settings key names are static, not virtual, so they are the same for every
        /// subclass. The virtual properties further down have matching names and return an empty
        /// string in this class.
        /// </summary>
        public static string BOOK_BACKGROUND { get { return "booksBackground"; } }
        public static string BOOK_SHOW_LAST_ON_START { get { return "booksShowLastOnStart"; } }
        public static string BOOK_TABS_VISIBLE { get { return "booksTabsVisible"; } }
        public static string BOOK_FONT { get { return "booksTreeFont"; } }
        public static string BOOK_HIGHLIGHT_COLOR { get { return "booksHighlightColor"; } }
        public static string BOOK_SLIDER_WIDTH { get { return "booksSliderDistance"; } }
        public static string BOOK_ZOOM { get { return "booksZoomFactor"; } }
        public static string BOOK_SHOW_RYC { get { return "booksShowRycInNewWindow"; } }
        public static string BOOK_PANEL_COLLAPSED { get { return "booksPanelCollapsed"; } }
        public static string BOOK_MARGIN { get { return "booksMargin"; } }
        public static string BOOK_COLOR_HIGHLIGHT { get { return "booksColorHighlight"; } }



        #endregion

        #region Unique variables

        /// <summary>
        /// Link prefix of the starting page; it matches the B01. keys in ColorTable.
        /// </summary>
        public virtual string FIRST_PAGE { get { return "B01."; } }
        public virtual LayoutEnum LAYOUT_ENUM { get { return LayoutEnum.Interna; } }
        public virtual BookmarkType BOOKMARK_TYPE { get { return BookmarkType.INTERNA; } }

        #endregion


        #region not used virtual properties

        public virtual string COLOR_HIGHLIGHT { get { return ""; } }
        public virtual string MARGIN { get { return ""; } }
        public virtual string PANEL_COLLAPSED { get { return ""; } }
        public virtual string SHOW_RYC { get { return ""; } }
        public virtual string BOOKS_ZOOM { get { return ""; } }
        public virtual string BOOKS_SLIDER_WIDTH { get { return ""; } }
        public virtual string BOOKS_HIGHLIGHT_COLOR { get { return ""; } }
        public virtual string BOOKS_FONT { get { return ""; } }
        public virtual string TABS_VISIBLE { get { return ""; } }
        public virtual string SHOW_LAST_ON_START { get { return ""; } }
        public virtual string BACKGROUND { get { return ""; } }

        #endregion

        /// <summary>
        /// Static, so it can be called before any manager instance exists. Holding
        /// NativeMethods.SynchronisationObject makes concurrent callers run InitServer one at a
        /// time, and keeps out any other code that locks the same object for that span.
        /// </summary>
        public static bool SynchronizedInitServer()
        {
            bool ret = false;
            lock (NativeMethods.SynchronisationObject)
            {
                ret = InitServer();
            }
            return ret;
        }
    }
}
