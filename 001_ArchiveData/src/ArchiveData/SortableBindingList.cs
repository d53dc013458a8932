/*
 * A BindingList that can be sorted by a column when bound. It sorts the backing List<T> in place
 * with a PropertyComparer, then raises a Reset so views redraw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using AlneLin.Data;

namespace ArchiveData {
    public class SortableBindingList<T> : BindingList<T> {
        private bool _isSorted;

        #region Sorts
        protected override bool SupportsSortingCore {
            get { return true; }
        }

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction) {

            // Items is a List<T> when the list was built with the default constructor; otherwise
            // no sort happens and the list reports as unsorted.
            List<T> items = this.Items as List<T>;

            if(items != null) {
                PropertyComparer<T> propertyComparer = new PropertyComparer<T>(property, direction == ListSortDirection.Descending);
                items.Sort(propertyComparer);
                _isSorted = true;
                this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            } else {
                _isSorted = false;
            }
        }

        protected override bool IsSortedCore {
            get { return _isSorted; }
        }

        /// <summary>
        /// Only clears the flag; the items keep their sorted order.
        /// </summary>
        protected override void RemoveSortCore() {
            _isSorted = false;
        }
       

        #endregion sort
    }
}
