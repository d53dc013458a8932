/*
 * Plain holder for one row of backup configuration, filled by BackupManager.GetSettings and read
 * by the schedule calculations.
 */
using System;

namespace GabonetBackupService
{
    public class Settings
    {
        private BackupFrequency _backupUnit;
        private TimeSpan _backupTime;
        private int _backupDay;
        private System.DateTime _lastBackup;
        private string _backupDir;
        private int _gabonetVersion;
        private bool _useService;

        public BackupFrequency BackupUnit
        {
            get { return _backupUnit; }
            set { _backupUnit = value; }
        }

       
        /// <summary>
        /// Time of day as an offset from midnight, added to a date to form each scheduled slot.
        /// </summary>
        public TimeSpan BackupTime
        {
            get { return _backupTime; }
            set { _backupTime = value; }
        }


        /// <summary>
        /// Its meaning depends on BackupUnit: a DayOfWeek number for Weekly, a day of month or -1
        /// for Monthly, and unused for Daily.
        /// </summary>
        public int BackupDay
        {
            get { return _backupDay; }
            set { _backupDay = value; }
        }

        /// <summary>
        /// Compared with the computed slot to decide whether a backup is due.
        /// </summary>
        public DateTime LastBackup
        {
            get { return _lastBackup; }
            set { _lastBackup = value; }
        }

        public string BackupDir
        {
            get { return _backupDir; }
            set { _backupDir = value; }
        }


        public int GabonetVersion
        {
            get { return _gabonetVersion; }
            set { _gabonetVersion = value; }
        }

        public bool UseService
        {
            get { return _useService; }
            set { _useService = value; }
        }
        
    }
}
