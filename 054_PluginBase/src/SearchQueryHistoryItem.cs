/*
 * Pairs a search query with the time it was made.
 */
using System;

namespace PluginBase
{
    public class SearchQueryHistoryItem : IComparable<SearchQueryHistoryItem>
    {
        public SearchQueryHistoryItem(string query, DateTime date)
        {
            this.Query = query;
            this.Date = date;
        }

        public string Query { get; set; }
        public DateTime Date { get; set; }

        /// <summary>
        /// Compares other to this, so sorting puts the newest items first.
        /// </summary>
        public int CompareTo(SearchQueryHistoryItem other)
        {
            return other.Date.CompareTo(this.Date);
        }

        /// <summary>
        /// Shows only the time of day, in the current culture's long time format, not the date.
        /// </summary>
        public override string ToString()
        {
            return Query + " [" + Date.ToLongTimeString() + "]";
        }
    }
}
