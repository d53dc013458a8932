/*
 * Event data holding a context string, set in the constructor and read-only.
 */
using System;

namespace CommonModule.commonevents
{
    public class RibbonContextChangedArgs : EventArgs
    {
        private string context;

        public string Context
        {
            get { return context; }
        }

        public RibbonContextChangedArgs(string context)
        {
            this.context = context;
        }
    }
}
