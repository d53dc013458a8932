/*
 * Holds process-wide static state for the logged-in session: database version numbers, permission
 * code strings, the crypt key, the user's rights list, the NFZ license id lists and a lazily
 * loaded fiscal printer configuration. Each SetStaffData overload passes the staff (and optionally
 * the institute) to GabinetCurrent and then calls LoadLicenses, which refills both license lists
 * and recomputes the cached UseNfz flag that UseNfzQueues follows. ClearCommonData resets the
 * session-wide parts of this state on logout, and ClearFiskalSettings makes the printer settings
 * load again on next access. IsInOnlineState probes a fixed public web address on every read to
 * tell whether the machine is online.
 */
using System;
using System.Collections.Generic;

using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.DataManagers.LicenseManagers;


namespace GabinetDAO.Common
{
    public class CommonGabinetSettings
    {
        private static string _cryptKey = "CRYPT_KEY_PLACEHOLDER";

        /// <summary>
        /// Sends a fresh HTTP request on every read and can block for up to 10 seconds (Timeout is
        /// 10000 ms); any exception, such as a timeout, a name-resolution failure or an error
        /// status that GetResponse raises as a WebException, yields false.
        /// </summary>
        public static bool IsInOnlineState
        {
            get
            {
                System.Net.HttpWebRequest req = null;
                System.Net.HttpWebResponse res = null;

                try
                {
                    req = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create("http://www.google.pl/");
                    req.Timeout = 10000;

                    res = (System.Net.HttpWebResponse)req.GetResponse();

                    // Only 200, 100, 302 and 202 count as online; any other status that
                    // GetResponse returns without throwing gives false.
                    if (res.StatusCode == System.Net.HttpStatusCode.OK || res.StatusCode == System.Net.HttpStatusCode.Continue
                        || res.StatusCode == System.Net.HttpStatusCode.Found || res.StatusCode == System.Net.HttpStatusCode.Accepted)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    // Runs on every exit path, whether the getter returned true, returned false or
                    // caught an exception, so the response and its connection are always released.
                    if (res != null)
                        res.Close();

                    req = null;
                    res = null;
                }
            }
        }

        private const int _dbGabinetVersion = 190;
        private const int _dbLekiVersion = 42;
        private const string _initialCatalog = "gabonet";

        public const string PermStruc = "(11)";
        public const string PermStaff = "(12)";
        public const string PermAdmin = "(20)";
        public const string PermTerm = "(10)";
        public const string PermPatientView = "(2)";
        public const string PermPatientEdit = "(2a)";
        public const string PermTermsView = "(3)";
        public const string PermTermsEdit = "(10)";
        public const string PermVisitEdit = "(5a)";
        public const string PermQueues = "(16n)";

        /// <summary>
        /// Resets the current staff via GabinetCurrent, the rights list, the crypt key and the
        /// in-gabinet flag. The NFZ license lists, the cached UseNfz value and the fiscal printer
        /// settings are not touched here, so they keep their last values until LoadLicenses or
        /// ClearFiskalSettings runs.
        /// </summary>
        public static void ClearCommonData()
        {
            GabinetCurrent.ClearCommonData();
            _rights = null;
            _cryptKey = "CRYPT_KEY_PLACEHOLDER";
            IsInGabinet = false;
            CommonModule.CommonTools.ClearData();
        }

        public static bool IsInGabinet = false;

        private static bool _isTransactionActive;
        private static List<string> _nfzLicensedIds;
        private static List<string> _nfzTrialLicensedIds;
        public static List<string> NfzLicensedIds { get { return _nfzLicensedIds; } }
        public static List<string> NfzTrialLicensedIds { get { return _nfzTrialLicensedIds; } }
        /// <summary>
        /// Reads true either when the flag was set explicitly or when an ambient
        /// System.Transactions transaction exists, for example inside a scope from
        /// ContextManager.GetNewTransaction; setting false cannot hide an ambient transaction.
        /// </summary>
        public static bool IsTransactionActive
        {
            get { return _isTransactionActive || System.Transactions.Transaction.Current != null; }
            set { _isTransactionActive = value; }
        }


        private static PrivaNo.Model.FiskalPrinterSettings _fiskalPrinterSetting;
        public static PrivaNo.Model.FiskalPrinterSettings FiskalPrinterSetting
        {
            get
            {
                // Loaded on first read and cached; after ClearFiskalSettings the next read loads
                // again, and if LoadStoredProperties returns null every read calls it again.
                return _fiskalPrinterSetting ?? (_fiskalPrinterSetting = PrivaNo.FiskalPrinterManager.LoadStoredProperties());
            }
        }

