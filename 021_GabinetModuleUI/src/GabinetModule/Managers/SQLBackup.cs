using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using GabinetDAO;
using GabinetDAO.Common;
using renneMex.Controls.Dialogs;

namespace GabinetModule.Managers
{
    /// <summary>
    /// Backups and restores of the module's databases on the SQL Server that a connection (to master) points at.
    /// </summary>
    public class SQLBackup
    {
        /// <summary>The local server instance the program installs.</summary>
        public const string SQL_BACKUP_INSTANCE = ".\\gabinet";

        private static readonly string[] Databases = { "gabonet", "gambinet" };
        private const string DirFormat = "yyyyMMdd_HHmmss";

        private readonly SqlConnection _connection;
        private readonly List<FileRestoreInfo> _infos = new List<FileRestoreInfo>();

        public SQLBackup(SqlConnection connection)
        {
            _connection = connection;
        }

        public string NewLogin { get; set; }
        public string NewPassword { get; set; }

        /// <summary>Reads which of the module's databases the server holds.</summary>
        public void ReadDatabaseInfos()
        {
            _infos.Clear();
            foreach (var db in Databases)
            {
                using (var cmd = new SqlCommand("select db_id(@name)", _connection))
                {
                    cmd.Parameters.AddWithValue("name", db);
                    if (cmd.ExecuteScalar() is DBNull) continue;
                }
                _infos.Add(new FileRestoreInfo { DbName = db, DbFriendlyName = db, FileName = db + ".bak", Date = DateTime.Now });
            }
        }

        public IList<FileRestoreInfo> GetBackupDatabases()
        {
            return _infos.FindAll(i => i.Selected);
        }

