/*
 * Sorts items on several keys described by PropertyDescriptors, such as a binding list's sort
 * descriptions. PropertyComparerCollection builds one PropertyComparer per description, in order,
 * and tries each in turn until one finds a difference. Each PropertyComparer reads the same
 * property from both items, compares the values with the non-generic default comparer and flips
 * the sign for descending order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace AlneLin.Data
{
  public class PropertyComparerCollection<T> : IComparer<T>
  {
    private readonly ListSortDescriptionCollection sorts;
    private readonly PropertyComparer<T>[] comparers;

    public ListSortDescriptionCollection Sorts
    {
      get { return sorts; }
    }

    public PropertyComparerCollection(ListSortDescriptionCollection sorts)
    {
      if (sorts == null)
      {
        throw new ArgumentNullException("sorts");
      }

      this.sorts = sorts;

      List<PropertyComparer<T>> comparerList = new List<PropertyComparer<T>>();

      foreach (ListSortDescription sort in sorts)
      {
        comparerList.Add(new PropertyComparer<T>(sort.PropertyDescriptor, sort.SortDirection == ListSortDirection.Descending));
      }

      comparers = comparerList.ToArray();
    }

    public PropertyDescriptor PrimaryProperty
    {
      get
      {
        // With no sort descriptions there is no primary key, and PrimaryDirection falls back to
        // ascending in that case.
        if (comparers.Length == 0)
        {
          return null;
        }

        return comparers[0].Property;
      }
    }

    public ListSortDirection PrimaryDirection
    {
      get
      {
        if (comparers.Length == 0)
        {
          return ListSortDirection.Ascending;
        }

        return comparers[0].Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;
      }
    }

    /// <summary>
    /// Returns the first nonzero result. For example, with keys Name then Age, two items with equal
    /// names are ordered by age. If every key ties, or there are no keys, the result is 0.
    /// </summary>
    int IComparer<T>.Compare(T x, T y)
    {
      int rez = 0;
      for (int i = 0; i < comparers.Length; i++)
      {
        rez = comparers[i].Compare(x, y);
        if (rez != 0)
        {
          break;
        }
      }
      return rez;
    }
  }

  public class PropertyComparer<T> : IComparer<T>
  {
    private readonly bool descending;
    private readonly PropertyDescriptor property;

    public bool Descending
    {
      get { return descending; }
    }

    public PropertyDescriptor Property
    {
      get { return property; }
    }

    public PropertyComparer(PropertyDescriptor property, bool descending)
    {
      if (property == null)
      {
        throw new ArgumentNullException("property");
      }

      this.descending = descending;
      this.property = property;
    }

    public int Compare(T x, T y)
    {
      // Comparer.Default orders null before any other value and needs the values to implement
      // IComparable.
      int val = Comparer.Default.Compare(property.GetValue(x), property.GetValue(y));
      return descending ? -val : val;
    }
  }
}
