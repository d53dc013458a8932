using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.UIObjects.Prescriptions;
using AlneLin.Data;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.VisitsDataManager;
using GabinetDB;
using static GabinetDAO.UIObjects.UserToEdit;

namespace GabinetDAO.DataManagers.StafDataManagers
{
    /// <summary>
    /// The staff (the program's users): lookups of the staff rows and of what belongs to a person
    /// (type, visit kind and length, work number, contracts). Text columns are stored encrypted.
    /// </summary>
    public static partial class StaffManager
    {
        public static Staff GetStaffByID(int staffID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var s = entity.staff.Include("staff_type").FirstOrDefault(st => st.person_id == staffID);
                    if (s == null)
                        return null;
                    return toStaff(s);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in StaffManager.GetStaffByID(), id = {0}", staffID));
                return null;
            }
        }

        /// <summary>
        /// The staff row in the given context (to link new rows to), null when there is none.
        /// </summary>
        internal static staff GetStaffByID(int staffID, gabonetEntities entity)
        {
            return entity.staff.FirstOrDefault(s => s.person_id == staffID);
        }

        /// <summary>
        /// Active staff whose "name surname" or "surname name" contains the text (case ignored).
        /// </summary>
        public static List<Staff> GetStaffsByText(string text)
        {
            var searched = (text ?? string.Empty).Trim().ToLower();
            using (var entity = ContextManager.GetContext())
            {
                return entity.staff.Where(s => s.Active).ToList()
                    .Select(s => new Staff { StaffID = s.person_id, NameEncrypted = s.name, SurnameEncrypted = s.surname })
                    .Where(s => (s.Name + " " + s.Surname).ToLower().Contains(searched) || (s.Surname + " " + s.Name).ToLower().Contains(searched))
                    .ToList();
            }
        }

        /// <summary>
        /// Title, first name and surname of the staff row.
        /// </summary>
        public static string GetFullName(staff staff)
        {
            if (staff == null)
                return string.Empty;
            return string.Join(" ", new[] { staff.title_prefix, ContextManager.DecryptString(staff.name), ContextManager.DecryptString(staff.surname) }
                .Where(p => !string.IsNullOrEmpty(p)));
        }

