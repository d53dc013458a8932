/*
 * Event arguments that carry the bookmark to show; it is set in the constructor and read-only
 * afterwards.
 */
using System;
using PluginBase;
using SelteTix;

namespace ArchiveModule  {
    public class ShowBookmarkArgs : EventArgs {
        private ArchiveData.BookmarkItem _bookmark;

        public ArchiveData.BookmarkItem Bookmark {
            get { return _bookmark; }
        }

        public ShowBookmarkArgs(ArchiveData.BookmarkItem bookmark) {
            this._bookmark = bookmark;
        }
    }

    
}
