/*
 * Event data holding one URL, set in the constructor and read-only after that.
 */
using System;

namespace CommonModule.commonevents
{
    public class BookmarkItemSelectedArgs : EventArgs
    {
        private string url;
        public string Url
        {
            get { return url; }
        }

        public BookmarkItemSelectedArgs(string _url)
        {
            url = _url;
        }
    }
}
