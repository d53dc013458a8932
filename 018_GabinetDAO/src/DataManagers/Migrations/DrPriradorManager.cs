/*
 * Copies institutes, staff, patients with their visits, and logins from another program's embedded
 * Firebird database into the application's Entity Framework store. InitializeSession returns a
 * session object holding the open source connection. LoadAllInstitutes, LoadAllStaff and
 * LoadAllPatients fill its lists, and ImportDataFromDrPrirador then reads patient details, visits
 * and prescriptions over that connection before writing anything. Writes run in one transaction in
 * a fixed order: institutes with their unit and cell, then selected staff, then patients and
 * visits, because later steps link to rows the earlier ones created. A per-patient lookup and new
 * logins follow the commit, and progress goes out through two static events.
 */
using GabinetDAO.UIObjects.Migration;
using System;
using System.Collections.Generic;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using SelteTix;
using GabinetDB;
using GabinetDAO.Common;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.VisitsDataManager;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UnitDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using Validators_MP;
using System.Data.Objects;
using AlneLin.Data;
using System.Transactions;
using GabinetDAO.UIObjects;
using Ionic.Zip;
using GabinetCustomPrints;
using renneMex.Icons;

namespace GabinetDAO.DataManagers.Migrations
{
    /// <summary>
    /// Every member is static, so the _conn field and both events are shared by all callers in the
    /// process rather than held per import session.
    /// </summary>
    public class DrPriradorManager
    {
        /// <summary>
        /// Carries a percentage for the step now running. Callers in this class compute it as a
        /// count divided by a list size times 100, using decimal arithmetic.
        /// </summary>
        public delegate void TaskProgress(int progress);

        /// <summary>
        /// Carries a step label together with an overall position in the import.
        /// ImportDataFromDrPrirador and loadPatientsData pass 0, 5, 35, 50, 60 and 95.
        /// </summary>
        public delegate void TasksListProgressChanged(string taskName, int progress);

        /// <summary>
        /// Static event, so a subscriber stays attached across imports until it removes itself.
        /// </summary>
        public static event TasksListProgressChanged OnTasksListProgressChanged;

        public static event TaskProgress OnTaskProgress;

        /// <summary>
        /// Raises the event only when a handler is attached, so running an import with no listener
        /// does not throw a NullReferenceException.
        /// </summary>
        public static void RaiseTaskListChanged(string task, int progress)
        {
            if (OnTasksListProgressChanged != null)
                OnTasksListProgressChanged(task, progress);
        }

        /// <summary>
        /// Same guard as RaiseTaskListChanged, for the per-step percentage.
        /// </summary>
        public static void RaiseTaskChanged(int progress)
        {
            if (OnTaskProgress != null)
                OnTaskProgress(progress);
        }

        /// <summary>
        /// Assigned only by CanConnectToDBFile. InitializeSession's finally block also closes it if
        /// it is set, but the session's own connection is kept on the helper object.
        /// </summary>
        private static FbConnection _conn;

        /// <summary>
        /// Probes whether the file can be opened as an embedded Firebird database with the fixed
        /// credentials and dialect 3. Any exception, whether from building the connection or from
        /// opening it, makes it return false. The finally block closes the connection in both
        /// cases, so the probe does not leave the file open.
        /// </summary>
        public static bool CanConnectToDBFile(String path)
        {
            try
            {
                // The path is wrapped in double quotes inside the connection string, so a path
                // that contains spaces stays a single value.
                _conn = new FbConnection(
                            string.Format("server type=Embedded;initial catalog=\"{0}\";password=mk;user id=SYSDBA;dialect=3", path));
                _conn.Open();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (_conn != null)
                {
                    _conn.Close();
                }
            }
        }

        /// <summary>
        /// Builds the session object whose Conn stays open and is used by every later Load and
        /// Import call. The caller owns that connection. Any failure while connecting returns null
        /// instead of throwing, so callers must check the result before loading.
        /// </summary>
        public static ImportedDataFromDrPrirador InitializeSession(String path)
        {
            try
            {
                var priradorHelper = new ImportedDataFromDrPrirador();
                priradorHelper.Conn = new FbConnection(
                            string.Format("server type=Embedded;initial catalog=\"{0}\";password=mk;user id=SYSDBA;dialect=3", path));
                priradorHelper.Conn.Open();

                return priradorHelper;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // This closes only the static probe connection from CanConnectToDBFile. It does
                // not touch the connection just stored on the helper.
                if (_conn != null)
                {
                    _conn.Close();
                }
            }
        }