        /// <summary>Backs each database up into a new dated folder under <paramref name="directory"/>.</summary>
        public void CreateBackup(string directory, IList<FileRestoreInfo> dbs)
        {
            if (String.IsNullOrEmpty(directory))
                throw new BackupException("Nie wybrano katalogu kopii zapasowej");
            if (dbs == null || dbs.Count == 0)
                throw new BackupException("Brak baz danych do wykonania kopii zapasowej");
            var dir = Path.Combine(directory, DateTime.Now.ToString(DirFormat));
            try
            {
                Exec("exec master.sys.xp_create_subdir @dir", "dir", dir);
                foreach (var db in dbs)
                {
                    using (var cmd = new SqlCommand("declare @s nvarchar(max) = N'BACKUP DATABASE ' + quotename(@db) + N' TO DISK = @file WITH INIT'; exec sp_executesql @s, N'@file nvarchar(4000)', @file", _connection))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("db", db.DbName);
                        cmd.Parameters.AddWithValue("file", Path.Combine(dir, db.DbName + ".bak"));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlException ex)
            {
                throw new BackupException(ex.Message);
            }
        }

        /// <summary>Dated backup folders under <paramref name="directory"/> and the backup files each holds.</summary>
        public IDictionary<RestoreDirectoryInfo, IList<FileRestoreInfo>> FindBackupFiles(string directory)
        {
            var result = new Dictionary<RestoreDirectoryInfo, IList<FileRestoreInfo>>();
            foreach (var sub in GetSubDirectories(directory))
            {
                DateTime date;
                if (!DateTime.TryParseExact(sub, DirFormat, null, System.Globalization.DateTimeStyles.None, out date)) continue;
                var files = new List<FileRestoreInfo>();
                foreach (var file in DirTree(Path.Combine(directory, sub), true))
                {
                    var db = Path.GetFileNameWithoutExtension(file);
                    if (Array.IndexOf(Databases, db.ToLower()) < 0 || !file.EndsWith(".bak", StringComparison.OrdinalIgnoreCase)) continue;
                    files.Add(new FileRestoreInfo { DbName = db, DbFriendlyName = db, FileName = Path.Combine(directory, sub, file), Date = date });
                }
                result.Add(new RestoreDirectoryInfo { DirName = sub, Date = date }, files);
            }
            return result;
        }

        /// <summary>Folders the server sees under <paramref name="path"/> (its drives when the path is empty).</summary>
        public IList<string> GetSubDirectories(string path)
        {
            if (!String.IsNullOrEmpty(path))
                return DirTree(path, false);
            var drives = new List<string>();
            using (var cmd = new SqlCommand("exec master.sys.xp_fixeddrives", _connection))
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                    drives.Add(reader.GetString(0) + ":\\");
            return drives;
        }

        private IList<string> DirTree(string path, bool files)
        {
            var list = new List<string>();
            using (var cmd = new SqlCommand("exec master.sys.xp_dirtree @path, 1, 1", _connection))
            {
                cmd.Parameters.AddWithValue("path", path);
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                        if ((Convert.ToInt32(reader["file"]) == 1) == files)
                            list.Add(reader.GetString(0));
            }
            return list;
        }

        /// <summary>Logins connected to each of the module's databases.</summary>
        public IDictionary<string, IList<string>> GetLoggedUsersFrom()
        {
            var result = new Dictionary<string, IList<string>>();
            using (var cmd = new SqlCommand("select db_name(dbid), rtrim(loginame) from master.sys.sysprocesses where db_name(dbid) in ('gabonet', 'gambinet')", _connection))
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                {
                    IList<string> users;
                    if (!result.TryGetValue(reader.GetString(0), out users))
                        result.Add(reader.GetString(0), users = new List<string>());
                    users.Add(reader.GetString(1));
                }
            return result;
        }

        /// <summary>Ends the sessions of every other login connected to the module's databases.</summary>
        public static bool DeleteUsers(SqlConnection connection, string login)
        {
            try
            {
                var spids = new List<short>();
                using (var cmd = new SqlCommand("select spid from master.sys.sysprocesses where db_name(dbid) in ('gabonet', 'gambinet') and rtrim(loginame) <> @login and spid <> @@spid", connection))
                {
                    cmd.Parameters.AddWithValue("login", login ?? string.Empty);
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            spids.Add(reader.GetInt16(0));
                }
                foreach (var spid in spids)
                    SQLConnectionManager.ExecuteTSql(connection, "KILL " + spid.ToString());
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in SQLBackup.DeleteUsers");
                return false;
            }
        }

        /// <summary>
        /// Restores <paramref name="file"/> over its database and reads what the caller needs to re-key the restored
        /// users: whether NewLogin is missing there (the caller then adds it) and the data key the restored data uses
        /// (read through NewLogin's stored key when the login is there, else the running program's key).
        /// </summary>
        public void RestoreBackup(FileRestoreInfo file, string directory, out bool userCreated, out bool readManager, out string oldSalt, out string overrideServerName, out string newServerName)
        {
            var path = Path.IsPathRooted(file.FileName) ? file.FileName : Path.Combine(directory, file.FileName);
            Restore(_connection, file.DbName, path, false);
            newServerName = Convert.ToString(Scalar("select @@servername"));
            overrideServerName = null;
            readManager = false;
            string storedKey;
            using (var cmd = new SqlCommand("select pass from gabonet..staff where [login] = @login", _connection))
            {
                cmd.Parameters.AddWithValue("login", NewLogin ?? string.Empty);
                storedKey = cmd.ExecuteScalar() as string;
            }
            userCreated = storedKey == null;
            oldSalt = CommonGabinetSettings.CryptKey;
            if (storedKey == null)
                return;
            try
            {
                oldSalt = CommonModule.CommonTools.Decrypt(storedKey, NewPassword);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "SQLBackup.RestoreBackup: the restored key of the login is not readable with its password");
            }
        }

