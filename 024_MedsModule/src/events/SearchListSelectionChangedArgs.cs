using System;
using MedsModule.MedsManagers;

namespace MedsModule.events
{
    /// <summary>
    /// The list item chosen in a search list or tree panel.
    /// </summary>
    public class SearchListSelectionChangedArgs : EventArgs
    {
        public SearchListSelectionChangedArgs(MedsListItem item)
        {
            Item = item;
        }

        public MedsListItem Item { get; private set; }
    }
}
