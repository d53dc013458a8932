/*
 * One institute in the online-settings tree. It holds the institute, its settings, the logins of
 * its online administrators and its units. The constructor creates both lists empty, while
 * Institute and Settings stay null until set.
 */
using System.Collections.Generic;
using GabinetDAO.UIObjects.UnitData;

namespace GabinetDAO.UIObjects.OnlineServices {
  public class InstituteWithOnlineSettings {
    private InstituteBase _institute;
    private List<string> _onlineAdmins;
    private GlobalSettingsOnline _settings;
    private List<UnitWithOnlineSettings> _units;

    public InstituteWithOnlineSettings() {
      _onlineAdmins = new List<string>();
      // The lists start empty, so callers can add items at once; a setter may still replace them
      // with null.
      Units = new List<UnitWithOnlineSettings>();
    }

    public List<UnitWithOnlineSettings> Units {
      get { return _units; }
      set { _units = value; }
    }

    public InstituteBase Institute {
      get { return _institute; }
      set { _institute = value; }
    }

    public List<string> OnlineAdmins {
      get { return _onlineAdmins; }
      set { _onlineAdmins = value; }
    }

    public GlobalSettingsOnline Settings {
      get { return _settings; }
      set { _settings = value; }
    }
  }
}
