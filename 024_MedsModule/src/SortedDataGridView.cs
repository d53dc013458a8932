using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// A grid that sorts by up to MaxSortColumns columns: the column clicked last is the first key,
    /// the ones clicked before break its ties. ApplySort sorts again by the same keys, e.g. after
    /// the rows were reloaded.
    /// </summary>
    public class SortedDataGridView : KryptonDataGridView
    {
        private readonly List<KeyValuePair<DataGridViewColumn, ListSortDirection>> _sortKeys =
            new List<KeyValuePair<DataGridViewColumn, ListSortDirection>>();

        public int MaxSortColumns { get; set; } = 1;

        public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
        {
            _sortKeys.RemoveAll(k => k.Key == dataGridViewColumn);
            _sortKeys.Insert(0, new KeyValuePair<DataGridViewColumn, ListSortDirection>(dataGridViewColumn, direction));
            while (_sortKeys.Count > Math.Max(1, MaxSortColumns))
                _sortKeys.RemoveAt(_sortKeys.Count - 1);
            ApplySort();
        }

        public void ApplySort()
        {
            if (_sortKeys.Count == 0 || Rows.Count == 0)
                return;
            Sort(new RowComparer(_sortKeys));
            foreach (DataGridViewColumn column in Columns)
                column.HeaderCell.SortGlyphDirection = SortOrder.None;
            _sortKeys[0].Key.HeaderCell.SortGlyphDirection =
                _sortKeys[0].Value == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

        /// <summary>
        /// Values that both read as numbers compare as numbers ("9,50" before "12,00"), others as
        /// text, case ignored; empty cells come first.
        /// </summary>
        private class RowComparer : IComparer
        {
            private readonly List<KeyValuePair<DataGridViewColumn, ListSortDirection>> _keys;

            public RowComparer(List<KeyValuePair<DataGridViewColumn, ListSortDirection>> keys)
            {
                _keys = keys;
            }

            public int Compare(object x, object y)
            {
                foreach (var key in _keys)
                {
                    int result = compareValues(((DataGridViewRow)x).Cells[key.Key.Index].Value,
                        ((DataGridViewRow)y).Cells[key.Key.Index].Value);
                    if (result != 0)
                        return key.Value == ListSortDirection.Ascending ? result : -result;
                }
                return 0;
            }

            private static int compareValues(object a, object b)
            {
                string sa = Convert.ToString(a), sb = Convert.ToString(b);
                decimal da, db;
                if (decimal.TryParse(sa, NumberStyles.Number, CultureInfo.CurrentCulture, out da) &&
                    decimal.TryParse(sb, NumberStyles.Number, CultureInfo.CurrentCulture, out db))
                    return da.CompareTo(db);
                return string.Compare(sa, sb, true, CultureInfo.CurrentCulture);
            }
        }
    }
}