        public static void ClearFiskalSettings()
        {
            _fiskalPrinterSetting = null;
        }

        /// <summary>
        /// Null until first computed; LoadLicenses overwrites it eagerly, otherwise UseNfz fills it
        /// on first read.
        /// </summary>
        private static bool? _useNfz;
        public static bool UseNewsletter
        {
            get { return true; }
        }

        public static bool UseNfz
        {
            get
            {
                // Computed once and cached. If it is read before any LoadLicenses call, both lists
                // are null, so false is cached and stays until LoadLicenses runs.
                if (!_useNfz.HasValue)
                    _useNfz = (NfzLicensedIds != null && NfzLicensedIds.Count > 0) || (NfzTrialLicensedIds != null && NfzTrialLicensedIds.Count > 0);

                return _useNfz.Value;
            }
        }

        public static bool UseSmsNotifications
        {
            get { return true; }
        }


        public static bool UseNfzQueues
        {
            get
            {
                if (!UseNfz)
                    return false;

                return true;
            }
        }

        public static int DB_GABINET_VERSION
        {
            get { return _dbGabinetVersion; }
        }

        public static int DB_LEKI_VERSION
        {
            get { return _dbLekiVersion; }
        }

        /// <summary>
        /// Null after ClearCommonData until a caller assigns a list through the property.
        /// </summary>
        private static List<string> _rights;
        public static List<string> Rights
        {
            get { return _rights; }
            set { _rights = value; }
        }

        public static int DaysBeetwenPassChanges
        {
            get { return 25; }
        }

        public static int DefaultDaysBeetwenBackups
        {
            get { return 7; }
        }

        public static string InitialCatalog
        {
            get { return _initialCatalog; }
        }

        #region Public methods

        /// <summary>
        /// Validates the argument, hands it to GabinetCurrent, then reloads the license lists so
        /// UseNfz is refreshed after every staff change.
        /// </summary>
        public static void SetStaffData(StaffCell sc)
        {
            if (sc == null)
                throw new ArgumentNullException("staff_cells object can't be null in CommonGabinetSettings.SetStaffData");

            GabinetCurrent.SetStaffData(sc);
            LoadLicenses();
        }

        public static void SetStaffData(Staff s, bool clearInstituteData)
        {
            if (s == null)
                throw new ArgumentNullException("staff object can't be null in CommonGabinetSettings.SetStaffData");

            GabinetCurrent.SetStaffData(s, clearInstituteData);
            LoadLicenses();
        }

        /// <summary>
        /// Replaces both lists with what LicenseManagerGabinet returns and sets _useNfz right away.
        /// For example, an empty licensed list and a trial list holding one id give true.
        /// </summary>
        public static void LoadLicenses()
        {
            _nfzLicensedIds = new List<string>();
            _nfzTrialLicensedIds = new List<string>();
            _nfzLicensedIds = LicenseManagerGabinet.getNfzLicensedList();
            _nfzTrialLicensedIds = LicenseManagerGabinet.getNfzTrialLicensedList();
            _useNfz = (NfzLicensedIds != null && NfzLicensedIds.Count > 0) || (NfzTrialLicensedIds != null && NfzTrialLicensedIds.Count > 0);
        }

        /// <summary>
        /// Unlike the other overloads, this one also calls GabinetCurrent.LoadUserRights after
        /// setting the staff and institute and before the licenses load.
        /// </summary>
        public static void SetStaffData(Staff s, InstituteBase ins)
        {
            if (s == null)
                throw new ArgumentNullException("staff object can't be null in CommonGabinetSettings.SetStaffData");
            if (ins == null)
                throw new ArgumentNullException("institute object can't be null in CommonGabinetSettings.SetStaffData");

            GabinetCurrent.SetStaffData(s, ins);
            GabinetCurrent.LoadUserRights();
            LoadLicenses();
        }

        public static void TempNfz()
        {
            
        }
        #endregion


        /// <summary>
        /// ContextManager's encrypt and decrypt helpers read this key and throw
        /// InvalidProgramException when it is null.
        /// </summary>
        public static string CryptKey
        {
            get { return _cryptKey; }
            set { _cryptKey = value; }
        }
    }
}
