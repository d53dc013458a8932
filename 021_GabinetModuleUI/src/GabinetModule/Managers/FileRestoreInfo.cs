/*
 * Holds the details of one database file for a restore: database name, display name, file name,
 * version, date, permission flag, description and a selection flag. Each property reads and writes
 * a public field of matching name, so code using either form sees the same value.
 */
using GabinetDAO.Common;

namespace GabinetModule.Managers
{
    public class FileRestoreInfo
    {
        /// <summary>
        /// Starts at the CommonGabinetSettings.DB_GABINET_VERSION constant, so an instance whose
        /// Version is never set reports that value.
        /// </summary>
        public int version = CommonGabinetSettings.DB_GABINET_VERSION;
        public string dbName;
        public string dbFriendlyName;
        public string fileName;
        public int Version { get { return version; } set { version = value; } }
        /// <summary>
        /// Defaults to true, so new entries count as selected until Selected is cleared.
        /// </summary>
        public bool selected = true;
        public System.DateTime date;
        public bool haveOwnPermissions;
        public string description;

        public string DbName { get { return dbName; } set { dbName = value; } }
        public string DbFriendlyName { get { return dbFriendlyName; } set { dbFriendlyName = value; } }
        public string FileName { get { return fileName; } set { fileName = value; } }
        public System.DateTime Date { get { return date; } set { date = value; } }
        public bool Selected { get { return selected; } set { selected = value; } }
        public bool HaveOwnPermissions { get { return haveOwnPermissions; } set { haveOwnPermissions = value; } }
        public string Description { get { return description; } set { description = value; } }
    }
}
