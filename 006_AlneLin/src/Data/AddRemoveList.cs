/*
 * Tracks edits to a list against its starting contents. Each add or delete updates the working
 * list and also the added and deleted lists, so callers can later read only the net changes. An
 * item that is deleted and then re-added is taken out of the deleted list instead of being
 * recorded as added. An added item that is deleted again drops out of the added list.
 * IsListChanged becomes true on any edit and goes back to false only when a caller sets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneLin.Data
{
  [Serializable]
  public class AddRemoveList<T>
  {
    /// <summary>
    /// The passed-in list is kept by reference, not copied. DeleteObject checks it to decide
    /// whether a removal must be recorded.
    /// </summary>
    private List<T> _orgList;
    private bool _isListChanged=false;

    private AdvancedList<T> _currentList = new AdvancedList<T>();
    private List<T> _addedList = new List<T>();
    private List<T> _deletedList = new List<T>();

    public AddRemoveList(List<T> orgList)
    {
      this._orgList = orgList;

      _currentList = new AdvancedList<T>(orgList);
      _isListChanged = false;
    }

    /// <summary>
    /// Used by Clone, which fills every field itself.
    /// </summary>
    private AddRemoveList()
    {
    }

    public void AddObject(T obj)
    {
      // Duplicates are rejected, so each item appears at most once in the working list.
      if(_currentList.Contains(obj))
      {
        throw new Exception("Item has been already added to current list");
      }

      if(_deletedList.Contains(obj))
      {
        _deletedList.Remove(obj);
      }
      else
      {
        _addedList.Add(obj);
      }
      _currentList.Add(obj);
      _isListChanged = true;
    }

    public void AddObjects(IEnumerable<T> objList)
    {
      if(objList==null)
      {
        return;
      }

      foreach(T tmpObj in objList)
      {
        this.AddObject(tmpObj);
      }
    }

    public void DeleteObject(T obj)
    {
      if(!_currentList.Contains(obj))
      {
        throw new Exception("Item doesn't exist in current list");
      }

      // An item that was only ever added leaves no trace when deleted: it is not in the original
      // list, so only its added entry is dropped.
      if(_orgList.Contains(obj))
      {
        _deletedList.Add(obj);
      }

      if(_addedList.Contains(obj))
      {
        _addedList.Remove(obj);
      }

      _currentList.Remove(obj);
      _isListChanged = true;
    }

    public AdvancedList<T> CurrentList
    {
      get { return _currentList; }
    }

    /// <summary>
    /// The copy starts with IsListChanged false whatever this flag is, and its original list is a
    /// separate copy.
    /// </summary>
    public AddRemoveList<T> Clone()
    {
      AddRemoveList<T> addRemoveList = new AddRemoveList<T>();
      addRemoveList._addedList = _addedList.ToList();
      addRemoveList._currentList = new AdvancedList<T>(_currentList.ToList());
      addRemoveList._deletedList = _deletedList.ToList();
      addRemoveList._orgList = _orgList.ToList();

      return addRemoveList;
    }

    public List<T> AddedList
    {
      get { return _addedList.ToList(); }
    }

    public List<T> DeletedList
    {
      get { return _deletedList.ToList(); }
    }

    public List<T> OriginalList
    {
      get { return _orgList; }
    }

    public bool IsListChanged
    {
      get { return _isListChanged; }
      set { this._isListChanged = value; }
    }
  }
}
