/*
 * Maps a local institute, unit or cell, named by LocalType and LocalId, to a PlacUnitId and an
 * online name. The constructor sets all four values.
 */
using System;

namespace GabinetDAO.UIObjects.OnlineServices
{
  public class PlacMatching
  {
    public PlacMatching(int placUnitId, LocalType localType, int localId, string nameOnline)
    {
      // Writing the field directly has the same effect as the PlacUnitId setter, which only
      // assigns.
      _placUnitId = placUnitId;
      Type = localType;
      LocalId = localId;
      OnlineName = nameOnline;
    }

    /// <summary>
    /// Says which kind of local structure LocalId refers to.
    /// </summary>
    public enum LocalType
    {
      Institute,
      Unit,
      Cell,
    }

    int _placUnitId;
    public int PlacUnitId
    {
      get { return _placUnitId; }
      set { _placUnitId = value; }
    }
    string _onlineName;
    public string OnlineName
    {
      get { return _onlineName; }
      set { _onlineName = value; }
    }
    LocalType _type;
    public LocalType Type
    {
      get { return _type; }
      set { _type = value; }
    }
    int _localId;
    public int LocalId
    {
      get { return _localId; }
      set { _localId = value; }
    }

  }
}
