using System.Collections.Generic;
using renneMex.Controls;
using GabinetModule.UI.Controls.BaseControls;
using Action = System.Action;

namespace GabinetModule.Managers
{
    /// <summary>
    /// Manager używany do eksponowania wszystkich klas potrzebnych do
    /// wyszukiwania akcji (dodawanie wizyty, nowy pacjent etc.).
    /// </summary>
    public partial class SearchActionsManager
    {
        private static List<SearchResult> _allActions;

        /// <summary>
        /// Loads the action list the first time it is called; returns the actions whose text holds
        /// the searched text, case aside.
        /// </summary>
        public static List<SearchResult> SearchItems(string text)
        {
            if (_allActions==null)
            {
                initializeResults();
            }

            return _allActions.FindAll(a => a.Text.IndexOf(text, System.StringComparison.CurrentCultureIgnoreCase) >= 0);
        }
    }
}
