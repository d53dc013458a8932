/*
 * Keeps the local Firebird store behind this plugin's user profiles, saved logins, licences,
 * activation details, an installation GUID and a start-time value. The constructor builds an
 * embedded connection string, creates the database file when none exists, then runs initDatabase,
 * which reads the highest schema version and either builds every table (createTables) or applies
 * the missing ALTER steps (upgradeDbVersion) before recording the current version. All public
 * methods then share the one open connection in _conn. Profile passwords are stored as SHA-1 hex
 * digests, and each profile's random crypt key is stored encrypted under its password. Saved login
 * passwords are encrypted under that crypt key with Rijndael and base64-encoded.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace PluginBase
{
    /// <summary>
    /// Not thread-aware: every method creates commands on the same connection, so callers must not
    /// use one instance from several threads at once.
    /// </summary>
    public class ProfilesDbManager
    {
        /// <summary>
        /// Opened in initDatabase and left open; each method runs its own command on it, and only
        /// the schema steps use explicit transactions.
        /// </summary>
        private FbConnection _conn;

        /// <summary>
        /// Throws if the schema cannot be created or upgraded, so a constructed instance always has
        /// a usable, current schema.
        /// </summary>
        public ProfilesDbManager()
        {
            //Create the initial connection. Create a new database if one is not available
            FbConnectionStringBuilder cs = new FbConnectionStringBuilder();
            // Embedded mode opens the file at DbPath in-process instead of talking to a separate
            // server.
            cs.ServerType = FbServerType.Embedded;
            cs.Database = ProfilesStoreSettings.DbPath;
            cs.Password = "masterkey";
            cs.UserID = "SYSDBA";
            cs.Dialect = 3;
            _conn = new FbConnection(cs.ConnectionString);

            // The database is created only when both checks agree it is absent: no
            // usersettings.fdb in SettingsPath and no file at DbPath.
            var dataDir = new DirectoryInfo(ProfilesStoreSettings.SettingsPath);
            var files = dataDir.GetFiles("usersettings.fdb");

            if (files.Length == 0 && !File.Exists(ProfilesStoreSettings.DbPath))
            {
                FbConnection.CreateDatabase(cs.ConnectionString);
            }

            // Schema failures are logged and rethrown so the caller sees the original exception.
            try
            {
                initDatabase();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager()");
                throw;
            }            
        }
        
        /// <summary>
        /// Decides between a fresh build and an upgrade from the version row with the highest ver;
        /// a missing version table counts as version 0.
        /// </summary>
        private void initDatabase()
        {
            try
            {
                // Closing first makes the call work whether or not the connection is already open;
                // the short pause comes before reopening. If close or open fails, one more plain
                // Open is tried, and its failure propagates.
                _conn.Close();
                Thread.Sleep(50);
                _conn.Open();
            }
            catch (Exception)
            {
                _conn.Open(); //just connect
            }

            //Obtain the database version. It will be 0 in case this is a new file
            int version = 0;
            using (FbCommand sc = _conn.CreateCommand())
            {
                // Descending order puts the highest recorded version first, so only the first row
                // is read.
                sc.CommandText = "SELECT * FROM version ORDER BY ver DESC;";

                try
                {
                    using (FbDataReader dr = sc.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            version = Convert.ToInt32(dr["ver"]);
                        }
                    }
                }
                catch (Exception)
                {
                    // A query failure (for example no version table yet in a newly created file)
                    // is treated as an empty database.
                    version = 0;
                }
            }

            //Create the database if not exists. Or upgrade it to a newer version
            if (version < ProfilesStoreSettings.PROFILES_DB_VERSION)
            {
                // Version 0 means nothing exists yet, so all tables are created with their latest
                // columns before the version row is written.
                if (version == 0)
                {
                    createTables();
                }

                // Called for version 0 as well: with version 0 it skips every ALTER and only
                // inserts the version row.
                upgradeDbVersion(version);
            }
        }

        /// <summary>
        /// Each guarded step runs when the stored version is older than that step's target, so
        /// steps accumulate: a file at version 3 runs the steps guarded by &lt; 4, &lt; 5, &lt; 6
        /// and &lt; 7. A failing step only sets hasError, later steps still run, and the finally
        /// block then rolls back all of them together.
        /// </summary>
        private void upgradeDbVersion(int version)
        {
            // One transaction covers all steps plus the new version row, so the stored version
            // only advances if every step succeeded.
            FbTransaction t = _conn.BeginTransaction();
            bool hasError = false;

            try
            {
                // Skipped for a fresh database, because createTables has already built the guid
                // table and licences and version with all later columns.
                if (version > 0)
                {
                    // Upgrading from version 1 creates the guid table and seeds it with a fresh
                    // GUID, matching what createTables does for a new file.
                    if (version < 2)
                    {
                        using (FbCommand sc = _conn.CreateCommand())
                        {
                            try
                            {
                                sc.Transaction = t;
                                sc.CommandText = "CREATE TABLE guid (guid VARCHAR(36));";
                                sc.ExecuteNonQuery();

                                sc.Transaction = t;
                                string guid = generateGuid();
                                sc.CommandText = "INSERT INTO guid (guid) VALUES (@guid);";
                                sc.Parameters.AddWithValue("guid", guid);
                                sc.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                                hasError = true;
                            }
                        }
                    }
                    
                    // Widens licences.valid to VARCHAR(18), the size createTables uses.
                    if (version < 3)
                    {
                        using (FbCommand sc = _conn.CreateCommand())
                        {
                            try
                            {
                                sc.Transaction = t;
                                sc.CommandText = "ALTER TABLE licences ALTER valid TYPE VARCHAR(18);";
                                sc.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                                hasError = true;
                            }
                        }
                    }

                    if (version < 4)
                    {
                        using (FbCommand sc = _conn.CreateCommand())
                        {
                            try
                            {
                                sc.Transaction = t;
                                sc.CommandText = "ALTER TABLE licences ADD serverModule_id INTEGER;";
                                sc.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                                hasError = true;
                            }
                        }
                    }

                    if (version < 5)
                    {
                        using (FbCommand sc = _conn.CreateCommand())
                        {
                            try
                            {
                                sc.Transaction = t;
                                sc.CommandText = "ALTER TABLE licences ADD sp_version INTEGER;";
                                sc.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                                hasError = true;
                            }
                        }
                    }

                    // Adds has_gabonet_config to the version table so the flag can be carried into
                    // the new version row below.
                    if (version < 6)
                    {
                        using (FbCommand sc = _conn.CreateCommand())
                        {
                            try
                            {
                                sc.Transaction = t;
                                sc.CommandText = "ALTER TABLE version ADD has_gabonet_config INTEGER;";
                                sc.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                                hasError = true;
                            }
                        }
                    }

                    if (version < 7)
                    {
                        using (FbCommand sc = _conn.CreateCommand())
                        {
                            try
                            {
                                sc.Transaction = t;
                                sc.CommandText = "ALTER TABLE licences ADD activation_req TIMESTAMP;";
                                sc.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                                hasError = true;
                            }
                        }
                    }
                }

                // Appends a new version row instead of updating the old one; initDatabase later
                // picks the highest ver, so earlier rows remain as history.
                using (FbCommand sc = _conn.CreateCommand())
                {
                    try
                    {
                        sc.Transaction = t;
                        sc.CommandText = "INSERT INTO version (updated_on,ver,has_gabonet_config) VALUES (@date,@ver,@hasGabonet);";
                        sc.Parameters.AddWithValue("date", DateTime.Now);
                        sc.Parameters.AddWithValue("ver", ProfilesStoreSettings.PROFILES_DB_VERSION);
                        // Carries the current flag into the new row; on a fresh database the
                        // version table has no rows yet, so 0 is written.
                        sc.Parameters.AddWithValue("hasGabonet", GetGabonetConfigValue() ? 1 : 0);
                        sc.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        hasError = true;
                    }
                }
            }
            finally
            {
                // Rolls back and throws a general Exception when any step failed, otherwise
                // commits; the throw here also replaces any exception raised earlier in the try.
                if (hasError)
                {
                    t.Rollback();
                    throw new Exception("Nie udało się zaktualizować bazy profili do nowszej wersji");
                }
                else
                {
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Produces the 36-character hyphenated form in upper case, which fits the VARCHAR(36) guid
        /// column.
        /// </summary>
        private string generateGuid()
        {
            return Guid.NewGuid().ToString().ToUpper();
        }

        /// <summary>
        /// Builds the full current schema in one transaction, rolling back and rethrowing on any
        /// failure, then seeds the guid table and a default profile after the commit.
        /// </summary>
        private void createTables()
        {
            FbTransaction t = _conn.BeginTransaction();

            try
            {
                using (FbCommand sc = _conn.CreateCommand())
                {
                    sc.Transaction = t;

                    // The timer table starts empty; SetTime has nothing to update until AddTime
                    // inserts a row.
                    sc.CommandText = "CREATE TABLE timer (start_time VARCHAR(20));";
                    sc.ExecuteNonQuery();

                    sc.CommandText = "CREATE TABLE guid (guid VARCHAR(36));";
                    sc.ExecuteNonQuery();

                    // Created with has_gabonet_config already present, which is why
                    // upgradeDbVersion skips its ALTERs for version 0.
                    sc.CommandText = @"CREATE TABLE version (id INTEGER PRIMARY KEY, updated_on TIMESTAMP,ver INTEGER,has_gabonet_config INTEGER);";
                    sc.ExecuteNonQuery();

                    // Each table gets a generator and a BEFORE INSERT trigger that fills id only
                    // when the insert leaves it null, so INSERT statements elsewhere omit id and
                    // read it back with RETURNING. The first generated id is 1.
                    sc.CommandText = @"CREATE GENERATOR version_generator";
                    sc.ExecuteNonQuery();

                    sc.CommandText = @"CREATE TRIGGER version_before_trigger FOR version 
                                    BEFORE INSERT 
                                    AS
                                    BEGIN 
                                      IF (NEW.id IS NULL) 
                                        THEN NEW.id = GEN_ID(version_generator, 1); 
                                    END";
                    sc.ExecuteNonQuery();

                    // Includes the serverModule_id, sp_version and activation_req columns that
                    // upgrades add to older files, and valid at its widened size.
                    sc.CommandText = "CREATE TABLE licences (id INTEGER PRIMARY KEY,license_id INTEGER, type INTEGER, module_id INTEGER, name VARCHAR(512), valid VARCHAR(18), number VARCHAR(32), sms VARCHAR(10),serverModule_id INTEGER, sp_version INTEGER,activation_req TIMESTAMP);";
                    sc.ExecuteNonQuery();

                    sc.CommandText = @"CREATE GENERATOR licences_generator";
                    sc.ExecuteNonQuery();

                    sc.CommandText = @"CREATE TRIGGER licences_before_trigger FOR licences 
                                    BEFORE INSERT 
                                    AS
                                    BEGIN 
                                      IF (NEW.id IS NULL) 
                                        THEN NEW.id = GEN_ID(licences_generator, 1); 
                                    END";
                    sc.ExecuteNonQuery();

                    sc.CommandText = "CREATE TABLE activation (id INTEGER PRIMARY KEY, name VARCHAR(128), surname VARCHAR(128), post_code VARCHAR(128),city VARCHAR(128),country VARCHAR(128),street VARCHAR(128),house_number VARCHAR(128),email VARCHAR(128),pren_number VARCHAR(128),cdkey VARCHAR(128),telephone VARCHAR(128));";
                    sc.ExecuteNonQuery();

                    sc.CommandText = @"CREATE GENERATOR activation_generator";
                    sc.ExecuteNonQuery();

                    sc.CommandText = @"CREATE TRIGGER activation_before_trigger FOR activation 
                                    BEFORE INSERT 
                                    AS
                                    BEGIN 
                                      IF (NEW.id IS NULL) 
                                        THEN NEW.id = GEN_ID(activation_generator, 1); 
                                    END";
                    sc.ExecuteNonQuery();

                    sc.CommandText = "CREATE TABLE profiles (id INTEGER PRIMARY KEY, name VARCHAR(512), pass VARCHAR(512),crypt_key VARCHAR(512),is_default INTEGER);";
                    sc.ExecuteNonQuery();

                    sc.CommandText = @"CREATE GENERATOR profiles_generator";
                    sc.ExecuteNonQuery();

                    sc.CommandText = @"CREATE TRIGGER profiles_before_trigger FOR profiles 
                                    BEFORE INSERT 
                                    AS
                                    BEGIN 
                                      IF (NEW.id IS NULL) 
                                        THEN NEW.id = GEN_ID(profiles_generator, 1); 
                                    END";
                    sc.ExecuteNonQuery();

                    sc.CommandText = @"CREATE TABLE stored_logins (id INTEGER PRIMARY KEY,profile_id INTEGER, category_name VARCHAR(512),url VARCHAR(512), login VARCHAR(512),pass VARCHAR(512),added_on TIMESTAMP);";
                    sc.ExecuteNonQuery();

                    sc.CommandText = @"CREATE GENERATOR stored_logins_generator";
                    sc.ExecuteNonQuery();

                    sc.CommandText = @"CREATE TRIGGER stored_logins_before_trigger FOR stored_logins 
                                    BEFORE INSERT 
                                    AS
                                    BEGIN 
                                      IF (NEW.id IS NULL) 
                                        THEN NEW.id = GEN_ID(stored_logins_generator, 1); 
                                    END";
                    sc.ExecuteNonQuery();
                }
            }
            catch (Exception )
            {
                // Any DDL failure undoes every table already created in this transaction before
                // the exception propagates to the constructor.
                t.Rollback();
                throw;      //Rethrow
            }

            // The GUID and default profile are written only after the schema commit, so they run
            // outside the explicit transaction.
            t.Commit();

            using (FbCommand sc = _conn.CreateCommand())
            {
                string guid = generateGuid();
                sc.CommandText = "INSERT INTO guid (guid) VALUES (@guid);";
                sc.Parameters.AddWithValue("guid", guid);
                // Next, the default profile is stored with an empty password; AddProfile assigns
                // its generated id back onto the new Profile object.
                sc.ExecuteNonQuery();
            }

            //Now add a default profile
            AddProfile(new Profile() { Id = 0, IsDefault = true, Name = ProfilesStoreSettings.DEFAULT_PROFILE_NAME }, "");
        }

        /// <summary>
        /// Returns the first row's start_time, or an empty string when the table has no rows, the
        /// value is null, or the query fails.
        /// </summary>
        public string GetTime()
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "SELECT start_time FROM timer";

                try
                {
                    using (FbDataReader dr = sc.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            if (dr["start_time"] != DBNull.Value)
                                return Convert.ToString(dr["start_time"]);
                            else
                                return "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.GetAvailableProfiles");
                    return "";
                }
            }
            return "";
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, in ascending id order; on a read error
        /// the rows read so far stay in the list and the error is only logged.
        /// </summary>
        public void GetAvailableProfiles(ref List<Profile>profiles)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "SELECT * FROM profiles ORDER BY id ASC;";

                try
                {
                    using (FbDataReader dr = sc.ExecuteReader())
                    {
                        while(dr.Read())
                        {
                            int id = Convert.ToInt32(dr["id"]);
                            string name = Convert.ToString(dr["name"]);

                            Profile p = new Profile(){Id=id,Name=name,IsDefault=false};

                            //The default profile is recognised by its name
                            if (p.Name == ProfilesStoreSettings.DEFAULT_PROFILE_NAME)
                            {
                                // Default status comes from the name match, not from the
                                // is_default column.
                                p.IsDefault = true;
                            }

                            profiles.Add(p);
                        }
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.GetAvailableProfiles");
                }
            }
        }

        /// <summary>
        /// Stores the SHA-1 hex of the password for login checks and a freshly generated crypt key
        /// encrypted under that password; the id returned by the insert is written back into
        /// profile.Id. Exceptions are not caught here.
        /// </summary>
        public void AddProfile(Profile profile, string password)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "INSERT INTO profiles (name,pass,is_default,crypt_key) VALUES (@name,@pass,@isDeafult,@cryptKey) returning id;";
                sc.Parameters.Add("name", profile.Name);
                sc.Parameters.Add("pass", encode(password));
                sc.Parameters.Add("isDeafult", FbDbType.Array);
                sc.Parameters.Add("cryptKey", generateCryptKey(password));

                profile.Id = Convert.ToInt32(sc.ExecuteScalar());
            }
        }

        /// <summary>
        /// A match needs both the name and the SHA-1 hex of the password. On success the stored
        /// crypt key is decrypted with the same password; with no match or on an error the result
        /// is a Profile whose Id is -1.
        /// </summary>
        public Profile CheckLogin(string name, string password)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "SELECT id,crypt_key FROM profiles WHERE name = @name and pass = @pass;";
                sc.Parameters.Add("name", name);
                sc.Parameters.Add("pass", encode(password));

                try
                {
                    using (FbDataReader dr = sc.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            int id = Convert.ToInt32(dr["id"]);
                            string cryptKey = Convert.ToString(dr["crypt_key"]);
                            // DecryptKey yields an empty string instead of throwing, so a failed
                            // decryption shows up as an empty CryptKey.
                            return new Profile() { Id = id, Name = name, CryptKey = DecryptKey(cryptKey,password) };
                        }
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.CheckLogin");
                }
            }

            return new Profile() { Id = -1 };
        }

        /// <summary>
        /// Fills profile.LoginInfos from stored_logins, decrypting each password with the profile's
        /// CryptKey used as the password input of DecryptKey.
        /// </summary>
        public void LoadStoredLoginsForProfile(Profile profile)
        {
            //Whenever crypt key is not available, no point querying for any login info
            if (string.IsNullOrEmpty(profile.CryptKey) && profile.IsDefault==false)
            {
                // Non-default profiles without a crypt key are skipped; the default profile is
                // still queried even when its key is empty.
                return;
            }

            //Load all passwords for profile
            using (FbCommand sc = _conn.CreateCommand())
            {
                // Newest rows come first, which together with the Contains check below keeps the
                // most recent login per category.
                sc.CommandText = "SELECT category_name,login,pass FROM stored_logins WHERE profile_id = @id ORDER BY added_on DESC;";
                sc.Parameters.Add("id", profile.Id);

                try
                {
                    using (FbDataReader dr = sc.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            string encryptedPass = Convert.ToString(dr["pass"]);
                            string name = Convert.ToString(dr["category_name"]);
                            string login = Convert.ToString(dr["login"]);

                            string pass = DecryptKey(encryptedPass,profile.CryptKey);

                            // Only the first row per category is kept: with rows for one category
                            // added at 10:00 and 11:00, the 11:00 row is read first and the 10:00
                            // row is ignored. Entries already present in LoginInfos are never
                            // overwritten.
                            if (!profile.LoginInfos.Contains(name))
                            {
                                profile.LoginInfos[name] = new LoginInfo() { login = login, password = pass };
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.LoadStoredLoginsForProfile");
                }
            }
        }

        /// <summary>
        /// Always inserts a new row rather than updating; older rows for the category remain but
        /// are shadowed by this one in LoadStoredLoginsForProfile. The category must already exist
        /// in LoginInfos, and exceptions are not caught.
        /// </summary>
        public void SaveLoginInfo(Profile profile,string categoryName)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                // The password is UTF-8 encoded and encrypted with the profile's CryptKey as the
                // password input, the reverse of the DecryptKey call in
                // LoadStoredLoginsForProfile.
                string encryptValue = EncryptWithPassword(profile.CryptKey, System.Text.Encoding.UTF8.GetBytes(profile.LoginInfos[categoryName].password));
                sc.CommandText = "INSERT INTO stored_logins (category_name,login,pass,profile_id,added_on) VALUES (@name,@login,@pass,@id,@date) returning id;";
                sc.Parameters.Add("name", categoryName);
                sc.Parameters.Add("login", profile.LoginInfos[categoryName].login);
                sc.Parameters.Add("pass", encryptValue);
                sc.Parameters.Add("id", profile.Id);
                sc.Parameters.Add("date", DateTime.Now);
                sc.ExecuteScalar(); //just execute it    
            }            
        }

        /// <summary>
        /// Derives 32 bytes from the password and a fresh 12-byte random salt, so two calls with
        /// the same password give different keys. The result is those bytes encrypted under the
        /// password, as base64, which CheckLogin later decrypts with DecryptKey.
        /// </summary>
        public static string generateCryptKey(string password)
        {
            // Generate a Key and an Initialization Vector (IV) with the string password and a random salt (this makes sure,
            // that the key is unique and enhances the security, especially if the IV also is unique)
            byte[] salt = createRandomSalt(12);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, salt);
            return EncryptWithPassword(password, pdb.GetBytes(32));        
        }

        /// <summary>
        /// Encrypts the given bytes with Rijndael using the RijndaelManaged defaults (CBC mode,
        /// PKCS7 padding, 16-byte blocks) and returns base64. Key and IV come only from the
        /// password, so DecryptKey can rebuild them from the password alone.
        /// </summary>
        private static string EncryptWithPassword(string password, byte[] keyToSave)
        {
            RijndaelManaged RMCrypto = new RijndaelManaged();

            // Use the given bytes as input
            byte[] plainBytes = keyToSave;

            // Generate a Key and an Initialization Vector (IV) with the string password and a salt derived from its length
            byte[] salt = Encoding.ASCII.GetBytes(password.Length.ToString());
            // The salt is the ASCII text of the password length: a 6-character password gives the
            // single byte for "6", a 12-character one the two bytes for "12". The first 32 derived
            // bytes become the 256-bit key and the next 16 the IV, the same order DecryptKey uses.
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, salt);

            // Create Crypto streams and transform the input bytes to encrypted bytes
            ICryptoTransform CryptoTransform = RMCrypto.CreateEncryptor(pdb.GetBytes(32), pdb.GetBytes(16));

            MemoryStream memStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memStream, CryptoTransform, CryptoStreamMode.Write);
            cryptoStream.Write(plainBytes, 0, plainBytes.Length);
            // Writes the final padded block; for 32 input bytes PKCS7 adds a whole extra block,
            // giving 48 bytes and a 64-character base64 string.
            cryptoStream.FlushFinalBlock();

            // Read before the streams are closed, since the array is taken from the memory stream.
            byte[] cryptoBytes = memStream.ToArray();

            // Close CryptoStreams and MemoryStreams
            memStream.Close();
            cryptoStream.Close();

            // Transform the encrypted byte data to base64 string for saving purposes
            string cryptoString = Convert.ToBase64String(cryptoBytes);

            return cryptoString;
        }

        /// <summary>
        /// Fills a buffer from the cryptographic random generator; a length of zero or less is
        /// raised to one byte.
        /// </summary>
        private static byte[] createRandomSalt(int length)
        {
            // Create a buffer
            byte[] randBytes;
            if (length >= 1)
            {
                randBytes = new byte[length];
            }
            else
            {
                randBytes = new byte[1];
            }

            // Create a new RNGCryptoServiceProvider.
            RNGCryptoServiceProvider rand = new RNGCryptoServiceProvider();

            // Fill the buffer with random bytes.
            rand.GetBytes(randBytes);

            // return the bytes.
            return randBytes;
        }

        /// <summary>
        /// Reverses EncryptWithPassword by deriving the same key and IV from the password and its
        /// length. Any exception, such as malformed base64 or a padding error, makes the result an
        /// empty string.
        /// </summary>
        private string DecryptKey(string cryptKey, string password)
        {
            RijndaelManaged RMCrypto = new RijndaelManaged();
            string plainString = "";

            try
            {
                // Convert the input base64 encoded string to a byte array
                byte[] cryptoBytes = Convert.FromBase64String(cryptKey);

                // Generate a Key and an Initialization Vector (IV) with the string password and a salt derived from its length
                byte[] salt = Encoding.ASCII.GetBytes(password.Length.ToString());
                PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, salt);

                // Create Crypto streams and transform the input byte data to an encrypted/plain string
                ICryptoTransform CryptoTransform = RMCrypto.CreateDecryptor(pdb.GetBytes(32), pdb.GetBytes(16));
                MemoryStream memStream = new MemoryStream(cryptoBytes);
                CryptoStream cryptoStream = new CryptoStream(memStream, CryptoTransform, CryptoStreamMode.Read);
                // Ciphertext is never shorter than its plaintext under this padding, so a buffer
                // of the ciphertext's length is large enough.
                byte[] plainBytes = new byte[cryptoBytes.Length];

                // byteCount limits the UTF-8 decode to the bytes actually produced, leaving out
                // the unused tail of the buffer.
                int byteCount = cryptoStream.Read(plainBytes, 0, plainBytes.Length);

                // Close CryptoStreams and MemoryStreams
                memStream.Close();
                cryptoStream.Close();

                // Convert the resulting bytes to the output string
                plainString = Encoding.UTF8.GetString(plainBytes, 0, byteCount);
            }
            catch
            {
                plainString = "";
            }

            return plainString;
        }

        /// <summary>
        /// Returns the SHA-1 of the UTF-8 password as 40 lowercase hex characters, two per hash
        /// byte; AddProfile and CheckLogin must use this same form for matches to succeed.
        /// </summary>
        private string encode(string password)
        {
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            byte[] hash = Encoding.UTF8.GetBytes(password);
            hash = sha1.ComputeHash(hash);
            StringBuilder hex = new StringBuilder();
            foreach(byte b in hash)
            {
                hex.Append(b.ToString("x2").ToLower());
            }

            return hex.ToString();
        }

        /// <summary>
        /// Reads every licence row and fills in defaults for columns that older rows leave null. On
        /// a read error the licences already read are returned and the error is logged.
        /// </summary>
        public List<Licence> LoadLicences()
        {
            List<Licence> retVal = new List<Licence>();
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "SELECT * FROM licences";

                try
                {
                    using (FbDataReader dr = sc.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            string number = Convert.ToString(dr["number"]);
                            string valid = Convert.ToString(dr["valid"]);
                            string sms = Convert.ToString(dr["sms"]);
                            int id = Convert.ToInt32(dr["id"]);
                            int licenceId = Convert.ToInt32(dr["license_id"]);
                            int moduleId = Convert.ToInt32(dr["module_id"]);

                            //Works around old licences that did not store the serverId when saving to DB
                            int serverModuleId = -1;
                            // A null serverModule_id is replaced from module_id: 4 gives 1, 2
                            // gives 5, and any other module id gives 2.
                            if (dr["serverModule_id"] == DBNull.Value)
                            {
                                if (moduleId == 4)
                                {
                                    serverModuleId = 1;
                                }
                                else if (moduleId == 2)
                                {
                                    serverModuleId = 5;
                                }
                                else
                                {
                                    serverModuleId = 2;
                                }
                            }
                            else
                            {
                                serverModuleId = Convert.ToInt32(dr["serverModule_id"]);
                            }

                            //Works around old licences that did not store the sp_version when saving to DB
                            int sp = 0;
                            // A null sp_version is reported as 0.
                            if (dr["sp_version"] != DBNull.Value)
                            {
                                sp = Convert.ToInt32(dr["sp_version"]);
                            }

                            DateTime? lastActivationRequest=null;
                            // A null activation_req stays null in the resulting Licence.
                            if(dr["activation_req"] != null && dr["activation_req"] != DBNull.Value)
                            {
                                lastActivationRequest = Convert.ToDateTime(dr["activation_req"]);
                            }

                            retVal.Add(new Licence(id, sms, valid, moduleId, number, licenceId, serverModuleId, sp,lastActivationRequest));
                        }
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.LoadStoredLoginsForProfile");
                }
            }

            return retVal;
        }

        /// <summary>
        /// Inserts a licence without sp_version or activation_req, so LoadLicences reports them as
        /// 0 and null. Returns true only when the generated id is positive, and false on any
        /// exception.
        /// </summary>
        public bool AddLicence(Licence licence)
        {
            try
            {
                using (FbCommand sc = _conn.CreateCommand())
                {
                    sc.CommandText = "INSERT INTO licences (number,valid,sms,license_id,module_id,serverModule_id) VALUES (@number,@valid,@sms,@license_id,@module_id, @serverModule_id) returning id;";
                    sc.Parameters.Add("number", licence.Number);
                    sc.Parameters.Add("valid", licence.Valid);
                    sc.Parameters.Add("sms", licence.Sms);
                    sc.Parameters.Add("license_id", licence.LicenceId);
                    sc.Parameters.Add("module_id", licence.ModuleId);
                    sc.Parameters.Add("serverModule_id", licence.ServerModuleId);

                    licence.Id = Convert.ToInt32(sc.ExecuteScalar());

                    if (licence.Id > 0)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.LoadStoredLoginsForProfile");
                return false;
            }
        }

        /// <summary>
        /// Changes valid on every row matching both license_id and serverModule_id; rows whose
        /// stored serverModule_id is null are not matched by this WHERE clause. Errors are logged,
        /// not thrown.
        /// </summary>
        public void UpdateLicence(int licenceId,int serverModuleId, string valid)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "UPDATE licences SET valid=@valid WHERE license_id = @license_id AND serverModule_id = @serverModuleId";
                sc.Parameters.Add("valid", valid);
                sc.Parameters.Add("license_id", licenceId);
                sc.Parameters.Add("serverModuleId", serverModuleId);
                try
                {
                    sc.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.UpdateLicence");
                }
            }
        }

        /// <summary>
        /// Same matching as the other overload, also setting activation_req, which LoadLicences
        /// reads back as the last activation request.
        /// </summary>
        public void UpdateLicence(int licenceId, int serverModuleId, string valid, DateTime activationReq)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "UPDATE licences SET valid=@valid,activation_req=@active WHERE license_id = @license_id AND serverModule_id = @serverModuleId";
                sc.Parameters.Add("valid", valid);
                sc.Parameters.Add("license_id", licenceId);
                sc.Parameters.Add("active", activationReq);
                sc.Parameters.Add("serverModuleId", serverModuleId);
                try
                {
                    sc.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.UpdateLicence With ActivationReq");
                }
            }
        }

        /// <summary>
        /// Updates start_time on every timer row, and affects nothing while the table is empty, so
        /// AddTime must run once first.
        /// </summary>
        public void SetTime(string date)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "UPDATE timer SET start_time=@date";
                sc.Parameters.AddWithValue("date", date);
                try
                {
                    sc.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.SetTime");
                }
            }
        }

        /// <summary>
        /// Each call inserts another timer row; GetTime reads only the first row returned.
        /// </summary>
        public void AddTime(string date)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "INSERT INTO timer (start_time) VALUES (@date)";
                sc.Parameters.AddWithValue("date", date);
                try
                {
                    sc.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.AddTime");
                }
            }
        }

        /// <summary>
        /// Copies the activation row with the highest id into the given object; when the table is
        /// empty the object is left unchanged.
        /// </summary>
        public void PopulateActivationInfo(ActivationInfo activationInfo)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "SELECT first 1 * FROM activation order by id desc";

                try
                {
                    using (FbDataReader dr = sc.ExecuteReader())
                    {
                        if (dr.Read() == true)
                        {
                            activationInfo.Name = Convert.ToString(dr["name"]);
                            activationInfo.Surname = Convert.ToString(dr["surname"]);
                            activationInfo.Postcode = Convert.ToString(dr["post_code"]);
                            activationInfo.City = Convert.ToString(dr["city"]);
                            activationInfo.Country = Convert.ToString(dr["country"]);
                            activationInfo.Street = Convert.ToString(dr["street"]);
                            activationInfo.HouseNumber = Convert.ToString(dr["house_number"]);
                            activationInfo.Email = Convert.ToString(dr["email"]);
                            activationInfo.PrenCode = Convert.ToString(dr["pren_number"]);
                            activationInfo.TelNumber = Convert.ToString(dr["telephone"]);
                            activationInfo.CdKey = Convert.ToString(dr["cdkey"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.LoadStoredLoginsForProfile");
                }
            }
        }

        /// <summary>
        /// Always inserts a new row; the generated id is not used, and PopulateActivationInfo later
        /// reads whichever row has the highest id.
        /// </summary>
        public void SaveActivationInfo(ActivationInfo info)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                try
                {
                    sc.CommandText = "INSERT INTO activation (name,surname,post_code,city,country,street,house_number,email,pren_number,telephone,cdkey) VALUES (@name,@surname,@post_code,@city,@country,@street,@house_number,@email,@pren_number,@telephone,@cdkey) returning id;";
                    sc.Parameters.Add("name", info.Name);
                    sc.Parameters.Add("surname", info.Surname);
                    sc.Parameters.Add("post_code", info.Postcode);
                    sc.Parameters.Add("city", info.City);
                    sc.Parameters.Add("country", info.Country);
                    sc.Parameters.Add("street", info.Street);
                    sc.Parameters.Add("house_number", info.HouseNumber);
                    sc.Parameters.Add("email", info.Email);
                    sc.Parameters.Add("pren_number", info.PrenCode);
                    sc.Parameters.Add("telephone", info.TelNumber);
                    sc.Parameters.Add("cdkey", info.CdKey);

                    sc.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.LoadStoredLoginsForProfile");
                }
            }
        }

        /// <summary>
        /// Returns the first stored GUID, or an empty string when the table is empty or the query
        /// fails.
        /// </summary>
        public string GetGuid()
        {
            string guid = "";
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "SELECT * FROM guid;";

                try
                {
                    using (FbDataReader dr = sc.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            guid = Convert.ToString(dr["guid"]);
                        }
                    }
                }
                catch (Exception)
                {
                    guid = "";
                }
            }
            return guid;
        }

        /// <summary>
        /// True only when the first version row returned has the value 1. A null value, as on rows
        /// written before that column existed, makes the conversion throw, which is caught and
        /// reported as false.
        /// </summary>
        public bool GetGabonetConfigValue()
        {
            int gabonetConfig = 0;
            using (FbCommand sc = _conn.CreateCommand())
            {
                // No ORDER BY, so which version row is read depends on the order the database
                // returns them in.
                sc.CommandText = "SELECT * FROM version;";

                try
                {
                    using (FbDataReader dr = sc.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            gabonetConfig = Convert.ToInt32(dr["has_gabonet_config"]);
                        }
                    }
                }
                catch (Exception)
                {
                    gabonetConfig = 0;
                }
            }
            return gabonetConfig == 1;
        }

        /// <summary>
        /// Sets the flag on every version row, so whichever row GetGabonetConfigValue reads carries
        /// the new value.
        /// </summary>
        public void SetGabonetConfigValue(bool value)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "UPDATE version set has_gabonet_config=@value;";
                sc.Parameters.AddWithValue("value", value ? 1 : 0);
                sc.ExecuteNonQuery();

                try
                {
                    sc.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.SetGabonetConfigValue");
                }
            }
        }

        /// <summary>
        /// Sets sp_version on rows matching both license_id and serverModule_id, with the same null
        /// serverModule_id behaviour as UpdateLicence; errors are logged only.
        /// </summary>
        public void UpdateLicenceSp(int id, int serverModuleId, int version)
        {
            using (FbCommand sc = _conn.CreateCommand())
            {
                sc.CommandText = "UPDATE licences SET sp_version=@version WHERE license_id = @license_id  AND serverModule_id = @serverModuleId";
                sc.Parameters.Add("version", version);
                sc.Parameters.Add("license_id", id);
                sc.Parameters.Add("serverModuleId", serverModuleId);
                try
                {
                    sc.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in ProfileDbManager.UpdateLicenceSP");
                }
            }
        }

    }
}
