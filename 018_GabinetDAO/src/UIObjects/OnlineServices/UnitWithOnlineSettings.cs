/*
 * One unit in the online-settings tree, holding the unit and its cells with their settings. The
 * cell list starts empty, and Unit stays null until set.
 */
using System.Collections.Generic;
using GabinetDAO.UIObjects.UnitData;

namespace GabinetDAO.UIObjects.OnlineServices
{
  public class UnitWithOnlineSettings
  {
    private UnitBase _unit;
    private List<CellWithOnlineSettings> _cells;

    public UnitWithOnlineSettings()
    {
      Cells = new List<CellWithOnlineSettings>();
    }

    public List<CellWithOnlineSettings> Cells
    {
      get { return _cells; }
      set { _cells = value; }
    }

    public UnitBase Unit
    {
      get { return _unit; }
      set { _unit = value; }
    }

  }
}
