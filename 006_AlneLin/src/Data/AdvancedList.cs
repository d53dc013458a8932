using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace AlneLin.Data
{
  /// <summary>
  /// A BindingList over its own copy of the given items, so adding to or removing from it leaves
  /// the caller's list as it was. A bound grid can sort it by a column through
  /// PropertyComparerCollection.
  /// </summary>
  [Serializable]
  public class AdvancedList<T> : BindingList<T>
  {
    [NonSerialized]
    private PropertyDescriptor _sortProperty;
    private ListSortDirection _sortDirection;
    private bool _isSorted;

    public AdvancedList()
    {
    }

    public AdvancedList(List<T> list)
      : base(new List<T>(list))
    {
    }

    protected override bool SupportsSortingCore
    {
      get { return true; }
    }

    protected override bool IsSortedCore
    {
      get { return _isSorted; }
    }

    protected override PropertyDescriptor SortPropertyCore
    {
      get { return _sortProperty; }
    }

    protected override ListSortDirection SortDirectionCore
    {
      get { return _sortDirection; }
    }

    protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
    {
      var sorts = new ListSortDescriptionCollection(new[] { new ListSortDescription(property, direction) });
      ((List<T>)Items).Sort(new PropertyComparerCollection<T>(sorts));
      _sortProperty = property;
      _sortDirection = direction;
      _isSorted = true;
      OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
    }

    protected override void RemoveSortCore()
    {
      _sortProperty = null;
      _isSorted = false;
    }
  }
}
