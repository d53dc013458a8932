using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.DataManagers.DictionaresDataManagers;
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
    public static class StaffManager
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
                    var staff = new Staff { StaffID = s.person_id, NameEncrypted = s.name, SurnameEncrypted = s.surname };
                    if (s.staff_type != null)
                        staff.StaffTypeSetter = s.staff_type.staff_type_id;
                    return staff;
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
                var s = entity.staff.Include("staff_type").FirstOrDefault(st => st.person_id == staffID);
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
                    UseDefStamp = s.use_def_stamp,
                    DefaultVisitTime = s.visit_time ?? 0,
                    Hours = s.hours_month,
                    BeginDate = s.work_from,
                    OneAddress = s.one_address
                };
                if (s.staff_type != null)
                    user.StaffTypeSetter = s.staff_type.staff_type_id;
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
