using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using AlneLin.Data;
using CommonModule;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.VisitsDataManager;
using GabinetDB;
using NfzeWUS;
using static GabinetDAO.UIObjects.UserToEdit;

namespace GabinetDAO.DataManagers.StafDataManagers
{
    /// <summary>
    /// Saving the staff: a user with what the user dialogs edit (data, addresses, cells, specialities,
    /// contracts, prescription numbers, visiting hours, the eWUŚ accounts), the first user of an empty
    /// database, and the answer to sending the data key.
    /// </summary>
    public static partial class StaffManager
    {
        /// <summary>
        /// Saves the user (a new one when staffID is not above 0: with a database login of its own,
        /// an administrator's for the administrator types) in one transaction; the eWUŚ accounts
        /// after it. False when anything fails.
        /// </summary>
        public static bool SaveStaff(UserToEdit user, int staffID)
        {
            string createdLogin = null;
            try
            {
                if (staffID <= 0)
                {
                    bool isAdmin = user.UserType == NewUserType.Admin || user.UserType == NewUserType.DoctorAdmin;
                    if (!DatabaseUsersManager.AddUserToDatabase(user.Login, user.Password, ContextManager.ConnectionString, isAdmin))
                        return false;
                    createdLogin = user.Login;
                }
                using (var scope = ContextManager.GetNewTransaction())
                using (var entity = ContextManager.GetContext())
                {
                    staff s;
                    if (staffID <= 0)
                    {
                        s = GetNewStaff(user.Name, user.Surname, user.Login, user.Password, null, null);
                        s.pass = CommonTools.Encrypt(CommonGabinetSettings.CryptKey, user.Password);
                        s.last_pass_change = DateTime.Now;
                        entity.AddTostaff(s);
                    }
                    else
                    {
                        s = entity.staff.Include("Address").Include("Address1").First(st => st.person_id == staffID);
                    }
                    setStaffData(user, s, entity);
                    saveStaffCells(user, s, entity);
                    saveSpecs(user, s, entity);
                    saveContracts(user, s, entity);
                    entity.SaveChanges();
                    saveSeries(user, s, entity);
                    saveSchedules(user.ScheduleList, entity, s);
                    foreach (var numberID in user.PrescNrUsedList ?? new List<long>())
                    {
                        var number = entity.prescription_number.FirstOrDefault(n => n.prescription_number_id == numberID);
                        if (number != null)
                            number.used = true;
                    }
                    entity.SaveChanges();
                    scope.Complete();
                    user.StaffID = s.person_id;
                }
                createdLogin = null;
                if (user.EwusAccounts != null)
                    foreach (var account in user.EwusAccounts.Where(a => a.Account != null))
                        saveEwusAccount(user.StaffID, account.InstituteId, account.Account);
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in StaffManager.SaveStaff(), id = {0}", staffID));
                if (createdLogin != null)
                    DatabaseUsersManager.RemoveUserFromDatabase(createdLogin, ContextManager.ConnectionString);
                return false;
            }
        }

