/*
 * Reads and writes application-wide settings through short-lived contexts from ContextManager. A
 * count on the setting table tells whether the database is empty, and a query asks the database
 * server for its current time with offset. Backup options are stored on the first row of the
 * version table; each save opens its own context, changes that row, saves, and turns any exception
 * into a logged false. Folder existence is checked on the server by a stored procedure run over a
 * raw SqlConnection, with ExecuteAsAdmin1 before the call and Revert in a finally block after it.
 */
using System;
using GabinetDB;
using GabinetDAO.UIObjects.Data;
using System.Data.SqlClient;
using SelteTix;
using System.Linq;
using System.Transactions;
using AlneLin.Data;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using System.Data.SqlTypes;

namespace GabinetDAO.DataManagers.StaticDataManagers
{
    public class SettingsManager
    {
        /// <summary>
        /// Returns true when the setting table has no rows; the count is evaluated by the database,
        /// not by loading rows.
        /// </summary>
        public static bool IsCleanDatabase()
        {
            using (var entity = ContextManager.GetContext())
            {
                return (from s in entity.setting select s).Count() == 0;
            }
        }

        public static DateTimeOffset CurrentServerDateTimeOffset()
        {
            using (var entity = ContextManager.GetContext())
            {
                // The query text is an Entity SQL function call, so the time comes from the
                // database server rather than the local clock; First takes its single result.
                var o = entity.CreateQuery<DateTimeOffset>("CurrentDateTimeOffset()");
                return o.AsEnumerable().First();
            }
        }

        public static bool SaveBackupDays(int backupDays)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Only the first version row holds these settings; First throws on an empty
                    // table, which the catch reports as false.
                    var someVersion = entity.version.First();
                    someVersion.backupdays = backupDays;
                    entity.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SettingsManager.SaveBackupDays()");
                return false;
            }
        }

        public static bool SaveBackupDir(string dir)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Same single-row update as SaveBackupDays, here for the backup directory.
                    var someVersion = entity.version.First();
                    someVersion.backupdir = dir;
                    entity.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SettingsManager.SaveBackupDir()");
                return false;
            }
        }

        public static bool ExistsFolder(string path)
        {
            try
            {
                bool result = false;

                using (var o = new SqlConnection(ContextManager.ConnectionString))
                {
                    o.Open(); 
                    // The procedure call sits between ExecuteAsAdmin1 and Revert on the same
                    // connection; the finally runs Revert even when the call throws, so the
                    // context set here does not outlive the call.
                    SQLConnectionManager.ExecuteAsAdmin1(o);
                    try
                    {
                        using (var command = SQLConnectionManager.GetSqlProcedureCommand("usp_existFolder", o))
                        {
                            command.Parameters.AddWithValue("folderName", path);
                            // Only the exact scalar text "OK" counts as an existing folder; a null
                            // scalar makes ToString throw, which is logged and rethrown below.
                            result = command.ExecuteScalar().ToString() == "OK";
                        }
                    }
                    finally
                    {
                        SQLConnectionManager.Revert(o);
                    }
                }
                return result;
          }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                // Unlike the save methods, errors here are logged and rethrown instead of being
                // turned into false.
                throw;
            }
        }

        /// <summary>
        /// Writes every backup option to the first version row in a single SaveChanges, so they are
        /// stored together or not at all; the frequency enum is stored as its integer value.
        /// </summary>
        public static bool SaveData(string path, int days, bool useService, GabonetVersion.BackupFrequency selectedFrequency, int day, TimeSpan hour)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var someVersion = entity.version.First();
                    someVersion.use_service_to_backup = useService;
                    someVersion.frequency = (int) selectedFrequency;
                    someVersion.backupdir = path;
                    someVersion.backupdays = days;
                    someVersion.backup_time = hour;
                    someVersion.backup_day = day;
                    entity.SaveChanges();
                }
                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }
    }
}