        public static StaffType GetStaffType(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var type = entity.staff.Where(s => s.person_id == staffID).Select(s => s.staff_type).FirstOrDefault();
                return type == null ? null : StaffTypesManager.GetByID(type.staff_type_id);
            }
        }

        /// <summary>
        /// The staff type of a medical role: the reverse of StaffTypesManager.GetMedStaffType.
        /// </summary>
        public static StaffType GetStaffType(StaffMedType medType)
        {
            switch (medType)
            {
                case StaffMedType.DoctorSpec: return StaffTypesManager.GetByCode("01");
                case StaffMedType.DoctorZoz: return StaffTypesManager.GetByCode("02");
                case StaffMedType.Nurse: return StaffTypesManager.GetByCode("03");
                case StaffMedType.NurseAmb: return StaffTypesManager.GetByCode("04");
                case StaffMedType.NurseMid: return StaffTypesManager.GetByCode("05");
                case StaffMedType.NurseMidAmb: return StaffTypesManager.GetByCode("06");
                case StaffMedType.DoctorAdminPoz: return StaffTypesManager.GetByCode("96");
                case StaffMedType.DoctorAdminSpec: return StaffTypesManager.GetByCode("97");
                case StaffMedType.Receptionist: return StaffTypesManager.GetByCode("98");
                case StaffMedType.Administrator: return StaffTypesManager.GetByCode("99");
                default: throw new InvalidOperationException(string.Format("Incorrect staffmedtype in StaffManager.GetStaffType(), st:{0}", medType));
            }
        }

        /// <summary>
        /// The visit length (minutes) of the person working in the staff cell, 0 when unset.
        /// </summary>
        public static double GetDefaultVisitTimeByStaffCellID(long staffCellID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var time = entity.staff_cells.Where(sc => sc.staff_units_idx == staffCellID).Select(sc => sc.staff.visit_time).FirstOrDefault();
                return time ?? 0;
            }
        }

        public static VisitKind GetDefaultVisitKind(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var kind = entity.staff.Where(s => s.person_id == staffID).Select(s => s.visitkinds).FirstOrDefault();
                return kind == null ? null : VisitKindsManager.GetByID(kind.visitkind_id);
            }
        }

        /// <summary>
        /// How many active terms of the staff cell on the day are stable ones of an NFZ waiting
        /// list.
        /// </summary>
        public static int GetStableTermsNumber(StaffCell staffCell, DateTime day)
        {
            if (staffCell == null)
                return 0;
            DateTime from = day.Date, to = day.Date.AddDays(1);
            using (var entity = ContextManager.GetContext())
            {
                return entity.nfz_term_queue.Count(q => q.active && q.is_stable && q.term.active
                    && q.term.staff_cells.staff_units_idx == staffCell.StaffCellID
                    && q.term.term_start >= from && q.term.term_start < to);
            }
        }

        /// <summary>
        /// The person with what the program edits of a user.
        /// </summary>
        public static UserToEdit LoadStaffToEdit(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var s = entity.staff.Include("staff_type").Include("staff_prof_groups").Include("Address").Include("Address1").FirstOrDefault(st => st.person_id == staffID);
                if (s == null)
                    return null;
                var user = new UserToEdit
                {
                    StaffID = s.person_id,
                    NameEncrypted = s.name,
                    SurnameEncrypted = s.surname,
                    PeselEncrypted = s.pesel,
                    WorkNumberEncrypted = s.worknumber,
                    PhoneEncrypted = s.phone,
                    EmailEncrypted = s.email,
                    Login = s.login,
                    Woman = s.woman,
                    PrefixTitle = s.title_prefix,
                    UseDefStamp = s.use_def_stamp,
                    DefaultVisitTime = s.visit_time ?? 0,
                    Hours = s.hours_month,
                    BeginDate = s.work_from,
                    OneAddress = s.one_address,
                    Phone2Encrypted = s.cell_phone,
                    StampText1Encrypted = s.presc_line1,
                    StampText2Encrypted = s.presc_line2,
                    StampText3Encrypted = s.presc_line3,
                    AdditionalStampLineEncrypted = s.presc_add_line,
                    MpLoginEncrypted = s.staff_mp ?? string.Empty,
                    MpPasswordEncrypted = s.staff_mp_pwd ?? string.Empty,
                    ProSenior = s.use_payment_level_for_senior,
                    DefaultRights = s.use_default_rights,
                    StaffProfGroup = s.staff_prof_groups == null ? 0 : s.staff_prof_groups.staff_prof_group_id
                };
                if (s.staff_type != null)
                    user.StaffTypeSetter = s.staff_type.staff_type_id;
                readAddress(s.Address, a => { user.CityEncrypted = a.city; user.StreetEncrypted = a.street; user.HouseNumberEncrypted = a.house_number; user.FlatNumberEncrypted = a.flat_number; user.TransCodeEncrypted = a.transcode; },
                    (commune, country, county, state) => { user.CommuneSetter = commune; user.CountrySetter = country; user.CountySetter = county; user.StateID = state; }, entity);
                readAddress(s.Address1, a => { user.CityForwEncrypted = a.city; user.StreetForwEncrypted = a.street; user.HouseNumberForwEncrypted = a.house_number; user.FlatNumberForwEncrypted = a.flat_number; user.TransCodeForwEncrypted = a.transcode; },
                    (commune, country, county, state) => { user.CommuneForwSetter = commune; user.CountryForwSetter = country; user.CountyForwSetter = county; user.StateForwSetter = state; }, entity);

                // What the user dialog edits besides: every cell (ticked where the person works), the
                // specialities, contracts, prescription numbers, visiting hours and eWUŚ accounts.
                var staffCells = entity.staff_cells.Where(sc => sc.staff.person_id == staffID).Select(sc => new { sc.staff_units_idx, sc.Active, sc.cells.cell_id }).ToList();
                user.StaffCells = new AdvancedList<StaffCell>(CellsManager.GetAll().Select(c =>
                {
                    var own = staffCells.Where(sc => sc.cell_id == c.CellID).OrderByDescending(sc => sc.Active).FirstOrDefault();
                    return new StaffCell { CellID = c.CellID, CellName = c.Name, StaffIDX = staffID, StaffCellID = own == null ? 0 : own.staff_units_idx, Active = own != null && own.Active };
                }).ToList());
                user.SpecsList = new AddRemoveList<StaffSpecs>(SpecsManager.GetAllByStaff(staffID) ?? new List<StaffSpecs>());
                user.MedContractsList = new AddRemoveList<MedContract>(entity.staff_med_contract.Where(c => c.active && c.staff.person_id == staffID)
                    .Select(c => new { c.id, c.number }).ToList().Select(c => new MedContract { ContractID = c.id, NumberEncrypt = c.number }).ToList());
                user.SeriesList = new AddRemoveList<PrescriptionSerie>(PrescriptionNumberSeriesManager.GetSeries(staffID) ?? new List<PrescriptionSerie>());
                user.ScheduleList = new AddRemoveList<ScheduleToDisplay>(ScheduleManager.GetScheduleList(staffID) ?? new List<ScheduleToDisplay>());
                user.EwusAccounts = GetEwusAccounts(staffID);
                return user;
            }
        }

        /// <summary>
        /// A new (not yet added) staff row, with new address rows where none are given.
        /// </summary>
        public static staff GetNewStaff()
        {
            return staff.Createstaff(-1, string.Empty, string.Empty, string.Empty, true, true, true, false, true, false);
        }

        public static staff GetNewStaff(string name, string surname, string login, string password, GabinetDB.Address address, GabinetDB.Address address1)
        {
            var newStaff = GetNewStaff();
            newStaff.name = ContextManager.EncryptString(name);
            newStaff.surname = ContextManager.EncryptString(surname);
            newStaff.login = login;
            newStaff.pass = ContextManager.EncryptString(password);
            newStaff.Address = address ?? AddressManager.GetNewAddress();
            newStaff.Address1 = address1 ?? AddressManager.GetNewAddress();
            return newStaff;
        }

        /// <summary>
        /// Whether a staff row has this login (case ignored).
        /// </summary>
        public static bool ExistsLogin(string login)
        {
            if (string.IsNullOrEmpty(login))
                return false;
            var searched = login.ToLower();
            using (var entity = ContextManager.GetContext())
            {
                return entity.staff.Any(s => s.login.ToLower() == searched);
            }
        }

        public static string GetStaffWorkNumber(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return ContextManager.DecryptString(entity.staff.Where(s => s.person_id == staffID).Select(s => s.worknumber).FirstOrDefault());
            }
        }

        /// <summary>
        /// The number of the staff's current (active) medical contract, null when there is none.
        /// </summary>
        public static string GetCurrentMedContract(int staffID, string prescPayer)
        {
            using (var entity = ContextManager.GetContext())
            {
                var number = entity.staff_med_contract.Where(c => c.active && c.staff.person_id == staffID)
                    .OrderByDescending(c => c.id).Select(c => c.number).FirstOrDefault();
                return number == null ? null : ContextManager.DecryptString(number);
            }
        }

        /// <summary>
        /// The staff member as a visit's archive records them: full name and work number.
        /// </summary>
        public static string GetFormattedDataToBook(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var s = entity.staff.FirstOrDefault(st => st.person_id == staffID);
                if (s == null)
                    return string.Empty;
                var workNumber = ContextManager.DecryptString(s.worknumber);
                return string.IsNullOrEmpty(workNumber) ? GetFullName(s) : string.Format("{0}, {1}", GetFullName(s), workNumber);
            }
        }

        /// <summary>
        /// The active staff working in an active cell of the institute, by surname.
        /// </summary>
        public static List<Staff> GetStaffByInstitute(int instituteID)
        {
            return getStaffOfCells(sc => sc.cells.units.institute.institute_id == instituteID);
        }

        public static List<Staff> GetStaffByUnit(int unitID)
        {
            return getStaffOfCells(sc => sc.cells.units.unit_id == unitID);
        }

        public static List<Staff> GetStaffListByCell(int cellID)
        {
            return getStaffOfCells(sc => sc.cells.cell_id == cellID);
        }

        /// <summary>
        /// Doctors (types 01, 02, 96, 97), nurses (03, 04) and midwives (05, 06) of the institute.
        /// </summary>
        public static List<Staff> GetDoctors(int instituteID)
        {
            return GetStaffByInstitute(instituteID).Where(s => s.StaffType != null && new[] { "01", "02", "96", "97" }.Contains(s.StaffType.Code)).ToList();
        }

        public static List<Staff> GetNurses(int instituteID)
        {
            return GetStaffByInstitute(instituteID).Where(s => s.StaffType != null && new[] { "03", "04" }.Contains(s.StaffType.Code)).ToList();
        }

        public static List<Staff> GetMidwifes(int instituteID)
        {
            return GetStaffByInstitute(instituteID).Where(s => s.StaffType != null && new[] { "05", "06" }.Contains(s.StaffType.Code)).ToList();
        }

        /// <summary>
        /// How many active staff have an administrator's type (96, 97, 99).
        /// </summary>
        public static int GetAdministratorsCount()
        {
            var codes = new[] { "96", "97", "99" };
            using (var entity = ContextManager.GetContext())
            {
                return entity.staff.Count(s => s.Active && codes.Contains(s.staff_type.code));
            }
        }

        /// <summary>
        /// The person working in the staff cell, null when there is none.
        /// </summary>
        public static Staff GetStaffByStaffCellID(long staffCellID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var s = entity.staff_cells.Where(sc => sc.staff_units_idx == staffCellID).Select(sc => sc.staff).FirstOrDefault();
                return s == null ? null : toStaff(s);
            }
        }

        /// <summary>
        /// The staff row with this login (case ignored), null when there is none.
        /// </summary>
        public static Staff GetByLogin(string login)
        {
            if (string.IsNullOrEmpty(login))
                return null;
            var searched = login.ToLower();
            using (var entity = ContextManager.GetContext())
            {
                var s = entity.staff.FirstOrDefault(st => st.login.ToLower() == searched);
                return s == null ? null : toStaff(s);
            }
        }

        public static string GetLogin(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return entity.staff.Where(s => s.person_id == staffID).Select(s => s.login).FirstOrDefault();
            }
        }

        public static string GetStaffName(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return ContextManager.DecryptString(entity.staff.Where(s => s.person_id == staffID).Select(s => s.name).FirstOrDefault());
            }
        }

        public static string GetStaffSurname(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return ContextManager.DecryptString(entity.staff.Where(s => s.person_id == staffID).Select(s => s.surname).FirstOrDefault());
            }
        }

        public static string GetStaffTitle(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return entity.staff.Where(s => s.person_id == staffID).Select(s => s.title_prefix).FirstOrDefault() ?? string.Empty;
            }
        }

        /// <summary>
        /// Makes the staff member active again (true) or inactive, with the staff cells staying as
        /// they are; false when the row is not there or the save fails.
        /// </summary>
        public static bool EnableStaff(Staff staff)
        {
            return setActive(staff, true);
        }

        public static bool DisableStaff(Staff staff)
        {
            return setActive(staff, false);
        }

        /// <summary>
        /// Whether the staff member has the e-mail and password of their online account stored.
        /// </summary>
        public static bool IsMpAccountInitialized(int staffID, out string email, out string password)
        {
            using (var entity = ContextManager.GetContext())
            {
                var s = entity.staff.FirstOrDefault(st => st.person_id == staffID);
                email = s == null || string.IsNullOrEmpty(s.staff_mp) ? null : ContextManager.DecryptString(s.staff_mp);
                password = s == null || string.IsNullOrEmpty(s.staff_mp_pwd) ? null : ContextManager.DecryptString(s.staff_mp_pwd);
                return !string.IsNullOrEmpty(email) && !string.IsNullOrEmpty(password);
            }
        }

        /// <summary>
        /// Whether the doctor's prescriptions for seniors are marked free by default.
        /// </summary>
        public static bool GetUseStaffPrescriptionsForSenior(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return entity.staff.Where(s => s.person_id == staffID).Select(s => s.use_payment_level_for_senior).FirstOrDefault();
            }
        }

        /// <summary>
        /// The ID of the staff cell's default prescription number series, -1 when it has none (or
        /// it is not active).
        /// </summary>
        public static int GetDefaultPrescriptionSerie(long staffCellID)
        {
            var serie = PrescriptionNumberSeriesManager.GetDefaultPrescriptionSerie(staffCellID);
            return serie == null ? -1 : serie.PrescSerieID;
        }

        /// <summary>
        /// The recommendation card header of the person in the staff cell: name with title, phone
        /// and e-mail (the work place texts and print options start empty); null when there is no
        /// such staff cell.
        /// </summary>
        public static StaffRecCardData GetStaffCellRecCard(long staffCellID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var s = entity.staff_cells.Where(sc => sc.staff_units_idx == staffCellID).Select(sc => sc.staff).FirstOrDefault();
                if (s == null)
                    return null;
                return new StaffRecCardData
                {
                    StaffName = GetFullName(s),
                    StaffPhone = ContextManager.DecryptString(s.phone),
                    StaffEmail = ContextManager.DecryptString(s.email)
                };
            }
        }

        /// <summary>
        /// All the staff, active or not, by surname.
        /// </summary>
        public static List<Staff> GetAll()
        {
            using (var entity = ContextManager.GetContext())
            {
                return entity.staff.Include("staff_type").ToList().Select(toStaff).OrderBy(s => s.Surname).ThenBy(s => s.Name).ToList();
            }
        }

        /// <summary>
        /// The active staff whose type belongs to one of the staff groups (staff_type.staff_group).
        /// </summary>
        public static List<Staff> GetAllByGroups(params string[] staffGroups)
        {
            using (var entity = ContextManager.GetContext())
            {
                return entity.staff.Include("staff_type").Where(s => s.Active && staffGroups.Contains(s.staff_type.staff_group)).ToList()
                    .Select(toStaff).OrderBy(s => s.Surname).ThenBy(s => s.Name).ToList();
            }
        }

        /// <summary>
        /// Whether an active staff member with this PESEL works (has an active staff cell) in the
        /// cell; PESELs are stored encrypted, so they are compared after reading.
        /// </summary>
        public static bool CheckIfStaffExistsInCell(string pesel, int cellID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return entity.staff_cells.Where(sc => sc.Active && sc.staff.Active && sc.cells.cell_id == cellID).Select(sc => sc.staff.pesel).ToList()
                    .Any(p => ContextManager.DecryptString(p) == pesel);
            }
        }

        /// <summary>
        /// Whether the staff member has the default rights of their type (not their own set).
        /// </summary>
        public static bool HasDefaultRight(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return entity.staff.Where(s => s.person_id == staffID).Select(s => s.use_default_rights).FirstOrDefault();
            }
        }

        /// <summary>
        /// The doctor's stamp text: with the default stamp one line "name surname, NPWZ:number"
        /// (the number part only when there is one); otherwise the three stamp lines joined with
        /// newlines, empty ones kept. Empty when there is no such staff row.
        /// </summary>
        public static string GetStaffStampByID(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var s = entity.staff.FirstOrDefault(st => st.person_id == staffID);
                if (s == null)
                    return string.Empty;
                if (s.use_def_stamp)
                {
                    var workNumber = ContextManager.DecryptString(s.worknumber);
                    return string.Format("{0} {1}{2}", ContextManager.DecryptString(s.name), ContextManager.DecryptString(s.surname),
                        string.IsNullOrEmpty(workNumber) ? "" : (", NPWZ:" + workNumber));
                }
                return string.Format("{0}\n{1}\n{2}", ContextManager.DecryptString(s.presc_line1), ContextManager.DecryptString(s.presc_line2), ContextManager.DecryptString(s.presc_line3));
            }
        }

        /// <summary>
        /// The header of a professional's own practice (instead of the unit's) on prescriptions
        /// and prints: title and name; the address "street house/flat, postcode city"; the phone;
        /// the number of the current medical contract. Lines without data are left out; null when
        /// there is no such staff row.
        /// </summary>
        public static string GetBranoMexData(int staffID, string payer = null)
        {
            using (var entity = ContextManager.GetContext())
            {
                var s = entity.staff.Include("Address").FirstOrDefault(st => st.person_id == staffID);
                if (s == null)
                    return null;
                var lines = new List<string> { GetFullName(s) };
                if (s.Address != null)
                {
                    var house = ContextManager.DecryptString(s.Address.house_number);
                    var flat = ContextManager.DecryptString(s.Address.flat_number);
                    var street = string.Join(" ", new[] { ContextManager.DecryptString(s.Address.street), string.IsNullOrEmpty(flat) ? house : house + "/" + flat }.Where(p => !string.IsNullOrEmpty(p)));
                    var city = string.Join(" ", new[] { ContextManager.DecryptString(s.Address.transcode), ContextManager.DecryptString(s.Address.city) }.Where(p => !string.IsNullOrEmpty(p)));
                    lines.Add(string.Join(", ", new[] { street, city }.Where(p => !string.IsNullOrEmpty(p))));
                }
                var phone = ContextManager.DecryptString(s.phone);
                if (!string.IsNullOrEmpty(phone))
                    lines.Add("tel. " + phone);
                var contract = GetCurrentMedContract(staffID, payer);
                if (!string.IsNullOrEmpty(contract))
                    lines.Add("umowa nr " + contract);
                return string.Join(Environment.NewLine, lines.Where(l => !string.IsNullOrEmpty(l)));
            }
        }

        /// <summary>
        /// Hands an address row's text columns and the ids of its commune, country, county and state
        /// (null where it has none) on to the person's setters.
        /// </summary>
        private static void readAddress(GabinetDB.Address address, Action<GabinetDB.Address> texts, Action<int?, int?, int?, int?> dictionaries, gabonetEntities entity)
        {
            if (address == null)
                return;
            texts(address);
            int id = address.address_id;
            var ids = entity.Address.Where(a => a.address_id == id)
                .Select(a => new { commune = (int?)a.commons.id, country = (int?)a.countries.id, county = (int?)a.counties.county_id, state = (int?)a.states.state_id }).First();
            dictionaries(ids.commune, ids.country, ids.county, ids.state);
        }

        private static Staff toStaff(staff s)
        {
            var result = new Staff { StaffID = s.person_id, NameEncrypted = s.name, SurnameEncrypted = s.surname, Active = s.Active, PrefixTitle = s.title_prefix };
            if (s.staff_type != null)
                result.StaffTypeSetter = s.staff_type.staff_type_id;
            return result;
        }

        private static List<Staff> getStaffOfCells(System.Linq.Expressions.Expression<Func<staff_cells, bool>> where)
        {
            using (var entity = ContextManager.GetContext())
            {
                var ids = entity.staff_cells.Where(sc => sc.Active && sc.cells.active && sc.staff.Active).Where(where).Select(sc => sc.staff.person_id).Distinct().ToList();
                return entity.staff.Include("staff_type").Where(s => ids.Contains(s.person_id)).ToList()
                    .Select(toStaff).OrderBy(s => s.Surname).ThenBy(s => s.Name).ToList();
            }
        }

        private static bool setActive(Staff staff, bool active)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var s = entity.staff.FirstOrDefault(st => st.person_id == staff.StaffID);
                    if (s == null)
                        return false;
                    s.Active = active;
                    entity.SaveChanges();
                    staff.Active = active;
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in StaffManager.setActive(), id = {0}", staff.StaffID));
                return false;
            }
        }

        /// <summary>
        /// The doctor's name, NPWZ, phone and address (their first address) for the prints; null when there is
        /// no such staff row.
        /// </summary>
        public static StaffWithAddress GetStaffForPrint(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var s = entity.staff.Include("Address").FirstOrDefault(st => st.person_id == staffID);
                if (s == null)
                    return null;
                var result = new StaffWithAddress
                {
                    FirstName = ContextManager.DecryptString(s.name),
                    Surname = ContextManager.DecryptString(s.surname),
                    DoctorId = ContextManager.DecryptString(s.worknumber),
                    Phone = ContextManager.DecryptString(s.phone)
                };
                if (s.Address != null)
                {
                    result.Street = ContextManager.DecryptString(s.Address.street);
                    result.HouseNumber = ContextManager.DecryptString(s.Address.house_number);
                    result.FlatNumber = ContextManager.DecryptString(s.Address.flat_number);
                    result.TransCode = ContextManager.DecryptString(s.Address.transcode);
                    result.City = ContextManager.DecryptString(s.Address.city);
                }
                return result;
            }
        }

        /// <summary>
        /// The doctor's own extra line of the prescription header.
        /// </summary>
        public static string GetStaffAdditionalLine(int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return ContextManager.DecryptString(entity.staff.Where(s => s.person_id == staffID).Select(s => s.presc_add_line).FirstOrDefault());
            }
        }
    }
}
