using System.Collections.Generic;
using GabinetModule.UI.Controls.BaseControls;

namespace GabinetModule.Managers
{
    public partial class SearchActionsManager
    {
        /// <summary>
        /// Creates the action list; no action is registered for searching yet.
        /// </summary>
        private static void initializeResults()
        {
            _allActions = new List<SearchResult>();
        }
    }
}
