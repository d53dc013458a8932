/*
 * Event data holding one target URL, fixed at construction and read-only.
 */
using System;

namespace CommonModule.commonevents
{
    public class NavigateToUrlEventArgs : EventArgs
    {
        private string url;
        public string Url
        {
            get { return url; }
        }

        public NavigateToUrlEventArgs(string _url)
        {
            url = _url;
        }
    }
}
