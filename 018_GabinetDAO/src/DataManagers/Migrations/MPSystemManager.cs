/*
 * Imports data from the old MP system into the Gabinet database, as either a full migration
 * (institutes, users, templates, patients and visits) or a patient-only import. Both entry points
 * first turn source records into in-memory structures (InstituteStructure, UserStructure,
 * PatientStructure, VisitStructure). They then write entities into one gabonetEntities context,
 * and the save helpers chain: institute to unit to cell, and visit to invoices, prescriptions,
 * ICD-10 rows, prints and an archive snapshot. Each new entity is also recorded in an
 * ImportFromMPSystemDBHelper, whose Rollback is called when a step fails. Static dictionaries
 * cache dictionary lookups across calls, and two static events report progress to the UI while
 * CommonGabinetSettings.IsTransactionActive is raised for the length of an import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Transactions;
using GabinetDAO.Common;
using PrintsManager = GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Migration;
using GabinetDAO.UnitDataManagers;
using GabinetDAO.VisitsDataManager;
using GabinetDB;
using SelteTix;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.InvoiceRepository;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PrescriptionsRepository;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository;
using Address = GabinetDB.Address;

namespace GabinetDAO.DataManagers.Migrations
{
    /// <summary>
    /// Every member is static, so the lookup caches and the two progress events are shared by all
    /// imports run in the same process. Nothing in this class clears the caches, so values loaded
    /// during one import are reused by later ones.
    /// </summary>
    public class MPSystemManager
    {
        #region Fields
        private const string DEFAULT_PASSWORD = "<default-password>";
        /// <summary>
        /// Alphabet for both password generators: 60 characters in all. Uppercase omits I, O and S,
        /// lowercase omits o, the digits are 2, 3, 4, 6, 7, 8 and 9, and five symbols follow.
        /// </summary>
        private const string PASSWORD_CHARS = "ABCDEFGHJKLMNPQRTUVWXYZabcdefghijklmnpqrstuvwxyz2346789!@#$%";
        /// <summary>
        /// Backing field for OnTasksListProgressChanged; read only through RaiseTaskListChanged and
        /// swapped atomically by the event accessors.
        /// </summary>
        private static TasksListProgressChanged onTasksListProgressChanged;
        /// <summary>
        /// Backing field for OnTaskProgress; read only through RaiseTaskChanged and swapped
        /// atomically by the event accessors.
        /// </summary>
        private static TaskProgress onTaskProgress;
        /// <summary>
        /// Visit kinds keyed by the source visit-kind code, filled lazily by getVisit from
        /// VisitKindsManager.GetByCode so each code is looked up once per process.
        /// </summary>
        private static Dictionary<string,VisitKind> _visitKinds = new Dictionary<string, VisitKind>();
        /// <summary>
        /// Visit headers keyed by the source Units object; getVisitHeader builds the text for a
        /// unit once and returns the stored string afterwards.
        /// </summary>
        private static Dictionary<Units,string> _headers = new Dictionary<Units, string>();
        /// <summary>
        /// Patient rights keyed by source rights ID, filled by getPrescription through
        /// RightsManager.GetByID.
        /// </summary>
        private static Dictionary<int,PatientRight> _rights = new Dictionary<int, PatientRight>();
        /// <summary>
        /// Keyed by the ID of the source address's Country, with the value loaded through
        /// CountiesManager.GetByID in SetStructureAddress.
        /// </summary>
        private static Dictionary<int,County> _counties = new Dictionary<int, County>();
        /// <summary>
        /// Visit kind used when a source visit has no kind or no kind code: the first kind returned
        /// by VisitKindsManager.GetAllVisitKinds, loaded once.
        /// </summary>
        private static VisitKind _defVisitKind;
        /// <summary>
        /// States keyed by source state ID, filled by SetStructureAddress through
        /// StatesManager.GetByID.
        /// </summary>
        private static Dictionary<int,States> _states = new Dictionary<int, States>();
        /// <summary>
        /// Country ID returned by CountriesManager.GetPoland, fetched on the first SetDBAddress
        /// call and then reused.
        /// </summary>
        private static int? _polandID = null;
        #endregion Fields

        #region Events
        
        /// <summary>
        /// Signature for whole-import progress: a caption for the current phase and an overall
        /// percentage.
        /// </summary>
        public delegate void TasksListProgressChanged(string taskName,int progress);

        /// <summary>
        /// Custom accessors so that subscribing and unsubscribing never lose a handler when two
        /// threads change the list at the same time.
        /// </summary>
        public static event TasksListProgressChanged OnTasksListProgressChanged
        {
            // Builds a combined delegate from the value just read, publishes it only if the field
            // still holds that value, and otherwise retries with the newer value.
            add
            {
                MPSystemManager.TasksListProgressChanged orig = MPSystemManager.onTasksListProgressChanged;
                MPSystemManager.TasksListProgressChanged old;
                do
                {
                    old = orig;
                    // CompareExchange returns the value the field held before the call; if that
                    // differs from old, another thread changed the list in between and the loop
                    // runs again.
                    orig = System.Threading.Interlocked.CompareExchange(ref MPSystemManager.onTasksListProgressChanged, (MPSystemManager.TasksListProgressChanged)Delegate.Combine(old, value), old);
                } while ((object)orig != (object)old);
            }
            // Same retry loop as add, but with Delegate.Remove; removing a handler that is not
            // subscribed leaves the list as it was.
            remove
            {
                MPSystemManager.TasksListProgressChanged orig = MPSystemManager.onTasksListProgressChanged;
                MPSystemManager.TasksListProgressChanged old;
                do
                {
                    old = orig;
                    orig = System.Threading.Interlocked.CompareExchange(ref MPSystemManager.onTasksListProgressChanged, (MPSystemManager.TasksListProgressChanged)Delegate.Remove(old, value), old);
                } while ((object)orig != (object)old);
            }
        }

        /// <summary>
        /// Signature for progress within the current phase, given as a percentage of that phase's
        /// items.
        /// </summary>
        public delegate void TaskProgress(int progress);

        /// <summary>
        /// Same lock-free combine and remove loop as OnTasksListProgressChanged, applied to
        /// onTaskProgress.
        /// </summary>
        public static event TaskProgress OnTaskProgress
        {
            add
            {
                MPSystemManager.TaskProgress orig = MPSystemManager.onTaskProgress;
                MPSystemManager.TaskProgress old;
                do
                {
                    old = orig;
                    orig = System.Threading.Interlocked.CompareExchange(ref MPSystemManager.onTaskProgress, (MPSystemManager.TaskProgress)Delegate.Combine(old, value), old);
                } while ((object)orig != (object)old);
            }
            remove
            {
                MPSystemManager.TaskProgress orig = MPSystemManager.onTaskProgress;
                MPSystemManager.TaskProgress old;
                do
                {
                    old = orig;
                    orig = System.Threading.Interlocked.CompareExchange(ref MPSystemManager.onTaskProgress, (MPSystemManager.TaskProgress)Delegate.Remove(old, value), old);
                } while ((object)orig != (object)old);
            }
        }
        #endregion Events

        #region Methods
        

        /// <summary>
        /// Imports only the chosen patients, and optionally their visits, into the current
        /// institute's database; it returns true on success and false after logging any failure.
        /// More than 100 patients are streamed one at a time and saved as they go. Smaller sets are
        /// fully built in memory and then saved inside two transactions. Every return path resets
        /// IsTransactionActive.
        /// </summary>
        public static bool ImportPatientsFromMPSystem(ImportedDataFromMPSystem importedData)
        {
            try
            {
                // One context serves the whole import and is disposed when the method returns by
                // any path.
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    ImportFromMPSystemDBHelper imp = new ImportFromMPSystemDBHelper();
                    MigrationFromMpsystemToEmp migration = new MigrationFromMpsystemToEmp();
                    
                    // Stays raised until each return path below resets it.
                    CommonGabinetSettings.IsTransactionActive = true;
                    // Seed for new file ids; saveFileID increments it before use, so with a seed
                    // of 41 the first patient without a MigrationPatient gets "42/" followed by
                    // the current year.
                    int fileIdFirstNumber = PatientsManager.GetFileIdFirstNumber(GabinetCurrent.CurrentInstituteID);
                    // Large-import path: each patient is built, saved and given visits before the
                    // next one is read, so the full set is never held in memory at once.
                    if (importedData.PatientsToImport.Keys.Count>100)
                    {
                        try
                        {
                            int count = 0;
                            // Visits in this path come from the repository returned by the
                            // factory, not from the static PatientVisistsRepository used by the
                            // smaller path.
                            IPatientVisits patRep = new MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory.PatientObsoleteRepositoryFactory().GetPatientVisitsRepository();
                            foreach (Patient patient in importedData.PatientsToImport.Keys)
                            {
                                // Every patient is placed in ImportPatientsToUnit, and the file-id
                                // argument is an empty string because file ids are assigned by
                                // saveFileID below.
                                PatientStructure p = PatientStructure.GetPatient(patient, importedData.PatientsToImport[patient], migration, importedData.ImportPatientsToUnit, imp, string.Empty);
                                
                                // The patient row is saved before the file id and visits are
                                // attached, so saveVisit links visits to a row the context already
                                // holds.
                                savePatient(p,imp,migration,entity);
                                entity.SaveChanges();
                                // Only patients with no MigrationPatient get a new file id; the
                                // ref argument carries the running number on to the next patient.
                                if (p.MigrationPatient == null) saveFileID(p, migration, ref fileIdFirstNumber);
                                if (importedData.ImportVisits)
                                {
                                    // A fresh rich-text box is created for each patient and shared
                                    // by that patient's HTML-to-RTF conversions in getVisit.
                                    CommonModule.CustomControls.HtmlRichTextBox rtb = new CommonModule.CustomControls.HtmlRichTextBox();
                                    foreach (PatientVisits visit in patRep.GetPatientVisists(p.MPPatientObject.ID))
                                    {
                                        saveVisit(getVisit(visit,p,migration,importedData,rtb), imp, migration, entity);
                                    }
                                }
                                count++;
                                // Every 20 patients the context is saved and the helper's Clear is
                                // called before the loop goes on.
                                if (count % 20 == 0)
                                {
                                    entity.SaveChanges();
                                    imp.Clear();
                                }
                                // Progress is patients done as a share of the total; for example,
                                // after 50 of 250 patients the value is 50 * 100 / 250 = 20.
                                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged((count) * 100 / importedData.PatientsToImport.Keys.Count);
                            }
                            entity.SaveChanges();
                        }
                        catch (Exception ex)
                        {
                            // A failure at any patient calls the helper's Rollback and ends the
                            // import with false; rows saved by earlier SaveChanges calls in this
                            // path are not inside a TransactionScope.
                            imp.Rollback();
                            SelteTix.SelteTix.LogError(ex, "Error in MPSystemManager.ImportPatientsFromMPSystem()");
                            GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                            return false;
                        }
                        GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                        return true;
                    }
                    // Small-import path: all patient structures, then all visit structures, are
                    // built before anything is written.
                    try
                    {
                    foreach (Patient patient in importedData.PatientsToImport.Keys)
                    {
                        migration.Patients.Add(PatientStructure.GetPatient(patient, importedData.PatientsToImport[patient],
                                                                                  migration,
                                                                                  importedData.ImportPatientsToUnit, imp,string.Empty));
                        }
                    }
                    catch(Exception ex)
                    {
                        SelteTix.SelteTix.LogError(ex, "Error in MPSystemManager.ImportPatientsFromMPSystem() migartion.Patients.Add");
                        GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                        return false;
                    }
                    // Visits are built for every patient here even when ImportVisits is false;
                    // that flag only decides whether they are saved below.
                    try
                    {
                        CommonModule.CustomControls.HtmlRichTextBox rtb = new CommonModule.CustomControls.HtmlRichTextBox();
                        foreach (PatientStructure str in migration.Patients)
                        {
                            foreach (PatientVisits visit in PatientVisistsRepository.GetVisists(str.MPPatientObject.ID))
                            {
                                migration.Visits.Add(getVisit(visit,str,migration,importedData,rtb));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        SelteTix.SelteTix.LogError(ex, "Error in MPSystemManager.ImportPatientsFromMPSystem() migration.Visits.Add");
                        GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                        return false;
                    }
                    try
                    {
                        int count = 0;
                        // The first transaction covers patients and visits together; if it is left
                        // without ts.Complete, neither set is committed.
                        using (TransactionScope ts = ContextManager.GetNewTransaction())
                        {
                            try
                            {
                                foreach (PatientStructure patient in migration.Patients)
                                {
                                    savePatient(patient, imp, migration, entity);
                                    entity.SaveChanges();
                                    // The progress band for patients is 0 to 40; the visit phase
                                    // adds 40 and the file-id phase adds 80 to their own shares.
                                    renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged((count) * 40 / migration.Patients.Count);
                                }
                            }
                            catch (Exception ex)
                            {
                                imp.Rollback();
                                SelteTix.SelteTix.LogError(ex, "Error in MPSystemManager.ImportPatientsFromMPSystem() savePatients");
                                GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                                return false;
                            }
                            count = 0;
                            try
                            {
                                // With ImportVisits false the visit loop is skipped, but the
                                // transaction still completes so the saved patients are kept.
                                if (importedData.ImportVisits)
                                {
                                    foreach (VisitStructure visit in migration.Visits)
                                    {
                                        saveVisit(visit, imp, migration, entity);
                                        renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged((count) * 40 / migration.Visits.Count + 40);
                                    }
                                    entity.SaveChanges();
                                }
                                // Complete is reached only when both the patient and visit loops
                                // finished without throwing.
                                ts.Complete();
                            }
                            catch (Exception ex)
                            {
                                imp.Rollback();
                                SelteTix.SelteTix.LogError(ex, "Error in MPSystemManager.ImportPatientsFromMPSystem() saveVisits");
                                GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                                return false;
                            }
                        }
                        // File ids are written in a second, separate transaction, so a failure
                        // here leaves the patients and visits from the first one committed.
                        using (TransactionScope ts = ContextManager.GetNewTransaction())
                        {
                            count = 0;
                            try
                            {
                                foreach (var patient in migration.Patients)
                                {
                                    // Only patients without a MigrationPatient get a file id; each
                                    // is saved immediately after.
                                    if (patient.MigrationPatient == null) saveFileID(patient, migration, ref fileIdFirstNumber);
                                    entity.SaveChanges();
                                    renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged((count) * 20 / migration.Patients.Count + 80);
                                }
                                ts.Complete();
                            }
                            catch (Exception ex)
                            {
                                imp.Rollback();
                                SelteTix.SelteTix.LogError(ex, "Error in MPSystemManager.ImportPatientsFromMPSystem() saveFileId");
                                GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                                return false;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SelteTix.SelteTix.LogError(e, "Error in MPSystemManager.ImportPatientsFromMPSystem()");
                        GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                        return false;
                    }                    
                    // Reached only when both transactions completed.
                    GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in MPSystemManager.ImportPatientsFromMPSystem()");
                GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                return false;
            }
        }

        /// <summary>
        /// Raises OnTasksListProgressChanged if anyone has subscribed; with no subscribers the call
        /// does nothing.
        /// </summary>
        public static void RaiseTaskListChanged(string task,int progress)
        {
            if (onTasksListProgressChanged!=null)
                onTasksListProgressChanged(task,progress);
        }

        /// <summary>
        /// Raises OnTaskProgress if anyone has subscribed; with no subscribers the call does
        /// nothing.
        /// </summary>
        public static void RaiseTaskChanged(int progress)
        {
            if (onTaskProgress != null)
                onTaskProgress(progress);
        }

        /// <summary>
        /// Full migration: it reads units, templates, optionally users, and optionally patients
        /// with their visits into memory. It then saves them in one TransactionScope and context in
        /// dependency order (institutes, templates, users, patients, carers and declarations,
        /// visits). Finally, after the commit, it creates database logins for new users. It returns
        /// false after logging the last reached step, calling the helper's Rollback and clearing
        /// IsTransactionActive.
        /// </summary>
        public static bool ImportFromMPSystem(ImportedDataFromMPSystem importedData)
        {
            RaiseTaskListChanged("Inicjowanie importu",0);
            // Step marker written into the error log, so a failure can be traced to the phase that
            // was running.
            int i =0;
            ImportFromMPSystemDBHelper imp = new ImportFromMPSystemDBHelper();
            MigrationFromMpsystemToEmp migration = new MigrationFromMpsystemToEmp();
            try
            {
                RaiseTaskListChanged("Wczytywanie struktury organizacyjnej",5);
                int index = 1;
                // Per-task progress is index / count * 100 in decimal; for example, the third of
                // four units reports 75.
                foreach (Units unit in importedData.UnitsToImport.Keys)
                {
                    RaiseTaskChanged((int)((decimal)index / (decimal)importedData.UnitsToImport.Keys.Count * 100));
                    // Each selected unit becomes one InstituteStructure with its own unit and
                    // cell, built from the same source Units object.
                    migration.Institutes.Add(getInstitute(unit, importedData.UnitsToImport[unit]));
                    ++index;
                }
                // Templates are read here but are saved only in the transaction below.
                loadTemplates(migration);
                i = 1;
                if (importedData.ImportUsers)
                {
                    RaiseTaskListChanged("Wczytywanie danych użytkowników",10);
                    index = 1;
                    foreach (Staff staff in importedData.StaffsToImport.Keys)
                    {
                        RaiseTaskChanged((int)((decimal)index / (decimal)importedData.StaffsToImport.Keys.Count * 100));
                        // The dictionary value is an existing Gabinet staff record to map onto, or
                        // null; getUser creates a new login and password only when it is null.
                        migration.Users.Add(getUser(staff,importedData.StaffsToImport[staff],migration));
                        ++index;
                    }
                }
                i = 2;
                if (importedData.ImportPatients)
                {
                    RaiseTaskListChanged("Wczytywanie danych pacjentów",15);
                    index = 1;
                    // With no target unit chosen, every patient is added once for each selected
                    // unit, so two units and 10 patients yield 20 patient structures.
                    if (importedData.ImportPatientsToUnit == null)
                    {
                        foreach (var unit in importedData.UnitsToImport.Keys)
                        {
                            int counter = 1;
                            foreach (Patient patient in importedData.PatientsToImport.Keys)
                            {
                                RaiseTaskChanged((int)((decimal)index / (decimal)(importedData.UnitsToImport.Keys.Count * importedData.PatientsToImport.Keys.Count) * 100));
                                // The counter starts again for each unit, so the provisional file
                                // ids repeat across units.
                                migration.Patients.Add(PatientStructure.GetPatient(patient,importedData.PatientsToImport[patient],migration,unit, imp,string.Format("{0}/{1}",counter+1,DateTime.Today.Year)));
                                ++index;
                                ++counter;
                            }
                        }
                    }
                    else
                    {
                        int counter = 1;
                        foreach (Patient patient in importedData.PatientsToImport.Keys)
                        {
                            // counter is declared before the loop, so each patient here gets the
                            // next provisional file id, starting with "2/" followed by the year.
                            migration.Patients.Add(PatientStructure.GetPatient(patient, importedData.PatientsToImport[patient],
                                                                               migration,
                                                                               importedData.ImportPatientsToUnit, imp,
                                                                               string.Format("{0}/{1}", counter + 1, DateTime.Today.Year)));
                            ++counter;
                        }
                    }
                RaiseTaskListChanged("Wczytywanie danych o wizytach",35);
                index = 1;
                i = 3;
                CommonModule.CustomControls.HtmlRichTextBox rtb = new CommonModule.CustomControls.HtmlRichTextBox();
                // Visit loading sits inside the patient branch, so visits are read only when
                // patients are imported.
                foreach (PatientStructure str in migration.Patients)
                {
                    foreach (PatientVisits visit in PatientVisistsRepository.GetVisists(str.MPPatientObject.ID))
                    {
                        // Only visits held in the same unit as this patient structure are kept, so
                        // a patient duplicated across units receives each visit once, in its own
                        // unit.
                        if (visit.Unit.ID == str.Unit.ID)
                            migration.Visits.Add(getVisit(visit, str, migration, importedData, rtb));
                        }
                        RaiseTaskChanged((int)((decimal)index / (decimal)migration.Patients.Count * 100));
                        ++index;
                }
                    i = 4;
                }
                // All saves share one transaction and one context; if anything throws before
                // ts.Complete, the scope is disposed uncommitted and the catch below runs.
                using (TransactionScope ts = ContextManager.GetNewTransaction())
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    RaiseTaskListChanged("Zapisywanie struktury organizacyjnej", 50);
                    CommonGabinetSettings.IsTransactionActive = true;
                    // Institutes, with their units and cells, are saved first because users' staff
                    // cells and patients' institutes reference these rows.
                    foreach (InstituteStructure institute in migration.Institutes)
                    {
                        RaiseTaskChanged((int)((decimal)index / (decimal)migration.Institutes.Count * 100));
                        saveInstitute(institute, imp, entity);
                        entity.SaveChanges();
                        ++index;
                    }
                    // Templates are attached to the context here and written by a later
                    // SaveChanges call.
                    foreach (TemplateStructure template in migration.TemplatesStructure)
                    {
                        saveTemplate(template,imp,entity);
                    }
                    i = 5;
                    if (importedData.ImportUsers)
                    {
                        RaiseTaskListChanged("Zapisywanie danych użytkowników", 60);
                        // Each user is saved immediately so that later lookups such as
                        // GetStaffCell can compare database IDs.
                        foreach (UserStructure user in migration.Users)
                        {
                            RaiseTaskChanged((int)((decimal)index / (decimal)migration.Users.Count * 100));
                            saveUser(user, imp,migration, entity);
                            entity.SaveChanges();
                            ++index;
                        }
                    }
                    i = 6;
                    index = 0;
                    if (importedData.ImportPatients)
                    {
                        RaiseTaskListChanged("Zapisywanie danych pacjentów", 70);
                        // All patients are added before one SaveChanges, after which the database
                        // keys exist.
                        foreach (PatientStructure patient in migration.Patients)
                        {
                            RaiseTaskChanged((int)((decimal)index / (decimal)migration.Patients.Count * 100));
                            savePatient(patient, imp,migration,entity);
                            ++index;
                        }
                        entity.SaveChanges();
                        foreach (var patient in migration.Patients)
                        {
                            // Copies each generated patient key into the structure after
                            // SaveChanges has assigned it.
                            patient.DBPatientID = patient.DBPatient.patient_id;
                        }
                        
                        i = 7;
                        // Carer and declaration links can point to other imported patients, so
                        // they are set only after every patient row exists.
                        foreach (var patient in migration.Patients)
                        {
                            saveCarer(patient,migration);
                            saveDeclarations(patient,migration,entity);
                        }
                        entity.SaveChanges();
                        i = 8;
                        entity.SaveChanges();
                        RaiseTaskListChanged("Zapisywanie danych o wizytach", 85);
                        // Visits are saved last because they reference patients, staff cells and
                        // institutes created above.
                        foreach (VisitStructure visit in migration.Visits)
                        {
                            RaiseTaskChanged((int)((decimal)index / (decimal)migration.Visits.Count * 100));
                            saveVisit(visit, imp, migration, entity);
                            index++;
                        }
                        i = 9;
                    }
                    entity.SaveChanges();
                    // Commits everything written since the scope opened.
                    ts.Complete();
                }
                RaiseTaskListChanged("Dodawanie użytkowników do bazy danych", 95);
                // Logins are created after the commit and outside the transaction; a failure here
                // still returns false even though the data is already committed.
                foreach (var user in migration.Users)
                {
                    RaiseTaskChanged((int) ((decimal) index/(decimal) migration.Users.Count*100));
                    // IsNewLogin is set by getUser only for users with no mapped staff record.
                    if (user.IsNewLogin)
                        AddLogin(user);
                }
                i = 10;
                GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive = false;
                return true;
            }
            catch(Exception ex)
            {
                // The logged step is the last value of i, which tells the phase reached before the
                // failure.
                SelteTix.SelteTix.LogError(ex,string.Format("Error in MPSyst`emManager.ImportFromMPSystem(), step: {0}",i));
                imp.Rollback();
                GabinetDAO.Common.CommonGabinetSettings.IsTransactionActive=false;
                return false;
            }
        }
        #region MigrationsFromMPSystem
        /// <summary>
        /// Creates a template entity for one source template, with the HTML text converted to RTF
        /// and owned by the current staff member. It registers the entity with both the helper and
        /// the context but does not save it.
        /// </summary>
        private static void saveTemplate(TemplateStructure item, ImportFromMPSystemDBHelper imp, gabonetEntities entity)
        {
            try
            {
                // The ID of -1 and the empty timestamp are placeholders; the real key is assigned
                // by the database on SaveChanges.
                var temp = templates.Createtemplates(-1, item.Name, CommonModule.CustomControls.HtmlRichTextBox.ConvertHtmlToRtf(item.Text), true, true, true, ContextManager.EmptyTimeStamp);
                if (GabinetCurrent.CurrentStaff == null)
                    throw new ArgumentNullException(" CommonGabinetSettings.CurrentStaff can't be nul");
                temp.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID,entity);
                if (GabinetCurrent.CurrentStaff == null)
                    throw new ArgumentNullException(" templates_type in saveTemplate can't be null, templateid : " + item.MPTemplateObject.TemplateTypeId);
                // The template type is matched by code within the same context; a template with no
                // type is saved with none.
                temp.template_types = item.TempType == null ? null : TemplateTypesManager.GetByCode(item.TempType.Code, entity);
                
                imp.Templates.Add(temp);
                entity.AddTotemplates(temp);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 513");
                throw;
            }
        }

        /// <summary>
        /// Replaces migration.TemplatesStructure with one TemplateStructure for each template in
        /// the source repository; any earlier list is discarded.
        /// </summary>
        private static void loadTemplates(MigrationFromMpsystemToEmp migration)
        {
            try
            {
                migration.TemplatesStructure = new List<TemplateStructure>();
                foreach (Templates templ in TemplatesRepository.GetAll())
                {
                    migration.TemplatesStructure.Add(new TemplateStructure(templ));
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 514");
                throw;
            }
        }
        /// <summary>
        /// Points each declaration's entity at the database row of its insured patient. It must run
        /// after the patients are saved so DBPatient exists. Entries without a declaration object
        /// or insured patient are skipped, and a null declaration list returns at once.
        /// </summary>
        private static void saveDeclarations(PatientStructure p, MigrationFromMpsystemToEmp migration, gabonetEntities entity)
        {
            try
            {
            if (p.Declarations == null) return;

            foreach (PatientStructure.PatientDeclaration dec in p.Declarations)
            {
                if (dec.DeclarationObject == null || dec.InsurePatient == null) continue;

                dec.DeclarationObject.patients1 = dec.InsurePatient.DBPatient;
            }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 515");
                throw;
            }
        }

        /// <summary>
        /// Builds a VisitStructure from one source visit: the institute or unit, the doctor,
        /// vitals, texts converted to RTF, dates, the visit kind, and the visit's invoices,
        /// prescriptions, prints and ICD-10 entries. It throws ArgumentNullException up front when
        /// the visit, its staff, the staff names or its unit are missing. Each later block logs a
        /// numbered step before rethrowing.
        /// </summary>
        private static VisitStructure getVisit(PatientVisits pv,PatientStructure str,MigrationFromMpsystemToEmp migration,ImportedDataFromMPSystem importedData,CommonModule.CustomControls.HtmlRichTextBox t)
        {
            DateTime begin = DateTime.Now;
            if (pv == null) throw new ArgumentNullException(" PatientVisits's object can't be null in getVisit()");
            if (pv.Staff == null) throw new ArgumentNullException("staff in visit can't be null");
            if (pv.Staff.NameDecode == null) throw new ArgumentNullException("staff's name in visit can't be null");
            if (pv.Staff.SurnameDecode == null) throw new ArgumentNullException("staff's surname in visit can't be null");
            if (pv.Unit == null) throw new ArgumentNullException(" Unit's object can't be null in getVisit()");
            VisitStructure result = new VisitStructure();
            try
            {
            // The visit is tied to the migrated institute for the patient's unit when there is
            // one; otherwise only the source unit ID is kept.
            if (str.Unit != null && migration.Institutes.Where(i=>i.UnitMPObject.ID == str.Unit.ID).Count()>0)
                result.Institute = migration.Institutes.Where(i=>i.UnitMPObject.ID == str.Unit.ID).First();
            else
                result.UnitID = pv.Unit.ID;
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 011");
                throw;
            }
            
            try
            {
            // A staff member with no mapping entry, or one mapped to null, is resolved to a
            // migrated user; a mapped one keeps only the target staff cell ID.
            if (importedData.MappingStaffs == null || !importedData.MappingStaffs.Keys.Contains(pv.Staff) || importedData.MappingStaffs[pv.Staff] == null)
                while (result.Doctor == null)
                {
                    var userStrings = migration.Users.Where(u => u.StaffMPObject.ID == pv.Staff.ID);
                    if (userStrings.Count() > 0) result.Doctor = userStrings.First();
                    else
                        addDisabledUser(pv.Staff,migration);
                }
            else
                result.StaffCell = importedData.MappingStaffs[pv.Staff].StaffCellID;
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 012");
                throw;
            }
            try
            {
            result.Doctorname = string.Format("{0} {1}", pv.Staff.NameDecode, pv.Staff.SurnameDecode);
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 013");
                throw;
            }

            try
            {
            result.Patient = str;
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 014");
                throw;
            }
            result.MPVisit = pv;
            try
            {
            // Blood pressure, height and pulse are narrowed to short; weight and temperature are
            // copied as they are.
            result.BP1 = (short) pv.Bp1;
            result.BP2 = (short) pv.Bp2;
            result.Height = (short) pv.Height;
            result.Icd = pv.Icd10;
            // The header text is cached per unit, so visits from the same unit share one built
            // string.
            result.InstituteHeaderToVisit = getVisitHeader(pv.Unit);
            result.Interview = CommonModule.CustomControls.HtmlRichTextBox.ConvertHtmlToRtf(pv.Interview,t);
            result.Weight = pv.Wight;
            result.PhysicalExam = CommonModule.CustomControls.HtmlRichTextBox.ConvertHtmlToRtf(pv.PhysicalExam,t);
            result.Pulse = (short) pv.Pulse;
            result.Recomendations = CommonModule.CustomControls.HtmlRichTextBox.ConvertHtmlToRtf(pv.Recommendation,t);
            result.Temp = pv.Temperature;
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 015");
                throw;
            }
            try
            {
            // A missing start or end time falls back to the moment this line runs.
            result.VBegin = pv.Begin == null ? DateTime.Now : pv.Begin.Value;
            result.VEnd = pv.End == null ? DateTime.Now : pv.End.Value;
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 016");
                throw;
            }
            try
            {
            // A coded visit kind is looked up once per code and cached; a visit without a kind or
            // code gets the default kind.
            if (pv.VisitKind != null && pv.VisitKind.Code != null)
            {
                if (!_visitKinds.ContainsKey(pv.VisitKind.Code))
                    _visitKinds.Add(pv.VisitKind.Code,VisitKindsManager.GetByCode(pv.VisitKind.Code));
                result.VisitKind = _visitKinds[pv.VisitKind.Code];
            }
            else
            {
                // The default is the first kind in the list returned by GetAllVisitKinds, and
                // First throws if that list is empty.
                if (_defVisitKind == null)
                    _defVisitKind = VisitKindsManager.GetAllVisitKinds().First();
                result.VisitKind = _defVisitKind;
            }
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 017");
                throw;
            }
            try
            {
            // MPVisit is already set above, which getInvoice needs to build the unit header.
            foreach (Invoices invItem in InvoiceRepository.GetInvoicesByVisitId(pv.ID))
            {
                result.Invoices.Add(getInvoice(result,invItem));
            }
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 018");
                throw;
            }
            try
            {
            foreach (Prescriptions item in PrescriptionRepository.GetPrescriptionsByVisitId(pv.ID))
            {
                result.Prescriptions.Add(getPrescription(result, item));
            }
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 019");
                throw;
            }
            try
            {
            // Each print keeps both the source HTML and its RTF conversion; savePrints writes one
            // or the other depending on IsZusZla.
            foreach (PatientPrints print in PatientPrintsRepository.GetPrints(pv.ID))
            {
                PatientStructure.PatientPrint p = new PatientStructure.PatientPrint();
                    p.ContentRtf = CommonModule.CustomControls.HtmlRichTextBox.ConvertHtmlToRtf(print.Content,t);
                p.Content = print.Content;
                p.Title = print.Name;
                p.MpPrint = print;
                // A print is treated as a ZUS ZLA certificate only when its content starts with
                // that exact Polish phrase; empty content never is.
                if (string.IsNullOrEmpty(print.Content)) p.IsZusZla = false;
                else p.IsZusZla = print.Content.StartsWith("Zaświadczenie lekarskie ZUS ZLA");
                result.Prints.Add(p);
            }
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 020");
                throw;
            }
            try
            {
            // Any patient ICD-10 entry with an empty code aborts the whole visit.
            foreach (PatientStructure.PatientIcd10Structure icd in str.PatientsIcd10)
            {
                if (string.IsNullOrEmpty(icd.Icd10Code)) throw new ArgumentNullException("icd10's code in visit can't be null");
                // An entry is attached when its source visit index equals this visit's ID, or when
                // its code is "0" or "1", in which case it is attached to every visit of the
                // patient.
                if (icd.MPPatientIcd10 != null && icd.MPPatientIcd10.VisitIdx != null && icd.MPPatientIcd10.VisitIdx.Value == pv.ID)
                    result.Icds10.Add(icd);
                else if (icd.Icd10Code == "0" || icd.Icd10Code == "1")
                    result.Icds10.Add(icd);
            }
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 021");
                throw;
            }
            Console.WriteLine(DateTime.Now.Subtract(begin).Milliseconds.ToString());
            return result;
        }

        /// <summary>
        /// Returns the visit header for a unit: its name, the formatted address, then phone and
        /// REGON lines when present. Each line ends in "\n", and the result is cached by Units
        /// object.
        /// </summary>
        private static string getVisitHeader(Units units)
        {
            if (units == null) throw new ArgumentNullException("unit's object in getVisitHeader() can't be null");
            try
            {
                // The cache key is the Units object itself, so two distinct objects with the same
                // data produce two entries.
                if (!_headers.ContainsKey(units))
                {
                    StringBuilder result = new StringBuilder();
                    result.Append(string.Format("{0}\n",units.Name));
                    string formattedAdress = GetFormattedAddress(units.Address);
                    if (!string.IsNullOrEmpty(formattedAdress))
                        result.Append(formattedAdress);
                    if (!string.IsNullOrEmpty(units.Phone))
                        result.Append(string.Format("tel. {0}\n",units.Phone));
                    if (!string.IsNullOrEmpty(units.Regon))
                        result.Append(string.Format("Regon: {0}\n",units.Regon));
                    _headers.Add(units,result.ToString());
                }
                return _headers[units];
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 101");
                throw;
            }
        }

        /// <summary>
        /// Formats a source address as one line ending in "\n": "street number", then "/ flat" if
        /// present, then ", zip city" when either of those is present. For example, street S,
        /// number "12 5", zip Z and city C give "S 12/ 5, Z C\n". A null address gives an empty
        /// string.
        /// </summary>
        private static string GetFormattedAddress(MigrationTool.Systems.Model.ObsoleteSystem.Domain.Address address)
        {
            if (address == null) return string.Empty;
            try
            {
            StringBuilder result = new StringBuilder();
            if (!string.IsNullOrEmpty(address.StreetDecode))
            {
                string number;
                string flatNumber;
                SetHouseNumber(address.NumberDecode, out number, out flatNumber);
                result.Append(string.Format("{0} {1}",address.StreetDecode,number));
                if(!string.IsNullOrEmpty(flatNumber))
                    result.Append(string.Format("/ {0}",flatNumber));
            }
            if (!string.IsNullOrEmpty(address.ZipDecode) || !string.IsNullOrEmpty(address.CityDecode))
            {
                result.Append(", ");
                if (!string.IsNullOrEmpty(address.ZipDecode))
                {
                    result.Append(string.Format("{0} ",address.ZipDecode));
                }
                if (!string.IsNullOrEmpty(address.CityDecode))
                {
                    result.Append(string.Format("{0}",address.CityDecode));
                }
            }
            // The newline is added even when every part is empty, so a non-null but empty address
            // yields "\n".
            result.Append("\n");
            return result.ToString();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 102");
                throw;
            }
        }
        
        /// <summary>
        /// Copies a source prescription into a PrescriptionStructure, filling the date from the
        /// visit start when it is missing. It resolves the payer and rights through the shared
        /// caches.
        /// </summary>
        private static VisitStructure.PrescriptionStructure getPrescription(VisitStructure visit,Prescriptions item)
        {
            VisitStructure.PrescriptionStructure p = new VisitStructure.PrescriptionStructure();
            p.CT = item.Ct;
            // Requires visit.VBegin to be set already, which getVisit does before building
            // prescriptions.
            p.Date = item.Date == null?visit.VBegin:item.Date.Value;
            p.Dosage = item.Dosage;
            p.ItemDose = item.Dose;
            p.ItemForm = item.Form;
            p.ItemIDX = item.item_idx;
            p.ItemLag = item.Lag.ToString();
            p.ItemName = item.Tradename;
            p.ItemPack = item.Pack;
            p.Number = item.Number;
            p.NZ = item.Nz;
            if (item.Payer != null)
            {
                // Payers are cached by trimmed abbreviation in the dictionary shared with
                // PatientStructure, so " ABC" and "ABC" resolve to the same entry.
                if (!PatientStructure._payers.ContainsKey(item.Payer.NameAbbSh.Trim()))
                    PatientStructure._payers.Add(item.Payer.NameAbbSh.Trim(),PayersManager.GetByNameAbbSH(item.Payer.NameAbbSh.Trim()));
                p.Payer = PatientStructure._payers[item.Payer.NameAbbSh.Trim()];
            }
            p.Printed = item.Printed;
            if (item.Rights != null)
            {
                // Rights are cached by source ID in _rights.
                if (!_rights.ContainsKey(item.Rights.ID))
                {
                    _rights.Add(item.Rights.ID, RightsManager.GetByID(item.Rights.ID));
                }
                p.Right = _rights[item.Rights.ID];
            }
            p.Refund = item.Refund;
            p.MPPrescription = item;
            return p;
        }

        /// <summary>
        /// Copies a source invoice and its service lines into an InvoiceStructure. The date falls
        /// back to the visit start, and the seller header comes from the visit's source unit. It
        /// throws when the invoice or any line's service is null.
        /// </summary>
        private static VisitStructure.InvoiceStructure getInvoice(VisitStructure visit,Invoices item)
        {
            if (item == null) throw new ArgumentNullException("Invoices's object in getInvoice() can't be null");
            VisitStructure.InvoiceStructure result = new VisitStructure.InvoiceStructure();
            result.Amount = item.Amount;
            result.Date = item.Date == null ? visit.VBegin : item.Date.Value;
            result.IsInvoice = item.IsInvoice;
            result.MPInvoice = item;
            result.No = item.No;
            result.Note = item.Notes;
            result.Paid = item.Paid;
            result.PayType = item.PayType;
            result.Series = item.Series;
            // The header is rebuilt for every invoice; unlike the visit header it is not cached.
            result.UnitHeader = getInvoiceHeader(visit.MPVisit.Unit);
            foreach (MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation.InvoiceService service in InvoiceServicesRepository.GetByInvoice(item.ID))
            {
                VisitStructure.InvoiceStructure.InvoiceItem itm = new VisitStructure.InvoiceStructure.InvoiceItem();
                itm.Amount = service.Amount;
                itm.MPInvoiceService = service;
                if (service.Service == null) throw new ArgumentNullException("Null service in getInvoice()");
                // A missing service code becomes an empty string so the item never carries a null
                // code.
                itm.Code = service.Service.Code ?? string.Empty;
                itm.Name = service.Service.Name;
                itm.Price = service.Price;
                itm.Sww = service.Service.Sww;
                itm.Vat = service.Vat;
                itm.MPService = service.Service;
                result.Items.Add(itm);
            }
            return result;
        }
        
        /// <summary>
        /// Links a patient row to its carer's row. It must run after all patients are saved; it
        /// returns without change when either the carer or the patient's DB row is missing.
        /// </summary>
        private static void saveCarer(PatientStructure p, MigrationFromMpsystemToEmp migration)
        {
            try
            {
            if (p.Carer == null || p.DBPatient == null) return;
            p.DBPatient.patients2 = p.Carer.DBPatient;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 103");
                throw;
            }

        }

        /// <summary>
        /// Queries the saved patient row by DBPatientID and gives it a file id from
        /// PatientsManager.CreateNewPatientFileId, stored encrypted. First throws when no row with
        /// that ID exists, so the patient must already be saved and DBPatientID filled.
        /// </summary>
        private static void saveFileID(PatientStructure p, MigrationFromMpsystemToEmp migration, gabonetEntities entity)
        {
            try
            {
            var patient = (from pat in entity.patients
                where pat.patient_id == p.DBPatientID
                select pat).First();
                patient.file_id = ContextManager.EncryptString(PatientsManager.CreateNewPatientFileId(patient, entity));
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 104");
                throw;
            }
        }

        /// <summary>
        /// Assigns the next sequential file id "n/current year" to the patient's unsaved DB row,
        /// stored encrypted. The counter is advanced through ref, so successive calls number
        /// patients one after another.
        /// </summary>
        private static void saveFileID(PatientStructure p, MigrationFromMpsystemToEmp migration,ref int fileID)
        {
            try
            {
                // Incremented before use, so a caller seeded with 41 produces 42 first.
                fileID++;
                p.DBPatient.file_id = ContextManager.EncryptString(fileID + "/" + DateTime.Today.Year);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 104");
                throw;
            }
        }

        /// <summary>
        /// Builds an InstituteStructure from a source unit and its organization form. Its own
        /// address, its unit and that unit's cell are all filled from the same source unit, and its
        /// services are loaded from the source repository by unit ID.
        /// </summary>
        private static InstituteStructure getInstitute(Units unit, OrganizationForm orgForm)
        {
            try
            {
            InstituteStructure result = new InstituteStructure();
            result.NameShort = unit.AbbrName;
            result.NameFull = unit.Name;
            result.Code = unit.Code3;
            result.Nip = unit.Nip;
            result.Phone1 = unit.Phone;
            result.Regon = unit.Regon;
            result.IsInvoicing = unit.isInvoicing;
            // orgForm is dereferenced here, so a null form throws and is logged as this step.
            result.OrgForm = orgForm.Code;
            result.OrganizationForm = orgForm;
            if (result.Address == null) result.Address = new AddressStructure();
            SetStructureAddress(result.Address,unit.Address);
            // setUnit writes into result.Unit as given; it creates only the address, not the unit
            // itself.
            setUnit(result.Unit,unit);
            result.UnitMPObject = unit;
            foreach (MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation.Services item in ServicesRepository.GetByInstutite(unit.ID))
            {
                result.Services.Add(getService(item));
            }
            return result;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 105");
                throw;
            }
        }

        /// <summary>
        /// Copies one source service into a ServiceStructure, replacing a null code with an empty
        /// string.
        /// </summary>
        private static InstituteStructure.ServiceStructure getService(MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation.Services item)
        {
            try
            {
                return new InstituteStructure.ServiceStructure()
                           {
                               Amount = item.Amount,
                               Code = item.Code ?? string.Empty,
                               MPService = item,
                               Name = item.Name,
                               Price = item.Price,
                               Sww = item.Sww,
                               Vat = item.Vat
                           };
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 106");
                throw;
            }
        }

        /// <summary>
        /// Copies the unit's names, REGON, phone and address from the source unit, then fills the
        /// unit's cell from the same unit.
        /// </summary>
        private static void setUnit(UnitStructure unitStructure,Units unit)
        {
            try
            {
            unitStructure.NameFull = unit.Name;
            unitStructure.NameShort = unit.AbbrName;
            unitStructure.Regon = unit.Regon;
            unitStructure.Phone = unit.Phone;
            if (unitStructure.Address == null) unitStructure.Address = new AddressStructure();
            SetStructureAddress(unitStructure.Address,unit.Address);
            setCell(unitStructure.Cell, unit);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 107");
                throw;
            }
        }
        
        /// <summary>
        /// Copies the cell's names, phone and address from the source unit, creating the address
        /// structure if it is missing.
        /// </summary>
        private static void setCell(CellStructure cellStructure, Units unit)
        {
            try
            {
            cellStructure.NameFull = unit.Name;
            cellStructure.NameShort = unit.AbbrName;
            cellStructure.Phone = unit.Phone;
            if (cellStructure.Address == null) cellStructure.Address = new AddressStructure();
            SetStructureAddress(cellStructure.Address,unit.Address);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 108");
                throw;
            }
        }

        /// <summary>
        /// Adds a disabled user for a source staff member who appears on visits but was not
        /// selected for import, so the visit still has a doctor. With no mapping, getUser gives it
        /// a new login and password like any other unmapped user.
        /// </summary>
        private static void addDisabledUser(Staff staff, MigrationFromMpsystemToEmp migration)
        {
            try
            {
                UserStructure station = getUser(staff, null, migration);
                station.IsDisabled = true;
                migration.Users.Add(station);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 109");
                throw;
            }
        }

        /// <summary>
        /// Builds a UserStructure from source staff: its name, contact data, specialisations,
        /// medical numbers, address, and for each migrated unit it works in, the timetable and
        /// prescription numbers. An unmapped staff member gets a generated password and a login
        /// altered until it is unique.
        /// </summary>
        private static UserStructure getUser(MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation.Staff s, GabinetDAO.UIObjects.Staff.Staff staff, MigrationFromMpsystemToEmp migration)
        {
            try
            {
            UserStructure newUser = new UserStructure();
            newUser.StaffMPObject = s;
            newUser.MappingStaff = staff;
            newUser.Name = s.NameDecode;
            newUser.Surname = s.SurnameDecode;
            newUser.Login = s.Login;
            // A mapped user keeps its existing Gabinet credentials, so no password is generated
            // and Password stays unset.
            if (staff == null)
            {
                newUser.Password = GeneratePassword();
            }
            s.NewPassword = newUser.Password;
            newUser.Phone = s.PhoneDecode;
            newUser.Email = s.EmailDecode;
            newUser.WorkNumber = s.WorknumberDecode;
            foreach (StaffSpec spec in StaffSpecRepository.GetStaffSpecs(s.ID))
            {
                // Specialisations not found in Gabinet are skipped rather than added as null.
                UIObjects.Dictionaries.Specialisation spc = SpecsManager.GetSpecialisationByID((short) spec.Specs.ID, false);
                if (spc != null)
                    newUser.Specs.Add(spc);
            }
            foreach (StaffNumber number in StaffNumberRepository.GetStaffNumber(s.ID))
            {
                newUser.MedNumbers.Add(number.Number);
            }
            if (newUser.Address == null) newUser.Address = new AddressStructure();
            SetStructureAddress(newUser.Address, s.Address);

            foreach (StaffUnit su in StaffUnitRepository.GetStaffUnits(s.ID))
            {
                // Units of the staff member that are not being migrated are skipped, so their
                // timetables and prescription numbers are left out.
                var units = migration.Institutes.Where(i => i.UnitMPObject.ID == su.UnitId);
                if (units.Count()==0) continue;
                newUser.Institutes.Add(units.First());
                // Timetables and prescription numbers are keyed by the InstituteStructure, which
                // saveUser later uses to find the matching staff cell.
                newUser.TimeTables.Add(units.First(),new List<TimeTable>());
                foreach (TimeTable item in TimeTableRepository.GetByStaffUnit(units.First().UnitMPObject.ID, s.ID))
                {
                    newUser.TimeTables[units.First()].Add(item);
                }
                newUser.PrescriptionNumbers.Add(units.First(),new List<PrescriptionNumbers>());
                foreach (PrescriptionNumbers item in PrescriptionNumbersRepository.GetByStaffUnit(s.ID, units.First().UnitMPObject.ID))
                {
                    newUser.PrescriptionNumbers[units.First()].Add(item);
                }
            }

            if (newUser.MappingStaff == null)
            {
                newUser.IsNewLogin = true;
                // A login already in the database gets "1" appended until it is free; for example,
                // "abc" becomes "abc1", or "abc11" if "abc1" is taken too. ExistLogin is cleared
                // so AddLogin will create it.
                while (DatabaseUsersManager.ExistLogin(newUser.Login))
                {
                    newUser.Login += "1";
                    newUser.StaffMPObject.ExistLogin = false;
                }
                // The new user is added to migration.Users only after this method returns, so this
                // check compares against other users only; after each clash the database check is
                // repeated on the longer login.
                while(migration.Users.Where(u => u.Login == newUser.Login).Count() > 0)
                {
                    newUser.Login += "1";
                    newUser.StaffMPObject.ExistLogin = false;
                    while (DatabaseUsersManager.ExistLogin(newUser.Login))
                    {
                        newUser.Login += "1";
                        newUser.StaffMPObject.ExistLogin = false;
                    }

                }
            }
            return newUser;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 110");
                throw;
            }
        }

        /// <summary>
        /// Copies a source address into an AddressStructure, filling both the main and the "Forw"
        /// fields with the same values and splitting the house number from the flat number. A null
        /// source address clears every field to empty or null instead, and a null target throws.
        /// </summary>
        public static void SetStructureAddress(AddressStructure str, MigrationTool.Systems.Model.ObsoleteSystem.Domain.Address address)
        {
            try
            {
                if (str == null) throw new InvalidOperationException("AddressStructure object can't be null!!!");
                if (address != null)
                {
                    str.Street = address.StreetDecode;
                    str.StreetForw = address.StreetDecode;
                    str.City = address.CityDecode;
                    str.CityForw = address.CityDecode;
                    if (address.Country != null)
                    {
                        // Counties and states are looked up once per source ID and cached for
                        // later addresses.
                        if (!_counties.ContainsKey(address.Country.ID))
                            _counties.Add(address.Country.ID, CountiesManager.GetByID(address.Country.ID));
                        str.County = _counties[address.Country.ID];
                    }
                    // Runs even when the source has no country, so CountyForw then copies whatever
                    // County already held.
                    str.CountyForw = str.County;
                    if (address.State != null)
                    {
                        if (!_states.ContainsKey(address.State.ID))
                            _states.Add(address.State.ID, StatesManager.GetByID(address.State.ID));
                        str.State = _states[address.State.ID];
                    }
                    string number, flatNumber;
                    // "12 5" splits into house "12" and flat "5"; a value with no space, such as
                    // "12/5", stays whole as the house number.
                    SetHouseNumber(address.NumberDecode, out number, out flatNumber);
                    str.HouseNumber = number;
                    str.FlatNumber = flatNumber;
                    str.HouseNumberForw = number;
                    str.FlatNumberForw = flatNumber;
                    // The source has no commune, so both commune fields are always set empty.
                    str.Commune = string.Empty;
                    str.CommuneForw = string.Empty;
                    str.TransCode = address.ZipDecode;
                    str.TransCodeForw = address.ZipDecode;
                }
                else
                {
                    str.Street = string.Empty;
                    str.StreetForw = string.Empty;
                    str.City = string.Empty;
                    str.CityForw = string.Empty;
                    str.County = null;
                    str.CountyForw = null;
                    str.State = null;
                    str.HouseNumber = string.Empty;
                    str.FlatNumber = string.Empty;
                    str.HouseNumberForw = string.Empty;
                    str.FlatNumberForw = string.Empty;
                    str.Commune = string.Empty;
                    str.CommuneForw = string.Empty;
                    str.TransCode = string.Empty;
                    str.TransCodeForw = string.Empty;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 111");
                throw;
            }
        }

        /// <summary>
        /// Creates the institute row with its two addresses, encrypted names and numbers, and a
        /// fixed RTF recommendation header, then saves its unit and cell through saveUnit. It also
        /// creates a service row for each service in the structure. Every entity is added to both
        /// the context and the helper, and nothing is saved here.
        /// </summary>
        private static void saveInstitute(InstituteStructure ins, ImportFromMPSystemDBHelper helper, gabonetEntities entity)
        {
            try
            {
            // The new institute is stored back in the structure, where savePatient and the saved
            // unit read it.
            ins.InstituteDB = InstituteManager.GetNewInstitute();
            helper.Institutes.Add(ins.InstituteDB);
            entity.AddToinstitute(ins.InstituteDB);
            ins.InstituteDB.account = string.Empty;
            ins.InstituteDB.account_name = string.Empty;
            ins.InstituteDB.active = true;
            ins.InstituteDB.code = ins.Code;
            ins.InstituteDB.email = string.Empty;
            ins.InstituteDB.fax = string.Empty;
            ins.InstituteDB.Address = AddressManager.GetNewAddress();
            ins.InstituteDB.Address1 = AddressManager.GetNewAddress();
            // Both address rows are filled from the one structure: the main fields go to Address
            // and the "Forw" fields to Address1.
            SetDBAddress(ins.Address, ins.InstituteDB.Address, ins.InstituteDB.Address1, entity);
            entity.AddToAddress(ins.InstituteDB.Address);
            entity.AddToAddress(ins.InstituteDB.Address1);
            helper.Addresses.Add(ins.InstituteDB.Address);
            helper.Addresses.Add(ins.InstituteDB.Address1);
            ins.InstituteDB.isInvoicing = ins.IsInvoicing;
            // Names, NIP, phone and REGON are stored encrypted; the unused account, e-mail and fax
            // fields are set to empty strings.
            ins.InstituteDB.name = ContextManager.EncryptString(ins.NameShort);
            ins.InstituteDB.name_full = ContextManager.EncryptString(ins.NameFull);
            ins.InstituteDB.nip = ContextManager.EncryptString(ins.Nip);
            ins.InstituteDB.one_address = true;
            ins.InstituteDB.organization_form = ins.OrganizationForm == null ? null : OrganizationFormsManager.GetByCode(ins.OrganizationForm.Code, entity);
            ins.InstituteDB.phone = ContextManager.EncryptString(ins.Phone1);
            ins.InstituteDB.phone2 = string.Empty;
            ins.InstituteDB.regon = ContextManager.EncryptString(ins.Regon);
            // The header is RTF with <<...>> placeholders that are filled elsewhere when
            // recommendations are printed; it is stored encrypted like the other texts.
            ins.InstituteDB.recomendation_header = ContextManager.EncryptString(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045{\fonttbl{\f0\fnil\fcharset238 Segoe UI;}}
{\colortbl ;\red0\green0\blue0;}
\viewkind4\uc1\pard\qr\cf1\f0\fs24 <<WIZYTA_DATA>>, <<SWIADCZENIODAWCA_MIASTO>>\fs20\par
\pard <<SWIADCZENIODAWCA_NAZWA>>\fs24\par
\fs20 ul. <<SWIADCZENIODAWCA_ULICA>> <<SWIADCZENIODAWCA_NUMER>>, <<SWIADCZENIODAWCA_KOD>> <<SWIADCZENIODAWCA_MIASTO>>\par
tel. <<SWIADCZENIODAWCA_TELEFON>>\par
NIP: <<SWIADCZENIODAWCA_NIP>> REGON:<<SWIADCZENIODAWCA_REGON>>\fs28\par
\par
\par
\par
\pard\qc\b ZALECENIA Z WIZYTY \par
z dnia  <<WIZYTA_DATA>>\par
\pard\b0\par
Pacjent: \i <<PACJENT_IMIE>> <<PACJENT_NAZWISKO>>, PESEL: <<PACJENT_PESEL>>\par
\i0 adres: ul. \i <<PACJENT_ULICA>> <<PACJENT_NUMER>>, <<PACJENT_KOD>> <<PACJENT_MIASTO>>\i0\par
Poradnia: \i <<KOMORKA_NAZWA>>\i0\par
lekarz: \i <<LEKARZ_IMIE>> <<LEKARZ_NAZWISKO>>\i0\par
\par
\b ZALECENIA:\b0\par
\par
\par
\par
\par
}
");
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 201");
                throw;
            }
            try
            {
            // Called after the institute row exists, because the unit row points to it.
            saveUnit(ins,helper,entity);
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 202");
                throw;
            }
            try
            {
            foreach (var item in ins.Services)
            {
                service ser = service.Createservice(-1, string.Empty, string.Empty, -1, -1, false, string.Empty, -1, true, ContextManager.EmptyTimeStamp);
                helper.Services.Add(ser);
                entity.AddToservice(ser);
                ser.institute = ins.InstituteDB;
                ser.code = item.Code ?? string.Empty;
                // Gross price is net plus VAT percent when VAT is positive; for example, price 100
                // and VAT 23 give 100 * 23 / 100 + 100 = 123. A VAT of zero or below leaves gross
                // equal to net.
                if (item.Vat > 0)
                    ser.gross_price = item.Price*item.Vat/100 + item.Price;
                else
                    ser.gross_price = item.Price;
                ser.name = item.Name;
                ser.net_price = item.Price;
                ser.sww = string.IsNullOrEmpty(item.Sww) ? string.Empty : item.Sww;
                ser.vat = item.Vat;
                // vat_off is set only for a negative VAT value; a VAT of 0 leaves it false.
                ser.vat_off = item.Vat < 0;
            }
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 203");
                throw;
            }
        }

        /// <summary>
        /// Creates the unit row under the institute just saved, with two addresses and encrypted
        /// name fields, registers it with the context and helper, then creates its cell through
        /// saveCell.
        /// </summary>
        private static void saveUnit(InstituteStructure ins, ImportFromMPSystemDBHelper helper,gabonetEntities entity)
        {
            ins.Unit.UnitDB = UnitsManager.GetNewUnit();
            ins.Unit.UnitDB.account = string.Empty;
            ins.Unit.UnitDB.account_name = string.Empty;
            ins.Unit.UnitDB.active = true;
            ins.Unit.UnitDB.activity_begin = DateTime.Now;
            ins.Unit.UnitDB.activity_end = null;
            ins.Unit.UnitDB.Address = AddressManager.GetNewAddress();
            ins.Unit.UnitDB.Address1 = AddressManager.GetNewAddress();
            SetDBAddress(ins.Unit.Address, ins.Unit.UnitDB.Address, ins.Unit.UnitDB.Address1, entity);
            ins.Unit.UnitDB.email = string.Empty;
            ins.Unit.UnitDB.fax = string.Empty;
            ins.Unit.UnitDB.name = ContextManager.EncryptString(ins.Unit.NameFull);
            ins.Unit.UnitDB.name_abbr = ContextManager.EncryptString(ins.Unit.NameShort);
            ins.Unit.UnitDB.phone = ContextManager.EncryptString(ins.Unit.Phone);
            ins.Unit.UnitDB.phone2 = string.Empty;
            ins.Unit.UnitDB.www = string.Empty;
            ins.Unit.UnitDB.regon = ContextManager.EncryptString(ins.Unit.Regon);
            ins.Unit.UnitDB.res_code_part5 = string.Empty;
            ins.Unit.UnitDB.one_address = true;
            // Links the unit to the institute row that saveInstitute created just before.
            ins.Unit.UnitDB.institute = ins.InstituteDB;
            entity.AddToAddress(ins.Unit.UnitDB.Address);
            entity.AddToAddress(ins.Unit.UnitDB.Address1);
            entity.AddTounits(ins.Unit.UnitDB);
            helper.Addresses.Add(ins.Unit.UnitDB.Address);
            helper.Addresses.Add(ins.Unit.UnitDB.Address1);
            helper.Units.Add(ins.Unit.UnitDB);
            saveCell(ins,helper,entity);
        }

        /// <summary>
        /// Creates the cell row under the new unit and stores it in ins.Unit.Cell.CellDB, where
        /// saveUser reads it when building staff cells.
        /// </summary>
        private static void saveCell(InstituteStructure ins, ImportFromMPSystemDBHelper helper, gabonetEntities entity)
        {
            try
            {
            cells cell = CellsManager.GetNewCell();
            cell.account = string.Empty;
            cell.account_name = string.Empty;
            cell.active = true;
            cell.activity_begin = DateTime.Now;
            cell.activity_end = null;
            cell.Address = AddressManager.GetNewAddress();
            cell.Address1 = AddressManager.GetNewAddress();
            SetDBAddress(ins.Unit.Cell.Address, cell.Address, cell.Address1, entity);
            cell.email = string.Empty;
            cell.fax = string.Empty;
            cell.full_name = ContextManager.EncryptString(ins.Unit.Cell.NameFull);
            cell.name = ContextManager.EncryptString(ins.Unit.Cell.NameShort);
            cell.phone = ContextManager.EncryptString(ins.Unit.Cell.Phone);
            cell.phone2 = string.Empty;
            cell.www = string.Empty;
            cell.one_address = true;
            cell.units = ins.Unit.UnitDB;
            entity.AddToAddress(cell.Address);
            entity.AddToAddress(cell.Address1);
            entity.AddTocells(cell);
            ins.Unit.Cell.CellDB = cell;
            helper.Cells.Add(cell);
            helper.Addresses.Add(cell.Address);
            helper.Addresses.Add(cell.Address1);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 204");
                throw;
            }
        }

        /// <summary>
        /// Fills two address rows from one AddressStructure: address from the main fields and
        /// address1 from the "Forw" fields. Text fields are stored encrypted, and counties and
        /// states are re-read within the given context. It throws ArgumentNullException for a null
        /// structure.
        /// </summary>
        internal static void SetDBAddress(AddressStructure addressStructure, Address address,Address address1, gabonetEntities entity)
        {
            if (addressStructure == null) throw new ArgumentNullException("Nullable address in SetDBAddress()");
            try
            {
            address.Active = true;
            address.countries = CountriesManager.GetByID(176,entity);
            // The "?? string.Empty" keeps the column non-null when EncryptString returns null.
            address.city = ContextManager.EncryptString(addressStructure.City) ?? string.Empty;
            address.commmune = ContextManager.EncryptString(addressStructure.Commune) ?? string.Empty;
            // The Poland country ID is fetched once and kept in _polandID for all later addresses.
            if (!_polandID.HasValue)
                _polandID = CountriesManager.GetPoland().ID;
            address.countries = CountriesManager.GetByID(_polandID.Value,entity);
            address.counties = addressStructure.County == null ? null : CountiesManager.GetByID(addressStructure.County.CountyID,entity);
            address.flat_number = ContextManager.EncryptString(addressStructure.FlatNumber) ?? string.Empty;
            address.house_number = ContextManager.EncryptString(addressStructure.HouseNumber) ?? string.Empty;
            address.states = addressStructure.State == null ? null : StatesManager.GetByID(addressStructure.State.StateID,entity);
            address.street = ContextManager.EncryptString(addressStructure.Street) ?? string.Empty;
            address.transcode = ContextManager.EncryptString(addressStructure.TransCode) ?? string.Empty;
            // From here on the same steps use the "Forw" fields for the second address row.
            address1.Active = true;
            address.countries = GabinetDAO.DataManagers.DictionaresDataManagers.CountriesManager.GetByID(176,entity);
            address1.city = ContextManager.EncryptString(addressStructure.CityForw) ?? string.Empty;
            address1.commmune = ContextManager.EncryptString(addressStructure.CommuneForw) ?? string.Empty;
            address1.countries = CountriesManager.GetByID(_polandID.Value,entity);
            address1.counties = addressStructure.CountyForw == null ? null : CountiesManager.GetByID(addressStructure.CountyForw.CountyID,entity);
            address1.flat_number = ContextManager.EncryptString(addressStructure.FlatNumberForw) ?? string.Empty;
            address1.house_number = ContextManager.EncryptString(addressStructure.HouseNumberForw) ?? string.Empty;
            address1.states = addressStructure.StateForw == null ? null : StatesManager.GetByID(addressStructure.StateForw.StateID,entity);
            address1.street = ContextManager.EncryptString(addressStructure.StreetForw) ?? string.Empty;
            address1.transcode = ContextManager.EncryptString(addressStructure.TransCodeForw) ?? string.Empty;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 205");
                throw;
            }
        }

        /// <summary>
        /// Writes a user to the database: either a new staff record with new addresses, or the
        /// existing mapped staff record. It then sets the personal fields and adds medical numbers,
        /// specialisations and, for each institute, a staff cell with schedules and prescription
        /// series and numbers. Institutes must be saved first, because staff cells take CellDB from
        /// them.
        /// </summary>
        private static void saveUser(UserStructure user, ImportFromMPSystemDBHelper imp, MigrationFromMpsystemToEmp migration, gabonetEntities entity)
        {
            try
            {
                // An unmapped user gets a new staff row and two new addresses, all registered with
                // the context and the helper.
                if (user.MappingStaff == null)
                {
                    user.StaffDB = StaffManager.GetNewStaff();
                    entity.AddTostaff(user.StaffDB);
                    imp.Staff.Add(user.StaffDB);
                    user.StaffDB.Address = AddressManager.GetNewAddress();
                    user.StaffDB.Address1 = AddressManager.GetNewAddress();
                    imp.Addresses.Add(user.StaffDB.Address);
                    imp.Addresses.Add(user.StaffDB.Address1);
                    entity.AddToAddress(user.StaffDB.Address);
                    entity.AddToAddress(user.StaffDB.Address1);
                    user.StaffDB.staff_type = user.StaffType == null
                                                  ? null
                                                  : StaffTypesManager.GetByCode(user.StaffType.Code,
                                                                                entity);
                }
                else
                {
                    staff s = StaffManager.GetStaffByID(user.MappingStaff.StaffID, entity);
                    // When the mapped record is the signed-in staff member and its staff type's
                    // group is "4", it is switched to the type with code "97".
                    if (user.MappingStaff.StaffID == GabinetCurrent.CurrentStaffID)
                    {
                        if (!s.staff_typeReference.IsLoaded)
                            s.staff_typeReference.Load();
                        if(s.staff_type.staff_group == "4")
                            s.staff_type = StaffTypesManager.GetByCode("97",entity);
                    }
                    user.StaffDB = s;
                    // The address references of an existing staff record are loaded if needed,
                    // because SetDBAddress below writes into them.
                    if(!user.StaffDB.Address1Reference.IsLoaded)
                    user.StaffDB.Address1Reference.Load();
                    if (!user.StaffDB.AddressReference.IsLoaded)
                        user.StaffDB.AddressReference.Load();
                }
                // Also runs for a new user already added above, so that record appears twice in
                // the helper's list.
                imp.Staff.Add(user.StaffDB);
                SetDBAddress(user.Address, user.StaffDB.Address, user.StaffDB.Address1,entity);
                user.StaffDB.pesel = string.Empty;
                // A disabled user, for example one added by addDisabledUser, is saved as inactive.
                user.StaffDB.Active = !user.IsDisabled;
                user.StaffDB.woman = user.IsWoman;
                user.StaffDB.name = ContextManager.EncryptString(user.Name);
                user.StaffDB.surname = ContextManager.EncryptString(user.Surname);
                // Only new users get a login, an encrypted password and a last-change date 99 days
                // in the past; mapped users keep their credentials.
                if (user.MappingStaff == null)
                {
                    user.StaffDB.login = user.Login;
                    user.StaffDB.pass = CommonModule.CommonTools.Encrypt(GabinetDAO.Common.CommonGabinetSettings.CryptKey, user.Password);
                    user.StaffDB.last_pass_change = DateTime.Now.AddDays(-99);
                }
                user.StaffDB.phone = string.Empty;
                user.StaffDB.email = ContextManager.EncryptString(user.Email);
                user.StaffDB.worknumber = ContextManager.EncryptString(user.WorkNumber);
                user.StaffDB.work_from = DateTime.Now;
                user.StaffDB.visit_time = user.DefaultVisitTime;
                user.StaffDB.hours_month = (decimal)user.Hours;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 401");
                throw;
            }
            try
            {
            // Each medical number becomes one contract row, stored encrypted.
            foreach (string num in user.MedNumbers)
            {
                staff_med_contract contract = staff_med_contract.Createstaff_med_contract(-1, string.Empty, true, ContextManager.EmptyTimeStamp);
                contract.staff = user.StaffDB;
                contract.number = ContextManager.EncryptString(num);
                entity.AddTostaff_med_contract(contract);
                imp.MedConstracts.Add(contract);
            }
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 402");
                throw;
            }
            try
            {
            foreach (UIObjects.Dictionaries.Specialisation spec in user.Specs)
            {
                staff_spec s = staff_spec.Createstaff_spec(-1, true);
                s.specs = spec == null
                              ? null
                              : SpecsManager
                                    .GetByID(spec.ID, entity);
                // The level comes from the helper's DefaultSpecLevel and is null when that default
                // is not set.
                s.specs_levels = imp.DefaultSpecLevel == null ? null : SpecsManager.GetSpecLevelByID(imp.DefaultSpecLevel.SpecLevelID, entity);
                s.staff = user.StaffDB;
                imp.StaffSpecs.Add(s);
                entity.AddTostaff_spec(s);
            }
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 403");
                throw;
            }
            try
            {
            foreach (InstituteStructure ins in user.Institutes)
            {
                // One staff cell is created per institute, linking the user to that institute's
                // cell; the schedules and prescription series below attach to it.
                staff_cells staffCell = null;
                try
                {
                    staffCell = staff_cells.Createstaff_cells(-1, true, ContextManager.EmptyTimeStamp);
                    staffCell.Active = true;
                    staffCell.cells = ins.Unit.Cell.CellDB;
                    staffCell.staff = user.StaffDB;
                    // The staff type for the cell comes from the helper's DefaultStaffType, or
                    // null when that default is not set.
                    staffCell.staff_type = imp.DefaultStaffType == null ? null : StaffTypesManager.GetByCode(imp.DefaultStaffType.Code, entity);
                    entity.AddTostaff_cells(staffCell);
                    imp.StaffCells.Add(staffCell);
                    user.StaffCells.Add(staffCell);
                }
                catch (Exception e)
                {
                    SelteTix.SelteTix.LogError(e, "Import error in step 405");
                    throw;
                }
                try
                {
                // Begin and End are read through Value, so a timetable entry missing either time
                // throws and is logged as step 406.
                foreach (TimeTable item in user.TimeTables[ins])
                {
                    schedule day = schedule.Createschedule(-1, item.Begin.Value, item.End.Value, true, ContextManager.EmptyTimeStamp);
                    day.staff_cells = staffCell;
                    day.visitkinds = imp.DefaultVisitKind == null ? null : VisitKindsManager.GetByID(imp.DefaultVisitKind.VisitKindID, entity);
                    entity.AddToschedule(day);
                    imp.Schedules.Add(day);
                }
                }catch(Exception e)
                {
                    SelteTix.SelteTix.LogError(e, "Import error in step 406");
                    throw;
                }
                try
                {
                // Series are tracked per institute, so numbers sharing a series name within one
                // staff cell reuse one series row.
                var prescriptionsSeries = new List<prescription_serie>();
                foreach (PrescriptionNumbers presc in user.PrescriptionNumbers[ins])
                {
                    prescription_serie serie = null;
                    // Names are compared after decrypting the stored series names, because the
                    // entity holds only the encrypted form.
                    if (prescriptionsSeries.Where(ps => ContextManager.DecryptString(ps.name) == presc.PrescriptionSeries.Name).Count() == 0)
                    {
                        serie = prescription_serie.Createprescription_serie(-1,string.Empty,true,ContextManager.EmptyTimeStamp);
                        serie.name = ContextManager.EncryptString(presc.PrescriptionSeries.Name);
                        serie.staff_cells = staffCell;
                        entity.AddToprescription_serie(serie);
                        prescriptionsSeries.Add(serie);
                    }
                    else serie = prescriptionsSeries.Where(ps => ContextManager.DecryptString(ps.name) == presc.PrescriptionSeries.Name).First();
                    // Each source prescription number becomes one number row under its series,
                    // keeping its used flag.
                    var number = prescription_number.Createprescription_number(-1, string.Empty, true, false, ContextManager.EmptyTimeStamp);
                    number.prescription_serie = serie;
                    number.number = ContextManager.EncryptString(presc.Number);
                    number.used = presc.Used;
                    imp.PrescriptionNumbers.Add(number);
                    entity.AddToprescription_number(number);
                }
                }catch(Exception e)
                {
                    SelteTix.SelteTix.LogError(e, "Import error in step 407");
                    throw;
                }
            }
            }catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 404");
                throw;
            }

        }

        /// <summary>
        /// Finds, among the staff cells created in this run, the one for this user's staff row and
        /// this institute's cell by comparing person_id and cell_id. It returns null when there is
        /// none.
        /// </summary>
        internal static staff_cells GetStaffCell(ImportFromMPSystemDBHelper imp, UserStructure staff, InstituteStructure ins)
        {
            try
            {
            IEnumerable<staff_cells> list =
                from sc in imp.StaffCells
                where sc.staff.person_id == staff.StaffDB.person_id &&
                      sc.cells.cell_id == ins.Unit.Cell.CellDB.cell_id
                select sc;
            if (list.Count() > 0) return list.First();
            return null;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 408");
                throw;
            }
        }

        /// <summary>
        /// Creates the visit row and its dependent rows: a physical exam, recommendation and
        /// interview when present, then invoices, prescriptions, ICD-10 rows, prints and a patient
        /// archive snapshot. The patient, institutes and users must already be saved.
        /// </summary>
        private static void saveVisit(VisitStructure visit, ImportFromMPSystemDBHelper imp, MigrationFromMpsystemToEmp migration, gabonetEntities entity)
        {
            visits visitDB = null;
            try
            {
                visitDB = VisitManager.GetNewVisit();
                entity.AddTovisits(visitDB);
                imp.Visits.Add(visitDB);
                visit.DBVisit = visitDB;
                visitDB.patients = visit.Patient.DBPatient;
                visitDB.institute_header = ContextManager.EncryptString(visit.InstituteHeaderToVisit);
                // A patient saved without a fixed institute but whose visit maps to a migrated
                // institute takes the staff cell created during this run. The doctor name is
                // rebuilt as surname then name, or kept from the source visit when the doctor was
                // mapped to an existing cell. Otherwise the name from the source visit is kept
                // as "name surname".
                if (visit.Patient.Institute == null && visit.Institute != null)
                {
                    // A positive StaffCell means the doctor was mapped to an existing staff cell;
                    // otherwise GetStaffCell searches this run's cells and may return null,
                    // leaving the visit without a staff cell.
                    if (visit.StaffCell > 0)
                        visitDB.staff_cells = GabinetDAO.DataManagers.UnitDataManagers.StaffCellsManager.GetByID(visit.StaffCell, entity);
                    else visitDB.staff_cells = GetStaffCell(imp, visit.Doctor, visit.Institute);
                    visitDB.doctor_name = ContextManager.EncryptString(visit.Doctor == null ? visit.Doctorname : string.Format("{0} {1}", visit.Doctor.Surname, visit.Doctor.Name));
                }
                else
                {
                    // Here the staff cell is set only for a mapped doctor.
                    visitDB.doctor_name = ContextManager.EncryptString(visit.Doctorname);
                    if (visit.StaffCell > 0)
                        visitDB.staff_cells = GabinetDAO.DataManagers.UnitDataManagers.StaffCellsManager.GetByID(visit.StaffCell, entity);
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 501");
                throw;
            }
            try
            {
            visitDB.vbegin = visit.VBegin;
            visitDB.vend = visit.VEnd;
            visitDB.icd10 = ContextManager.EncryptString(visit.Icd);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 502");
                throw;
            }
            // Checked outside any try block, so a missing visit kind throws without a step number
            // being logged.
            if (visit.VisitKind == null) throw new ArgumentNullException("Nullable visitkind in saveVisit()");
            visitDB.visitkinds = VisitKindsManager.GetByID(visit.VisitKind.VisitKindID, entity);
            visitDB.active = true;
            // Imported visits are saved as active and already closed.
            visitDB.closed = true;
            try
            {
            // An exam row is created when any vital sign is positive or exam text exists; zero or
            // negative values are left unset on that row.
            if (visit.BP1 > 0 || visit.BP2 > 0 || visit.Weight > 0 || visit.Height > 0 || visit.Pulse > 0 || visit.Temp > 0 || !string.IsNullOrEmpty(visit.PhysicalExam))
            {
                visit_physical_exam exam = visit_physical_exam.Createvisit_physical_exam(-1, string.Empty, true, ContextManager.EmptyTimeStamp);
                exam.visits = visitDB;
                entity.AddTovisit_physical_exam(exam);
                imp.VisitPhysExams.Add(exam);
                // Blood pressure and height are narrowed to byte, so only values 1 to 255 keep
                // their meaning.
                if (visit.BP1 > 0) exam.bp1 = (byte) visit.BP1;
                if (visit.BP2 > 0) exam.bp2 = (byte) visit.BP2;
                if (visit.Height > 0) exam.height = (byte) visit.Height;
                if (visit.Pulse > 0) exam.pulse = visit.Pulse;
                if (visit.Temp > 0) exam.tempr = (double) visit.Temp;
                exam.text = ContextManager.EncryptString(visit.PhysicalExam);
                if (visit.Weight > 0) exam.wight = (double) visit.Weight;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 503");
                throw;
            }
            try
            {
            // Recommendation and interview rows are created only for non-empty text.
            if (!string.IsNullOrEmpty(visit.Recomendations))
            {
                visit_recommendation visitRecomendation =
                    visit_recommendation.Createvisit_recommendation(-1, string.Empty, true, ContextManager.EmptyTimeStamp);
                visitRecomendation.visits = visitDB;
                imp.VisitRecomendations.Add(visitRecomendation);
                entity.AddTovisit_recommendation(visitRecomendation);
                visitRecomendation.text = ContextManager.EncryptString(visit.Recomendations);
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 504");
                throw;
            }
            try
            {
            if (!string.IsNullOrEmpty(visit.Interview))
            {
                visit_interview interview = visit_interview.Createvisit_interview(-1, string.Empty, true, ContextManager.EmptyTimeStamp);
                interview.visits = visitDB;
                imp.VisitInterviews.Add(interview);
                entity.AddTovisit_interview(interview);
                interview.text = ContextManager.EncryptString(visit.Interview);
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 505");
                throw;
            }
            // Order matters only for the archive: it reads visit.DBVisit.staff_cells and the
            // patient row set above.
            saveInvoices(visit, imp, migration, entity);
            savePrescriptions(visit, imp, migration, entity);
            saveIcds10(visit,imp,migration,entity);
            savePrints(visit,imp,migration,entity);
            savePatientArchive(visit,imp,migration,entity);
        }

        /// <summary>
        /// Copies the patient's current personal, address and lifestyle fields from the saved
        /// patient row into an archive row linked to the visit. The values are already encrypted on
        /// the patient row and are copied as they are. Both of the patient's address references
        /// must be non-null.
        /// </summary>
        private static void savePatientArchive(VisitStructure visit, ImportFromMPSystemDBHelper imp, MigrationFromMpsystemToEmp migration, gabonetEntities entity)
        {
            try
            {
            visit_patient_archive v;
                v = visit_patient_archive.Createvisit_patient_archive(-1,string.Empty,string.Empty,true,true,ContextManager.EmptyTimeStamp,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty);
            v.visits = visit.DBVisit;
            // The cell name is stored only when the visit has a staff cell with a cell.
            if (visit.DBVisit.staff_cells != null && visit.DBVisit.staff_cells.cells != null)
                v.cell_name = visit.DBVisit.staff_cells.cells.full_name;
            v.staff_name = ContextManager.EncryptString(visit.Doctorname);
            entity.AddTovisit_patient_archive(v);
            // Foreign keys such as blood group, county, payer and state are stored as plain IDs,
            // or null when the patient has none.
            v.assurance_number = visit.DBVisit.patients.assurance_number;
            v.birthdate = visit.DBVisit.patients.birthdate;
            v.birthplace = visit.DBVisit.patients.birthplace;
            if (visit.DBVisit.patients.patient_blood_grp != null)
                v.blood_grp_idx = visit.DBVisit.patients.patient_blood_grp.patient_blood_grp_id;
            else v.blood_grp_idx = null;
            v.city = visit.DBVisit.patients.Address.city;
                v.cityForw = visit.DBVisit.patients.Address1.city;
            v.commmune = visit.DBVisit.patients.Address.commmune;
                v.commmuneForw = visit.DBVisit.patients.Address1.commmune;
            if (visit.DBVisit.patients.Address.counties != null)
                v.county_idx = visit.DBVisit.patients.Address.counties.county_id;
            else v.county_idx = null;
                if (visit.DBVisit.patients.Address1.counties != null)
                    v.county_idxForw = visit.DBVisit.patients.Address1.counties.county_id;
                else v.county_idxForw = null;
            v.deathdate = visit.DBVisit.patients.deathdate;
            v.ekd = visit.DBVisit.patients.ekd;
            v.file_id = visit.DBVisit.patients.file_id;
            v.flat_number = visit.DBVisit.patients.Address.flat_number;
                v.flat_numberForw = visit.DBVisit.patients.Address1.flat_number;
                v.house_number = visit.DBVisit.patients.Address.house_number;
                v.house_numberForw = visit.DBVisit.patients.Address1.house_number;
                v.livecond = ContextManager.EncryptString(v.livecond);
            v.name = visit.DBVisit.patients.name;
            v.narco_note = visit.DBVisit.patients.narco_note;
            v.nip = visit.DBVisit.patients.nip;
            v.one_address = visit.DBVisit.patients.one_address;
            v.other_note = visit.DBVisit.patients.other_note;
            if (visit.DBVisit.patients.payers != null)
                v.payer_idx = visit.DBVisit.patients.payers.payer_id;
            else v.payer_idx = null;
            v.pesel = visit.DBVisit.patients.pesel;
            v.ssn = visit.DBVisit.patients.ssn;
            if (visit.DBVisit.patients.Address.states != null)
                v.state_idx = visit.DBVisit.patients.Address.states.state_id;
            else v.state_idx = null;
                if (visit.DBVisit.patients.Address1.states != null)
                    v.state_idxForw = visit.DBVisit.patients.Address1.states.state_id;
                else v.state_idxForw = null;
            v.street = visit.DBVisit.patients.Address.street;
                v.streetForw = visit.DBVisit.patients.Address1.street;
            v.surname = visit.DBVisit.patients.surname;
            v.transcode = visit.DBVisit.patients.Address.transcode;
                v.transcodeForw = visit.DBVisit.patients.Address1.transcode;
            v.visits = visit.DBVisit;

            v.sexes = visit.DBVisit.patients.sexes;
            v.issmoker = visit.DBVisit.patients.issmoker;
            v.isnarco = visit.DBVisit.patients.isnarco;
            v.isdrug = visit.DBVisit.patients.isdrug;
            v.isdrinking = visit.DBVisit.patients.isdrinking;
            v.drinking_note = visit.DBVisit.patients.drinking_note;
                v.narco_note = visit.DBVisit.patients.narco_note;
                v.drug_note = visit.DBVisit.patients.drug_note;
            v.smoke_note = visit.DBVisit.patients.smoke_note;
            v.smoke_per_day = visit.DBVisit.patients.smoke_per_day;
            v.smoking_time = visit.DBVisit.patients.smoking_time;
            // Only the helper gets the archive in this line; it was added to the context earlier.
            imp.PatientArchives.Add(v);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 506");
                throw;
            }
        }

        /// <summary>
        /// Writes each print of a visit, either as a ZUS ZLA record with dates parsed from its text
        /// and patient details, or as a print template holding the RTF text, both linked to the
        /// visit row.
        /// </summary>
        private static void savePrints(VisitStructure visit, ImportFromMPSystemDBHelper imp, MigrationFromMpsystemToEmp migration, gabonetEntities entity)
        {
            try
            {
            foreach (var item in visit.Prints)
            {
                // A ZUS ZLA print whose text cannot be parsed is skipped silently, and the next
                // print goes on.
                if (item.IsZusZla)
                {
                    try
                    {
                        var zusZla = PrintsManager.GetZusZla(visit.DBVisit);
                        // With the fixed prefix removed, the text must start with the "from" date
                        // in its first 10 characters and hold the "to" date at offsets 13 to 22,
                        // with 3 characters between them.
                        item.Content = item.Content.Replace("Zaświadczenie lekarskie ZUS ZLA, orzeczono czasową niezdolność do pracy w dniach: ", "");
                        var from = DateTime.Parse(item.Content.Substring(0, 10));
                        var to = DateTime.Parse(item.Content.Substring(13, 10));
                        zusZla.from = from.Date;
                        zusZla.to = to.Date;
                        if (!visit.Patient.BirthDate.HasValue) zusZla.patient_birthday = DateTime.Now.Date;
                        else zusZla.patient_birthday = visit.Patient.BirthDate.Value;
                        zusZla.patient_city = ContextManager.EncryptString(visit.Patient.Address.City);
                        zusZla.patient_flatnumber = ContextManager.EncryptString(visit.Patient.Address.FlatNumber);
                        zusZla.patient_housenumber = ContextManager.EncryptString(visit.Patient.Address.HouseNumber);
                        zusZla.patient_name = ContextManager.EncryptString(visit.Patient.Name);
                        zusZla.patient_street = ContextManager.EncryptString(visit.Patient.Address.Street);
                        zusZla.patient_surname = ContextManager.EncryptString(visit.Patient.Surname);
                        zusZla.patient_transcode = ContextManager.EncryptString(visit.Patient.Address.TransCode);
                        // Days counts both end dates; a span whose end is four days after its
                        // start gives 4 + 1 = 5.
                        zusZla.days = (short)(to.Date.Subtract(from.Date).Days + 1);
                        // Begin.Value throws when the source visit has no start time; that throw
                        // is caught above and the print is skipped.
                        zusZla.print_date = visit.MPVisit.Begin.Value;
                        zusZla.document_date = visit.MPVisit.Begin.Value;
                        zusZla.hospital_days = 0;
                        entity.AddToprint_zuszla(zusZla);
                        imp.PrintsZusZla.Add(zusZla);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                else
                {
                    // Non-ZUS prints take their date from the visit start and their text from the
                    // RTF conversion.
                    var printTemplate = PrintsManager.GetPrintTemplate(visit.DBVisit);
                    printTemplate.text = ContextManager.EncryptString(item.ContentRtf);
                    printTemplate.name = ContextManager.EncryptString(item.Title);
                    printTemplate.print_date = visit.VBegin;
                    entity.AddToprint_template(printTemplate);
                    imp.PrintTemplates.Add(printTemplate);
                }

                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 507");
                throw;
            }
        }

        /// <summary>
        /// Writes ICD-10 rows for a visit. Each patient-level entry whose code is not among the
        /// visit's own entries becomes a row linked to the patient ICD-10 record. Each visit-level
        /// entry then becomes a row without that link. For example, patient codes A, B and C with
        /// visit code B give rows A and C (linked) plus B (unlinked).
        /// </summary>
        private static void saveIcds10(VisitStructure visit, ImportFromMPSystemDBHelper imp, MigrationFromMpsystemToEmp migration, gabonetEntities entity)
        {
            try
            {
            foreach (var icd in visit.Patient.PatientsIcd10)
            {
                // Matching is by code only, so two visit entries with one code suppress every
                // patient entry with that code.
                if (
                    visit.Icds10.Where(ic => ic.Icd10Code == icd.Icd10Code).
                        Count() > 0) continue;
                visit_icd10 v = visit_icd10.Createvisit_icd10(-1, true, ContextManager.EncryptString(icd.Icd10Code), false, true, ContextManager.EmptyTimeStamp);
                entity.AddTovisit_icd10(v);
                imp.VisitsIcd10.Add(v);
                v.visits = visit.DBVisit;
                v.notes = ContextManager.EncryptString(icd.Notes);
                v.name = ContextManager.EncryptString(icd.Icd10.Name);
                v.icd10_kind = icd.Icd10Kind == null
                                   ? null
                                   : GabinetDAO.DataManagers.DictionaresDataManagers.ICD10KindsManager.GetByID(
                                       icd.Icd10Kind.Icd10KindID, entity);
                // Only rows built from patient-level entries carry the patients_icd10 link.
                v.patients_icd10 = icd.DBPatientICD10;
            }
            foreach (PatientStructure.PatientIcd10Structure icd in visit.Icds10)
            {
                var v = visit_icd10.Createvisit_icd10(-1, true, ContextManager.EncryptString(icd.Icd10Code), false, true,
                                                      ContextManager.EmptyTimeStamp);
                entity.AddTovisit_icd10(v);
                imp.VisitsIcd10.Add(v);
                v.visits = visit.DBVisit;
                v.notes = ContextManager.EncryptString(icd.Notes);
                v.name = ContextManager.EncryptString(icd.Icd10.Name);
                v.icd10_kind = icd.Icd10Kind == null
                                   ? null
                                   : GabinetDAO.DataManagers.DictionaresDataManagers.ICD10KindsManager.GetByID(
                                       icd.Icd10Kind.Icd10KindID, entity);
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 508");
                throw;
            }
        }

        /// <summary>
        /// Creates one prescription row and one item row for each prescription structure, storing
        /// the texts encrypted and linking the row back to the structure.
        /// </summary>
        private static void savePrescriptions(VisitStructure visit, ImportFromMPSystemDBHelper imp, MigrationFromMpsystemToEmp migration, gabonetEntities entity)
        {
            try
            {
            foreach (VisitStructure.PrescriptionStructure item in visit.Prescriptions)
            {
                prescription presc = PrescriptionsManagers.PrescriptionManager.GetNewPrescription();
                entity.AddToprescription(presc);
                imp.Prescriptions.Add(presc);
                presc.visits = visit.DBVisit;
                item.DBPrescription = presc;
                presc.created_date = item.Date;
                presc.ct = item.CT;
                presc.impl_date = null;
                presc.number = ContextManager.EncryptString(item.Number);
                presc.nz = item.NZ;
                presc.payers = item.Payer == null
                                   ? null
                                   : GabinetDAO.PatientDataManagers.PayersManager.GetByID(item.Payer.PayerID, entity);
                presc.printed = item.Printed;
                presc.refund = item.Refund;

                // Each prescription gets exactly one item, filled from the medicine fields of the
                // same structure.
                var prescItem = prescription_item.Createprescription_item(-1, string.Empty, string.Empty, true, ContextManager.EmptyTimeStamp,false,false,false,false);
                entity.AddToprescription_item(prescItem);
                imp.PrescriptionItems.Add(prescItem);
                prescItem.dosage = ContextManager.EncryptString(item.Dosage);
                prescItem.dose = ContextManager.EncryptString(item.ItemDose);
                prescItem.form = ContextManager.EncryptString(item.ItemForm);
                prescItem.lag = ContextManager.EncryptString(item.ItemLag);
                prescItem.med_idx = item.ItemIDX;
                prescItem.pack = ContextManager.EncryptString(item.ItemPack);
                prescItem.prescription = presc;
                prescItem.tradename = ContextManager.EncryptString(item.ItemName);
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 509");
                throw;
            }
        }

        /// <summary>
        /// Creates, for each invoice of a visit, an invoice row, a link row to the visit, and one
        /// item row per service line. The dates are stored as encrypted short-date strings and
        /// prices are taken from the lines.
        /// </summary>
        private static void saveInvoices(VisitStructure visit, ImportFromMPSystemDBHelper imp, MigrationFromMpsystemToEmp migration, gabonetEntities entity)
        {
            try
            {
            foreach (VisitStructure.InvoiceStructure item in visit.Invoices)
            {
                visit_invoices visitInvoice = visit_invoices.Createvisit_invoices(-1, ContextManager.EmptyTimeStamp);
                // Year and totals given to the factory are placeholders; year is overwritten from
                // the invoice date below, and the totals are set to 0.
                invoice invoiceDB = invoice.Createinvoice(-1, string.Empty, string.Empty, (short)DateTime.Now.Year, 0, 0, true, 1, false, ContextManager.EmptyTimeStamp, false, false);
                visitInvoice.invoice = invoiceDB;
                visitInvoice.visits = visit.DBVisit;

                entity.AddToinvoice(invoiceDB);
                entity.AddTovisit_invoices(visitInvoice);
                imp.Invoices.Add(visitInvoice);
                item.DBInvoice = visitInvoice;
                invoiceDB.active = true;
                // The customer text is built from the patient's saved key, so the patient must
                // already be saved with a key.
                invoiceDB.customer = ContextManager.EncryptString(PatientsManager.GetPatientToInvoice(visit.Patient.DBPatient.patient_id));
                invoiceDB.gross_price = 0;
                // ToShortDateString follows the current culture, so the stored text depends on the
                // machine running the import.
                invoiceDB.invoice_date = ContextManager.EncryptString(item.Date.ToShortDateString());
                invoiceDB.invoice_sold_date = ContextManager.EncryptString(item.Date.ToShortDateString());
                invoiceDB.is_invoice = item.IsInvoice;
                invoiceDB.net_price = 0;
                invoiceDB.number = string.Empty;
                invoiceDB.number_dec = item.No;
                invoiceDB.pay_date = ContextManager.EncryptString(item.Date.ToShortDateString());
                
                invoiceDB.pay_form = ContextManager.EncryptString("gotówka");
                invoiceDB.serie = ContextManager.EncryptString(item.Series.ToString());
                invoiceDB.unit = ContextManager.EncryptString(item.UnitHeader);
                invoiceDB.year = (short)item.Date.Year;
                foreach (VisitStructure.InvoiceStructure.InvoiceItem invItem in item.Items)
                {
                    
                    invoice_item invoiceItemDB = invoice_item.Createinvoice_item(-1, string.Empty, string.Empty, 0, string.Empty, 0, 0, false, true, ContextManager.EmptyTimeStamp, 0, 0);
                    invoiceItemDB.invoice = invoiceDB;
                    entity.AddToinvoice_item(invoiceItemDB);
                    invItem.DBInvoiceItem = invoiceItemDB;
                    imp.InvoiceItems.Add(invoiceItemDB);
                    invoiceItemDB.code = ContextManager.EncryptString(invItem.Code ?? string.Empty);
                    invoiceItemDB.name = ContextManager.EncryptString(invItem.Name);
                    // With VAT 8 and price 50, gross becomes 50 + 50 * 8 / 100 = 54; a VAT below 1
                    // keeps gross equal to net.
                    if (invItem.Vat < 1)
                        invoiceItemDB.gross_price = invItem.Price;
                    else
                        invoiceItemDB.gross_price = invItem.Price + invItem.Price*invItem.Vat/100;
                    invoiceItemDB.net_price = invItem.Price;
                    invoiceItemDB.sww = ContextManager.EncryptString(invItem.Sww);
                    invoiceItemDB.vat = invItem.Vat;
                    // This flag is set when VAT is below zero, the same test as for the service
                    // rows above.
                    invoiceItemDB.vat_off = invItem.Vat < 0;
                    
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 510");
                throw;
            }
        }

        /// <summary>
        /// Builds the seller header for invoices from a source unit: its name, an address line,
        /// then phone, NIP and REGON when present. Unlike the visit header it is rebuilt on every
        /// call and adds the NIP.
        /// </summary>
        private static string getInvoiceHeader(Units units)
        {
            try
            {
            StringBuilder result = new StringBuilder();
            result.Append(units.Name+"\n");
            if(units.Address != null)
            {
                if(!string.IsNullOrEmpty(units.Address.StreetDecode))
                {
                    string number;
                    string flatNumber;
                    SetHouseNumber(units.Address.NumberDecode, out number, out flatNumber);
                    result.Append(string.Format("{0} {1}", units.Address.StreetDecode, number));
                    if (!string.IsNullOrEmpty(flatNumber))
                        result.Append(string.Format("/ {0}", flatNumber));
                }
                if (!string.IsNullOrEmpty(units.Address.ZipDecode) || !string.IsNullOrEmpty(units.Address.CityDecode))
                {
                    result.Append(", ");
                    if (!string.IsNullOrEmpty(units.Address.ZipDecode))
                    {
                        result.Append(string.Format("{0} ", units.Address.ZipDecode));
                    }
                    if (!string.IsNullOrEmpty(units.Address.CityDecode))
                    {
                        result.Append(string.Format("{0}", units.Address.CityDecode));
                    }
                }
            }
            // The address line always ends with a newline, so a unit without an address still has
            // an empty second line.
            result.Append("\n");
            if (!string.IsNullOrEmpty(units.Phone))
                result.Append(string.Format("tel. {0}\n",units.Phone));
            // NIP is followed by a space, not a newline, so NIP and REGON share one line, as in
            // "NIP: N Regon: R\n".
            if (!string.IsNullOrEmpty(units.Nip))
                result.Append(string.Format("NIP: {0} ",units.Nip));
            if (!string.IsNullOrEmpty(units.Regon))
                result.Append(string.Format("Regon: {0}\n",units.Regon));
            return result.ToString();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 511");
                throw;
            }
        }

        /// <summary>
        /// Chooses the institute a patient is saved under and passes the work to
        /// PatientStructure.SavePatientWithInstitute. It throws when the patient has an Institute
        /// but no current institute is set.
        /// </summary>
        private static void savePatient(PatientStructure p, ImportFromMPSystemDBHelper imp, MigrationFromMpsystemToEmp migration, gabonetEntities entity)
        {
            try
            {
                if (p.Institute == null)
                {
                    // With neither an institute nor a unit, the patient is saved once under each
                    // institute the helper recorded in this run; with a unit, under the migrated
                    // institute whose source unit is that same object, and First throws if none
                    // matches.
                    if (p.Unit == null)
                    {
                        foreach (institute ins in imp.Institutes)
                            PatientStructure.SavePatientWithInstitute(p,imp,migration,ins,entity);
                    }
                    else
                        PatientStructure.SavePatientWithInstitute(p, imp, migration,
                                                                  migration.Institutes.Where(m => m.UnitMPObject == p.Unit)
                                                                      .Select(m => m.InstituteDB).First(), entity);
                }
                else if (GabinetCurrent.CurrentInstitute != null)
                    PatientStructure.SavePatientWithInstitute(p, imp, migration,
                                                              InstituteManager.GetByID(GabinetCurrent.CurrentInstituteID,entity),entity);
                else throw new ArgumentNullException("p.Institute & CommonGabinetSettings.CurrentInstitute objects are null");
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 512");
                throw;
            }
        }

        /// <summary>
        /// Creates a database login for a user that has no mapped staff record, or whose login was
        /// renamed by getUser. On failure it logs and throws, and ImportFromMPSystem then returns
        /// false.
        /// </summary>
        internal static void AddLogin(UserStructure user)
        {
            try
            {
            if (user.MappingStaff == null || !user.StaffMPObject.ExistLogin)
            {
                if (!DatabaseUsersManager.AddUserToDatabase(user.Login, user.Password, ContextManager.ConnectionString,
                                                            false))
                {
                    SelteTix.SelteTix.LogError(new Exception("Nie udało się dodać loginu"), "Error in MPSystemManager.AddLogin()");
                    throw new Exception("Error during adding of new login to database");
                }
            }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 512");
                throw;
            }
        }

        /// <summary>
        /// Splits a source house number into house and flat parts at the last whitespace that
        /// follows a run containing a digit. Empty input gives two empty strings, and input the
        /// pattern does not match is kept whole as the house number.
        /// </summary>
        private static void SetHouseNumber(string oldNumber, out string houseNumber, out string flatNumber)
        {
            try
            {
            if(string.IsNullOrEmpty(oldNumber))
            {
                houseNumber = string.Empty;
                flatNumber = string.Empty;
                return;
            }
            // Greedy matching picks the last usable split; "10 20 30" gives house "10 20" and flat
            // "30", and "12A 5" gives "12A" and "5".
            Regex reg = new Regex(@"^(.*\d\S*)\s(.*)$");
            Match m = reg.Match(oldNumber);
            if (!m.Success)
            {
                houseNumber = oldNumber;
                flatNumber = string.Empty;
            }
            else
            {
                houseNumber = m.Groups[1].Value;
                flatNumber = m.Groups[2].Value;
            }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Import error in step 513");
                throw;
            }
        }

        /// <summary>
        /// Returns an 8-character password drawn from PASSWORD_CHARS with cryptographic random
        /// bytes.
        /// </summary>
        public static string GeneratePassword()
        {
            StringBuilder sb = new StringBuilder();
            using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                for(int i=0; i<8;i++)
                {
                    rng.GetBytes(buffer);
                    // Each character comes from 4 random bytes read as an unsigned integer modulo
                    // 60; a value of 125 gives 125 % 60 = 5, which selects 'F'.
                    sb.Append(PASSWORD_CHARS[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)PASSWORD_CHARS.Length)]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns one character of PASSWORD_CHARS as a string; NextDouble is in [0, 1), so the
        /// truncated index always lies between 0 and 59.
        /// </summary>
        public static string GetRandomString(Random rnd)
        {
            string chars = PASSWORD_CHARS;
            return chars[(int) (rnd.NextDouble()*chars.Length)].ToString();
        }

        /// <summary>
        /// Returns an 8-character password built from System.Random through GetRandomString, so the
        /// result is repeatable for a given seed.
        /// </summary>
        public static string GeneratePassword(Random random)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                sb.Append(GetRandomString(random));
            }
            return sb.ToString();
        }
        #endregion
        #endregion Methods
    }
}