        /// <summary>Backs the module's databases up on <paramref name="server"/> into a folder the user picks.</summary>
        public static bool backupDB(string login, string password, string server, bool showMessages)
        {
            using (var dlg = new FolderBrowserDialog { Description = "Wybierz katalog kopii zapasowej" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return false;
                try
                {
                    using (var con = new SqlConnection(MasterConnection(server, login, EncryptData.Encrypt(password))))
                    {
                        con.Open();
                        var backup = new SQLBackup(con);
                        backup.ReadDatabaseInfos();
                        backup.CreateBackup(dlg.SelectedPath, backup.GetBackupDatabases());
                    }
                    if (showMessages)
                        MpMessageBox.Show("Kopia zapasowa została utworzona pomyślnie", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return true;
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Exception in SQLBackup.backupDB");
                    if (showMessages) MpMessageBox.ShowError("Błąd podczas tworzenia kopii zapasowej");
                    return false;
                }
            }
        }

        /// <summary>Restores the gabonet database from a backup file the user picks.</summary>
        internal static UI.Dialogs.Login.NewLogin.InitValue RestoreGabonetDB(string login, string password, string server)
        {
            using (var dlg = new OpenFileDialog { Filter = "Kopia zapasowa|*.bak" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return UI.Dialogs.Login.NewLogin.InitValue.CANCEL;
                try
                {
                    using (var con = new SqlConnection(MasterConnection(server, login, EncryptData.Encrypt(password))))
                    {
                        con.Open();
                        Restore(con, CommonGabinetSettings.InitialCatalog, dlg.FileName, false);
                    }
                    MpMessageBox.Show("Baza danych została odtworzona. Zaloguj się ponownie.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return UI.Dialogs.Login.NewLogin.InitValue.CANCEL;
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Exception in SQLBackup.RestoreGabonetDB");
                    MpMessageBox.ShowError("Błąd podczas odtwarzania kopii zapasowej");
                    return UI.Dialogs.Login.NewLogin.InitValue.ERROR;
                }
            }
        }

        /// <summary>Restores an old system's backup as a new database on the local instance; its name, or empty on failure.</summary>
        public static string RestoreMPSystemDB(string path, string login, string password)
        {
            var name = "mpsystem_" + DateTime.Now.ToString(DirFormat);
            try
            {
                using (var con = new SqlConnection(MasterConnection(SQL_BACKUP_INSTANCE, login, password)))
                {
                    con.Open();
                    Restore(con, name, path, true);
                }
                return name;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in SQLBackup.RestoreMPSystemDB");
                MpMessageBox.ShowError("Błąd podczas odtwarzania kopii zapasowej programu mpsystem");
                return string.Empty;
            }
        }

        public static void DropLocalDatabase(string name, string login, string password)
        {
            using (var con = new SqlConnection(MasterConnection(SQL_BACKUP_INSTANCE, login, password)))
            using (var cmd = new SqlCommand("declare @s nvarchar(max) = N'ALTER DATABASE ' + quotename(@db) + N' SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE ' + quotename(@db); exec (@s)", con))
            {
                con.Open();
                cmd.Parameters.AddWithValue("db", name);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>RESTORE of <paramref name="db"/> from <paramref name="path"/>; a new database gets its files moved into the server's data folder.</summary>
        private static void Restore(SqlConnection con, string db, string path, bool asNew)
        {
            var moves = new List<string>();
            var cmd = new SqlCommand { Connection = con, CommandTimeout = 0 };
            cmd.Parameters.AddWithValue("db", db);
            cmd.Parameters.AddWithValue("file", path);
            if (asNew)
            {
                var logical = new List<string>();
                using (var list = new SqlCommand("RESTORE FILELISTONLY FROM DISK = @file", con))
                {
                    list.Parameters.AddWithValue("file", path);
                    using (var reader = list.ExecuteReader())
                        while (reader.Read())
                            logical.Add(reader.GetString(0));
                }
                var sql = "declare @dir nvarchar(4000) = convert(nvarchar(4000), serverproperty('InstanceDefaultDataPath')); declare @s nvarchar(max) = N'RESTORE DATABASE ' + quotename(@db) + N' FROM DISK = @file WITH REPLACE";
                for (int i = 0; i < logical.Count; i++)
                {
                    cmd.Parameters.AddWithValue("l" + i, logical[i]);
                    cmd.Parameters.AddWithValue("p" + i, db + "_" + i + (i == 0 ? ".mdf" : ".ldf"));
                    sql += ", MOVE @l" + i + " TO @dir + @p" + i;
                    moves.Add("@l" + i + " nvarchar(400), @p" + i + " nvarchar(400)");
                }
                cmd.CommandText = sql + "'; exec sp_executesql @s, N'@file nvarchar(4000), @dir nvarchar(4000)" + (moves.Count > 0 ? ", " + String.Join(", ", moves) : "") + "', @file, @dir" + BuildArgs(logical.Count) + ";";
            }
            else
            {
                cmd.CommandText = "declare @s nvarchar(max) = N'RESTORE DATABASE ' + quotename(@db) + N' FROM DISK = @file WITH REPLACE'; exec sp_executesql @s, N'@file nvarchar(4000)', @file";
            }
            using (cmd)
                cmd.ExecuteNonQuery();
        }

        private static string BuildArgs(int count)
        {
            var s = string.Empty;
            for (int i = 0; i < count; i++) s += ", @l" + i + ", @p" + i;
            return s;
        }

        private static string MasterConnection(string server, string login, string password)
        {
            return new SqlConnectionStringBuilder { DataSource = server, UserID = login, Password = password, InitialCatalog = "master" }.ConnectionString;
        }

        private object Scalar(string sql)
        {
            using (var cmd = new SqlCommand(sql, _connection))
                return cmd.ExecuteScalar();
        }

        private void Exec(string sql, string name, object value)
        {
            using (var cmd = new SqlCommand(sql, _connection))
            {
                cmd.Parameters.AddWithValue(name, value);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
