using System;
using System.Globalization;
using System.Xml.Linq;
using ErrorLogger;
using GabinetDAO.Common;

namespace GabinetModule.Managers
{
    /// <summary>
    /// The module's usage statistics: each login is recorded in the "gabonet_stats" set of the
    /// program's statistics file, which the program sends with the rest of its statistics
    /// (StatsLoggerManager.SendStats).
    /// </summary>
    public static class GabonetStatsManager
    {
        public static void CheckSendStats()
        {
            StatsLoggerManager.AddGabonetStatsItem(new XElement("login",
                new XAttribute("date", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)),
                new XAttribute("dbVersion", CommonGabinetSettings.DB_GABINET_VERSION)));
        }
    }
}