        /// <summary>
        /// Saves the visiting hours of the list: the added ones, the removed ones (made inactive) and
        /// those whose hours or online flag changed.
        /// </summary>
        public static bool SaveStaffSchedule(UserToEdit user, int staffID)
        {
            try
            {
                using (var scope = ContextManager.GetNewTransaction())
                using (var entity = ContextManager.GetContext())
                {
                    saveSchedules(user.ScheduleList, entity, entity.staff.First(s => s.person_id == staffID));
                    entity.SaveChanges();
                    scope.Complete();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in StaffManager.SaveStaffSchedule(), id = {0}", staffID));
                return false;
            }
        }

        /// <summary>
        /// The first user of an empty database (its SQL login already there): an administrator with
        /// this login, and a new data key, stored encrypted with the user's password the way LogIn
        /// reads it back.
        /// </summary>
        public static bool GenerateFirstUser(string login, string password, string server)
        {
            var connectionString = new SqlConnectionStringBuilder
            {
                UserID = login,
                Password = EncryptData.Encrypt(password),
                DataSource = server,
                InitialCatalog = CommonGabinetSettings.InitialCatalog,
                IntegratedSecurity = false
            }.ConnectionString;
            try
            {
                var cryptKey = Guid.NewGuid().ToString("N");
                using (var connection = new SqlConnection(connectionString))
                using (var command = new SqlCommand(@"INSERT INTO staff (name, surname, [login], pass, Active, one_address, use_default_rights, woman, use_def_stamp,
                                                          use_payment_level_for_senior, last_pass_change, staff_type_idx)
                                                      SELECT '', '', @login, @pass, 1, 1, 1, 0, 1, 0, GETDATE(), staff_type_id FROM staff_type WHERE code = '99'", connection))
                {
                    command.Parameters.AddWithValue("login", login);
                    command.Parameters.AddWithValue("pass", CommonTools.Encrypt(cryptKey, password));
                    connection.Open();
                    if (command.ExecuteNonQuery() != 1)
                        return false;
                }
                CommonGabinetSettings.CryptKey = cryptKey;
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in StaffManager.GenerateFirstUser(), login = {0}", login));
                return false;
            }
        }

        /// <summary>
        /// Records the user's answer to sending the data key (false: declined, true: sent), so the
        /// question is not asked again.
        /// </summary>
        public static void SendPasswordResult(bool sent, int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var s = entity.staff.First(st => st.person_id == staffID);
                s.send_password_decision = sent;
                entity.SaveChanges();
            }
        }

        /// <summary>
        /// The eWUŚ account of the current user in the current institute; its Account is null when
        /// none is stored.
        /// </summary>
        public static NfzEwusInsAccount GetEwusAccount()
        {
            try
            {
                return new NfzEwusInsAccount
                {
                    InstituteId = GabinetCurrent.CurrentInstituteID,
                    IsntituteName = GabinetCurrent.CurrentInstitute == null ? null : GabinetCurrent.CurrentInstitute.Name,
                    Account = getEwusAccounts(GabinetCurrent.CurrentStaffID).Where(a => a.Key == GabinetCurrent.CurrentInstituteID).Select(a => a.Value).FirstOrDefault()
                };
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in StaffManager.GetEwusAccount()");
                return null;
            }
        }

        /// <summary>
        /// Stores the account as the current user's eWUŚ account in the current institute.
        /// </summary>
        public static void SaveEwusAccount(NfzEwusAccount account)
        {
            saveEwusAccount(GabinetCurrent.CurrentStaffID, GabinetCurrent.CurrentInstituteID, account);
        }

        /// <summary>
        /// The user's eWUŚ account of each active institute (Account null where none is stored).
        /// </summary>
        internal static List<NfzEwusInsAccount> GetEwusAccounts(int staffID)
        {
            var accounts = getEwusAccounts(staffID);
            using (var entity = ContextManager.GetContext())
            {
                return entity.institute.Where(i => i.active).Select(i => new { i.institute_id, i.name }).ToList()
                    .Select(i => new NfzEwusInsAccount
                    {
                        InstituteId = i.institute_id,
                        IsntituteName = ContextManager.DecryptString(i.name),
                        Account = accounts.Where(a => a.Key == i.institute_id).Select(a => a.Value).FirstOrDefault()
                    }).ToList();
            }
        }

        private static List<KeyValuePair<int, NfzEwusAccount>> getEwusAccounts(int staffID)
        {
            var accounts = new List<KeyValuePair<int, NfzEwusAccount>>();
            using (var connection = SQLConnectionManager.GetGabonetConnection())
            using (var command = new SqlCommand(@"SELECT id AS ID, institute_idx AS INSTITUTEID, [login] AS LOGIN, [password] AS PASSWORD, payer_code AS PAYERCODE,
                                                         institute_code AS INSTITUTECODE, account_type AS ACCOUNTTYPE, ewus3 AS EWUS3, doctor_identifier AS DOCTORIDENTIFIER
                                                  FROM staff_ewus_account WHERE staff_idx = @staffID", connection))
            {
                command.Parameters.AddWithValue("staffID", staffID);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        accounts.Add(new KeyValuePair<int, NfzEwusAccount>(reader.GetInt16Value("INSTITUTEID"), new NfzEwusAccount
                        {
                            ID = reader.GetInt32Value("ID"),
                            Login = ContextManager.DecryptString(reader.GetStringValue("LOGIN")),
                            Password = ContextManager.DecryptString(reader.GetStringValue("PASSWORD")),
                            PayerCode = reader.GetStringValue("PAYERCODE"),
                            InstituteCode = reader.GetStringValue("INSTITUTECODE"),
                            AccountType = (NfzEwusAccount.AccountTypes)reader.GetInt32Value("ACCOUNTTYPE"),
                            Ewus3 = reader.GetBoolValue("EWUS3"),
                            DoctorIdentifier = reader.GetStringValue("DOCTORIDENTIFIER")
                        }));
            }
            return accounts;
        }

        /// <summary>
        /// One account a user and institute: the stored one is overwritten, else one is added. The
        /// login and password are stored encrypted.
        /// </summary>
        private static void saveEwusAccount(int staffID, int instituteID, NfzEwusAccount account)
        {
            using (var connection = SQLConnectionManager.GetGabonetConnection())
            using (var command = new SqlCommand(@"UPDATE staff_ewus_account SET [login] = @login, [password] = @password, payer_code = @payerCode, institute_code = @instituteCode,
                                                         account_type = @accountType, ewus3 = @ewus3, doctor_identifier = @doctorIdentifier
                                                  WHERE staff_idx = @staffID AND institute_idx = @instituteID
                                                  IF @@ROWCOUNT = 0
                                                      INSERT INTO staff_ewus_account (staff_idx, institute_idx, [login], [password], payer_code, institute_code, account_type, ewus3, doctor_identifier)
                                                      VALUES (@staffID, @instituteID, @login, @password, @payerCode, @instituteCode, @accountType, @ewus3, @doctorIdentifier)", connection))
            {
                command.Parameters.AddWithValue("staffID", staffID);
                command.Parameters.AddWithValue("instituteID", instituteID);
                command.Parameters.AddWithValue("login", ContextManager.EncryptString(account.Login));
                command.Parameters.AddWithValue("password", ContextManager.EncryptString(account.Password));
                command.Parameters.AddWithValue("payerCode", (object)account.PayerCode ?? DBNull.Value);
                command.Parameters.AddWithValue("instituteCode", (object)account.InstituteCode ?? DBNull.Value);
                command.Parameters.AddWithValue("accountType", (int)account.AccountType);
                command.Parameters.AddWithValue("ewus3", account.Ewus3);
                command.Parameters.AddWithValue("doctorIdentifier", (object)account.DoctorIdentifier ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        private static void setStaffData(UserToEdit user, staff s, gabonetEntities entity)
        {
            s.name = ContextManager.EncryptString(user.Name);
            s.surname = ContextManager.EncryptString(user.Surname);
            s.pesel = ContextManager.EncryptString(user.Pesel);
            s.worknumber = ContextManager.EncryptString(user.WorkNumber);
            s.phone = ContextManager.EncryptString(user.Phone);
            s.cell_phone = ContextManager.EncryptString(user.Phone2);
            s.email = ContextManager.EncryptString(user.Email);
            s.woman = user.Woman;
            s.title_prefix = user.PrefixTitle;
            s.Active = true;
            s.use_def_stamp = user.UseDefStamp;
            s.presc_line1 = ContextManager.EncryptString(user.StampText1);
            s.presc_line2 = ContextManager.EncryptString(user.StampText2);
            s.presc_line3 = ContextManager.EncryptString(user.StampText3);
            s.presc_add_line = ContextManager.EncryptString(user.AdditionalStampLine);
            s.use_payment_level_for_senior = user.ProSenior;
            s.use_default_rights = user.DefaultRights;
            s.visit_time = user.DefaultVisitTime > 0 ? user.DefaultVisitTime : (short?)null;
            s.hours_month = user.Hours;
            s.work_from = user.BeginDate;
            s.one_address = user.OneAddress;
            s.staff_type = StaffTypesManager.GetByCode(staffTypeCode(user), entity);
            s.staff_prof_groups = user.StaffProfGroup > 0 ? StaffProfGroupManager.GetByID(user.StaffProfGroup, entity) : null;
            if (user.MPDataChanged)
            {
                s.staff_mp = ContextManager.EncryptString(user.MpLogin);
                s.staff_mp_pwd = ContextManager.EncryptString(user.MpPassword);
            }
            user.SetAddress(s.Address, entity);
            if (user.OneAddress)
                user.SetAddress(s.Address1, entity);
            else
                user.SetForwAddress(s.Address1, entity);
        }

        /// <summary>
        /// The staff type code: 99 for an administrator, 98 for a receptionist, else the one of the
        /// user's medical type (the type already set when the medical type has none).
        /// </summary>
        private static string staffTypeCode(UserToEdit user)
        {
            if (user.UserType == NewUserType.Admin)
                return "99";
            if (user.UserType == NewUserType.Receptionist)
                return "98";
            if (user.UserMedType == StaffMedType.DoctorAdmin || user.UserMedType == StaffMedType.Unknown)
                return user.StaffType == null ? null : user.StaffType.Code;
            return GetStaffType(user.UserMedType).Code;
        }

        /// <summary>
        /// The user's cells: a new staff cell for a cell ticked the first time, the active flag of the
        /// others; the new ones get their ids for what refers to them.
        /// </summary>
        private static void saveStaffCells(UserToEdit user, staff s, gabonetEntities entity)
        {
            if (user.StaffCells == null)
                return;
            foreach (var cell in user.StaffCells)
            {
                if (cell.StaffCellID > 0)
                {
                    var row = entity.staff_cells.First(sc => sc.staff_units_idx == cell.StaffCellID);
                    row.Active = cell.Active;
                }
                else if (cell.Active)
                {
                    var row = staff_cells.Createstaff_cells(-1, true, ContextManager.EmptyTimeStamp);
                    row.staff = s;
                    row.staff_type = s.staff_type;
                    row.cells = CellsManager.GetCellFromDB(cell.CellID, entity);
                    entity.AddTostaff_cells(row);
                }
            }
        }

        private static void saveSpecs(UserToEdit user, staff s, gabonetEntities entity)
        {
            if (user.SpecsList == null)
                return;
            foreach (var spec in user.SpecsList.AddedList)
            {
                var row = staff_spec.Createstaff_spec(-1, true);
                row.staff = s;
                row.specs = SpecsManager.GetByID(spec.Spec.ID, entity);
                row.specs_levels = spec.SpecLevel == null ? null : SpecsManager.GetSpecLevelByID(spec.SpecLevel.SpecLevelID, entity);
                entity.AddTostaff_spec(row);
            }
            foreach (var spec in user.SpecsList.DeletedList.Where(d => d.StaffSpecID > 0))
                entity.staff_spec.First(sp => sp.staff_spec_id == spec.StaffSpecID).Active = false;
        }

        private static void saveContracts(UserToEdit user, staff s, gabonetEntities entity)
        {
            if (user.MedContractsList == null)
                return;
            foreach (var contract in user.MedContractsList.AddedList)
            {
                var row = staff_med_contract.Createstaff_med_contract(-1, ContextManager.EncryptString(contract.Number), true, ContextManager.EmptyTimeStamp);
                row.staff = s;
                entity.AddTostaff_med_contract(row);
            }
            foreach (var contract in user.MedContractsList.DeletedList.Where(d => d.ContractID > 0))
                entity.staff_med_contract.First(c => c.id == contract.ContractID).active = false;
        }

        /// <summary>
        /// Prescription number series: new series with their numbers, numbers added to or removed
        /// from the others, removed series made inactive. A series of a staff cell not saved yet
        /// (id 0) goes to the user's first active staff cell.
        /// </summary>
        private static void saveSeries(UserToEdit user, staff s, gabonetEntities entity)
        {
            if (user.SeriesList == null)
                return;
            foreach (var serie in user.SeriesList.CurrentList)
            {
                prescription_serie row;
                if (serie.PrescSerieID > 0)
                    row = entity.prescription_serie.First(p => p.prescription_serie_idx == serie.PrescSerieID);
                else
                {
                    row = prescription_serie.Createprescription_serie(-1, ContextManager.EncryptString(serie.Name), true, ContextManager.EmptyTimeStamp);
                    row.staff_cells = staffCellOf(s, serie.StaffCellID, 0, entity);
                    entity.AddToprescription_serie(row);
                }
                if (serie.PrescNumbers == null)
                    continue;
                foreach (var number in serie.PrescNumbers.CurrentList.Where(n => n.PrescriptionNumberID <= 0))
                {
                    var numberRow = prescription_number.Createprescription_number(-1, ContextManager.EncryptString(number.Number), true, number.IsUsed, ContextManager.EmptyTimeStamp);
                    numberRow.prescription_serie = row;
                    entity.AddToprescription_number(numberRow);
                }
                foreach (var number in serie.PrescNumbers.DeletedList.Where(n => n.PrescriptionNumberID > 0))
                    entity.prescription_number.First(n => n.prescription_number_id == number.PrescriptionNumberID).active = false;
            }
            foreach (var serie in user.SeriesList.DeletedList.Where(d => d.PrescSerieID > 0))
                entity.prescription_serie.First(p => p.prescription_serie_idx == serie.PrescSerieID).active = false;
        }

        private static void saveSchedules(AddRemoveList<ScheduleToDisplay> schedules, gabonetEntities entity, staff s)
        {
            if (schedules == null)
                return;
            foreach (var schedule in schedules.CurrentList)
            {
                GabinetDB.schedule row;
                if (schedule.ScheduleID > 0)
                {
                    if (!schedule.IsTimeChanged)
                        continue;
                    row = entity.schedule.First(sc => sc.schedule_id == schedule.ScheduleID);
                }
                else
                {
                    row = GabinetDB.schedule.Createschedule(-1, schedule.FromDay, schedule.ToDay, true, ContextManager.EmptyTimeStamp);
                    row.staff_cells = staffCellOf(s, schedule.StaffCellID, schedule.CellID, entity);
                    row.visitkinds = schedule.VisitKindObject == null ? null : VisitKindsManager.GetByID(schedule.VisitKindObject.VisitKindID, entity);
                    row.stable_percentage = schedule.StablePercentage;
                    row.visit_duration = schedule.VisitDuration;
                    entity.AddToschedule(row);
                }
                row.work_from = schedule.FromDay;
                row.work_to = schedule.ToDay;
                row.is_available_online = schedule.IsOnlineSchedule;
            }
            foreach (var schedule in schedules.DeletedList.Where(d => d.ScheduleID > 0))
                entity.schedule.First(sc => sc.schedule_id == schedule.ScheduleID).active = false;
        }

        /// <summary>
        /// The staff cell by its id; for one not saved yet (id 0) the person's active staff cell of
        /// the cell, or their first active one.
        /// </summary>
        private static staff_cells staffCellOf(staff s, long staffCellID, int cellID, gabonetEntities entity)
        {
            if (staffCellID > 0)
                return entity.staff_cells.First(sc => sc.staff_units_idx == staffCellID);
            int personID = s.person_id;
            var active = entity.staff_cells.Include("cells").Where(sc => sc.Active && sc.staff.person_id == personID).OrderBy(sc => sc.staff_units_idx).ToList();
            return active.FirstOrDefault(sc => sc.cells.cell_id == cellID) ?? active.First();
        }
    }
}
