/*
 * Manages SQL Server logins and the gabonet and gambinet databases behind them. It checks
 * credentials and schema versions, runs versioned upgrade scripts, clears the database, creates
 * and removes users, grants impersonation of admin1, changes passwords and loads the data a
 * session needs at login. Most methods open their own SqlConnection, some wrap their work in
 * SQLConnectionManager.ExecuteAsAdmin1 and Revert, and close the connection in finally; most turn
 * failures into false, -1 or null instead of throwing. A typical start calls
 * CheckConnectionNoContext to read the versions, UpdateDB when those lag behind
 * CommonGabinetSettings, and then LogIn, which fills CommonSessionSettings.Login and
 * CommonGabinetSettings.CryptKey. Password changes keep the staff.pass column and the SQL login
 * password in step, and put the column back when the login change fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using SelteTix;
using GabinetObjects;

using CommonModule;
using GabinetDB;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Migration;
using PluginBase;
using System.Data;
using renneMex.Controls.Dialogs;
using AlneLin.Data;
using GabinetDAO.DataManagers;
using System.Data.SqlTypes;
using System.Transactions;

namespace GabinetDAO
{
    /// <summary>
    /// All members are static and the class has no fields. State passes between the methods only
    /// through the database and static settings classes such as CommonSessionSettings,
    /// CommonGabinetSettings and ContextManager.
    /// </summary>
    public class DatabaseUsersManager
    {
        /// <summary>
        /// testuje połączenie do bazy danych bez użycia kontekstu
        /// </summary>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="server"></param>
        /// <param name="dBVersion"></param>
        /// <param name="dbMedVersion"></param>
        /// <param name="isAdmin"></param>
        /// <returns></returns>
        public static bool CheckConnectionNoContext(string login, string password, string server, out int dBVersion, out int dbMedVersion, out bool isAdmin, out bool reqUpdate, bool showMessages, out bool cleanDB)
        {
            // remove all connections
            System.Data.SqlClient.SqlConnection.ClearAllPools();

            // SqlConnection number 1 to check is database exist and login session
            SqlConnectionStringBuilder connString1 = new SqlConnectionStringBuilder();
            // Returns true once the version data has been read. Any exception gives false, with
            // every out value set to zero or false, because C# requires each out parameter to be
            // assigned on every return path. The password sent to the server is the result of
            // EncryptData.Encrypt, not the text that was passed in.
            connString1.DataSource = server;
            connString1.IntegratedSecurity = false;
            connString1.UserID = login;
            connString1.Password = EncryptData.Encrypt(password);
            connString1.InitialCatalog = CommonGabinetSettings.InitialCatalog;

            // With messages off, the connect timeout is 30 seconds. Otherwise the builder's
            // default of 15 seconds applies.
            if (!showMessages){
                connString1.ConnectTimeout = 30;
            }
            // Declared outside the using so that the finally block can still reach the connection
            // and close it if it is open.
            SqlConnection connection1Check = null;

            try
            {
                using (SqlConnection connection1 = connection1Check=new SqlConnection(connString1.ConnectionString)) // try to connect and check gabonet
                {
                    connection1.Open();

                    // Reaching this line means the connection opened, so the profile store is
                    // flagged as having a working configuration. The flag is written only when it
                    // is not already set.
                    if (!ProfilesStore.GetProfilesStore().HasGabonetConfig)
                    {
                        ProfilesStore.GetProfilesStore().HasGabonetConfig = true;
                    }
                    using (SqlCommand cmd1 = new SqlCommand("select top 1 no from version", connection1))
                    {
                        // The same command object is reused for each query below by swapping
                        // CommandText. Parameters added to it stay attached for the later queries.
                        object ver = cmd1.ExecuteScalar();
                        cmd1.CommandText = "select top 1 login from staff ";
                        object firstStaffLogin = cmd1.ExecuteScalar();
                        // The database counts as clean when the staff table has no row or its
                        // first login is NULL. Comparing with DBNull.Value by reference works
                        // because DBNull has a single instance.
                        cleanDB = firstStaffLogin == null || firstStaffLogin == DBNull.Value;

                        // The three-part name reads the medications database's version through
                        // this same connection, without changing the current database.
                        cmd1.CommandText = "select top 1 no from gambinet..version ";
                        object medsVersion = cmd1.ExecuteScalar();
                        // The batch returns 'true' when the version table has no reg_update
                        // column. The column is read through exec so that the statement naming it
                        // is compiled only when that branch runs; written inline, a missing column
                        // would fail the whole batch at compile time.
                        cmd1.CommandText = @"IF NOT EXISTS (
                            select *
                            from Information_SCHEMA.columns
                            where Table_name='version' and column_name='reg_update')
                            begin
                            select 'true' 
                            end
                            else
                            begin
                                exec('select reg_update from version')
                            end    
                            ";
                        // bool.Parse accepts the text "true" from the batch, and also the "True"
                        // or "False" that a bit value gives from ToString.
                        reqUpdate = bool.Parse(cmd1.ExecuteScalar().ToString());
                        dbMedVersion = int.Parse(medsVersion.ToString());
                        // A NULL or missing version row means the database was never set up, and
                        // the else branch below handles that case.
                        if (ver != null)
                        {
                            dBVersion = int.Parse(ver.ToString());
                            // Admin status is looked up only when either version differs from the
                            // expected one; with matching versions, isAdmin comes back true
                            // without a query. Staff groups "4" and "5" count as admin, and a
                            // login with no staff row also counts as admin. For example, database
                            // version 10 against an expected 11, with staff_group 3, gives isAdmin
                            // false.
                            if (dBVersion != CommonGabinetSettings.DB_GABINET_VERSION || dbMedVersion != CommonGabinetSettings.DB_LEKI_VERSION)
                            {
                                cmd1.CommandText = "select top 1 staff_group from staff join staff_type on staff_type_idx = staff_type_id where login = @login";
                                cmd1.Parameters.AddWithValue("login", login);
                                object staffGroup = cmd1.ExecuteScalar();
                                if (staffGroup != null)
                                {
                                    string adminString = staffGroup.ToString();
                                    isAdmin = adminString == "4" || adminString == "5";
                                }
                                else
                                {
                                    isAdmin = true;
                                }
                            }
                            else
                            {
                                isAdmin = true;
                            }
                        }
                        else // first use of application 
                        {
                            // First use: the version table is seeded with 1. The returned
                            // dBVersion of 1 then leaves every script from "_2" upward pending for
                            // UpdateDB. dbMedVersion has already been read above.
                            cmd1.CommandText = @"insert into version (no) values (@ver)";
                            cmd1.Parameters.AddWithValue("ver", 1);
                            cmd1.ExecuteNonQuery();

                            dBVersion = 1;
                            isAdmin = true;
                        }
                    }//end using SqlCommands
                    return true;
                }
            }
            catch (Exception e)
            {
                // Only the message box depends on showMessages; the out values are reset either
                // way.
                if (showMessages)
                {
                    showLoginFailedPurpose(server, e);
                }
                dBVersion = 0;
                dbMedVersion = 0;
                isAdmin = false;
                reqUpdate = false;
                cleanDB = false;
                return false;
            }
            finally
            {
                if (connection1Check != null)
                {
                    if (connection1Check.State == System.Data.ConnectionState.Open)
                        connection1Check.Close();
                }
            }
        }

        /// <summary>
        /// Chooses the message from the exception text. A message containing "Login failed", which
        /// is how SQL Server reports rejected credentials, shows a wrong login or password box
        /// without the exception. Anything else is shown as a server that cannot be found, with the
        /// exception passed along for display.
        /// </summary>
        private static void showLoginFailedPurpose(string server, Exception ex)
        {
            if (ex.Message.Contains("Login failed"))
            {
                MpMessageBox.ShowSqlError("Logowanie do gabinetu nie powiodło się", "Błędny login lub hasło\nUpewnij się czy wprowadzony login i hasło są poprawne");
            }
            else
            {
                MpMessageBox.ShowSqlError("Nie można odnaleźć serwera Gabinetu", "Upewnij się czy wprowadzona nazwa serwera jest poprawna.\nJeżeli korzystasz z bazy Gabinetu na swoim komputerze\npoprawną nazwą serwera jest 'localhost\\GABINET'", ex);
            }
        }

        /// <summary>
        /// metoda uzywana przez mp_migration
        /// </summary>
        /// <returns></returns>
        public static bool ClearDB()
        {
            // Builds the connection from the current session settings. Unlike the overload below,
            // the session password is used as stored rather than passed through
            // EncryptData.Encrypt, and the connect timeout keeps its default.
            SqlConnectionStringBuilder connString1 = new SqlConnectionStringBuilder();
            connString1.DataSource = CommonSessionSettings.Server;
            connString1.IntegratedSecurity = false;
            connString1.UserID = CommonSessionSettings.Login;
            connString1.Password = CommonSessionSettings.Password;

            SqlConnection connection1 = null;

            connString1.InitialCatalog = CommonGabinetSettings.InitialCatalog;
            try
            {
                connection1 = new SqlConnection(connString1.ConnectionString);
                connection1.Open();

                // The cleardatabase script runs as a single command between ExecuteAsAdmin1 and
                // Revert; it is not split on "<GO>" markers as the upgrade scripts are. If the
                // script throws, Revert is skipped here and the connection goes straight to
                // CloseConnection in finally.
                SQLConnectionManager.ExecuteAsAdmin1(connection1);
                using (SqlCommand cmd = new SqlCommand(Gabinet_Resources.DBUpdates.cleardatabase, connection1))
                {
                    cmd.ExecuteNonQuery();

                    SQLConnectionManager.Revert(connection1);
                }



                return true;
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as false, so callers get no exception.
                SelteTix.SelteTix.LogError(ex, "Error during clearing database");
                return false;
            }
            finally
            {
                SQLConnectionManager.CloseConnection(connection1, true);
            }
        }

        /// <summary>
        /// usuwanie bazy danych
        /// </summary>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="server"></param>
        /// <returns></returns>
        public static bool ClearDB(string login, string password, string server)
        {
            // Same steps as the parameterless overload, but for an explicit server and login. The
            // plain password is encrypted here, and the connect timeout is 180 seconds.
            SqlConnectionStringBuilder connString1 = new SqlConnectionStringBuilder();
            connString1.DataSource = server;
            connString1.IntegratedSecurity = false;
            connString1.UserID = login;
            connString1.Password = EncryptData.Encrypt(password);
            // ConnectTimeout limits only the opening of the connection. The command keeps
            // SqlCommand's own CommandTimeout.
            connString1.ConnectTimeout = 180;

            SqlConnection connection1 = null;

            connString1.InitialCatalog = CommonGabinetSettings.InitialCatalog;
            try
            {
                connection1 = new SqlConnection(connString1.ConnectionString);
                connection1.Open();
                
                SQLConnectionManager.ExecuteAsAdmin1(connection1);
                using (SqlCommand cmd = new SqlCommand(Gabinet_Resources.DBUpdates.cleardatabase, connection1))
                {
                    cmd.ExecuteNonQuery();

                    SQLConnectionManager.Revert(connection1);
                }
                
                

                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error during clearing database");
                return false;
            }
            finally
            {
                SQLConnectionManager.CloseConnection(connection1, true);
            }
        }

        /// <summary>
        /// Brings both databases up to the versions in CommonGabinetSettings by running embedded
        /// resource scripts one version at a time. Returns true when every script ran, or false
        /// after logging the step that failed.
        /// </summary>
        public static bool UpdateDB(string login, string password, string server, int dbVersion, int dbMedVersion)
        {
            SqlConnectionStringBuilder connString1 = new SqlConnectionStringBuilder();
            connString1.DataSource = server;
            connString1.IntegratedSecurity = false;
            connString1.UserID = login;
            connString1.Password = EncryptData.Encrypt(password);
            // A 1800-second connect timeout. As in ClearDB, it does not change how long each
            // script step may run.
            connString1.ConnectTimeout = 1800;

            SqlConnection connection1 = null;

            connString1.InitialCatalog = CommonGabinetSettings.InitialCatalog;
            // Holds the raw text of the step being run, so the log message in the catch names the
            // step that failed. This is the text before the crypt key is substituted into it.
            string cmdStr = String.Empty;
            try
            {
                connection1 = new SqlConnection(connString1.ConnectionString);
                connection1.Open();

                using (SqlCommand cmd = new SqlCommand(string.Empty, connection1))
                {
                    // Everything from here to Revert runs after ExecuteAsAdmin1 on this one
                    // connection. An exception skips Revert and goes to the catch and then to
                    // CloseConnection in finally.
                    SQLConnectionManager.ExecuteAsAdmin1(connection1);
                    // update gabinet cmd databases
                    if (CommonGabinetSettings.DB_GABINET_VERSION != dbVersion)
                    {
                        double prog = 0;
                        // Progress is split evenly between versions, then between the steps of
                        // each script. With four pending versions, startProg is 100 / 4 = 25; a
                        // script split into five steps then adds 5 per step, reaching 100 after
                        // the last one.
                        double startProg = 100 / (CommonGabinetSettings.DB_GABINET_VERSION - dbVersion);
                        // RaiseAddTask is paired with RaiseFinishedTask in the finally, so the
                        // task is ended even when a script throws.
                        WaitCursorsManager.RaiseAddTask();
                        try
                        {
                            string crypt_key = String.Empty;
                            // The key that replaces <<<CRYPTKEY>>> in the scripts is recovered the
                            // same way LogIn sets CommonGabinetSettings.CryptKey: the updating
                            // login's stored staff.pass is decrypted with the plain password.
                            // Without a staff row for the login, crypt_key keeps its initial
                            // String.Empty.
                            cmd.CommandText = "select top 1 pass from staff where login = @login";
                            cmd.Parameters.AddWithValue("login", login);
                            object pass = cmd.ExecuteScalar();
                            if (pass != null)
                            {
                                crypt_key = CommonModule.CommonTools.Decrypt(pass.ToString(), password);
                            }
                            // Clears the login parameter so that the update steps, which reuse
                            // this command, run without leftover parameters.
                            cmd.Parameters.Clear();
                            // Each pass runs the resource for version n+1. For example, dbVersion
                            // 5 with DB_GABINET_VERSION 7 runs "_6" and then "_7". dbVersion is a
                            // by-value parameter, so the caller's variable is not changed.
                            for (; dbVersion < CommonGabinetSettings.DB_GABINET_VERSION; dbVersion++)
                            {
                                string upd = Gabinet_Resources.DBUpdates.ResourceManager.GetString("_" + (dbVersion + 1).ToString());
                                // Each resource holds one string with "<GO>" between batches. Each
                                // piece runs as its own ExecuteNonQuery, and RemoveEmptyEntries
                                // drops empty pieces.
                                string[] sqlCmds = upd.Split(new string[] { "<GO>" }, StringSplitOptions.RemoveEmptyEntries);
                                double stepProg = startProg / sqlCmds.Length;
                                // This method opens no transaction around the steps, so steps that
                                // finished before a failure stay applied.
                                foreach (string sql in sqlCmds)
                                {
                                    cmdStr = sql;
                                    cmd.CommandText = sql.Replace("<<<CRYPTKEY>>>", crypt_key);
                                    cmd.ExecuteNonQuery();
                                    prog += stepProg;
                                    // The cast truncates only the value shown; prog itself keeps
                                    // its fractional part between steps.
                                    WaitCursorsManager.RaiseProgressChanged((int)prog);
                                }
                            }

                        }
                        finally
                        {
                            WaitCursorsManager.RaiseFinishedTask();
                        }
                    }

                    // update medications database
                    cmd.CommandText = "use gambinet";
                    // The medication scripts run with gambinet as the current database, and the
                    // connection is switched back to gabonet afterwards. They run whenever
                    // dbMedVersion is below DB_LEKI_VERSION, whether or not gabonet scripts ran,
                    // and they report no progress.
                    cmd.ExecuteNonQuery();
                    for (; dbMedVersion < CommonGabinetSettings.DB_LEKI_VERSION; dbMedVersion++)
                    {
                        // Medication resources are named "m" plus the next version; for example,
                        // dbMedVersion 3 with a target of 4 runs only "m4". No crypt key
                        // substitution is applied to them.
                        string upd = Gabinet_Resources.DBUpdates.ResourceManager.GetString("m" + (dbMedVersion + 1).ToString());
                        string[] sqlCmds = upd.Split(new string[] { "<GO>" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string sql in sqlCmds)
                        {
                            cmdStr = sql;
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    cmd.CommandText = "use gabonet";
                    cmd.ExecuteNonQuery();
                    SQLConnectionManager.Revert(connection1);
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error during updeting of database, script: " + cmdStr);
                return false;
            }
            finally
            {
                SQLConnectionManager.CloseConnection(connection1, true);
            }
        }
        /// <summary>
        /// dodawanie nowego uzytkownika z poziomu Maintenance
        /// </summary>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="connectionString"></param>
        /// <param name="isAdmin"></param>
        /// <returns></returns>
        public static bool AddUserToDatabase(string login, string password, string connectionString, bool isAdmin)
        {
            // Creates a login through usp_CreateNewUser in the database named by
            // ContextManager.ConnectionString, then, for admins, grants impersonation of admin1
            // from master. Returns false on a FAIL result or any exception. Connection pools are
            // cleared both before and after.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            SqlConnection connection1 = null;
            try
            {
                #region add user to database part

                connection1 = new SqlConnection(ContextManager.ConnectionString);
                connection1.Open();

                SQLConnectionManager.ExecuteAsAdmin1(connection1);
                using (SqlCommand cmd = new SqlCommand("usp_CreateNewUser", connection1))
                {
                    // The procedure receives the password in its EncryptData.Encrypt form, the
                    // same form CheckConnectionNoContext and LogIn send when they connect with
                    // that login.
                    string pass = EncryptData.Encrypt(password);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("login", login);
                    cmd.Parameters.AddWithValue("password", pass);
                    cmd.Parameters.AddWithValue("isAdmin", isAdmin);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Every result set, the first included, is read with a do/while loop,
                        // as in the overload below. Only "FAIL" aborts; any other value besides
                        // "OK" is ignored.
                        do
                        {
                            if (reader.Read())
                            {
                                if (reader[0].ToString() != "OK")
                                {
                                    if (reader[0].ToString() == "FAIL")
                                    {
                                        reader.Close();
                                        return false;
                                    }
                                }

                            }
                        } while (reader.NextResult());
                        reader.Close();
                    }
                    #endregion end add user to database part


                    #region grant admin impersontate rights

                    if (isAdmin)
                    {
                        // The grant runs over a separate connection from
                        // ContextManager.ConnectionStringToMaster, not over connection1. The login
                        // goes in brackets with every "]" doubled, so a name such as a]b becomes
                        // [a]]b]. The "as [admin1]" clause makes admin1 the grantor.
                        using (SqlConnection connection = new SqlConnection(ContextManager.ConnectionStringToMaster))
                        {
                            connection.Open();
                            using (SqlCommand command = connection.CreateCommand())
                            {
                                command.CommandText = String.Format(@"GRANT IMPERSONATE ON LOGIN::[admin1] TO [{0}] WITH GRANT OPTION as [admin1]", login.Replace("]", "]]"));
                                command.ExecuteNonQuery();
                            }
                            connection.Close();
                        }
                    }
                    #endregion
                }
            #region exception
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("error during adding new login to db, login={0}", login));
                return false;
            }
            #endregion
            finally
            {
                #region cleanup
                // Cleanup runs on every exit, including the early FAIL return. Revert is tried
                // only on a connection that is not closed, and any error from it is swallowed so
                // that CloseConnection still runs. The pools are cleared last.
                if (connection1 != null && connection1.State != ConnectionState.Closed)
                {
                    try
                    {
                        SQLConnectionManager.Revert(connection1);
                    }
                    catch (Exception) { /*we don't care */ }
                    SQLConnectionManager.CloseConnection(connection1, true);
                }
                #endregion
                System.Data.SqlClient.SqlConnection.ClearAllPools();
            }
            // Reached only when no FAIL row came back and no exception was thrown.
            return true;
        }

        /// <summary>
        /// dodawanie nowego uzytkownika (samodzielne utworzonego) z poziomu konfiguracji połączeń
        /// </summary>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="connection1"></param>
        /// <param name="isAdmin"></param>
        /// <param name="useAdmin1"></param>
        /// <returns></returns>
        public static bool AddUserToDatabase(string login, string password, SqlConnection connection1, bool isAdmin, bool useAdmin1)
        {
            // Works on a connection owned by the caller; this method does not open it. When
            // useAdmin1 is true, it calls ExecuteAsAdmin1 and, in finally, Revert and
            // CloseConnection. When useAdmin1 is false, the connection is left open, and after an
            // admin grant its current database is master.
            try
            {
                #region add user to database part

                if (useAdmin1) SQLConnectionManager.ExecuteAsAdmin1(connection1);
                // The current database is set to gabonet before the procedure runs, and the
                // procedure name is also qualified with gabonet.
                SQLConnectionManager.ExecuteTSql(connection1, @"use [gabonet]");
                using (SqlCommand cmd = new SqlCommand("gabonet..usp_CreateNewUser", connection1))
                {
                    string pass = EncryptData.Encrypt(password);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("login", login);
                    cmd.Parameters.AddWithValue("password", pass);
                    cmd.Parameters.AddWithValue("isAdmin", isAdmin);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        do
                        {
                            if (reader.Read())
                            {
                                if (reader[0].ToString() != "OK")
                                {
                                    if (reader[0].ToString() == "FAIL")
                                    {
                                        reader.Close();
                                        return false;
                                    }
                                }

                            }
                        } while (reader.NextResult());
                        reader.Close();
                    }
                    #endregion end add user to database part


                    #region grant admin impersontate rights
                    if (isAdmin)
                    {
                        // Switching this connection to master changes its current database for as
                        // long as it stays open. The caller sees this change when useAdmin1 is
                        // false.
                        SQLConnectionManager.ExecuteTSql(connection1, @"use [master]");
                        using (SqlCommand command = connection1.CreateCommand())
                        {
                            command.CommandText = String.Format(@"GRANT IMPERSONATE ON LOGIN::[admin1] TO [{0}] WITH GRANT OPTION as [admin1]", login.Replace("]", "]]"));
                            command.ExecuteNonQuery();
                        }
                    }
                    #endregion
                }
            #region exception
            }
            catch (SqlException sqlex)
            {
                // A SqlException is logged with its message included in the text. Any other
                // exception goes to the general branch below, and both branches return false.
                SelteTix.SelteTix.LogError(sqlex, string.Format("error during adding new login to db, login={0}, message: {1}", login, sqlex.Message));
                return false;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("error during adding new login to db, login={0}", login));
                return false;
            }
            #endregion
            finally
            {
                #region cleanup
                // Cleanup depends only on useAdmin1, so an early FAIL return and a failed run are
                // treated the same way.
                if (useAdmin1)
                {
                    SQLConnectionManager.Revert(connection1);
                    SQLConnectionManager.CloseConnection(connection1, true);
                }
                #endregion
            }
            return true;
        }

        /// <summary>
        /// Creates the first user through a separate connecting login, then sets the sa password,
        /// stamps a new database guid and, for admins, grants impersonation of admin1. On failure
        /// it tries to set the sa password to a fixed literal and returns false.
        /// </summary>
        public static bool AddFirstUserToDatabase(string login, string password, string connLogin, string connPassword, string server, bool isAdmin)
        {
            SqlConnectionStringBuilder connString1 = new SqlConnectionStringBuilder();
            connString1.DataSource = server;
            connString1.IntegratedSecurity = false;
            connString1.UserID = connLogin;
            // No InitialCatalog is set, so the connection starts in the login's default database.
            // Every object below is therefore named with gabonet explicitly.
            connString1.Password = EncryptData.Encrypt(connPassword);

            SqlConnection connection1 = null;
            try
            {
                #region add user to database part

                connection1 = new SqlConnection(connString1.ConnectionString);
                connection1.Open();
                using (SqlCommand cmd = new SqlCommand("gabonet..usp_CreateNewUser", connection1))
                {
                    string pass = EncryptData.Encrypt(password);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("login", login);
                    cmd.Parameters.AddWithValue("password", pass);
                    cmd.Parameters.AddWithValue("isAdmin", isAdmin);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // This follows the same result-reading pattern as the first overload,
                        // which reads every result set, the first included.
                        do
                        {
                            if (reader.Read())
                            {
                                if (reader[0].ToString() != "OK")
                                {
                                    if (reader[0].ToString() == "FAIL")
                                    {
                                        reader.Close();
                                        return false;
                                    }
                                }
                            }
                        } while (reader.NextResult());
                        reader.Close();
                    }
                    #endregion end add user to database part
                }//end usings

                #region change SA password and update version guid
                // sp_password gives the sa login the password argument exactly as passed. The
                // stored procedure above received the EncryptData.Encrypt form instead.
                using (SqlCommand command = new SqlCommand("sp_password", connection1))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("new", password);
                    command.Parameters.AddWithValue("loginame", @"sa");
                    command.ExecuteNonQuery();
                }
                using (SqlCommand command = connection1.CreateCommand())
                {
                    command.CommandText = "update gabonet..version set guid = @guid";
                    // The update has no WHERE clause, so every row in gabonet..version gets the
                    // same new guid. GetDBGUID reads this value back.
                    command.Parameters.AddWithValue("guid", Guid.NewGuid());
                    command.ExecuteNonQuery();
                }
                #endregion

                #region grant admin impersontate rights

                if (isAdmin)
                {
                    using (SqlCommand command = connection1.CreateCommand())
                    {
                        // Unlike the other grants in this class, this one has no "as [admin1]"
                        // clause, so the connecting login itself is the grantor.
                        command.CommandText = String.Format(@"GRANT IMPERSONATE ON LOGIN::[admin1] TO [{0}] WITH GRANT OPTION", login.Replace("]", "]]"));
                        command.ExecuteNonQuery();
                    }
                }
                #endregion
            #region exception
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("error during adding new login to db, login={0}", login));
                // The sa password is reset only when the connection is still open. Steps that
                // already succeeded, such as the user created by usp_CreateNewUser, are not undone
                // here.
                if (connection1 != null && connection1.State == ConnectionState.Open)
                {
                    using (SqlCommand command = new SqlCommand("sp_password", connection1))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        // This call runs inside the catch, so an exception from it propagates to
                        // the caller after finally closes the connection.
                        command.Parameters.AddWithValue("new", @"<SA_DEFAULT_PASSWORD>");
                        command.Parameters.AddWithValue("loginame", @"sa");
                        command.ExecuteNonQuery();
                    }
                }
                return false;
            }
            #endregion
            finally
            {
                #region cleanup
                if (connection1 != null && connection1.State != ConnectionState.Closed)
                {
                    connection1.Close();
                }
                #endregion
            }

            return true;
        }

        /// <summary>
        /// dodawanie praw admin
        /// </summary>
        /// <param name="login"></param>
        /// <returns></returns>
        public static bool AddAdminRights(string login)
        {

            SqlConnection connection1 = null;
            try
            {
                // The master connection is made by replacing "gabonet" in
                // ContextManager.ConnectionString. Replace is case-sensitive and changes every
                // occurrence, so this depends on the catalog being written exactly as gabonet.
                connection1 = new SqlConnection(ContextManager.ConnectionString.Replace("gabonet", "master"));
                connection1.Open();
                SQLConnectionManager.ExecuteAsAdmin1(connection1);
                using (SqlCommand cmd = connection1.CreateCommand())
                {
                    // Same grant and name escaping as in AddUserToDatabase, issued after
                    // ExecuteAsAdmin1 with admin1 named as grantor.
                    cmd.CommandText = String.Format(@"GRANT IMPERSONATE ON LOGIN::[admin1] TO [{0}] WITH GRANT OPTION as [admin1]", login.Replace("]", "]]"));
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DatabaseUsersManager.AddAdminRights()");
                return false;
            }
            finally
            {
                SQLConnectionManager.Revert(connection1);
                SQLConnectionManager.CloseConnection(connection1, true);
            }
            return true;
        }
        /// <summary>
        /// usuwa użytkownika z bazy
        /// </summary>
        /// <param name="login"></param>
        /// <param name="connectionString">Conneciton string to database</param>
        /// <returns></returns>
        public static bool RemoveUserFromDatabase(string login, string connectionString)
        {
            #region remove from gambinet
            SqlConnection connection2 = null;
            bool removed = true;
            try
            {
                // The user is removed from gambinet first and then from gabonet. Each step
                // catches and logs its own errors, so the second one runs anyway, and the method
                // returns false if either step failed.
                connection2 = new SqlConnection(ContextManager.ConnectionString.Replace("gabonet", "gambinet"));
                // The gambinet connection comes from the same "gabonet" substitution that
                // AddAdminRights uses for master. USP_REMOVEUSER is called by the same name
                // against each database in turn.
                using (SqlCommand cmd = new SqlCommand("USP_REMOVEUSER", connection2))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("login", login);

                    // The connection opens only after the command is set up. A failure at Open
                    // lands in the catch and sets removed to false.
                    connection2.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DatabaseUsersManager.RemoveUserFromDatabase()");
                removed = false;
            }
            finally
            {
                if (connection2 != null && connection2.State != System.Data.ConnectionState.Closed)
                {
                    connection2.Close();
                }
            }
            #endregion remove from gambinet
            #region remove from gabonet
            SqlConnection connection1 = null;
            try
            {
                connection1 = new SqlConnection(ContextManager.ConnectionString);
                using (SqlCommand cmd = new SqlCommand("USP_REMOVEUSER", connection1))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("login", login);

                    connection1.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DatabaseUsersManager.RemoveUserFromDatabase()");
                removed = false;
            }
            finally
            {
                if (connection1 != null && connection1.State != System.Data.ConnectionState.Closed)
                {
                    connection1.Close();
                }
            }

            #endregion remove from gabonet

            // True only when both procedure calls finished without an exception.
            return removed;
        }


        /// <summary>
        /// Changes another staff member's password in two places: first the staff row through the
        /// gabonetEntities context, then the SQL login through sp_password after ExecuteAsAdmin1.
        /// If the second step fails, the row gets back its old pass and last_pass_change, and the
        /// method returns false.
        /// </summary>
        public static bool ChangePassword(int staffID, string newPassword, string connectionString)
        {
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            SqlConnection SqlConn = null;
            string oldPassword = String.Empty;
            // Saved from the row before the change, so that the rollback in the inner catch can
            // restore them.
            DateTime? lastLastTimeChange = DateTime.Now;
            string login = String.Empty;
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    // First throws when no staff row has this person_id. That lands in the outer
                    // catch, which returns false before anything has been changed.
                    var staff = (from st in context.staff
                                 where st.person_id == staffID
                                 select st).First();

                    oldPassword = staff.pass;
                    lastLastTimeChange = staff.last_pass_change;

                    // staff.pass becomes CommonTools.Encrypt of the session's CryptKey with the
                    // new password. This is the value that LogIn later passes to
                    // CommonTools.Decrypt with the plain password to set
                    // CommonGabinetSettings.CryptKey.
                    staff.pass = CommonTools.Encrypt(CommonGabinetSettings.CryptKey, newPassword);
                    staff.last_pass_change = DateTime.Now;
                    login = staff.login;
                    context.SaveChanges();
                }

                SqlConn = new SqlConnection(ContextManager.ConnectionString);
                try
                {
                    SqlConn.Open();
                    // The login is named explicitly, so sp_password targets that login instead of
                    // the connection's own login, which ChangeMyPassword relies on.
                    SQLConnectionManager.ExecuteAsAdmin1(SqlConn);
                    using (SqlCommand cmd = new SqlCommand("sp_password", SqlConn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        // The SQL login receives the EncryptData.Encrypt form of the password,
                        // which is what the connecting methods in this class send at login.
                        cmd.Parameters.AddWithValue("new", EncryptData.Encrypt(newPassword));
                        cmd.Parameters.AddWithValue("loginame", login);
                        cmd.ExecuteNonQuery();
                    }
                    SQLConnectionManager.Revert(SqlConn);
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in DatabaseUserManager.ChangePassword");
                    using (gabonetEntities context = ContextManager.GetContext())
                    {
                        var staff = (from st in context.staff
                                     where st.person_id == staffID
                                     select st).First();

                        staff.pass = oldPassword;
                        staff.last_pass_change = lastLastTimeChange;
                        context.SaveChanges();
                    }
                    return false;
                }

                // ContextManager.ChangePassword is called only when the changed login is the one
                // this session is logged in with.
                if (login == CommonSessionSettings.Login)
                {
                    ContextManager.ChangePassword(newPassword);
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                SQLConnectionManager.CloseConnection(SqlConn, true);
            }
        }

        /// <summary>
        /// dostępne tylko dla osoby zalogowanej do systemu
        /// </summary>
        /// <param name="oldPassword"></param>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        public static bool ChangeMyPassword(string oldPassword, string newPassword, int staffID)
        {
            // Makes the same two-step change as ChangePassword, but for the logged-in user. The
            // staff row is updated first, then sp_password runs with the old and new passwords and
            // no loginame, so SQL Server applies it to the connection's own login. No
            // ExecuteAsAdmin1 is used. On failure the row is restored and the pools are cleared.
            SqlConnection connection = null;
            string currentOldPass = String.Empty;
            DateTime? currentOldDate = DateTime.Now;
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    var staff = (from st in context.staff
                                 where st.person_id == staffID
                                 select st).First();

                    currentOldPass = staff.pass;
                    currentOldDate = staff.last_pass_change;

                    staff.pass = CommonTools.Encrypt(CommonGabinetSettings.CryptKey, newPassword);
                    staff.last_pass_change = DateTime.Now;
                    context.SaveChanges();
                }

                connection = new SqlConnection(ContextManager.ConnectionString);

                try
                {
                    using (SqlCommand cmd = new SqlCommand("sp_password", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        // Both passwords are sent in their EncryptData.Encrypt form, the same form
                        // the SQL login was created with.
                        cmd.Parameters.AddWithValue("old", EncryptData.Encrypt(oldPassword));
                        cmd.Parameters.AddWithValue("new", EncryptData.Encrypt(newPassword));
                        connection.Open();

                        cmd.ExecuteNonQuery();

                        connection.Close();
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in DatabaseUserManager.ChangeMyPassword");
                    using (gabonetEntities context = ContextManager.GetContext())
                    {
                        var staff = (from st in context.staff
                                     where st.person_id == staffID
                                     select st).First();

                        staff.pass = currentOldPass;
                        staff.last_pass_change = currentOldDate;
                        context.SaveChanges();
                    }
                    // Idle pooled connections are discarded on this failure path only.
                    SqlConnection.ClearAllPools();
                    return false;
                }
                // Unlike ChangePassword, this updates the context password unconditionally,
                // because the connection above used ContextManager.ConnectionString and so changed
                // the context's own login.
                ContextManager.ChangePassword(newPassword);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// sprawdza czy logini są w bazie
        /// </summary>
        /// <param name="list"></param>
        public static void CheckLogins(List<Staff> list)
        {
            // Sets two flags per entry: ExistLogin asks the database function uf_ExistLogin, and
            // StaffManager.ExistsLogin sets the separate user flag. ExistLogin has no catch, so a
            // database error stops the loop and reaches the caller, with earlier entries already
            // updated.
            foreach (Staff user in list)
            {
                user.ExistLogin = DatabaseUsersManager.ExistLogin(user.Login);
                user.ExistUser = StaffManager.ExistsLogin(user.Login);
            }
        }

        /// <summary>
        /// Same as the Staff overload, but for UserStructure items, whose properties are named
        /// ExistsLogin and ExistsUser.
        /// </summary>
        public static void CheckLogins(List<UserStructure> list)
        {
            foreach (UserStructure user in list)
            {
                user.ExistsLogin = DatabaseUsersManager.ExistLogin(user.Login);
                user.ExistsUser = StaffManager.ExistsLogin(user.Login);
            }
        }
        /// <summary>
        /// sprawdza czy konkretny login jest w systemie
        /// </summary>
        /// <param name="login"></param>
        /// <returns></returns>
        public static bool ExistLogin(string login)
        {
            // Returns the bit from gabonet.dbo.uf_ExistLogin, which is called by its three-part
            // name so the current database does not matter. Exceptions are not caught here; the
            // finally block only closes the connection.
            SqlConnection connection1 = null;
            try
            {
                connection1 = new SqlConnection(ContextManager.ConnectionString);
                connection1.Open();

                using (SqlCommand command = new SqlCommand("select gabonet.dbo.uf_ExistLogin(@login)", connection1))
                {
                    command.Parameters.AddWithValue("login", login);
                    bool result = (bool)command.ExecuteScalar();
                    command.ExecuteNonQuery();
                    SQLConnectionManager.Revert(connection1);

                    return result;
                }


            }
            finally
            {
                SQLConnectionManager.CloseConnection(connection1, true);
            }

        }

        ///<summary>
        ///Metoda pobiera dostępną ilość miejsca na dysku
        /// przed wykonaniem procedury wywołuje
        /// SQLConnectionManager.ExecuteAsAdmin1(connection)
        /// a przed zamknięciem connection wraca do starego użytkownika za pomocą 
        /// SQLConnectionManager.Revert(connection)
        /// </summary>
        /// <returns></returns>
        public static int GetDiskSpace()
        {
            // Returns the value of dbo.usp_getFreeSpace as an int, run between ExecuteAsAdmin1 and
            // Revert. Any error gives -1 after logging. A NULL or non-int result also gives -1,
            // because the cast throws inside the try.
            SqlConnection connection1 = null;
            object freeSpaceObject = null;
            try
            {
                connection1 = new SqlConnection(ContextManager.ConnectionString);
                connection1.Open();

                SQLConnectionManager.ExecuteAsAdmin1(connection1);

                using (SqlCommand command = new SqlCommand("dbo.usp_getFreeSpace", connection1))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    freeSpaceObject = command.ExecuteScalar();
                }

                SQLConnectionManager.Revert(connection1);

                return ((int)freeSpaceObject);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DatabaseUsersManager.GetDiskSpace()");
                return -1;
            }
            finally
            {
                SQLConnectionManager.CloseConnection(connection1, true);
            }

        }

        /// <summary>
        /// Sprawdza czy istnieje połączenie z danym serwerem Sql
        /// </summary>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <param name="server"></param>
        /// <returns></returns>
        public static bool CheckSqlConnection(string user, string password, string server)
        {
            // Tests only that the server accepts these credentials against master. The password is
            // used exactly as passed, unlike the gabonet connecting methods, which encrypt it
            // first. Every exception gives false.
            SqlConnectionStringBuilder connString1 = new SqlConnectionStringBuilder();
            connString1.DataSource = server;
            connString1.IntegratedSecurity = false;
            connString1.UserID = user;
            connString1.Password = password;
            connString1.InitialCatalog = "master";

            try
            {
                using (SqlConnection conn = new SqlConnection(connString1.ConnectionString))
                {
                    conn.Open();
                    conn.Close();
                    return true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// pobiera GUID z bazy danych, wykorzystywane do Singla
        /// </summary>
        /// <returns></returns>
        public static string GetDBGUID()
        {
            // Reads the guid that AddFirstUserToDatabase sets in version, returning null when
            // there is no row or the value is NULL. Unlike most methods here, errors are logged
            // and then rethrown.
            SqlConnection connection = null;
            try
            {
                connection = new SqlConnection(ContextManager.ConnectionString);
                connection.Open();

                using (SqlCommand command = new SqlCommand("select top 1 guid from version", connection))
                {
                    object o = command.ExecuteScalar();
                    if (o == null || o == DBNull.Value) return null;
                    return o.ToString();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnection(connection);
            }

        }


        public static string CheckIfLoginIsCorrect(string loginToCheck)
        {
            try
            {
                // The context is created with the parameterless gabonetEntities constructor, not
                // through ContextManager.GetContext as the password methods do.
                using (gabonetEntities client = new gabonetEntities())
                {
                    // The match ignores case by applying ToLower on both sides, and it returns the
                    // login as stored; for example, "ADMIN" finds and returns "admin". If several
                    // logins differ only in case, FirstOrDefault without ordering returns one of
                    // them. No match, or any error, gives String.Empty.
                    var st = client.staff.FirstOrDefault(c => c.login.ToLower() == loginToCheck.ToLower());
                    if (st == null) return String.Empty;
                    else return st.login;
                }
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// uzywane w logowaniu
        /// </summary>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="server"></param>
        /// <returns></returns>
        public static LoginResult LogIn(string login, string password, string server, bool showMessages)
        {
            // Connects to gabonet with the encrypted password, records the active login name, then
            // runs the LogIn resource script. It reads five result sets in order: staff
            // credentials, version and backup, medication version, institutes, and the user's
            // cells. Returns null when the first set is empty or on any error.
            string pwd = EncryptData.Encrypt(password);
            SqlConnectionStringBuilder connStr = new SqlConnectionStringBuilder()
           {
               UserID = login,
               Password = pwd,
               DataSource = server,
               InitialCatalog = "gabonet",
               IntegratedSecurity = false
           };

            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                conn = new SqlConnection(connStr.ConnectionString);
                conn.Open();
                using (SqlCommand command = conn.CreateCommand())
                {
                    // Only an active staff row sets CommonSessionSettings.Login, using the login's
                    // stored spelling. With no active row, the setting keeps whatever value it
                    // held before.
                    command.CommandText = @"
                                                select top 1 login from staff where [login] = @userLogin and Active = 1";
                    command.Parameters.AddWithValue("userLogin", login);
                    SqlDataReader dr = command.ExecuteReader();
                    if (dr.Read())
                    {
                        string currentStaffLogin = dr.GetStringValue("login");
                        CommonSessionSettings.Login = currentStaffLogin;
                    }
                    // The reader must be closed before the next command runs, because this
                    // connection string does not enable multiple active result sets, so only one
                    // reader can be open at a time.
                    dr.Close();
                }

                using (SqlCommand cmd = new SqlCommand(Gabinet_Resources.DBUpdates.LogIn, conn))
                {
                    cmd.Parameters.AddWithValue("login", login);
                    reader = cmd.ExecuteReader();

                    if (reader.Read())
                    {
                        #region credentials and statff data

                        LoginResult result = new LoginResult();
                        // A USERID of -1, which is also the default given to
                        // GetInt32WithDefaultValue, means the login has no staff row. Such a user
                        // is reported as an admin who does not exist, and only FirstUse is read
                        // for them.
                        result.UserId = reader.GetInt32WithDefaultValue("USERID", -1);
                        if (result.UserId == -1)
                        {
                            result.IsAdmin = true;
                            result.ExistsUser = false;
                            result.FirstUse = reader.GetBoolValue("EMPTYDB");
                        }
                        else
                        {
                            result.ExistsUser = true;
                            result.StaffTypeIdx = reader.GetInt16Value("STAFFTYPEIDX");
                            result.Password = reader.GetStringValue("PASS");
                            // Sets the session's CryptKey as a side effect by decrypting the
                            // stored pass with the plain password. This is the same pairing
                            // ChangePassword relies on when it writes pass.
                            CommonGabinetSettings.CryptKey = CommonTools.Decrypt(result.Password, password);
                            result.LastPasswordChange = reader.GetNullableDateTimeValue("LASTPASSWORDCHANGE");
                            result.FirstUse = reader.GetBoolValue("EMPTYDB");
                            result.StaffName = ContextManager.DecryptString(reader.GetStringValue("NAME"));
                            result.StaffSurname = ContextManager.DecryptString(reader.GetStringValue("SURNAME"));
                            result.SendPassword = reader.GetNullableBoolValue("SENDDEC");
                            result.StaffGroup = reader.GetStringValue("STAFFGROUP");
                        }

                        #endregion
                        // NextResult is called without checking its result, so the script must
                        // return every result set in this order even when one is empty. A Read
                        // that finds no row leaves the matching fields at their defaults.
                        reader.NextResult();
                        #region database version and last backup

                        if (reader.Read())
                        {
                            result.DbVersion = reader.GetInt32WithDefaultValue("DBVERSION", 0);
                            result.LastUpdate = reader.GetNullableDateTimeValue("LASTUPDATE");
                            result.ReqUpdate = reader.GetBoolValue("REGUPDATE");
                            result.LastBackup = reader.GetNullableDateTimeValue("LASTBACKUP");
                            // The defaults given are 14 for BACKUPDAYS and 0 for both version
                            // numbers.
                            result.BackupDays = reader.GetInt32WithDefaultValue("BACKUPDAYS", 14);
                        }

                        reader.NextResult();

                        if (reader.Read())
                        {
                            result.DbMedVersion = reader.GetInt32WithDefaultValue("MEDVERSION", 0);
                        }
                        reader.NextResult();
                        #endregion
                        #region units and cells

                        result.Institutes = new List<UIObjects.UnitData.InstituteBase>();
                        result.StaffCells = new Dictionary<int, List<UIObjects.Staff.StaffCell>>();

                        while (reader.Read())
                        {
                            UIObjects.UnitData.InstituteBase inst = new UIObjects.UnitData.InstituteBase();
                            inst.InstituteID = reader.GetInt16Value("ID");
                            inst.Name = ContextManager.DecryptString(reader.GetStringValue("NAME"));
                            inst.NameFull = ContextManager.DecryptString(reader.GetStringValue("NAMEFULL"));
                            inst.IsInvoicing = reader.GetBoolValue("ISINVOICING");
                            inst.AutoGeneratePatients = reader.GetBoolValue("AUTOGENERATEPATIENTS");
                            result.Institutes.Add(inst);
                            // Each institute gets an empty cell list keyed by its ID. A duplicate
                            // ID makes Dictionary.Add throw, which the general catch logs and
                            // turns into null.
                            result.StaffCells.Add(inst.InstituteID, new List<UIObjects.Staff.StaffCell>());
                        }
                        reader.NextResult();

                        while (reader.Read())
                        {
                            int insID = reader.GetInt32Value("INSTITUTEID");
                            // Cells whose INSTITUTEID is not among the institutes read above are
                            // skipped. Each kept cell copies the user's name and ID from the first
                            // result set.
                            if (result.StaffCells.ContainsKey(insID))
                            {
                                UIObjects.Staff.StaffCell cell = new UIObjects.Staff.StaffCell();
                                cell.CellID = reader.GetInt32Value("CELLID");
                                cell.CellName = ContextManager.DecryptString(reader.GetStringValue("CELLNAME"));
                                cell.StaffCellID = reader.GetInt64Value("STAFFCELLID");
                                cell.StaffName = result.StaffName;
                                cell.StaffSurname = result.StaffSurname;
                                cell.StaffIDX = result.UserId;
                                result.StaffCells[insID].Add(cell);
                            }
                        }


                        // Staff groups "5" and "4" mark an admin, the same rule
                        // CheckConnectionNoContext applies. For a user without a staff row,
                        // IsAdmin is already true.
                        if (result.StaffGroup == "5" || result.StaffGroup == "4")
                        {
                            result.IsAdmin = true;
                        }


                        #endregion
                        return result;
                    }
                }
                // Reached when the LogIn script returns no row in its first result set.
                return null;

                #region exceptions
            }
            catch (SqlException e)
            {
                // Only a SqlException can show a message box. Other exceptions are logged, and
                // they also give null.
                if (showMessages)
                {
                    showLoginFailedPurpose(server, e);
                }
                return null;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
            #endregion
            finally
            {
                #region cleanup

                // Closes the LogIn script's reader and the connection on every exit path.
                SQLConnectionManager.CloseConnectionReader(conn, reader);
                #endregion
            }
        }

    }
}
