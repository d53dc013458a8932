/*
 * Event data with two read-only flags. ShowLastVisited is always taken from the constructor
 * argument. MakeTopMost is false unless the two-argument constructor is used.
 */
using System;

namespace CommonModule.commonevents
{
    public class ShowBookmarkArchiveEventArgs : EventArgs
    {
        private bool _showLastVisited = true;
        private bool _makeTopMost;

        public bool ShowLastVisited
        {
            get { return _showLastVisited; }
        }

        public bool MakeTopMost
        {
            get { return _makeTopMost; }
        }

        public ShowBookmarkArchiveEventArgs(bool showLastVisited)
        {
            _showLastVisited = showLastVisited;
        }

        public ShowBookmarkArchiveEventArgs(bool showLastVisited,bool makeTopMost)
        {
            _showLastVisited = showLastVisited;
            _makeTopMost = makeTopMost;
        }
    }
}
