using System;

namespace GabinetDAO.UIObjects.Data
{
    /// <summary>
    /// The backup settings kept in the database's version row.
    /// </summary>
    public class GabonetVersion
    {
        /// <summary>
        /// Stored as its integer value (the backup service reads it the same way).
        /// </summary>
        public enum BackupFrequency
        {
            None = 0,
            Daily,
            Weekly,
            Monthly
        }

        public int? BackupDays { get; set; }
        public string BackupDir { get; set; }
        public string LastBackup { get; set; }
        public int? BackupDay { get; set; }
        public TimeSpan? BackupTime { get; set; }
        public bool? UseService { get; set; }
        public BackupFrequency BackupUnit { get; set; }

        public int? BackupUnitSetter { set { BackupUnit = (BackupFrequency)(value ?? 0); } }
    }
}
