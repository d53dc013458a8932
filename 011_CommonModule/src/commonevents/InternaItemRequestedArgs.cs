/*
 * Event data holding one item path string. It is set in the constructor and exposed through the
 * writable itemPath property.
 */
using System;

namespace CommonModule.commonevents
{
    public class InternaItemRequestedArgs : EventArgs
    {
        private string _itemPath;

        public string itemPath
        {
            get { return _itemPath; }
            set { _itemPath = value; }
        }

        public InternaItemRequestedArgs(string itemPath)
        {
            _itemPath = itemPath;
        }
    }
}
