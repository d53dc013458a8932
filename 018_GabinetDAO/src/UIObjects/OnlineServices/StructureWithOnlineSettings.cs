/*
 * Root of the online-settings tree: a list of institutes, each holding its units and cells. The
 * list starts empty.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.OnlineServices
{
  public class StructureWithOnlineSettings
  {
    private List<InstituteWithOnlineSettings> _institutes;

    public StructureWithOnlineSettings()
    {
      Institutes = new List<InstituteWithOnlineSettings>();
    }

    public List<InstituteWithOnlineSettings> Institutes
    {
      get { return _institutes; }
      set { _institutes = value; }
    }
  }
}
