/*
 * Registers a non-book plugin module for bookmarks and history, and shows a modal archive dialog
 * when a show-bookmark-archive event arrives. The constructor sets the base configuration fields
 * and subscribes the event handler. The handler creates a dialog only when none is open, and the
 * FormClosed handler disposes it and clears the field so a later event can open a new one. Search
 * queries are answered from the bookmark store, with hits deduplicated by URL and sorted by title.
 */
#region USING

using System;
using System.Collections.Generic;

using PluginBase;
using PluginBase.commonevents;

using ArchiveData;

using CommonModule.commonevents;

#endregion

namespace ArchiveModule
{
    public class ModuleConfiguration : AssemblyConfiguration
    {
        /// <summary>
        /// Non-null while a dialog is open, which makes further show events do nothing.
        /// </summary>
        private ArchiveDialog _archiveDialog = null;
        /// <summary>
        /// Handed out as-is by GetUnsupportedRequests, so every caller gets this same list
        /// instance.
        /// </summary>
        private List<RequestType> _unsupportedRequests = new List<RequestType> { RequestType.Analyzer, RequestType.PassageReference, RequestType.Hebrew };

        


        public ModuleConfiguration()
            : base()
        {
            _assemblyName = "Zakładki";
            _isBookModule = false;
            _description = "Zakładki i historia";
            _orderNr = -1;
            _moduleId = 7;
            _showInMainMenu = false;
            
            
            // Every instance created subscribes its own handler here.
            PluginBase.EventDispatcher.SubscribeForShowBookmarkArchiveEvent(new CommonModule.commonevents.ShowBookmarkArchiveEventHandler(showArchive_handler));
        }


        private void profileSettingChanged_handler(object sender, ProfileSettingChangedEventArgs args)
        {
            // Only the archiveNewWindow setting matters here: "False" disposes an open dialog, and
            // any other value fires the show request then the close request, if the module is
            // loaded.
            if (args.Code == "archiveNewWindow")
            {
                if (args.Value == "False")
                {
                    if (_archiveDialog != null)
                    {
                        _archiveDialog.Dispose();
                        _archiveDialog = null;
                    }
                            
                }
                else
                {
                    if (_isLoaded)
                    {
                        PluginBase.EventDispatcher.FireShowModuleRequestEvent(this, new ShowModuleRequestArgs(this));
                        PluginBase.EventDispatcher.FireCloseModuleRequestEvent(this, new ShowModuleRequestArgs(this));
                    }
                }
            }
        }

        private void showArchive_handler(object sender, ShowBookmarkArchiveEventArgs args)
        {
            if (_archiveDialog == null)
            {
                _archiveDialog = new ArchiveDialog();
                _archiveDialog.CheckInitialData();
                
                // Initial data is checked before the args are applied, and the close handler is
                // attached before ShowDialog, which blocks until the form closes.
                _archiveDialog.ShowArchive_handler(null, args);
                _archiveDialog.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_archiveDialog_FormClosed);
                _archiveDialog.TopMost = args.MakeTopMost;
                _archiveDialog.ShowDialog();
            }
        }


        private void _archiveDialog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Clearing the field is what lets the next show event build a fresh dialog.
            _archiveDialog.Dispose();
            _archiveDialog = null;
        }

        #region AssemblyConfiguration Members

        public override List<RequestType> GetUnsupportedRequests()
        {
            return _unsupportedRequests;
        }

        public override void HandleRequest(RequestType request)
        {
        }

        public override BookMainPanel GetMainModule()
        {
            
            return null;
        }

        public override void DestroyModule()
        {
            _isLoaded = false;
        }

        public override List<SearchHit> GetSearchHits(string query)
        {
            List<SearchHit> hits = new List<SearchHit>();

            // An empty query returns an empty list without touching the store.
            if (query.Length > 0)
            {
                BookmarkStore store = BookmarkStore.GetMessageStore();
                if (store != null)
                {
                    int orderNr = 0;

                    // Asterisks are removed, so "psalm*" is searched as "psalm".
                    List<BookmarkItem> bookmarks = store.SearchForBookmarksToList(query.Replace("*",""));

                    // Descending by UserDescription, so for a repeated URL the bookmark that sorts
                    // first here is the one kept, and orderNr follows this order.
                    bookmarks.Sort(delegate(BookmarkItem b1, BookmarkItem b2)
                    {
                        return b2.UserDescription.CompareTo(b1.UserDescription);
                    });

                    SearchHit hit = null;

                    foreach (BookmarkItem bookmark in bookmarks)
                    {
                        string url = bookmark.Url;
                        // Linear scan of the hits so far, which keeps the first bookmark per URL.
                        if (hits.Find(delegate(SearchHit p) { return p.Url == url; }) == null)
                        {
                            hit = new SearchHit(bookmark.Title, bookmark.Url, bookmark.UserDescription, orderNr++, 0, 0);
                            hits.Add(hit);
                        }
                    }
                }
            }

            // The final order is by title, so orderNr no longer matches list position.
            hits.Sort(delegate(SearchHit h1, SearchHit h2)
            {
                return h1.Title.CompareTo(h2.Title);
            });

            return hits;
        }

        #endregion

        private void createMainModule()
        {
        }

        
    }
}
