/*
 * Decides whether a scheduled database backup is due and, if it is, runs it. CreateBackup reads
 * one settings row through GetSettings. ShouldBeUpdate then compares the latest scheduled slot,
 * worked out by CalculateLastUpdateDate and its daily, weekly and monthly helpers, with the stored
 * last-backup time. When the slot is newer, Backup writes a .bak file with BACKUP DATABASE and
 * stamps the current time back into the table, so the same slot does not trigger again. Each
 * database method opens its own connection through GetSqlConnection and closes it in finally, and
 * errors are logged rather than rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using AlneLin.Data;





namespace GabonetBackupService
{
    public class BackupManager
    {
        /// <summary>
        /// Called on every poll of the service loop; it logs every exception, so the caller keeps
        /// running.
        /// </summary>
        public static void CreateBackup()
        {
            
            try{
                Settings s = GetSettings();
                
                // If GetSettings returned null, this property access throws and the catch below
                // logs it, so no backup runs.
                if (s.UseService == false) return;

if (ShouldBeUpdate(s))
{
    Backup(s);

}
                Console.WriteLine(s.BackupDay);
            }
            catch(Exception ex){
                CustomLogger.LogError(ex);
            }
        }

       
        /// <summary>
        /// Returns the first row of the version table as Settings, or null when there is no row or
        /// the query fails; the column aliases must match the names passed to the reader helpers
        /// below.
        /// </summary>
        private static Settings GetSettings()
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try{
                conn = GetSqlConnection();
            using (SqlCommand command = new SqlCommand("SELECT TOP 1 use_service_to_backup USESERVICE, [lastbackup] LASTBACKUP,[backupdir] BACKUPDIR , no [VERSION], [frequency] FREQUENCY,[backup_time] BACKUPTIME,[backup_day] BACKUPDAY FROM [gabonet].[dbo].[version]",conn))
                {
                reader = command.ExecuteReader();
                    if(reader.Read()){
                        Settings s = new Settings();

                        s.UseService = reader.GetBoolValue("USESERVICE");
                        s.BackupTime = reader.GetTimeSpanValue("BACKUPTIME");
                       
                        // The stored integer maps onto BackupFrequency by value: 0 NotAssigned, 1
                        // Daily, 2 Weekly, 3 Monthly.
                        s.BackupUnit = (BackupFrequency)reader.GetInt32Value("FREQUENCY");
                        s.BackupDay = reader.GetInt32Value("BACKUPDAY");
                        
                        s.BackupDir = reader.GetStringValue("BACKUPDIR");
                        s.LastBackup = reader.GetDateTimeValue("LASTBACKUP");
                        s.GabonetVersion = reader.GetInt32Value("VERSION");

                        reader.Close();

                        return s;
                    }
                }
                conn.Close();
                return null;
            }
            catch (Exception ex)
            {
                CustomLogger.LogError(ex);
                return null;
            }
            finally {
                // Runs on every path, including the return at the read row, so the connection is
                // closed there too.
                if (reader != null && reader.IsClosed == false)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (conn != null &&  conn.State!= ConnectionState.Closed)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
                
        }

        /// <summary>
        /// Today at BackupTime if that moment has passed, otherwise yesterday; e.g. BackupTime
        /// 02:00 checked at 01:30 yields yesterday 02:00.
        /// </summary>
        private static DateTime GetLastbackupDaily(Settings s)
        {
            DateTime backupDate = DateTime.Now.Date.Add(s.BackupTime);
            if (backupDate <= DateTime.Now)
               
            {
                return backupDate;
            }
            else
            {
                return backupDate.AddDays(-1);
            }
                
        }
         
        /// <summary>
        /// BackupDay is read as a DayOfWeek number, 0 Sunday to 6 Saturday. On that day the result
        /// is today once the time has passed, else seven days earlier; on other days it steps back
        /// a day at a time, at most six steps, keeping BackupTime, e.g. Monday (1) on a Wednesday
        /// goes back two days.
        /// </summary>
        private static DateTime getLastBackupWeekly(Settings s)
        {
            
            DateTime backupDate = DateTime.Now.Date.Add(s.BackupTime);
            DayOfWeek dayOfWeek = (DayOfWeek)s.BackupDay;
        //w przypadku gdy dziś zgodnie z ustawieniami mamy robić backup 
            //i godzina już minęła
            if ((dayOfWeek == backupDate.DayOfWeek) && backupDate < DateTime.Now)
                    return backupDate;
            else if (dayOfWeek == backupDate.DayOfWeek)
                return backupDate.AddDays(-7);
            else
            {
                while(backupDate.DayOfWeek!=dayOfWeek)
                backupDate = backupDate.AddDays(-1);
            }
            return backupDate;
               
        }
        /// <summary>
        /// Day number of the month's last day: the first of the next month minus one day, so a
        /// leap-year February gives 29.
        /// </summary>
        private static int LastDayOfMonth(DateTime pdtmDate)
        {
            DateTime dtmFirstOfMonth = new DateTime(pdtmDate.Year,pdtmDate.Month,1);
            
            DateTime dtmFirstOfNextMonth = dtmFirstOfMonth.AddMonths(1);

            return dtmFirstOfNextMonth.AddDays(-1).Day;
        }
        /// <summary>
        /// BackupDay is a day of month, or -1 for month end.
        /// </summary>
        private static DateTime getLastBackupMonthly(Settings s)
        {
            
            DateTime backupDate = DateTime.Now.Date.Add(s.BackupTime);
            

            
            //co miesiąc 
            if (s.BackupDay == -1)
            {
               
                    // Always the last day of the previous month at BackupTime: the first of this
                    // month minus one day.
                    return new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddDays(-1).Add(s.BackupTime);
                
                
            }
            else if (s.BackupDay == DateTime.Now.Day)
            {
                if (backupDate < DateTime.Now)
                    return backupDate;
                else
                    return backupDate.AddMonths(-1);
            }   
            else if (s.BackupDay < DateTime.Now.Day)
            {
                // e.g. today the 20th with BackupDay 5 moves back 15 days to the 5th, keeping
                // BackupTime.
                backupDate = backupDate.AddDays(s.BackupDay - DateTime.Now.Day);
            }
            else
            {
                // BackupDay is still ahead this month, so the slot is last month; e.g. on the 10th
                // with BackupDay 20 this goes to last month's 10th, then steps forward to the
                // 20th.
                backupDate = backupDate.AddMonths(-1);

                int lastDayOfMonth = LastDayOfMonth(backupDate);
                // When last month lacks that day, e.g. BackupDay 30 after a 28-day February, its
                // last day is used.
                if (lastDayOfMonth <= s.BackupDay)
                {
                    return new DateTime(backupDate.Year, backupDate.Month, lastDayOfMonth).Add(s.BackupTime);
                }
                else
                {
                    while (backupDate.Day  != s.BackupDay)
                    {
                        backupDate = backupDate.AddDays(1);
                    }
                }

            
            }
            return backupDate;

                            
        }
        
        /// <summary>
        /// Returns the most recent scheduled backup time for the chosen frequency. NotAssigned
        /// returns now; ShouldBeUpdate never starts a backup for it.
        /// </summary>
        public static DateTime CalculateLastUpdateDate(Settings s)
        {
            DateTime dtLast = DateTime.Now;
            switch (s.BackupUnit)
            {
                case BackupFrequency.Daily: 
                    return GetLastbackupDaily(s);
                    
                case BackupFrequency.Weekly:
                    return getLastBackupWeekly(s);
                    
                case BackupFrequency.Monthly:

                    return getLastBackupMonthly(s);
                default:
                    return dtLast;
            }
        }
        /// <summary>
        /// A backup is due when the latest slot is newer than LastBackup: daily at 02:00, last
        /// backup yesterday 02:05 and checked today at 03:00 gives a slot of today 02:00, which is
        /// later, so true; after Backup stamps about 03:00 it stays false until tomorrow's slot.
        /// </summary>
        private static bool ShouldBeUpdate(Settings s)
        {
            
            if (s.BackupUnit == BackupFrequency.NotAssigned) return false;
            DateTime lastupdate = CalculateLastUpdateDate(s);
            
            return ( lastupdate > s.LastBackup);                
        }

        /// <summary>
        /// Opens and returns a connection to the local named instance with Windows authentication,
        /// so it runs as the service account; callers close it. A ConnectTimeout of 0 waits without
        /// limit.
        /// </summary>
        private static SqlConnection GetSqlConnection()
        {
            SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder();

            
            sqlConnectionStringBuilder.ConnectTimeout = 0;
            sqlConnectionStringBuilder.DataSource = @"localhost\gabinet";
            sqlConnectionStringBuilder.IntegratedSecurity = true;
            sqlConnectionStringBuilder.InitialCatalog = "gabonet";
            
            SqlConnection connection = new SqlConnection(sqlConnectionStringBuilder.ConnectionString);
            connection.Open();
            return connection;
        }

        private static bool Backup(Settings s)
        {
            SqlConnection connection = null;
            
            
            try
            {
                connection = GetSqlConnection();
                // The name carries the version and the current time, e.g. version 7 at 14:03:09
                // ends in _7_<yyyy-MM-dd>_14-03-09.bak.
                string outputFile = string.Format("gabonet_{0}_{1:yyyy}-{1:MM}-{1:dd}_{1:HH}-{1:mm}-{1:ss}.bak", s.GabonetVersion, DateTime.Now);
                outputFile = Path.Combine(s.BackupDir, outputFile);
                
                // The SQL Server process opens this path, so BackupDir must be writable from the
                // server's account. NOINIT appends to an existing media set instead of overwriting
                // it, STATS=10 reports progress every ten percent, and CommandTimeout 0 removes
                // the time limit.
                using (SqlCommand command = new SqlCommand("BACKUP DATABASE gabonet TO disk=@fileName WITH NOINIT, STATS=10", connection))
                {
                    command.CommandTimeout = 0;
                    command.Parameters.AddWithValue("fileName", outputFile);
                    
                    command.ExecuteNonQuery();
                  
                    // The update has no WHERE, so every row gets the time. It runs only after the
                    // backup succeeds, so a failed backup leaves the slot due for the next poll.
                    command.CommandText = "update version set lastbackup = @date";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("date", DateTime.Now);
                    command.ExecuteNonQuery();
                }
                
                CustomLogger.LogInfo("Kopia zapasowa została utworzona");
                
                connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                CustomLogger.LogError(ex);
                return false;
            }
            finally
            {
                if (connection !=null && connection.State!= ConnectionState.Closed){
                    connection.Close();
                    connection.Dispose();
                }
            }
        }
    }
    public enum BackupFrequency
    {
        NotAssigned = 0,
        Daily,
        Weekly,
        Monthly
    }
}
