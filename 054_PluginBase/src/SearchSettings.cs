/*
 * Static search configuration: the layouts searched by default and the query history, kept both in
 * a list and in the application's Settings.SearchHistory. The static constructor runs on first
 * use, builds the layout list and loads the history. AddToHistoryList and ClearHistory then keep
 * the list and the stored settings in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using CommonModule;
using PluginBase.Properties;
namespace PluginBase
{
    public static class SearchSettings
    {
        static SearchSettings()
        {
            _historyItems = new List<string>();
            DefaultLayouts = new List<LayoutEnum>()
            {
                LayoutEnum.wytyczne,
                LayoutEnum.kliniczne,
                LayoutEnum.przypadki,
                LayoutEnum.przegladowe,
                LayoutEnum.Leki,
                LayoutEnum.Interna,
                LayoutEnum.Zakładki
            };

            // Adds each book module's search layout after the fixed ones, skipping any layout
            // already present.
            foreach (AssemblyConfiguration asmConfiguration in AssemblySettings.BookModules)
            {
                LayoutEnum layout = AssemblySettings.GetBookSettingsByModuleId(asmConfiguration.GetModuleId).SearchLayout;
                if (!DefaultLayouts.Contains(layout))
                    DefaultLayouts.Add(layout);    
            }

            // With stored history, the list is filled and a change event is raised; otherwise an
            // empty collection is created and saved so later Add and Clear calls have a collection
            // to work on.
            if (Settings.Default.SearchHistory != null)
            {
                foreach (string history in Settings.Default.SearchHistory)
                {
                    _historyItems.Add(history);
                }
                EventDispatcher.FireSearchHistoryChangedEvent(null, null);
            }
            else
            {
                Settings.Default.SearchHistory = new StringCollection();
                Settings.Default.Save();
            }
        }

        private static List<string> _historyItems;
        public static List<string> HistoryList { get { return _historyItems; } }

        public static List<LayoutEnum> DefaultLayouts;

        public static int MULTI_LAYOUT_LIMIT = 4;
        public static int SINGLE_LAYOUT_LIMIT = 20;

        /// <summary>
        /// Moves an existing query to the end instead of duplicating it, so each query appears once
        /// with the most recent last; for example, [a, b] plus a gives [b, a]. The change is saved,
        /// recorded in the statistics and announced through the event.
        /// </summary>
        public static void AddToHistoryList(string searchQuery)
        {
            bool exists = false;

            foreach (string item in _historyItems)
            {
                if (searchQuery == item)
                {
                    exists = true;
                    break;
                }
            }

            if(exists)
            {
                _historyItems.Remove(searchQuery);
                Settings.Default.SearchHistory.Remove(searchQuery);
            }

            _historyItems.Add(searchQuery);
            Settings.Default.SearchHistory.Add(searchQuery);
            Settings.Default.Save();

            StatsManager.GetStatsManager().Stats.AddSearchQuery(searchQuery);
 
            EventDispatcher.FireSearchHistoryChangedEvent(null, null);
        }

        /// <summary>
        /// Clears both the stored and the in-memory history; no change event is raised here.
        /// </summary>
        public static void ClearHistory()
        {
            Settings.Default.SearchHistory.Clear();
            Settings.Default.Save();
            _historyItems.Clear();
        }
    }
}