        /// <summary>
        /// Replaces Institutes with one entry per unit row joined to its address row. Because the
        /// join is inner, a unit with no matching address row is not loaded. On any error it logs
        /// and returns false, and Institutes may then hold only the rows read so far.
        /// </summary>
        public static bool LoadAllInstitutes(ImportedDataFromDrPrirador priradorHelper)
        {
            try
            {
                using (var comm = new FbCommand(
                    @"SELECT
 UND_ID, UND_NFZ_ID, UND_SHORT_NAME, UND_NAME, UND_REGON, UND_NIP, 
 UND_ACCOUNT_NUMBER,ADD_STREET_NAME, ADD_HOUSE_NUMBER, ADD_FLAT_NUMBER, ADD_POSTAL_CODE, ADD_POST_OFFICE, ADD_PHONE_NUMBER, ADD_EMAIL, ADD_PLACE 
FROM DRT_UNIT_DATA join DRT_ADDRESS_DATA on UND_ADD_ID = ADD_ID", priradorHelper.Conn))
                {
                    FbDataReader dr = comm.ExecuteReader();
                    priradorHelper.Institutes = new List<InstituteStructure>();

                    while (dr.Read())
                    {
                        InstituteStructure inst = new InstituteStructure();
                        inst.NameFull = dr.GetStringValue("UND_NAME");
                        inst.NameShort = dr.GetStringValue("UND_SHORT_NAME");
                        // A null UND_ID gives -1, because -1 is passed as the default value.
                        inst.DrPriradorID = dr.GetInt32WithDefaultValue("UND_ID", -1);
                        inst.Regon = dr.GetStringValue("UND_REGON");
                        inst.Nip = dr.GetStringValue("UND_NIP");
                        inst.AccountNumber = dr.GetStringValue("UND_ACCOUNT_NUMBER");
                        //address
                        inst.Address.Street = dr.GetStringValue("ADD_STREET_NAME");
                        inst.Address.FlatNumber = dr.GetStringValue("ADD_FLAT_NUMBER");
                        inst.Address.HouseNumber = dr.GetStringValue("ADD_HOUSE_NUMBER");
                        // The postal code is stored in TransCode, and the post office name goes
                        // into City.
                        inst.Address.TransCode = dr.GetStringValue("ADD_POSTAL_CODE");
                        inst.Address.City = dr.GetStringValue("ADD_POST_OFFICE");
                        inst.Phone1 = dr.GetStringValue("ADD_PHONE_NUMBER");
                        inst.Email = dr.GetStringValue("ADD_EMAIL");

                        priradorHelper.Institutes.Add(inst);


                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.LoadAllInstitutes()");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces Users with one entry per source user. The two subqueries take the licence and
        /// the specialist flag from that user's doctor row with the highest dr_id, and they yield
        /// null when the user has no doctor row.
        /// </summary>
        public static bool LoadAllStaff(ImportedDataFromDrPrirador priradorHelper)
        {
            try
            {
                using (var comm = new FbCommand(
                    @"select u.usr_id USERID, u.usr_login LOGIN, u.USR_NAME NAME, u.USR_SURNAME SURNAME, u.usr_phone PHONE, u.usr_pesel PESEL, u.USR_STREET STREET, u.USR_HOUSE_NUMBER HOUSENUMBER,
       u.USR_FLAT_NUMBER FLATNUMBER, u.usr_town CITY, u.usr_postal_code POSTALCODE, u.USR_EMPLOYED_SINCE EMPLOYEDSINCE, u.USR_EMPLOYED_UNTIL EMPLOYEDUNTIL, u.usr_email EMAIL,
       (select first 1 d.dr_licence from drt_doctors d where d.dr_usr_id = u.usr_id order by d.dr_id desc) LICENCE,
       (select first 1 d.DR_IS_SPECIALIST from drt_doctors d where d.dr_usr_id = u.usr_id order by d.dr_id desc) ISSPECIALIST
       from drt_users u", priradorHelper.Conn))
                {
                    FbDataReader dr = comm.ExecuteReader();
                    priradorHelper.Users = new List<UserStructure>();

                    while (dr.Read())
                    {
                        UserStructure user = new UserStructure();
                        user.UserID = dr.GetInt32WithDefaultValue("USERID", -1);
                        user.Name = dr.GetStringValue("NAME");
                        user.Surname = dr.GetStringValue("SURNAME");
                        user.Login = dr.GetStringValue("LOGIN");
                        user.Pesel = dr.GetStringValue("PESEL");
                        user.BeginDate = dr.GetDateTimeValue("EMPLOYEDSINCE");
                        // The doctor's licence is kept in WorkNumber.
                        user.WorkNumber = dr.GetStringValue("LICENCE");
                        user.IsSpecialist = dr.GetBoolValue("ISSPECIALIST");
                        //address
                        user.Address.Street = dr.GetStringValue("STREET");
                        user.Address.FlatNumber = dr.GetStringValue("FLATNUMBER");
                        user.Address.HouseNumber = dr.GetStringValue("HOUSENUMBER");
                        user.Address.TransCode = dr.GetStringValue("POSTALCODE");
                        user.Address.City = dr.GetStringValue("CITY");
                        user.Phone = dr.GetStringValue("PHONE");
                        user.Email = dr.GetStringValue("EMAIL");

                        priradorHelper.Users.Add(user);
                    }
                    dr.Close();

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.LoadAllInstitutes()");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads only the key, the names and the id number of each patient. The remaining patient
        /// fields are read later, one patient at a time, by loadPatient when patients are imported.
        /// </summary>
        public static bool LoadAllPatients(ImportedDataFromDrPrirador priradorHelper)
        {
            try
            {
                using (var comm = new FbCommand(
                    @"SELECT
  PAT_ID PATIENTID, PAT_NAME NAME, PAT_SURNAME SURNAME,PAT_ID_NUMBER IDNUMBER FROM DRT_PATIENTS", priradorHelper.Conn))
                {
                    FbDataReader dr = comm.ExecuteReader();
                    priradorHelper.Patients = new List<PatientStructure>();

                    while (dr.Read())
                    {
                        PatientStructure patient = new PatientStructure();
                        patient.Name = dr.GetStringValue("NAME");
                        patient.Surname = dr.GetStringValue("SURNAME");
                        // The id number is copied to Pesel only when PeselValidator accepts it.
                        // Otherwise Pesel keeps its default.
                        if (PeselValidator.IsCorrectPeselNumber(dr.GetStringValue("IDNUMBER"), false))
                        {
                            patient.Pesel = dr.GetStringValue("IDNUMBER");
                        }
                        // This source key is the value loadPatient and loadPatientVisits later use
                        // to query the patient's details and visits.
                        patient.DBPatientID = dr.GetInt32WithDefaultValue("PATIENTID", -1);
                        priradorHelper.Patients.Add(patient);
                    }
                    dr.Close();

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.LoadAllInstitutes()");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the whole write phase and returns false after logging if anything throws.
        /// checkUsers and loadPatientsData run first, outside the transaction, because they only
        /// read the source database and fix logins. The structure must be saved before users and
        /// patients, because saveUser reads each institute's CellDB and savePatient reads
        /// InstituteDB.
        /// </summary>
        public static bool ImportDataFromDrPrirador(ImportedDataFromDrPrirador priradorHelper)
        {
            try
            {
                RaiseTaskListChanged("Wczytywanie struktury organizacyjnej", 0);
                int progress = 1;

                checkUsers(priradorHelper);
                loadPatientsData(priradorHelper);

                using (TransactionScope oTran = ContextManager.GetNewTransaction())
                {
                    using (gabonetEntities entity = ContextManager.GetContext())
                    {
                        RaiseTaskListChanged("Zapisywanie struktury organizacyjnej", 50);
                        // The flag is set before any write so that other code consulting
                        // CommonGabinetSettings can see that an import transaction is open.
                        CommonGabinetSettings.IsTransactionActive = true;

                        saveStructure(priradorHelper, entity);

                        if (priradorHelper.ImportUsers)
                        {
                            RaiseTaskListChanged("Zapisywanie danych użytkowników", 60);
                            // Each user is saved as soon as it is built. All of this stays inside
                            // the transaction, so a later failure rolls the users back as well.
                            foreach (var newUser in priradorHelper.Users.Where(u => u.Import))
                            {
                                // The percentage is computed before the user is saved. With 4
                                // users, all marked for import, the reports are 25, 50, 75 and
                                // 100. The decimal casts avoid integer division, which would
                                // report 0 until the last user.
                                RaiseTaskChanged((int)((decimal)progress / (decimal)priradorHelper.Users.Count * 100));
                                saveUser(newUser, priradorHelper, entity);
                                entity.SaveChanges();
                                progress++;
                            }
                        }

                        #region save patientdata
                        // The counter is reset here and is later reported against
                        // UsersToImport.Count in the login loop after the commit.
                        progress = 0;

                        //dodanie pacjentów do placówek
                        importPatients(priradorHelper, entity);

                        entity.SaveChanges();

                        // Complete only marks the scope for commit, and the commit happens when
                        // the scope is disposed. If an exception is thrown before this point,
                        // disposing the scope rolls back every institute, user and patient written
                        // above.
                        oTran.Complete();
                        #endregion
                    }
                }

                // This uses a fresh context outside the committed transaction. Errors here are
                // logged and swallowed, so the import still adds logins and returns true.
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    if (priradorHelper.ImportPatients)
                    {
                        try
                        {
                            foreach (var patient in priradorHelper.PatientsToImport)
                            {
                                // DbPatientsInstitute holds one target patient row for each
                                // institute that savePatient wrote this patient into.
                                foreach (var pat in patient.DbPatientsInstitute.Values)
                                {
                                    saveFileID(pat, entity);
                                }
                                entity.SaveChanges();
                            }
                        }
                        catch (Exception ex)
                        {
                            SelteTix.SelteTix.LogError(ex, "Error in MPSystemManager.ImportPatientsFromMPSystem() saveFileId");
                        }
                    }
                }

                // Logins are created only after the data has been committed, and only for users
                // that checkUsers marked as needing a new login.
                RaiseTaskListChanged("Dodawanie użytkowników do bazy danych", 95);
                foreach (var user in priradorHelper.UsersToImport)
                {
                    RaiseTaskChanged((int)((decimal)progress / (decimal)priradorHelper.UsersToImport.Count * 100));
                    if (user.IsNewLogin)
                    {
                        MPSystemManager.AddLogin(user);
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.ImportDataFromDrPrirador()");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Looks up the target patient row by id in the given context. First throws when no row
        /// matches. That error is logged with its own step code and rethrown, so the caller's catch
        /// receives it.
        /// </summary>
        static void saveFileID(patients patient, gabonetEntities entity)
        {
            try
            {
                patients pDB = entity.patients.Where(pat => pat.patient_id == patient.patient_id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Import error in step 104");
                throw;
            }
        }

        /// <summary>
        /// Decides which institutes each patient is written to, then saves patients and their
        /// visits. Everything happens inside the null check, so when a caller has already set
        /// ImportPatientToInstitutes nothing is saved here. For example, with 2 institutes and 3
        /// patients, one of them mapped, savePatient runs 2 + 2 + 1 = 5 times.
        /// </summary>
        static void importPatients(ImportedDataFromDrPrirador priradorHelper, gabonetEntities entity)
        {
            if (priradorHelper.ImportPatientToInstitutes == null)
            {
                priradorHelper.ImportPatientToInstitutes = new List<InstituteStructure>();
                // Copies every source institute, so each new patient is saved once per
                // institute along with a full set of their visits.
                foreach (var par in priradorHelper.Institutes)
                {
                    priradorHelper.ImportPatientToInstitutes.Add(par);
                }

                foreach (var ins in priradorHelper.ImportPatientToInstitutes)
                {
                    foreach (var patient in priradorHelper.PatientsToImport)
                    {
                        // A mapped existing patient has one row, so it is saved with the first
                        // institute only.
                        if (patient.MigrationPatient != null && ins != priradorHelper.ImportPatientToInstitutes[0])
                        {
                            continue;
                        }
                        // savePatient must run first, because savePatientVisits reads the row it
                        // stores in DbPatientsInstitute for this institute.
                        savePatient(patient, ins, priradorHelper, entity);
                        savePatientVisits(patient, ins, priradorHelper, entity);
                    }
                }
            }
        }

        /// <summary>
        /// Prepares the logins of users that have no mapped staff. Each such user is flagged as
        /// needing a new login. Then "1" is appended while the login already exists in the target
        /// database or appears more than once among the loaded Users. For example, "anna" becomes
        /// "anna1", and "anna11" if "anna1" is also taken.
        /// </summary>
        private static void checkUsers(ImportedDataFromDrPrirador priradorHelper)
        {
            foreach (var user in priradorHelper.UsersToImport)
            {
                if (user.MappingStaff == null)
                {
                    user.IsNewLogin = true;
                    while (DatabaseUsersManager.ExistLogin(user.Login) ||
                        priradorHelper.Users.Where(u => u.Login == user.Login).Count() > 1)
                    {
                        user.Login += "1";
                        // ExistsLogin is cleared only when the login had to be changed.
                        user.ExistsLogin = false;
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new target patient with two fresh addresses, or loads the mapped existing
        /// patient by its id. It then links the row to the institute and sets dictionary fields
        /// from the loaded data. Any error is logged with its step code and rethrown, which aborts
        /// the transaction.
        /// </summary>
        private static void savePatient(PatientStructure p, InstituteStructure ins, ImportedDataFromDrPrirador priradorHelper, gabonetEntities entity)
        {
            try
            {
                patients patient = null;

                if (p.MigrationPatient == null)
                {
                    patient = PatientsManager.NewPatient();

                    entity.AddTopatients(patient);

                    patient.Address = AddressManager.GetNewAddress();
                    patient.Address1 = AddressManager.GetNewAddress();
                    entity.AddToAddress(patient.Address);
                    entity.AddToAddress(patient.Address1);

                }
                else
                {
                    patient = PatientsManager.GetPatientById(p.MigrationPatient.PatientID, entity);
                }

                // This entry is keyed by institute. A second call for the same institute replaces
                // the stored row.
                p.DbPatientsInstitute[ins] = patient;

                patient.institute = ins.InstituteDB;

                #region set dictioanry values

                patient.ekd = p.Ekd;
                // A null payer leaves the relation empty. Otherwise the payer is looked up in this
                // same context by its id.
                patient.payers = p.Payer == null ? null : PayersManager.GetByID(p.Payer.PayerID, entity);

                patient.kids = p.Kids;
                patient.notes = p.Note;
                // Marital status and blood group are resolved from the stored index values through
                // the FromMPSystem lookups.
                patient.marital_status = MaritalStatusManager.GetByIDFromMPSystem(p.MaritalStatusIDX, entity);
                patient.patient_blood_grp = BloodGroupManager.GetByIDFromMPSystem(p.BloodGroupIDX, entity);
                patient.deathdate = p.DeathDate;

                #endregion
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Import error in step 512");
                throw;
            }
        }

        /// <summary>
        /// Looks up a visit's doctor by the doctor key. Returns null when no matching
        /// doctor row exists.
        /// </summary>
        private static UserStructure GetDoctorByID(ImportedDataFromDrPrirador priradorHelper, int doctorID)
        {
            try
            {
                using (var comm = new FbCommand(
                    @"select u.USR_NAME NAME, u.USR_SURNAME SURNAME from drt_users u join drt_doctors d
                    on d.dr_usr_id = u.usr_id where d.dr_id = @drID", priradorHelper.Conn))
                {
                    comm.Parameters.AddWithValue("drID", doctorID);
                    FbDataReader dr = comm.ExecuteReader();

                    // Only the first matching row is read.
                    if (dr.Read())
                    {
                        UserStructure user = new UserStructure();
                        user.Name = dr.GetStringValue("NAME");
                        user.Surname = dr.GetStringValue("SURNAME");

                        dr.Close();
                        return user;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.LoadAllInstitutes()");
                throw;
            }
        }

        /// <summary>
        /// Adds one closed visit per loaded source visit to the patient row stored for this
        /// institute. This runs one GetDoctorByID query against the source database for each visit.
        /// It depends on savePatient having stored that row first.
        /// </summary>
        private static void savePatientVisits(PatientStructure p, InstituteStructure ins, ImportedDataFromDrPrirador priradorHelper, gabonetEntities entity)
        {
            try
            {
                patients patient = p.DbPatientsInstitute[ins];

                foreach (var visit in p.PatientVisits)
                {
                    visits vis = VisitManager.GetNewVisit();
                    vis.patients = patient;

                    vis.closed = true;

                    // The visit holds a doctor key, not a user key, so the doctor is looked up in
                    // the source database.
                    UserStructure u = GetDoctorByID(priradorHelper, visit.DbUserID);

                    // loadPatientVisits gave every visit the first known visit kind, so all
                    // imported visits get that kind.
                    vis.visitkinds = VisitKindsManager.GetByID(visit.VisitKind.VisitKindID, entity);

                    // Stored encrypted as surname then name, for example surname X and name Y
                    // become "X Y". When no doctor row was found, an encrypted empty string is
                    // stored instead.
                    vis.doctor_name = ContextManager.EncryptString(u == null ? string.Empty : string.Format("{0} {1}", u.Surname, u.Name));
                    vis.institute_header = string.Empty;
                    vis.vbegin = visit.VBegin;
                    // VEnd was set at load time to 20 minutes after VBegin.
                    vis.vend = visit.VEnd;

                    //archive
                    savePatientArchive(visit, vis, entity);

                    // Adding the visit also brings in the archive row linked to it in
                    // savePatientArchive, since that row is never added to the context directly.
                    entity.AddTovisits(vis);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.savePatientVisits()");
                throw;
            }
        }

        /// <summary>
        /// Creates the visit's archive row from the defaults passed to Createvisit_patient_archive,
        /// then copies the patient's lifestyle flags, payer id and the state ids of both patient
        /// addresses. It reads dbVisit.patients, so the caller must set the visit's patient first.
        /// </summary>
        private static void savePatientArchive(VisitStructure visit, visits dbVisit, gabonetEntities entity)
        {
            try
            {
                visit_patient_archive archive = null; ;

                archive = visit_patient_archive.Createvisit_patient_archive(-1,
                    string.Empty,
                    string.Empty,
                    true,
                    true,
                    ContextManager.EmptyTimeStamp,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty);

                archive.visits = dbVisit;
                staff_cells cell = dbVisit.staff_cells;

                archive.livecond = dbVisit.patients.livecond;
                // A missing payer or state is stored as null rather than as a lookup value.
                archive.payer_idx = dbVisit.patients.payers == null ? (int?)null : dbVisit.patients.payers.payer_id;
                archive.state_idx = dbVisit.patients.Address.states == null ? (byte?)null : dbVisit.patients.Address.states.state_id;
                archive.state_idxForw = dbVisit.patients.Address1.states == null ? (byte?)null : dbVisit.patients.Address1.states.state_id;
                archive.visits = dbVisit;

                archive.issmoker = dbVisit.patients.issmoker;
                archive.isnarco = dbVisit.patients.isnarco;
                archive.isdrug = dbVisit.patients.isdrug;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Import error in step 506");
                throw;
            }
        }

        /// <summary>
        /// Writes one staff member in stages, each with its own step code in the log, so a logged
        /// failure shows which stage broke before it is rethrown. The stages are the staff row, the
        /// contract numbers, the specialties and the cell memberships. A mapped user reuses its
        /// existing staff row, and any other user gets a new row with two new addresses.
        /// </summary>
        static void saveUser(UserStructure user, ImportedDataFromDrPrirador priradorHelper, gabonetEntities entity)
        {
            try
            {
                if (user.MappingStaff == null)
                {
                    user.StaffDB = StaffManager.GetNewStaff();
                    entity.AddTostaff(user.StaffDB);

                    user.StaffDB.Address = AddressManager.GetNewAddress();
                    user.StaffDB.Address1 = AddressManager.GetNewAddress();
                    entity.AddToAddress(user.StaffDB.Address);
                    entity.AddToAddress(user.StaffDB.Address1);
                    user.StaffDB.staff_type = user.StaffType == null ? null : StaffTypesManager.GetByCode(user.StaffType.Code, entity);
                }
                else
                {
                    staff userDB = StaffManager.GetStaffByID(user.MappingStaff.StaffID, entity);
                    // Special case for the signed-in staff member only: if its type belongs to
                    // staff_group "4", the type is switched to the one with code "97".
                    if (user.MappingStaff.StaffID == GabinetCurrent.CurrentStaffID)
                    {
                        // The type reference is loaded explicitly before staff_group is read.
                        if (!userDB.staff_typeReference.IsLoaded)
                        {
                            userDB.staff_typeReference.Load();
                        }
                        if (userDB.staff_type.staff_group == "4")
                        {
                            userDB.staff_type = StaffTypesManager.GetByCode("97", entity);
                        }
                    }
                    user.StaffDB = userDB;
                    // Both address references are loaded so that SetDBAddress below writes into
                    // the existing rows.
                    if (!user.StaffDB.Address1Reference.IsLoaded)
                    {
                        user.StaffDB.Address1Reference.Load();
                    }
                    if (!user.StaffDB.AddressReference.IsLoaded)
                    {
                        user.StaffDB.AddressReference.Load();
                    }
                }

                // Copies the loaded address into both staff address rows.
                MPSystemManager.SetDBAddress(user.Address, user.StaffDB.Address, user.StaffDB.Address1, entity);
                // The PESEL of new staff is cleared, even though LoadAllStaff reads one; existing
                // staff keep theirs.
                if (user.MappingStaff == null)
                {
                    user.StaffDB.pesel = string.Empty;
                }
                user.StaffDB.Active = !user.IsDisabled;
                user.StaffDB.woman = user.IsWoman;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Import error in step 401");
                throw;
            }


            try
            {
                // One contract row is created per entry in MedNumbers, and each number is stored
                // encrypted.
                foreach (var med in user.MedNumbers)
                {
                    staff_med_contract staffMedContract = staff_med_contract.Createstaff_med_contract(-1,
                        string.Empty,
                        true,
                        ContextManager.EmptyTimeStamp);

                    staffMedContract.staff = user.StaffDB;
                    staffMedContract.number = ContextManager.EncryptString(med);

                    entity.AddTostaff_med_contract(staffMedContract);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Import error in step 402");
                throw;
            }

            try
            {
                // A null entry in Specs still creates a staff_spec row, with no specialty set.
                // Every row receives the first level returned by GetAllSpecsLevels.
                foreach (var spec in user.Specs)
                {
                    staff_spec staffSpec = staff_spec.Createstaff_spec(-1, true);
                    staffSpec.specs = spec == null ? null : SpecsManager.GetByID(spec.ID, entity);
                    staffSpec.specs_levels = SpecsManager.GetSpecLevelByID(SpecsManager.GetAllSpecsLevels().First().SpecLevelID, entity);
                    staffSpec.staff = user.StaffDB;
                    entity.AddTostaff_spec(staffSpec);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Import error in step 403");
                throw;
            }

            staff_cells cell;
            try
            {
                // The user is attached to the cell of every loaded institute. This requires
                // saveStructure to have run, because ins.Unit.Cell.CellDB is set there. A failure
                // is logged as step 405 and then again as step 404.
                foreach (var ins in priradorHelper.Institutes)
                {
                    cell = null;
                    try
                    {
                        cell = staff_cells.Createstaff_cells(-1, true,
                            ContextManager.EmptyTimeStamp);

                        cell.Active = true;
                        cell.cells = ins.Unit.Cell.CellDB;
                        cell.staff = user.StaffDB;

                        cell.staff_type = user.StaffType == null ? null : StaffTypesManager.GetByCode(user.StaffType.Code, entity);
                        entity.AddTostaff_cells(cell);
                        user.StaffCells.Add(cell);
                    }
                    catch (Exception ex)
                    {
                        SelteTix.SelteTix.LogError(ex, "Import error in step 405");
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Import error in step 404");
                throw;
            }

        }

        /// <summary>
        /// Saves the institutes one by one and calls SaveChanges after each. The percentage is
        /// reported before each save, so 4 institutes report 0, 25, 50 and 75. Any error is logged
        /// and rethrown, which ends the transaction in ImportDataFromDrPrirador.
        /// </summary>
        static void saveStructure(ImportedDataFromDrPrirador priradorHelper, gabonetEntities entity)
        {
            try
            {
                int i = 0;
                foreach (var ins in priradorHelper.Institutes)
                {
                    RaiseTaskChanged((int)((decimal)i / (decimal)priradorHelper.Institutes.Count * 100));
                    saveInstitute(ins, priradorHelper, entity);
                    entity.SaveChanges();
                    i++;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.saveStructure()");
                throw;
            }
        }

        /// <summary>
        /// Creates a new institute row with blank account, e-mail and fax values and a code taken
        /// from ins.Code or left empty. Both institute addresses are filled from the loaded
        /// address. saveUnit then builds the institute's unit and cell, and its failures are logged
        /// as step 202.
        /// </summary>
        private static void saveInstitute(
            InstituteStructure ins,
            ImportedDataFromDrPrirador priradorHelper,
            gabonetEntities entity)
        {
            try
            {
                ins.InstituteDB = InstituteManager.GetNewInstitute();
                entity.AddToinstitute(ins.InstituteDB);

                ins.InstituteDB.account = string.Empty;
                ins.InstituteDB.account_name = string.Empty;
                ins.InstituteDB.active = true;
                ins.InstituteDB.code = ins.Code ?? string.Empty;
                ins.InstituteDB.email = string.Empty;
                ins.InstituteDB.fax = string.Empty;

                ins.InstituteDB.Address = AddressManager.GetNewAddress();
                ins.InstituteDB.Address1 = AddressManager.GetNewAddress();

                // SetDBAddress runs before the address rows are added to the context, and it
                // receives the entity so it can resolve related values.
                MPSystemManager.SetDBAddress(ins.Address, ins.InstituteDB.Address, ins.InstituteDB.Address1, entity);

                entity.AddToAddress(ins.InstituteDB.Address);
                entity.AddToAddress(ins.InstituteDB.Address1);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Import error in step 201");
                throw;
            }

            #region Save unit

            try
            {
                saveUnit(ins, entity);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Import error in step 202");
                throw;
            }
            #endregion
        }

        /// <summary>
        /// Replaces ins.Unit with one new unit linked to InstituteDB, so saveInstitute must create
        /// that row first. The unit starts now with no end date. Name, abbreviation, phone and
        /// REGON are stored encrypted, and a null phone or REGON is turned into an empty string
        /// before encryption. Errors are not caught here; they reach saveInstitute's handler.
        /// </summary>
        private static void saveUnit(InstituteStructure ins, gabonetEntities entity)
        {
            ins.Unit = new UnitStructure();

            #region Save unit

            ins.Unit.UnitDB = UnitsManager.GetNewUnit();
            ins.Unit.UnitDB.account = string.Empty;
            ins.Unit.UnitDB.account_name = string.Empty;
            ins.Unit.UnitDB.active = true;
            ins.Unit.UnitDB.activity_begin = DateTime.Now;
            ins.Unit.UnitDB.activity_end = null;

            ins.Unit.UnitDB.Address = AddressManager.GetNewAddress();
            ins.Unit.UnitDB.Address1 = AddressManager.GetNewAddress();

            MPSystemManager.SetDBAddress(ins.Address, ins.Unit.UnitDB.Address, ins.Unit.UnitDB.Address1, entity);

            ins.Unit.UnitDB.email = string.Empty;
            ins.Unit.UnitDB.fax = string.Empty;
            ins.Unit.UnitDB.name = ContextManager.EncryptString(ins.NameFull);
            ins.Unit.UnitDB.name_abbr = ContextManager.EncryptString(ins.NameShort);
            ins.Unit.UnitDB.phone = ContextManager.EncryptString(ins.Phone1 ?? string.Empty);
            ins.Unit.UnitDB.phone2 = string.Empty;
            ins.Unit.UnitDB.www = string.Empty;
            ins.Unit.UnitDB.regon = ContextManager.EncryptString(ins.Regon ?? string.Empty);
            ins.Unit.UnitDB.res_code_part5 = string.Empty;
            ins.Unit.UnitDB.one_address = true;
            ins.Unit.UnitDB.institute = ins.InstituteDB;

            entity.AddToAddress(ins.Unit.UnitDB.Address);
            entity.AddToAddress(ins.Unit.UnitDB.Address1);
            entity.AddTounits(ins.Unit.UnitDB);

            #endregion

            #region Save cell

            saveCell(ins, entity);

            #endregion
        }

        /// <summary>
        /// Creates the unit's single cell with its own copies of the institute address and links it
        /// to UnitDB. The cell is stored in ins.Unit.Cell.CellDB, which saveUser uses when it
        /// creates staff cell memberships.
        /// </summary>
        private static void saveCell(InstituteStructure ins, gabonetEntities entity)
        {
            try
            {
                ins.Unit.Cell = new CellStructure();
                cells c = CellsManager.GetNewCell();
                c.account = string.Empty;
                c.account_name = string.Empty;
                c.active = true;
                c.activity_begin = DateTime.Now;
                c.activity_end = null;
                c.Address = AddressManager.GetNewAddress();
                c.Address1 = AddressManager.GetNewAddress();

                MPSystemManager.SetDBAddress(ins.Address, c.Address, c.Address1, entity);

                c.email = string.Empty;
                c.fax = string.Empty;
                c.phone2 = string.Empty;
                c.www = string.Empty;
                c.one_address = true;
                c.units = ins.Unit.UnitDB;

                entity.AddToAddress(c.Address);
                entity.AddToAddress(c.Address1);
                entity.AddTocells(c);
                ins.Unit.Cell.CellDB = c;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Import error in step 204");
                throw;
            }
        }

        /// <summary>
        /// Runs only when patients are to be imported. It works in two passes over
        /// PatientsToImport: all patient details first, then visits with their prescriptions.
        /// Progress is reported after each patient's visits are read.
        /// </summary>
        static void loadPatientsData(ImportedDataFromDrPrirador priradorHelper)
        {
            if (priradorHelper.ImportPatients)
            {
                #region wczytanie informacji o pacjentach
                RaiseTaskListChanged("Wczytywanie danych pacjentów", 5);
                int ProgressVisit = 1;
                foreach (var patient in priradorHelper.PatientsToImport)
                {
                    loadPatient(patient, priradorHelper);
                }
                #endregion

                #region wczytanie informacji o wizytach

                RaiseTaskListChanged("Wczytywanie danych o wizytach", 35);
                ProgressVisit = 1;
                foreach (var visit in priradorHelper.PatientsToImport)
                {
                    loadPatientVisits(visit, priradorHelper);
                    RaiseTaskChanged((int)((decimal)ProgressVisit / (decimal)priradorHelper.Patients.Count * 100));
                    ProgressVisit++;
                }
                #endregion
            }
        }

        /// <summary>
        /// Re-reads one patient row by its source key and fills the details that LoadAllPatients
        /// skipped. When no row matches, the object is left unchanged. Any error is logged and
        /// rethrown, which stops the import before any write.
        /// </summary>
        private static void loadPatient(PatientStructure p, ImportedDataFromDrPrirador priradorHelper)
        {
            try
            {
                using (var comm = new FbCommand(
                    @"SELECT
  PAT_ID PATIENTID, PAT_BIRTHDAY BIRTHDAY, PAT_NAME NAME, PAT_SEX ISMAN, 
  PAT_STREET STREET, PAT_HOUSE_NUMBER HOUSENUMBER, PAT_FLAT_NUMBER FLAT_NUMBER, PAT_POSTAL_CODE POSTAL_CODE, PAT_MAIDEN_NAME MAIDENNAME,
  PAT_PHONE PHONE, PAT_NFZ_CODE NFZCODE, PAT_RIGHT_CODE RIGHTCODE, PAT_EMAIL EMAIL, PAT_SURNAME SURNAME, PAT_CARD_NUMBER CARD_NUMBER,
  PAT_PLACE CITY, PAT_CARER_ID CARERID, PAT_STREET_REG STREETREG, PAT_HOUSE_NUMBER_REG HOUSENUMBERREG, PAT_FLAT_NUMBER_REG FLATNUMBERREG,
  PAT_POSTAL_CODE_REG POSTALCODEREG, PAT_PHONE_REG PHONEREG, PAT_PLACE_REG CITYREG, PAT_ID_NUMBER IDNUMBER, 
  PAT_INSTITUTION_NAME WORKPLACENAME
FROM DRT_PATIENTS where PAT_ID = @patID", priradorHelper.Conn))
                {
                    comm.Parameters.AddWithValue("patID", p.DBPatientID);
                    FbDataReader dr = comm.ExecuteReader();
                    if (dr.Read())
                    {
                        p.Workplace = dr.GetStringValue("WORKPLACENAME");
                        // The WithMIN reader variant is used for the birth date.
                        p.BirthDate = dr.GetDateTimeValueWithMIN("BIRTHDAY");
                        //adres
                        p.Address = new AddressStructure();
                        p.Address.Street = dr.GetStringValue("STREET");
                        p.Address.HouseNumber = dr.GetStringValue("HOUSENUMBER");
                        p.Address.FlatNumber = dr.GetStringValue("FLAT_NUMBER");
                        p.Address.TransCode = dr.GetStringValue("POSTAL_CODE");
                        p.Address.City = dr.GetStringValue("CITY");
                        p.MotherName = dr.GetStringValue("MAIDENNAME");
                        p.Phone = dr.GetStringValue("PHONE");
                        // The payer is resolved from the NFZ code, and -1 is passed for it when
                        // the code is null.
                        p.Payer = PayersManager.GetByNameAbbSH(dr.GetInt32WithDefaultValue("NFZCODE", -1));
                        p.Email = dr.GetStringValue("EMAIL");
                        
                        // The card number becomes FileID. A null carer id becomes -1.
                        p.FileID = dr.GetStringValue("CARD_NUMBER");
                        p.CarerIDX = dr.GetInt32WithDefaultValue("CARERID", -1);
                    }
                    dr.Close();

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.loadPatient");
                throw;
            }
        }

        /// <summary>
        /// Replaces PatientVisits with one entry per source visit of the patient. Each visit's
        /// prescriptions are loaded right after its row is read. The source holds only a start
        /// time, so the end is fixed at start plus 20 minutes; for example, 10:00 gives 10:20.
        /// </summary>
        private static void loadPatientVisits(PatientStructure p, ImportedDataFromDrPrirador priradorHelper)
        {
            try
            {
                using (var comm = new FbCommand(
                    @"SELECT
  VIS_ID VISITID, VIS_DR_ID VISITSTAFFID, VIS_TYPE, VIS_TIME STARTDATE FROM DRT_VISITS where VIS_PAT_ID = @patID", priradorHelper.Conn))
                {
                    comm.Parameters.AddWithValue("patID", p.DBPatientID);
                    FbDataReader dr = comm.ExecuteReader();
                    p.PatientVisits = new List<VisitStructure>();

                    while (dr.Read())
                    {
                        VisitStructure visit = new VisitStructure();
                        visit.DBVisitID = dr.GetInt32WithDefaultValue("VISITID", -1);
                        visit.DbUserID = dr.GetInt32WithDefaultValue("VISITSTAFFID", -1);
                        visit.VBegin = dr.GetDateTimeValue("STARTDATE");
                        visit.VEnd = visit.VBegin.AddMinutes(20);
                        // Every visit gets the first visit kind in the list. First throws if the
                        // list is empty.
                        visit.VisitKind = VisitKindsManager.GetAllVisitKinds().First();
                        loadPrescriptions(visit, priradorHelper);
                        p.PatientVisits.Add(visit);
                    }
                    dr.Close();

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.loadPatientVisits");
                throw;
            }
        }

        /// <summary>
        /// Replaces the visit's prescriptions with those linked to its source key. It reads the
        /// number and date, plus an optional start date through the null-allowing reader. Each
        /// prescription's items are loaded before it is added.
        /// </summary>
        private static void loadPrescriptions(VisitStructure visit, ImportedDataFromDrPrirador priradorHelper)
        {
            try
            {
                using (var comm = new FbCommand(
                    @"SELECT
                    RCP_ID PRESCID, RCP_NUMBER NUMBER, RCP_DATE RDATE, RCP_R_DATE_FROM IMPLFROM FROM DRT_RECIPES where RCP_VIS_ID = @visID ", priradorHelper.Conn))
                {
                    comm.Parameters.AddWithValue("visID", visit.DBVisitID);
                    FbDataReader dr = comm.ExecuteReader();
                    visit.Prescriptions = new List<VisitStructure.PrescriptionStructure>();

                    while (dr.Read())
                    {
                        VisitStructure.PrescriptionStructure presc = new VisitStructure.PrescriptionStructure();
                        presc.DbPrescID = dr.GetInt32WithDefaultValue("PRESCID", -1);
                        presc.Number = dr.GetStringValue("NUMBER");
                        presc.Date = dr.GetDateTimeValue("RDATE");
                        presc.ImplDate = dr.GetDateTimeValueWithNullValue("IMPLFROM");

                        loadPrescItems(presc, priradorHelper);
                        visit.Prescriptions.Add(presc);
                    }
                    dr.Close();

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.loadPrescriptions");
                throw;
            }
        }

        /// <summary>
        /// Loads the medicine lines of one prescription into PrescItems, using the same
        /// PrescriptionStructure type as the prescriptions themselves. CT is always false and
        /// ItemLag is always empty. A null dosage falls back to the default string passed to the
        /// reader.
        /// </summary>
        private static void loadPrescItems(VisitStructure.PrescriptionStructure presc, ImportedDataFromDrPrirador priradorHelper)
        {
            try
            {
                using (var comm = new FbCommand(
                    @"SELECT
  RCPM_ID RCMITEMID, RCPM_UNIT_PER_PACKAGE UNITPERPACKAGE, RCPM_IS_ANXIOLITIC ISANXIOLYTIC, 
  RCPM_REFUNDED REFUND, RCPM_IS_PINK_RECIPE ISPINKRECIPE, RCPM_QUANTITY QUANTITY, 
   RCPM_NAME NAME, RCPM_FORM FORM, RCPM_UNIT UNIT, RCPM_DOSES_PER_DAY DOSEPERDAY,
   RCPM_DOSAGE_TEXT DOSAGE
FROM DRT_RECIPE_MEDICINES where RCPM_RCP_ID = @prescID ", priradorHelper.Conn))
                {
                    comm.Parameters.AddWithValue("prescID", presc.DbPrescID);
                    FbDataReader dr = comm.ExecuteReader();
                    presc.PrescItems = new List<VisitStructure.PrescriptionStructure>();

                    while (dr.Read())
                    {
                        VisitStructure.PrescriptionStructure item = new VisitStructure.PrescriptionStructure();

                        item.CT = false;
                        item.Dosage = dr.GetStringValueWithDefaultValue("DOSAGE", "wiadomo");
                        item.ItemForm = dr.GetStringValue("FORM");
                        item.ItemLag = string.Empty;
                        item.ItemName = dr.GetStringValue("NAME");
                        item.ItemPack = dr.GetStringValue("UNIT");
                        item.Refund = dr.GetBoolValue("REFUND");

                        presc.PrescItems.Add(item);
                    }
                    dr.Close();

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DrPriradorManager.loadPrescItems");
                throw;
            }
        }
    }
}
