/*
 * Connects this book module to native functions in server_dll and update.dll and to the WinINet
 * URL cache API, and supplies the common books manager's overrides. BEndServer and
 * BGetNextChapterParentID pass straight through to their native calls. The other overrides return
 * this module's values: BOOKID and AssemblyName come from ModuleConfiguration, and the rest are
 * fixed strings, most of them prefixed with kardio. The GetNext imports take a position by
 * reference, which the native side updates between calls.
 */
using System;
using System.Runtime.InteropServices;
using CommonModule;

namespace CardioModule
{
    /// <summary>
    /// The base class, not this one, decides how the overridden members are used, so this class
    /// only supplies native bindings and values for this module.
    /// </summary>
    public class InternaBooksManager : Books.Common.HelperClasses.CommonBooksManager
    {
        /// <summary>
        /// With ANSI marshalling, string arguments reach native code as single-byte code-page text,
        /// and a native bool return is read as a 4-byte Win32 BOOL by default.
        /// </summary>
        [DllImport("server_dll", EntryPoint = "EndServer", CharSet = CharSet.Ansi)]
        static extern bool EndServer();

        [DllImport("server_dll", EntryPoint = "GetNextChapterParentID", CharSet = CharSet.Ansi)]
        static extern bool GetNextChapterParentID(ref int position, ref uint ID);

        [DllImport("server_dll", EntryPoint = "GetNextChapterItem", CharSet = CharSet.Ansi)]

        static extern bool GetNextChapterItem(int parentID, ref int pos, ref Books.Common.ChapterInfo chapter);

        [DllImport("server_dll", EntryPoint = "GetNextTable", CharSet = CharSet.Ansi)]
        static extern bool GetNextTable(ref int pos, ref Books.Common.MultimediaInfo info);

        [DllImport("server_dll", EntryPoint = "GetNextPicture", CharSet = CharSet.Ansi)]
        static extern bool GetNextPicture(ref int pos, ref Books.Common.MultimediaInfo info);

        [DllImport("server_dll", EntryPoint = "GetNextMovie", CharSet = CharSet.Ansi)]
        static extern bool GetNextMovie(ref int pos, ref Books.Common.MultimediaInfo info);

        /// <summary>
        /// chapter is passed by value, so it is input only, while time is written back through ref.
        /// </summary>
        [DllImport("server_dll", EntryPoint = "GetNextChapterHistory", CharSet = CharSet.Ansi)]
        static extern bool GetNextChapterHistory(ref int pos, string chapter, ref uint time);

        [DllImport("server_dll", EntryPoint = "SetBrowserWidth", CharSet = CharSet.Ansi)]
        private static extern void SetBrowserWidth(int width);

        [DllImport("server_dll", EntryPoint = "SetBrowserHeight", CharSet = CharSet.Ansi)]
        private static extern void SetBrowserHeight(int height);

        /// <summary>
        /// needReindex is filled in by the native side.
        /// </summary>
        [DllImport("server_dll", EntryPoint = "BookSearch", CharSet = CharSet.Ansi)]
        static extern bool BookSearch(string strPhrase, ref bool needReindex);

        [DllImport("server_dll", EntryPoint = "GetNextBookSearchResult", CharSet = CharSet.Ansi)]
        static extern bool GetNextBookSearchResult(ref int position, ref Books.Common.BookSearchResult result);

        [DllImport("server_dll", EntryPoint = "DeleteBookSearchResults", CharSet = CharSet.Ansi)]
        static extern void DeleteBookSearchResults();

        [DllImport("server_dll", EntryPoint = "RebuildIndex", CharSet = CharSet.Ansi)]
        static extern void RebuildIndex();

        [DllImport("server_dll", EntryPoint = "BreakIndexing", CharSet = CharSet.Ansi)]
        static extern void BreakIndexing();

        //using books update 
        [DllImport("update.dll", EntryPoint = "GetbooksUpdate", CharSet = CharSet.Ansi)]
        static extern void GetbooksUpdate(ref SCryptoDate update);

        /// <summary>
        /// Both update.dll imports fill SCryptoDate structs by reference, and this one returns two
        /// dates in one call.
        /// </summary>
        [DllImport("update.dll", EntryPoint = "GetInternaRev", CharSet = CharSet.Ansi)]
        static extern void GetInternaRev(ref SCryptoDate rev, ref SCryptoDate validTo);


        [DllImport("server_dll", EntryPoint = "GetIndexingProgress", CharSet = CharSet.Ansi)]
        private static extern bool GetIndexingProgress(ref int type, ref int position, ref int maxPosition);

        /// <summary>
        /// FindFirstUrlCacheEntry opens an enumeration handle that FindNextUrlCacheEntry advances
        /// and FindCloseUrlCache must release. The size out parameters report the bytes an entry
        /// needs, and SetLastError lets Marshal.GetLastWin32Error read failures.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true)]
        static extern IntPtr FindFirstUrlCacheEntry(string lpszUrlSearchPattern, IntPtr lpFirstCacheEntryInfo, out UInt32 lpdwFirstCacheEntryInfoBufferSize);

        [DllImport("wininet.dll", SetLastError = true)]
        static extern long FindNextUrlCacheEntry(IntPtr hEnumHandle, IntPtr lpNextCacheEntryInfo, out UInt32 lpdwNextCacheEntryInfoBufferSize);

        [DllImport("wininet.dll", SetLastError = true)]
        static extern long FindCloseUrlCache(IntPtr hEnumHandle);


        [DllImport("wininet.dll", SetLastError = true)]
        static extern long DeleteUrlCacheEntry(string lpszUrlName);

        /// <summary>
        /// ModuleConfiguration.endServer treats true as a successful shutdown.
        /// </summary>
        public override bool BEndServer()
        {
            return EndServer();
        }

        public override bool BGetNextChapterParentID(ref int position, ref uint ID)
        {
            return GetNextChapterParentID(ref position, ref ID);
        }

        /// <summary>
        /// Reads ModuleConfiguration's public static field on each access, so any change to it is
        /// seen here.
        /// </summary>
        public override int BOOKID { get { return ModuleConfiguration.BOOKID; } }

        public override string AssemblyName { get { return ModuleConfiguration._name; } }

        public override string FIRST_PAGE => "B04.";
        
        /// <summary>
        /// Each override from here on returns a constant name beginning with kardio, and changing
        /// one changes the name the base class receives.
        /// </summary>
        public override string BACKGROUND => "kardioBackground";

        public override string SHOW_LAST_ON_START => "kardioshowLastOnStart";
        
        public override string TABS_VISIBLE => "kardioTabsVisible";
        
        public override string BOOKS_FONT => "kardioTreeFont";

        public override string BOOKS_HIGHLIGHT_COLOR => "kardioHighlightColor";

        public override string BOOKS_SLIDER_WIDTH => "kardioSliderDistance";

        public override string BOOKS_ZOOM => "kardioZoomFactor";

        public override string SHOW_RYC => "kardioshowRycInNewWindow";

        public override string PANEL_COLLAPSED => "kardioPanelCollapsed";

        public override string MARGIN => "kardioMargin";

        public override string COLOR_HIGHLIGHT => "kardioColorHighlight";

    }
}
