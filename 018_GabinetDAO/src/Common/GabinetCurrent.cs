/*
 * Process-wide cache of the signed-in staff member, their staff cell, cell and institute, plus
 * values derived from them for prescriptions, prints and permissions. The SetStaffData overloads
 * set the current context. Most other members read these static fields directly, or load a value
 * from the data managers on first read and keep it until a clear method or a new SetStaffData call
 * resets it. Print headers, the REGON and the work number all come through
 * CurrentUnitDataToPrints, which loads once for the current institute, cell and staff. The Bar*
 * properties turn those values and today's date into digit lists, which PrescriptionHelpers
 * checksums and joins into prescription bar strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using static GabinetDAO.UIObjects.PrintSetting;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UnitDataManagers;
using SelteTix;
using NfzMessages.Commons;
using System.Windows.Media.Imaging;
using renneMex.Controls.Dialogs;

namespace GabinetDAO.Common
{
    public static class GabinetCurrent
    {

        #region variables

        /// <summary>
        /// Set by the SetStaffData overloads and ClearStaffData; CurrentStaffID, CurrentNfzStaff
        /// and LoadUserRights dereference it, so reading them before a staff is set throws.
        /// </summary>
        private static Staff _currentStaff;
        private static InstituteBase _currentInstitute;
        /// <summary>
        /// Only SetStaffData(StaffCell) sets a non-null cell; the other overloads clear it or leave
        /// it as it is. CurrentStaffCellID and DefaultVisitTime need it set.
        /// </summary>
        private static StaffCell _currentStaffCell;
        private static CellBase _currentCell;
        private static StaffType _currentStaffType;
        /// <summary>
        /// Print data for the current institute, cell and staff; InitializeUnitData loads it
        /// lazily, and it is dropped when the institute, cell or staff changes.
        /// </summary>
        private static UnitDataToPrint _currentUnitDataToPrints;
        private static string _cellCityToPrescription;
        private static string _unitHeaderToPrescription;
        private static double? _defaultVisitTime;
        private static string _recomendationHeader;
        private static string _formattedDataToBook;
        private static string _currrentPrescPayer;
        /// <summary>
        /// A null nullable flag means not yet loaded, so the next read queries the institute again.
        /// </summary>
        private static bool? _isBranoMex;
        private static bool? _isDoubleInvoice;
        private static BitmapSource _instituteLogo;
        /// <summary>
        /// A separate flag, so that a null logo from the database is also kept and not looked up
        /// again on every read.
        /// </summary>
        private static bool _instituteLogoInitialized;
        private static string _instituteNIP;
        /// <summary>
        /// Maps each permission name to its level; LoadUserRights fills it and HasPerm reads it.
        /// </summary>
        private static Dictionary<string, PermissionEnum> _permisionsList;

        #endregion


        /// <summary>
        /// Resets every cached staff, cell and institute value so the next read reloads from the
        /// database; _currentUnitDataToPrints is left as it is.
        /// </summary>
        public static void ClearCommonData()
        {

            _cellCityToPrescription = null;
            _recomendationHeader = null;
            _formattedDataToBook = null;
            _currentCell = null;
            _currentInstitute = null;
            _currentStaff = null;
            _currentStaffCell = null;
            _currentStaffType = null;
            _unitHeaderToPrescription = null;
            _defaultVisitTime = null;
            _instituteLogoInitialized = false;
            InstituteLogo = null;
            _isDoubleInvoice = null;
            _isBranoMex = null;
            _permisionsList = null;
            _instituteNIP = null;
        }


        /// <summary>
        /// Reads straight from CurrentInstitute, so an institute must be set.
        /// </summary>
        public static bool IsInvoicing { get { return CurrentInstitute.IsInvoicing; } }

        #region methods

        /// <summary>
        /// True only when the permission exists and its level is above zero; a missing key and a
        /// zero level both give false. PermissionsList must have been filled by LoadUserRights
        /// first, otherwise reading the null dictionary throws.
        /// </summary>
        public static bool HasPerm(string perm)
        {
            if (PermissionsList.ContainsKey(perm) && PermissionsList[perm] > 0)
                return true;
            else
                return false;

        }

        #endregion

        #region getcurrentStaff

        public static string FormattedDataToBook
        {
            get
            {
                // An empty result is not kept, so while the lookup returns an empty string every
                // read queries again.
                if (string.IsNullOrEmpty(_formattedDataToBook))
                    _formattedDataToBook = StaffManager.GetFormattedDataToBook(CurrentStaffID);
                return _formattedDataToBook;
            }
        }
        public static string RecomendationHeader
        {
            get
            {
                // Same caching rule as FormattedDataToBook: the value is kept only when it is
                // non-empty.
                if (string.IsNullOrEmpty(_recomendationHeader))
                    _recomendationHeader = UnitDataManagers.InstituteManager.GetRecomendationHeader(CurrentInstituteID);
                return _recomendationHeader;
            }
        }
        public static double DefaultVisitTime
        {
            get
            {
                // Looked up by staff cell; if the lookup leaves no value, the getter returns 0 and
                // the next read queries again. The setter overrides the kept value until the staff
                // cell changes.
                if (!_defaultVisitTime.HasValue)
                    _defaultVisitTime = StaffManager.GetDefaultVisitTimeByStaffCellID(CurrentStaffCellID);
                return _defaultVisitTime ?? 0;
            }
            set
            {
                _defaultVisitTime = value;
            }
        }

        public static bool IsDoubleInvoice
        {
            get
            {
                // Uses _currentInstitute directly and is kept until ClearCommonData,
                // ClearInstituteData or ClearInstituteDataCompletly resets it.
                if (!_isDoubleInvoice.HasValue)
                    _isDoubleInvoice = UnitDataManagers.InstituteManager.IsDoubleInvoice(_currentInstitute.InstituteID);
                return _isDoubleInvoice.Value;
            }
        }
        public static bool IsBranoMex
        {
            get
            {
                // Same caching as IsDoubleInvoice; GetBarToPrescription reads it to choose how the
                // unit bar is built.
                if (!_isBranoMex.HasValue)
                    _isBranoMex = UnitDataManagers.InstituteManager.IsBranomex(_currentInstitute.InstituteID);
                return _isBranoMex.Value;
            }
        }
        public static StaffCell CurrentStaffCell
        {
            get { return _currentStaffCell; }
        }
        public static StaffType CurrentStaffType
        {
            // The type is fetched once for the current staff and kept until ClearCommonData;
            // SetStaffData resets it whenever the staff changes.
            get { return _currentStaffType ?? (_currentStaffType = StaffManager.GetStaffType(_currentStaff.StaffID)); }
        }
        public static long CurrentStaffCellID
        {
            // Throws when no staff cell has been selected.
            get { return _currentStaffCell.StaffCellID; }
        }

        /// <summary>
        /// Login-time setup: builds a Staff from the login result without touching the institute or
        /// cell and without loading rights.
        /// </summary>
        public static void SetStaffData(LoginResult login)
        {
            _currentStaff = new Staff() { NameEncrypted = login.StaffName, SurnameEncrypted = login.StaffSurname, StaffID = login.UserId, StaffTypeSetter = login.StaffTypeIdx };
            _currentStaffType = null;
        }
        public static void SetStaffData(Staff s, bool clearInstituteData)
        {
            if (s == null) throw new ArgumentNullException("staff object can't be null in CommonGabinetSettings.SetStaffData");
            _currentStaff = s;
            _currentStaffType = null;
            if (clearInstituteData)
            {
                _instituteNIP = null;
                _currentInstitute = null;
                _currentStaffCell = null;
            }
            // Runs after the institute and cell may have been cleared, so in that case rights are
            // loaded with a null staff cell.
            LoadUserRights();
        }

        internal static void ClearInstituteData()
        {
            _instituteLogo = null;
            _instituteLogoInitialized = false;
            _cellCityToPrescription = null;
            _formattedDataToBook = null;
            _isDoubleInvoice = null;
            _isBranoMex = null;
            _recomendationHeader = null;
            _unitHeaderToPrescription = null;
            _currentUnitDataToPrints = null;
            _instituteNIP = null;
            // CurrentInstituteID is read from the old object before it is replaced, so the same
            // institute is reloaded fresh after its derived caches are cleared; a current
            // institute must exist or this throws.
            _currentInstitute = UnitDataManagers.InstituteManager.GetBaseByID(CurrentInstituteID);
        }

        /// <summary>
        /// Clears the same values as ClearInstituteData but leaves no institute, so
        /// CurrentInstituteID and every member built on it throw until a SetStaffData call sets
        /// one.
        /// </summary>
        public static void ClearInstituteDataCompletly()
        {
            _instituteLogo = null;
            _instituteLogoInitialized = false;
            _cellCityToPrescription = null;
            _formattedDataToBook = null;
            _isDoubleInvoice = null;
            _isBranoMex = null;
            _recomendationHeader = null;
            _unitHeaderToPrescription = null;
            _currentUnitDataToPrints = null;
            _instituteNIP = null;
            _currentInstitute  = null;
        }
        internal static void ClearStaffData(int staffID)
        {
            // Reloads the staff and their rights by ID while the institute and cell stay; the
            // print data is dropped because it depends on the staff.
            SetStaffData(StaffManager.GetStaffByID(staffID), false);
            _currentUnitDataToPrints = null;
        }


        public static string GetBarToPrescription(PrescBar _printSecondBar, bool isTest)
        {
            // Test mode returns fixed bar strings without reading any current data.
            if (isTest)
            {
                switch (_printSecondBar)
                {
                    case PrescBar.None:
                        return string.Empty;
                    case PrescBar.Unit:
                        return "21111111110000";
                    case PrescBar.Date:
                        return "4200001011";
                    case PrescBar.DoctorNumber:
                        return "3011111111";
                    case PrescBar.UnitDateDoctor:
                        return "51111111000111111111200001011";
                    case PrescBar.UnitDate:
                        return "6111111111111111111111111";
                    case PrescBar.DateNumber:
                        return "7111111200001011";
                }
                return string.Empty;
            }
            // Live mode builds each bar from the current institute, the staff and today's date; an
            // enum value not listed gives an empty string.
            switch (_printSecondBar)
                {
                    case PrescBar.None:
                        return string.Empty;
                    case PrescBar.Unit:
                        // _currrentPrescPayer must be set through CurrentPrescPayer first; it is
                        // only read when IsBranoMex is true.
                        return PrescriptionHelpers.BarUnit(CurrentInstitute.Regon, CurrentStaffID, _currrentPrescPayer, IsBranoMex);
                    case PrescBar.Date:
                        return BarDate;
                    case PrescBar.DoctorNumber:
                        return PrescriptionHelpers.BarDoctor(CurrentStaffWorkNumber);
                    case PrescBar.UnitDateDoctor:
                        return BarUnitDateDoctor;
                    case PrescBar.UnitDate:
                        return BarUnitDate;
                    case PrescBar.DateNumber:
                        return BarDoctorDate;
                }
            return string.Empty;
        }

        public static Staff CurrentStaff
        {
            get { return _currentStaff; }
        }
        public static int CurrentStaffID
        {
            get { return _currentStaff.StaffID; }
        }
        public static NfzStaffBase CurrentNfzStaff
        {
            // Builds a new object from the current staff on every read.
            get { return new NfzStaffBase() { Name = _currentStaff.Name, StaffId = _currentStaff.StaffID, Surname = _currentStaff.Surname }; }
        }

        public static bool IsUserAdmin
        {
            // Loads the staff type on first use through CurrentStaffType.
            get { return CurrentStaffType.StaffGroup == "5" || CurrentStaffType.StaffGroup == "4"; }
        }

        public static void SetStaffData(StaffCell sc)
        {
            if (sc == null) throw new ArgumentNullException("staff_cells object can't be null in CommonGabinetSettings.SetStaffData");
            _currentStaffCell = sc;
            // These caches depend on the staff cell and are reset so that they reload for the new
            // one.
            _currentStaffType = null;
            _currentUnitDataToPrints = null;
            _defaultVisitTime = null;
            _formattedDataToBook = null;
            _cellCityToPrescription = null;
            _instituteNIP = null;
            // Staff, cell and institute are all loaded from the database using the cell's ids, so
            // any staff object set earlier is replaced.
            _currentStaff = StaffManager.GetStaffByID(sc.StaffIDX);
            _currentCell = DataManagers.UnitDataManager.CellsManager.GetCellBaseByID(sc.CellID);
            _currentInstitute = UnitDataManagers.InstituteManager.GetByCell(sc.CellID);
            LoadUserRights();
        }
        public static void LoadUserRights()
        {
            try
            {
                // Both checks run before the query; any failure, including one from the query, is
                // logged and rethrown to the caller.
                if (_currentStaff == null)
                    throw new Exception("Staff'sobject can't be null");
                if (_currentStaff.StaffID <= 0)
                    throw new Exception("Staff's id can't be lesser then 1");
                // CurrentStaffCell can be null here when the staff was set without a cell.
                _permisionsList = RightItemsManager.LoadRightsByStaff(_currentStaff.StaffID, CurrentStaffCell);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        #endregion

        #region getPrescrData


        public static string BarDoctorDate
        {
            get
            {
                // Layout: the digit 7, eight doctor digits, eight date digits, then a checksum
                // over all of them, 18 digits in all.
                var list = new List<short>();
                list.Add(7);
                list.AddRange(BarDoctorNumbersWihoutMD);
                list.AddRange(BarDateNumbersWithoutMD);
                list.Add(PrescriptionHelpers.getCheckSum(list));
                return PrescriptionHelpers.getBarString(list);
            }
        }
        public static List<short> BarDateNumbersWithoutMD
        {
            get
            {
                List<short> list = new List<short>();
                // Each character of today's date formatted as yyyyMMdd becomes one digit, giving
                // eight digits with no prefix and no checksum.
                list.AddRange(DateTime.Now.ToString("yyyyMMdd").ToCharArray().Select(s1 => int.Parse(s1.ToString())).Select(s => (short)s));
                return list;
            }
        }
        /// <summary>
        /// Write-only; it must be set before a Unit bar is built for a BranoMex institute.
        /// </summary>
        public static string CurrentPrescPayer
        {
            set { _currrentPrescPayer = value; }
        }

        internal static void InitializeUnitData()
        {
            // Loads only while the field is null; with no current cell, -1 is passed for both the
            // unit id and the cell id. A current institute and staff are needed.
            if (_currentUnitDataToPrints == null)
                _currentUnitDataToPrints = CommonStructureDataManager.GetUnitDataToPrint((short)CurrentInstituteID, CurrentCell != null ? CurrentCell.UnitIDX : -1, CurrentCell != null ? CurrentCell.CellID : -1, CurrentStaffID);
        }

        public static string CurrentInstituteNip
        {
            get
            {
                // Cached once and cleared when the institute changes or the clear methods run.
                return _instituteNIP ?? (_instituteNIP = UnitDataManagers.InstituteManager.GetNip(_currentInstitute.InstituteID));
            }
        }

        public static InstituteBase CurrentInstitute
        {
            get { return _currentInstitute; }
        }

        /// <summary>
        /// Sets staff and institute together with no null check and no rights loading, and drops
        /// the staff cell, so cell-based members need SetStaffData(StaffCell) afterwards.
        /// </summary>
        public static void SetStaffData(Staff s, InstituteBase ins)
        {
            _currentStaff = s;
            _currentStaffType = null;
            _currentInstitute = ins;
            _instituteNIP = null;
            _currentStaffCell = null;
        }
        public static string BarDate
        {
            get
            {
                return PrescriptionHelpers.getBarString(BarDateNumbers);
            }
        }
        public static List<short> BarDateNumbers
        {
            get
            {
                List<short> list = new List<short>();
                // Digit 4, eight date digits and a checksum, ten digits in all.
                list.Add(4);
                list.AddRange(DateTime.Now.ToString("yyyyMMdd").ToCharArray().Select(s1 => int.Parse(s1.ToString())).Select(s => (short)s));
                list.Add(PrescriptionHelpers.getCheckSum(list));
                return list;
            }
        }
        public static string BarUnitDateDoctor
        {
            get
            {
                var list = new List<short>();
                // Digit 5, twelve unit digits, eight doctor digits, eight date digits and a
                // checksum: 30 digits.
                list.Add(5);
                list.AddRange(BarUnitNumbersWithoutMD);
                list.AddRange(BarDoctorNumbersWihoutMD);
                list.AddRange(BarDateNumbersWithoutMD);
                list.Add(PrescriptionHelpers.getCheckSum(list));
                return PrescriptionHelpers.getBarString(list);
            }
        }
        public static string BarUnitDate
        {
            get
            {
                var list = new List<short>();
                // Digit 6, twelve unit digits, eight date digits and a checksum: 22 digits.
                list.Add(6);
                list.AddRange(BarUnitNumbersWithoutMD);
                list.AddRange(BarDateNumbersWithoutMD);
                list.Add(PrescriptionHelpers.getCheckSum(list));
                return PrescriptionHelpers.getBarString(list);
            }
        }

        public static List<short> BarUnitNumbersWithoutMD
        {
            get
            {
                List<short> list = new List<short>();
                // The REGON comes from the print data, not from CurrentInstitute.Regon. Only its
                // first nine characters are used, each parsed as one digit, so a non-digit among
                // them throws.
                if (CurrentInstitute == null) throw new ArgumentNullException("CurrentInstitute can't be null");
                if (string.IsNullOrEmpty(InstituteRegon)) throw new ArgumentNullException("CurrentInstitute's Regon  can't be null");
                if (InstituteRegon.Length < 9) throw new ArgumentNullException("CurrentInstitute's Regon  can't be shorter than 9 chars");
                for (short i = 0; i < 9; i++)
                {
                    list.Add(short.Parse(InstituteRegon[i].ToString()));
                }

                // Three zero digits pad the unit part to twelve digits.
                for (int i = 0; i < 3; i++)
                {
                    list.Add(0);
                }
                return list;
            }
        }


        public static string UnitHeaderToPrescription
        {
            get
            {
                // Not cached: the header is rebuilt on every read, and the field only holds the
                // last value.
                _unitHeaderToPrescription = CurrentUnitDataToPrints.UnitHeaderToPrescription(CurrentStaffID);
                return _unitHeaderToPrescription;
            }
        }

        public static CellBase CurrentCell
        {
            get { return _currentCell; }
            set { _currentCell = value; }
        }
        public static int CurrentInstituteID
        {
            get { return _currentInstitute.InstituteID; }
        }
        /// <summary>
        /// InstituteRegon and CurrentStaffWorkNumber both load the print data on first use.
        /// </summary>
        public static string InstituteRegon
        {
            get { return CurrentUnitDataToPrints.InstituteRegon; }
        }
        public static string CurrentStaffWorkNumber
        {
            get { return CurrentUnitDataToPrints.StaffWorkNumber; }
        }

        public static string CellCityToPrescription
        {
            get

            {
                // Kept only when non-empty.
                if (string.IsNullOrEmpty(_cellCityToPrescription))
                    _cellCityToPrescription = CurrentUnitDataToPrints.CommonCity;
                return _cellCityToPrescription;
            }
        }
        public static List<short> BarDoctorNumbersWihoutMD
        {
            get
            {
                List<short> list = new List<short>();
                //0000000
                List<char> workNumberValues = CurrentStaffWorkNumber.Where(Char.IsDigit).ToList();
                // A leading 0, then zeros that pad to seven digits, then at most the first seven
                // work-number digits: "12-34" gives 0,0,0,0,1,2,3,4. With more than seven digits
                // the padding loop does not run and the extra digits are cut off.
                list.Add(0);
                for (int i = 0; i < (7 - workNumberValues.Count); i++)
                {
                    list.Add(0);
                }
                for (int i = 0; i < workNumberValues.Count; i++)
                {
                    if (i == 7) break;
                    list.Add(short.Parse(workNumberValues[i].ToString()));
                }
                return list;
            }
        }

        #region UnitDataToPrints

        public static string InstituteHeaderToPrints
        {
            get { return CurrentUnitDataToPrints.InstituteHeaderToPrint; }
        }
        public static string InstituteNameToPrints
        {
            get { return CurrentUnitDataToPrints.InstituteNameFull; }
        }
        public static string InstituteAddressToPrints
        {
            get { return CurrentUnitDataToPrints.InstituteAddressToPrint; }
        }
        public static string UnitHeaderToPrints
        {
            get { return CurrentUnitDataToPrints.UnitHeaderToPrint; }
        }
        public static string UnitHeaderToPatientDocumentation
        {
            get { return CurrentUnitDataToPrints.UnitHeaderToPatientDocumentation; }
        }
        public static string AdditionalNfzNumberForCell
        {
            get
            {

                return CurrentUnitDataToPrints.CellNfzCode;
            }
        }

        public static string UnitHeaderToZus
        {
            get { return CurrentUnitDataToPrints.UnitHeaderToZus; }
        }
        public static string UnitHeaderToInvoice
        {
            get { return CurrentUnitDataToPrints.UnitDataToInvoice; }
        }

        /// <summary>
        /// The setter replaces the whole rights map without going through LoadUserRights.
        /// </summary>
        public static Dictionary<string, PermissionEnum> PermissionsList
        {
            get { return _permisionsList; }
            set { _permisionsList = value; }
        }

        public static BitmapSource InstituteLogo
        {
            get
            {
                // The flag, not a null check, decides whether to query. The setter does not set
                // the flag, so a logo assigned before the first read is replaced by the query
                // result.
                if (!_instituteLogoInitialized)
                {
                    _instituteLogo = UnitDataManagers.InstituteManager.GetCurrentLogo();
                    _instituteLogoInitialized = true;
                }
                return _instituteLogo;
            }
            set { _instituteLogo = value; }
        }

        public static UnitDataToPrint CurrentUnitDataToPrints
        {
            get
            {
                // Every print-header property goes through here, so whichever is read first
                // triggers the load.
                InitializeUnitData();
                return _currentUnitDataToPrints;
            }
        }

        #endregion

        #endregion
    }
}
