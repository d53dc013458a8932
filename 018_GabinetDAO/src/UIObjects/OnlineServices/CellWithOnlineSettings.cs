/*
 * Pairs a cell with its online settings. Both start null until set.
 */
using GabinetDAO.UIObjects.UnitData;

namespace GabinetDAO.UIObjects.OnlineServices
{
	public class CellWithOnlineSettings
	{
		private CellBase _cell;
		private GlobalSettingsOnline _settings;

		public CellBase Cell
		{
			get { return _cell; }
			set { _cell = value; }
		}

		public GlobalSettingsOnline Settings
		{
			get { return _settings; }
			set { _settings = value; }
		}
	}
}
