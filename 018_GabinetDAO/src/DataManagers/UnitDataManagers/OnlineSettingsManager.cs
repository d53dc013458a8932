/*
 * Reads and writes the online-service setup of institutes and cells: the on/off rows in
 * online_global_settings, per-cell mail and SMS notification rows, institute patient-notification
 * rows, patient permissions and sync timestamps. Most methods open their own Entity Framework
 * context from ContextManager. The CellUse checks instead open a SqlConnection and run a stored
 * procedure. GetStructureWithOnlineSettings builds the institute, unit and cell tree that
 * SaveStructureSettings writes back; the three helpers that take a gabonetEntities only stage
 * changes for their caller to save. Most address and text fields are encrypted with
 * ContextManager.EncryptString on write and decrypted on read. Every static method catches its own
 * exceptions, logs them and returns null, false, an empty value or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using System.Data;
using System.Data.Objects;
using SelteTix;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetDAO.UIObjects.Settings;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UnitDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using AlneLin.Data;
using System.Data.SqlClient;
using System.Transactions;

namespace GabinetDAO.DataManagers.UnitDataManagers
{
    /// <summary>
    /// All members are static and the class holds no fields, so calls share state only through the
    /// database. The one order that matters is that the helpers taking a gabonetEntities stage
    /// changes and leave SaveChanges to their caller.
    /// </summary>
    public class OnlineSettingsManager
    {
        #region Save
        /// <summary>
        /// Walks the tree built by GetStructureWithOnlineSettings and writes it back through one
        /// context. For each institute it saves the patient-notification settings, then for each
        /// cell the SMS and mail rows and the cell's global row. Institutes with a null Settings or
        /// Institute are skipped, and so are cells with null Settings. Any exception stops the walk
        /// and is logged and swallowed, so cells already saved stay saved and later ones are not
        /// written.
        /// </summary>
        public static void SaveStructureSettings(StructureWithOnlineSettings settings)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    foreach (InstituteWithOnlineSettings inst in settings.Institutes)
                    {
                        if (inst.Settings != null && inst.Institute != null)
                        {
                            // SavePatientNotifSettings only stages its changes. They reach the
                            // database with the next SaveChanges on this context, and that call
                            // happens only inside the cell loop below.
                            SavePatientNotifSettings(inst.Settings.PatientNotifSettings, inst.Institute.InstituteID, entities);
                            foreach (UnitWithOnlineSettings unit in inst.Units)
                                foreach (CellWithOnlineSettings cell in unit.Cells)
                                {
                                    if (cell.Settings != null)
                                    {
                                        // Both helpers stage an insert or update without saving.
                                        // If they throw, they log the error and return, and this
                                        // loop carries on with whatever they had staged.
                                        SaveSmsSettingsForCell(cell.Settings.SmsSettings, cell.Cell.CellID, entities);
                                        SaveMailSettingsForCell(cell.Settings.MailSettings, cell.Cell.CellID, entities);
                                        // Saving here has to come before the lookups further down.
                                        // Those queries for the cell's mail and SMS rows run
                                        // against the database, so rows the helpers have just
                                        // added would otherwise not be found, and First would
                                        // throw.
                                        entities.SaveChanges();

                                        // Only an active cell-level row is reused; an inactive one
                                        // is ignored and a new row is created in its place.
                                        online_global_settings globalSettings = entities.online_global_settings.Include("cells").Where(c => c.active.HasValue && c.active.Value && c.cells.cell_id == cell.Cell.CellID).FirstOrDefault();

                                        if (globalSettings == null)
                                        {
                                            globalSettings = online_global_settings.Createonline_global_settings(-1);
                                            entities.AddToonline_global_settings(globalSettings);
                                        }
                                        else
                                            if ((cell.Settings.MailActive || cell.Settings.SmsActive || cell.Settings.BookingActive)
                                                && globalSettings.mail_active != cell.Settings.MailActive
                                                    || globalSettings.booking_active != cell.Settings.BookingActive
                                                    || globalSettings.sms_active != cell.Settings.SmsActive)
                                            {
                                                // This branch is reached when, read by C#
                                                // precedence, (any incoming flag is on and the mail
                                                // flag changed) or the booking flag changed or the
                                                // SMS flag changed. The cell's sync timestamp for
                                                // the patients table is then deleted, and the
                                                // deletion is written by the SaveChanges at the end
                                                // of this block.
                                                online_synch_timestamps systs = entities.online_synch_timestamps.Where(c => c.cell_idx == (int?)cell.Cell.CellID && c.table_name == "patients").FirstOrDefault();
                                                if (systs != null)
                                                    entities.DeleteObject(systs);
                                            }
                                        // First throws when the cell is missing or inactive, and
                                        // the outer catch then ends the whole save.
                                        globalSettings.cells = entities.cells.Where(c => c.active && c.cell_id == cell.Cell.CellID).First();

                                        globalSettings.booking_active = cell.Settings.BookingActive;
                                        globalSettings.mail_active = cell.Settings.MailActive;
                                        globalSettings.active = cell.Settings.Active;
                                        // These rows must exist by now, because First throws
                                        // otherwise. The helpers above create them when the
                                        // incoming Id is negative, and the earlier SaveChanges
                                        // makes them visible to these queries.
                                        globalSettings.notification_cell_settings_mail = entities.notification_cell_settings_mail.Include("cells").Where(c => c.cells.cell_id == cell.Cell.CellID).First();
                                        globalSettings.notification_cell_settings_sms = entities.notification_cell_settings_sms.Include("cells").Where(c => c.cells.cell_id == cell.Cell.CellID).First();

                                        globalSettings.sms_active = cell.Settings.SmsActive;

                                        entities.SaveChanges();
                                    }
                                }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.SaveStructureSettings");
            }
        }
        #endregion Save

        #region Retrieve
        /// <summary>
        /// Builds the read model institute by institute. Each active institute gets its base data,
        /// its admin list and its institute-level settings, then each of its units with that unit's
        /// cells and their cell-level settings. Only the institute list comes from this context;
        /// every other lookup goes through other managers or through methods here that open their
        /// own. Returns null on any error, so callers get either the whole tree or nothing.
        /// </summary>
        public static StructureWithOnlineSettings GetStructureWithOnlineSettings()
        {
            try
            {
                StructureWithOnlineSettings settings = new StructureWithOnlineSettings();

                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    List<institute> institutes = entities.institute.Where(c => c.active).ToList();

                    if (institutes != null && institutes.Count > 0)
                    {
                        foreach (institute inst in institutes)
                        {
                            InstituteBase instBase = InstituteManager.GetBaseByID(inst.institute_id);

                            // Settings is null when the institute has no active online row, and
                            // SaveStructureSettings skips such institutes.
                            InstituteWithOnlineSettings instSettings = new InstituteWithOnlineSettings()
                            {
                                Institute = instBase,
                                OnlineAdmins = OnlineAdminsManager.GetAdminsListForInst(inst.institute_id),
                                Settings = GetGlobalSettingsForInst(inst.institute_id)
                            };

                            List<UnitBase> units = UnitsManager.GetUnitsBase(inst.institute_id);
                            foreach (UnitBase unit in units)
                            {
                                UnitWithOnlineSettings unitSetting = new UnitWithOnlineSettings()
                                {
                                    Unit = unit
                                };
                                instSettings.Units.Add(unitSetting);

                                List<CellBase> cells = CellsManager.GetAllByUnit(unit.UnitID);
                                foreach (CellBase cell in cells)
                                {
                                    CellWithOnlineSettings cellSetting = new CellWithOnlineSettings();
                                    unitSetting.Cells.Add(cellSetting);

                                    cellSetting.Cell = cell;
                                    // Null when the cell has no active cell-level row;
                                    // SaveStructureSettings skips those cells.
                                    cellSetting.Settings = GetGlobalSettingsForCell(cell.CellID);
                                }
                            }
                            settings.Institutes.Add(instSettings);
                        }
                    }

                    return settings;
                }
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.GetStructureWithOnlineSettings");
                return null;
            }


        }

        /// <summary>
        /// Returns null when the institute has no online admin, which guarantees the default sender
        /// below always has an address. With no active stored row, the result is active, has
        /// notifications off, and uses the first admin address as both reply-to and sender.
        /// Otherwise the stored addresses are decrypted. Id is filled only in the stored case, and
        /// SavePatientNotifSettings checks Id to choose between loading the stored row and creating
        /// one.
        /// </summary>
        public static OnlineSettingPatientNotification GetPatientNotifSettingsForInst(int instituteId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    List<string> admins = OnlineAdminsManager.GetAdminsListForInst(instituteId);
                    string defaultString = "";
                    if (admins.Count == 0)
                        return null;
                    defaultString = admins.First();

                    institute_pat_notifications_settings settings = entities.institute_pat_notifications_settings.Include("institute").Where(c => c.active && c.institute.institute_id == instituteId).FirstOrDefault();

                    if (settings == null)
                        return new OnlineSettingPatientNotification()
                        {
                            Active = true,
                            InstituteId = instituteId,
                            NotificationsActive = false,
                            ReplyTo = defaultString,
                            SendFrom = defaultString,
                        };

                    return new OnlineSettingPatientNotification()
                    {
                        Active = settings.active,
                        Id = settings.id,
                        InstituteId = instituteId,
                        ReplyTo = ContextManager.DecryptString(settings.reply_to),
                        SendFrom = ContextManager.DecryptString(settings.send_from),
                        NotificationsActive = settings.notifications_active
                    };
                }
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.GetPatientNotifSettingsForInst");
                return null;
            }
        }

        /// <summary>
        /// Maps only an active institute-level row; nullable flags read as false when null. CellIdx
        /// is -1 here, while GetGlobalSettingsForCell sets InstituteIdx to -1, so the two kinds of
        /// GlobalSettingsOnline can be told apart. PatientNotifSettings comes from a second call
        /// with its own context and is null when the institute has no admin.
        /// </summary>
        public static GlobalSettingsOnline GetGlobalSettingsForInst(int instiuteId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    online_global_settings settings = entities.online_global_settings.Include("institute").Where(c => c.active.HasValue && c.active.Value && c.institute.institute_id == instiuteId).FirstOrDefault();

                    if (settings != null)
                        return new GlobalSettingsOnline()
                        {
                            Active = settings.active != null ? settings.active.Value : false,
                            CellIdx = -1,
                            Id = settings.id,
                            InstituteIdx = instiuteId,
                            PatientNotificationsActive = settings.patient_notifications != null ? settings.patient_notifications.Value : false,
                            PatientNotifSettings = GetPatientNotifSettingsForInst(instiuteId)
                        };

                    return null;
                }
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.GetGlobalSettingsForInst");
                return null;
            }
        }

        /// <summary>
        /// Same lookup as GetGlobalSettingsForInst but for the cell-level row, with null flags read
        /// as false. The mail and SMS settings are loaded by separate calls, each with its own
        /// context. Both of those calls return an object rather than null when nothing is stored.
        /// </summary>
        public static GlobalSettingsOnline GetGlobalSettingsForCell(int cellId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    online_global_settings settings = entities.online_global_settings.Include("cells").Where(c => c.active.HasValue && c.active.Value && c.cells.cell_id == cellId).FirstOrDefault();

                    if (settings != null)
                        return new GlobalSettingsOnline()
                        {
                            Active = settings.active != null ? settings.active.Value : false,
                            CellIdx = cellId,
                            Id = settings.id,
                            MailActive = settings.mail_active != null ? settings.mail_active.Value : false,
                            InstituteIdx = -1,
                            MailSettings = GetEmailSettingForCell(cellId),
                            SmsActive = settings.sms_active != null ? settings.sms_active.Value : false,
                            SmsSettings = GetSmsSettingForCell(cellId),
                            BookingActive = settings.booking_active != null ? settings.booking_active.Value : false
                        };

                    return null;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.GetGlobalSettingsForCell");
                return null;
            }
        }

        /// <summary>
        /// Inserts or updates the patient's permission row. The lookup ignores the active flag, so
        /// an inactive row is revived rather than duplicated, and the row always ends up active. If
        /// the patient is missing or inactive, First throws, the error is logged and nothing is
        /// saved.
        /// </summary>
        public static void SavePatientOnlinePermission(PatientOnlinePermission popp)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    patient_online_permissions perm = entities.patient_online_permissions.Include("patients").Where(c => c.patients.patient_id == popp.PatientId).FirstOrDefault();
                    if (perm == null)
                    {
                        // Each field that the constructor arguments set is either overwritten
                        // below or kept as given before SaveChanges runs.
                        perm = patient_online_permissions.Createpatient_online_permissions(-1, false, false, false, true, ContextManager.EmptyTimeStamp);
                        entities.AddTopatient_online_permissions(perm);
                    }

                    perm.patients = entities.patients.Where(c => c.patient_id == popp.PatientId && c.active).First();
                    perm.allow_booking = popp.AllowBooking;
                    perm.active = true;
                    perm.allow_mail = popp.AllowMail;
                    perm.allow_sms = popp.AllowSms;

                    entities.SaveChanges();

                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.SavePatientOnlinePermission");
            }
        }

        /// <summary>
        /// Only an active row counts. With none, the result still carries Active and the patient
        /// id, while Id and the allow flags stay at their defaults, so callers get an object rather
        /// than null except when an error occurs.
        /// </summary>
        public static PatientOnlinePermission GetPatientPermissions(int patientId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    patient_online_permissions perm = entities.patient_online_permissions.Include("patients").Where(c => c.patients.patient_id == patientId && c.active).FirstOrDefault();
                    if (perm != null)
                        return new PatientOnlinePermission()
                        {
                            Active = true,
                            AllowBooking = perm.allow_booking,
                            AllowMail  =perm.allow_mail,
                            AllowSms = perm.allow_sms,
                            Id = perm.id,
                            PatientId = patientId,
                        };
                    else
                        return new PatientOnlinePermission()
                        {
                            Active = true,
                            PatientId = patientId,
                        };
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.GetPatientPermisssions");
                return null;
            }
        }

        /// <summary>
        /// Reads the active mail row for the cell and decrypts its text fields. When no staff_mail
        /// is linked, its id and status come back as -1 and its address as an empty string. A
        /// missing row and an error both give an empty OnlineSettingMail, never null.
        /// </summary>
        public static OnlineSettingMail GetEmailSettingForCell(int cellId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                        notification_cell_settings_mail settings = entities.notification_cell_settings_mail.Include("cells").Include("staff_mail")
                            .Where(c => c.active == true).Where(c => c.cells.cell_id == cellId).FirstOrDefault();
                        if (settings != null)
                        {
                            return new OnlineSettingMail()
                            {
                                Active = settings.active,
                                CellIdx = cellId,
                                Id = settings.id,
                                NotificationText = ContextManager.DecryptString(settings.notification_text),
                                SendTerm = settings.send_term,
                                UseDefaultText = settings.use_default_notif,
                                NotificationActive = settings.notifications_active,
                                SendAutomatically = settings.send_automatically,
                                Title = ContextManager.DecryptString(settings.title),
                                ReplyTo = ContextManager.DecryptString(settings.reply_to),
                                SendFrom = ContextManager.DecryptString(settings.send_from),
                                StaffMailIdx = settings.staff_mail != null ? settings.staff_mail.mail_id : -1,
                                StaffMailStatus = settings.staff_mail != null ? settings.staff_mail.status : -1,
                                StaffMailText = settings.staff_mail == null ? string.Empty : ContextManager.DecryptString(settings.staff_mail.mail_address),
                            };
                        }
                        else
                        {
                            return new OnlineSettingMail();
                        }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Blad w OnlineSettingsManager.GetSettingForCell");
                return new OnlineSettingMail();
            }
        }
        #endregion Retrieve

        /// <summary>
        /// Stages the cell's mail row on the caller's context and does not save it. A non-negative
        /// settings.Id means the row should exist, so the active row for the cell is loaded; if
        /// there is none, First throws, the error is logged and nothing changes. A negative Id
        /// creates and adds a new row. Text fields are encrypted here and decrypted by
        /// GetEmailSettingForCell.
        /// </summary>
        public static void SaveMailSettingsForCell(OnlineSettingMail settings, int cellId, gabonetEntities entities)
        {
            try
            {
                notification_cell_settings_mail cellSettings;
                if (settings.Id >= 0)
                {
                    cellSettings = entities.notification_cell_settings_mail.Include("cells").Where(c => c.cells.cell_id == cellId).Where(c => c.active == true).First();
                }
                else
                {
                    cellSettings = notification_cell_settings_mail.Createnotification_cell_settings_mail(-1, true, true, string.Empty, 2, true, false);
                    entities.AddTonotification_cell_settings_mail(cellSettings);
                }

                cellSettings.active = settings.Active;
                cellSettings.cells = entities.cells.Where(c => c.cell_id == cellId).First();
                cellSettings.notification_text = ContextManager.EncryptString(settings.NotificationText);
                cellSettings.send_from = ContextManager.EncryptString(settings.SendFrom);
                cellSettings.reply_to = ContextManager.EncryptString(settings.ReplyTo);
                cellSettings.title = ContextManager.EncryptString(settings.Title);
                cellSettings.notifications_active = settings.NotificationActive;
                cellSettings.send_term = settings.SendTerm;
                cellSettings.use_default_notif = settings.UseDefaultText;
                cellSettings.send_automatically = settings.SendAutomatically;
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Blad w OnlineSettingsManager.SaveSettingsForCell");
            }
        }

        /// <summary>
        /// Finds the institute-level row whatever its active flag, so repeated calls keep reusing
        /// one row, and creates the row if it is missing. Returns false when the institute is
        /// missing or inactive: First throws, the catch logs it, and the new row is never saved.
        /// </summary>
        public static bool ActivateInstitute(int instituteId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    online_global_settings settings = entities.online_global_settings.Include("institute").Where(c => c.institute.institute_id == instituteId).FirstOrDefault();
                    if (settings == null)
                    {
                        settings = online_global_settings.Createonline_global_settings(-1);
                        entities.AddToonline_global_settings(settings);
                    }
                    settings.institute = entities.institute.Where(c => c.active && c.institute_id == instituteId).First();
                    settings.active = true;
                    entities.SaveChanges();

                    return true;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.ActivateInstitute");
                return false;
            }
        }

        /// <summary>
        /// Cell counterpart of ActivateInstitute. It reuses any row for the cell, active or not,
        /// and turns on both the row and mail. A failure is logged, and the caller gets no result
        /// to tell it apart from success.
        /// </summary>
        public static void ActivateCellMail(int cellId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    online_global_settings settings = entities.online_global_settings.Include("cells").Where(c => c.cells.cell_id == cellId).FirstOrDefault();
                    if (settings == null)
                    {
                        settings = online_global_settings.Createonline_global_settings(-1);
                        entities.AddToonline_global_settings(settings);
                    }
                    settings.cells = entities.cells.Where(c => c.active && c.cell_id == cellId).First();
                    settings.active = true;
                    settings.mail_active = true;
                    entities.SaveChanges();
                }
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.ActivateInstitute");
            }
        }

        /// <summary>
        /// Gathers every sync timestamp tied to the institute itself and to each of its cells,
        /// using one query per cell, and deletes them all in one SaveChanges. Errors are logged and
        /// swallowed, so callers such as FirstActivation carry on regardless.
        /// </summary>
        public static void ResetSynchronization(int instituteId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    List<online_synch_timestamps> ost = entities.online_synch_timestamps.Where(c => c.institute_idx.HasValue && c.institute_idx.Value == instituteId).ToList();

                    List<CellBase> cells = CellsManager.GetAllByInstitute(instituteId);

                    cells.ForEach(d=>ost.AddRange(entities.online_synch_timestamps.Where(c=>c.cell_idx.HasValue&&c.cell_idx==(int?)d.CellID).ToList()));

                    ost.ForEach(c=>entities.DeleteObject(c));
                    entities.SaveChanges();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.ResetSynchronization");
                
            }
        }

        /// <summary>
        /// Sets up online services for an institute and a list of cells in one transaction.
        /// ResetSynchronization runs first, with its own context and outside the scope, so its
        /// deletions stay even if the activation below fails. Inside the scope, all changes collect
        /// on one context and are written by a single SaveChanges. If anything throws before
        /// scope.Complete, disposing the scope rolls the changes back and the method returns false.
        /// </summary>
        public static bool FirstActivation(List<FirstActivationObject> cellSettings, string adminMail, int instituteId)
        {
            try
            {
                ResetSynchronization(instituteId);
                using (TransactionScope scope = ContextManager.GetNewTransaction())
                using (gabonetEntities tr = ContextManager.GetContext())
                {
                    //activate institute
                    online_global_settings globalSettings = tr.online_global_settings.Include("institute").Where(c => c.institute.institute_id == instituteId).FirstOrDefault();
                    // As in ActivateInstitute, any row for the institute is reused whatever its
                    // active flag.
                    if (globalSettings == null)
                    {
                        globalSettings = online_global_settings.Createonline_global_settings(-1);
                        tr.AddToonline_global_settings(globalSettings);
                    }
                    globalSettings.institute = tr.institute.Where(c => c.active && c.institute_id == instituteId).First();
                    globalSettings.active = true;

                    //unit admin for institute
                    online_admin_institute admin = tr.online_admin_institute.Include("institute").Where(c => c.institute.institute_id == instituteId).Where(c => c.active == true).FirstOrDefault(); ;
                    // adminMail is used only when the institute has no active admin; an existing
                    // admin keeps its stored address.
                    if (admin == null)
                    {
                        admin = online_admin_institute.Createonline_admin_institute(-1, ContextManager.EncryptString(adminMail), true);
                    }
                    admin.institute = tr.institute.Where(c => c.institute_id == instituteId).First();

                    // Queries in this loop read the database, and nothing is saved until the end,
                    // so rows added for one entry are not visible to the next one. A CellId that
                    // is listed twice and has no stored rows therefore gets two new rows of each
                    // kind.
                    foreach (FirstActivationObject fao in cellSettings)
                    {
                        //activate cell
                        globalSettings = tr.online_global_settings.Include("cells").Where(c => c.active.Value && c.cells.cell_id == fao.CellId).FirstOrDefault();
                        if (globalSettings == null)
                        {
                            globalSettings = online_global_settings.Createonline_global_settings(-1);
                            tr.AddToonline_global_settings(globalSettings);
                        }

                        globalSettings.active = true;
                        globalSettings.sms_active = fao.SmsSetting.NotificationActive;
                        globalSettings.mail_active = fao.MailSetting.NotificationActive;
                        globalSettings.booking_active = fao.AllowSchedule;

                        //cell loactor
                        globalSettings.cells = tr.cells.Where(c => c.cell_id == fao.CellId).FirstOrDefault();

                        //mail notif settings        
                        notification_cell_settings_mail emailSetting = tr.notification_cell_settings_mail.Include("cells").Where(c => c.cells.cell_id == fao.CellId).Where(c => c.active == true).FirstOrDefault();
                        // The mail row is reused only if it is active. use_default_notif is forced
                        // on, and the notification text and title are left as created or as
                        // stored.
                        if (emailSetting == null)
                        {
                            emailSetting = notification_cell_settings_mail.Createnotification_cell_settings_mail(-1, true, true, string.Empty, 2, true, false);
                            tr.AddTonotification_cell_settings_mail(emailSetting);
                        }
                        emailSetting.active = fao.MailSetting.Active;
                        emailSetting.cells = tr.cells.Where(c => c.cell_id == fao.CellId).First();
                        emailSetting.notifications_active = fao.MailSetting.NotificationActive;
                        emailSetting.send_term = fao.MailSetting.SendTerm;
                        emailSetting.use_default_notif = true;
                        emailSetting.send_automatically = fao.MailSetting.SendAutomatically;
                        emailSetting.send_from = ContextManager.EncryptString(fao.MailSetting.SendFrom);
                        emailSetting.reply_to = ContextManager.EncryptString(fao.MailSetting.ReplyTo);
                        globalSettings.notification_cell_settings_mail = emailSetting;

                        //sms notif settings
                        notification_cell_settings_sms smsSetting = tr.notification_cell_settings_sms.Include("cells").Where(c => c.cells.cell_id == fao.CellId).Where(c => c.active).FirstOrDefault();
                        // The SMS row is handled the same way, except that no sender or reply-to
                        // address is written for it.
                        if (smsSetting == null)
                        {
                            smsSetting = notification_cell_settings_sms.Createnotification_cell_settings_sms(-1, true, true, string.Empty, 2, true, false);
                            tr.AddTonotification_cell_settings_sms(smsSetting);
                        }

                        globalSettings.notification_cell_settings_sms = smsSetting;

                        smsSetting.active = fao.SmsSetting.Active;
                        smsSetting.cells = tr.cells.Where(c => c.cell_id == fao.CellId).First();
                        smsSetting.notifications_active = fao.SmsSetting.NotificationActive;
                        smsSetting.send_term = fao.SmsSetting.SendTerm;
                        smsSetting.use_default_notif = true;
                        smsSetting.send_automatically = fao.SmsSetting.SendAutomatically;
                    }

                    tr.SaveChanges();
                    // Complete marks the transaction to commit when the scope is disposed; an
                    // exception before this line leaves everything rolled back.
                    scope.Complete();

                    return true;
                }




            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.ActivateCellNotificationMailSettings");
                return false;
            }
        }

        /// <summary>
        /// Input for FirstActivation, one per cell. SmsSetting and MailSetting must be set, because
        /// FirstActivation reads their fields without null checks.
        /// </summary>
        public class FirstActivationObject
        {
            int _cellId;
            bool _allowSchedule;
            OnlineSettingSms _smsSetting;
            OnlineSettingMail _mailSetting;

            public int CellId { get { return _cellId; } set { _cellId = value; } }
            public bool AllowSchedule { get { return _allowSchedule; } set { _allowSchedule = value; } }
            public OnlineSettingSms SmsSetting { get { return _smsSetting; } set { _smsSetting = value; } }
            public OnlineSettingMail MailSetting { get { return _mailSetting; } set { _mailSetting = value; } }
        }

        #region Logic
        /// <summary>
        /// Saves one cell's mail settings through its own context. It does nothing when the cell
        /// has no active global row. Unlike the overload that takes a context, it decides between
        /// update and insert by whether an active mail row exists, not by settings.Id. It then
        /// links that row to the global row and saves.
        /// </summary>
        public static void SaveMailSettingsForCell(OnlineSettingMail settings, int cellId)
        {
            try
            {
                using (gabonetEntities entites = ContextManager.GetContext())
                {
                    online_global_settings globalSettings = entites.online_global_settings.Include("cells").Where(c => c.active.Value && c.cells.cell_id == cellId).FirstOrDefault();

                    if (globalSettings == null)
                        return;

                    notification_cell_settings_mail cellSettings = entites.notification_cell_settings_mail.Include("cells").Where(c => c.cells.cell_id == cellId).Where(c => c.active == true).FirstOrDefault();

                    if (cellSettings == null)
                    {
                        cellSettings = notification_cell_settings_mail.Createnotification_cell_settings_mail(-1, true, true, string.Empty, 2, true, false);
                        entites.AddTonotification_cell_settings_mail(cellSettings);
                    }

                    cellSettings.active = settings.Active;
                    cellSettings.cells = entites.cells.Where(c => c.cell_id == cellId).First();
                    cellSettings.notification_text = ContextManager.EncryptString(settings.NotificationText);
                    cellSettings.notifications_active = settings.NotificationActive;
                    cellSettings.send_term = settings.SendTerm;
                    cellSettings.title = ContextManager.EncryptString(settings.Title);
                    cellSettings.use_default_notif = settings.UseDefaultText;
                    cellSettings.send_automatically = settings.SendAutomatically;
                    cellSettings.send_from = ContextManager.EncryptString(settings.SendFrom);
                    cellSettings.reply_to = ContextManager.EncryptString(settings.ReplyTo);
                    globalSettings.notification_cell_settings_mail = cellSettings;
                    entites.SaveChanges();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Blad w OnlineSettingsManager.SaveSettingsForCell2");
            }
        }

        /// <summary>
        /// Runs the booking stored procedure for the cell and reads booking_active from the first
        /// row through GetBoolWithDefaultValue, with false as the default argument. No row, a
        /// failed connection and any other error all give false.
        /// </summary>
        public static bool CellUseOnlineBooking(int cellId)
        {
            SqlConnection cn = null;
            try
            {
                // cn and cn2 refer to the same connection, and the using disposes it on every
                // exit, including the early returns.
                using (SqlConnection cn2 = cn = new SqlConnection(ContextManager.ConnectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = "usp_checkIfCellUseOnlineBooking";
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("cellId", cellId);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                                return dr.GetBoolWithDefaultValue("booking_active", false);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManage.CellUseOnlineBooking");
                return false;
            }
        }

        /// <summary>
        /// Runs the mail-notification procedure and treats a TOTAL above zero as in use. For
        /// example, TOTAL 0 or no row gives false, and TOTAL 2 gives true. Errors also give false.
        /// </summary>
        public static bool CellUseEmailNotif(int cellId)
        {
            SqlConnection cn = null;
            try
            {
                using (SqlConnection cn2 = cn = new SqlConnection(ContextManager.ConnectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = "usp_checkIfCellUseMailNotifications";
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("cellId", cellId);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                                return dr.GetInt32Value("TOTAL") > 0;
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManage.CellUseEmailNotif");
                return false;
            }
        }

        

        /// <summary>
        /// Returns the decrypted notification text only when the cell has an online admin and an
        /// active SMS row with notifications on. Every other case, errors included, gives an empty
        /// string.
        /// </summary>
        public static string GetSmsDefaultText(int cellId)
        {
            try
            {
                if (OnlineAdminsManager.CellHasOnlineAdmin(cellId))
                {
                    using (gabonetEntities entities = ContextManager.GetContext())
                    {
                        notification_cell_settings_sms smsSetting = entities.notification_cell_settings_sms.Include("cells")
                            .Where(c => c.cells.cell_id == cellId).Where(c => c.active == true).Where(c => c.notifications_active == true).FirstOrDefault();

                        if (smsSetting != null)
                            return ContextManager.DecryptString(smsSetting.notification_text);
                        return string.Empty;
                    }
                }
                else
                    return string.Empty;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManage.GetSmsDefaultText");
                return string.Empty;
            }
        }

        /// <summary>
        /// Mail counterpart of GetSmsDefaultText, with the same conditions and the same
        /// empty-string results.
        /// </summary>
        public static string GetMailDefaultText(int cellId)
        {
            try
            {
                if (OnlineAdminsManager.CellHasOnlineAdmin(cellId))
                {
                    using (gabonetEntities entities = ContextManager.GetContext())
                    {
                        notification_cell_settings_mail mailSetting = entities.notification_cell_settings_mail.Include("cells")
                            .Where(c => c.cells.cell_id == cellId).Where(c => c.active == true).Where(c => c.notifications_active == true).FirstOrDefault();

                        if (mailSetting != null)
                            return ContextManager.DecryptString(mailSetting.notification_text);
                        return string.Empty;
                    }
                }
                else
                    return string.Empty;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManage.GetMailDefaultText");
                return string.Empty;
            }
        }

        /// <summary>
        /// Same pattern as CellUseEmailNotif but with the SMS procedure: a TOTAL above zero means
        /// SMS notifications are in use.
        /// </summary>
        public static bool CellUseSmsNotif(int cellId)
        {
            SqlConnection cn = null;
            try
            {
                using (SqlConnection cn2 = cn = new SqlConnection(ContextManager.ConnectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = cn.CreateCommand())                    
                    {
                        cmd.CommandText = "usp_checkIfCellUseSmsNotifications";
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("cellId", cellId);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                                return dr.GetInt32Value("TOTAL") > 0;
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManage.CellUseSmsNotif");
                return false;
            }
        }

        /// <summary>
        /// The || short-circuits, so the SMS procedure runs only when the mail check returns false.
        /// Both checks catch their own errors and return false.
        /// </summary>
        public static bool CellUseNotifications(int cellId)
        {
            try
            {
                return CellUseEmailNotif(cellId) || CellUseSmsNotif(cellId);
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Blad w OnlineSettingsManager.CellUseNotifications");
                return false;
            }
        }

        /// <summary>
        /// Maps the active SMS row and returns NotificationText as stored, without decryption;
        /// SaveSmsSettingsForCell also writes it without encryption. With no active row, the result
        /// carries only the cell id, with the cell's phone from CellsManager.GetCellPhone in
        /// NotificationText. An error gives an empty object.
        /// </summary>
        public static OnlineSettingSms GetSmsSettingForCell(int cellId)
        {
            try
            {
                
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    notification_cell_settings_sms settings = entities.notification_cell_settings_sms.Include("cells")
                        .Where(c => c.active == true).Where(c => c.cells.cell_id == cellId).FirstOrDefault();
                    if (settings != null)
                    {
                        return new OnlineSettingSms()
                        {
                            Active = settings.active,
                            CellIdx = cellId,
                            Id = settings.id,
                            NotificationText = settings.notification_text,
                            SendTerm = settings.send_term,
                            UseDefaultText = settings.use_default_notif,
                            NotificationActive = settings.notifications_active,
                            SendAutomatically = settings.send_automatically,
                        };
                    }
                    else
                    {
                        return new OnlineSettingSms()
                        {
                            CellIdx = cellId,
                            NotificationText = GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetCellPhone(cellId),
                        };
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Blad w OnlineSettingsManager.GetSettingForCell");
                return new OnlineSettingSms();
            }
        }

        /// <summary>
        /// True only when the institute has an active institute-level row. A row whose active flag
        /// is null or false gives false, and so does an error.
        /// </summary>
        public static bool InstituteIsActivateOnline(int instituteId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    online_global_settings settings = entities.online_global_settings.Where(c => c.institute.institute_id == instituteId && c.active.Value).FirstOrDefault();
                    if (settings != null)
                        return true;
                    return false;
                }
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.CellIsActvieOnline");
                return false;
            }
        }

        /// <summary>
        /// Requires an active institute row whose patient_notifications is true, with null counting
        /// as false. SavePatientNotifSettings keeps that flag in step with the institute's
        /// notification settings.
        /// </summary>
        public static bool InstituteUsePatientNotifications(int instituteId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    online_global_settings gsos = entities.online_global_settings.Where(c => c.institute.institute_id == instituteId && c.active.Value).FirstOrDefault();

                    if (gsos != null && gsos.patient_notifications != null && gsos.patient_notifications.Value)
                        return true;
                    return false;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.InstituteUsePatientNotifications");
                return false;
            }
        }

        /// <summary>
        /// Checks the cell's institute rather than a cell-level row: a cell counts as active when
        /// its institute has an active row. If InstituteManager.GetByCell gives null, reading
        /// InstituteID for the query throws, and the catch returns false.
        /// </summary>
        public static bool CellIsActivateOnline(int cellId)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    InstituteBase inst = InstituteManager.GetByCell(cellId);
                    online_global_settings settings = entities.online_global_settings.Where(c => c.institute.institute_id == inst.InstituteID && c.active.Value).FirstOrDefault();
                    if (settings != null)
                        return true;
                    return false;
                }
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Error in OnlineSettingsManager.CellIsActvieOnline");
                return false;
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// SMS counterpart of the mail helper that takes a context. It stages changes but does not
        /// save them. A non-negative settings.Id loads the active row, and when none exists the
        /// error is logged and nothing changes. A negative Id creates a new row. Unlike mail, the
        /// text is stored without encryption, and no sender, reply-to or title is written.
        /// </summary>
        public static void SaveSmsSettingsForCell(OnlineSettingSms settings, int cellId, gabonetEntities entities)
        {
            try
            {
                notification_cell_settings_sms cellSettings;
                if (settings.Id >= 0)
                {
                    cellSettings = entities.notification_cell_settings_sms.Include("cells").Where(c => c.cells.cell_id == cellId).Where(c => c.active == true).First();
                }
                else
                {
                    cellSettings = notification_cell_settings_sms.Createnotification_cell_settings_sms(-1, true, true, string.Empty, 2, true, false);
                    entities.AddTonotification_cell_settings_sms(cellSettings);
                }

                cellSettings.active = settings.Active;
                cellSettings.cells = entities.cells.Where(c => c.cell_id == cellId).First();
                cellSettings.notification_text = settings.NotificationText;
                cellSettings.notifications_active = settings.NotificationActive;
                cellSettings.send_term = settings.SendTerm;
                cellSettings.use_default_notif = settings.UseDefaultText;
                cellSettings.send_automatically = settings.SendAutomatically;
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Blad w OnlineSettingsManager.SaveSettingsForCell");
            }
        }

        /// <summary>
        /// Stages the institute's patient-notification row on the caller's context without saving
        /// it. A non-negative settings.Id loads the active row, and First throws if there is none.
        /// A negative Id creates a row linked to the institute.
        /// </summary>
        public static void SavePatientNotifSettings(OnlineSettingPatientNotification settings, short instituteId, gabonetEntities entities)
        {
            try
            {
                institute_pat_notifications_settings patNotifSettings;
                if (settings.Id >= 0)
                {
                    patNotifSettings = entities.institute_pat_notifications_settings.Include("institute").Where(c => c.institute.institute_id == instituteId).Where(c => c.active == true).First();
                }
                else
                {
                    patNotifSettings = institute_pat_notifications_settings.Createinstitute_pat_notifications_settings(-1, true, string.Empty, string.Empty, false);
                    patNotifSettings.institute = entities.institute.Where(c => c.institute_id == instituteId).FirstOrDefault();
                    entities.AddToinstitute_pat_notifications_settings(patNotifSettings);
                }

                // Any institute-level global row, active or not, is linked to this settings row.
                // Its patient_notifications flag is copied from NotificationsActive, and
                // GetGlobalSettingsForInst and InstituteUsePatientNotifications read that flag
                // back. With no global row, the settings row is still updated.
                online_global_settings global = entities.online_global_settings.Include("institute").Where(c => c.institute.institute_id == instituteId).FirstOrDefault();
                if (global != null)
                {
                    global.institute_pat_notifications_settings = patNotifSettings;
                    patNotifSettings.notifications_active = settings.NotificationsActive;
                    global.patient_notifications = settings.NotificationsActive;
                }

                patNotifSettings.active = settings.Active;
                patNotifSettings.notifications_active = settings.NotificationsActive;
                // Addresses are encrypted here and decrypted by GetPatientNotifSettingsForInst.
                patNotifSettings.reply_to = ContextManager.EncryptString(settings.ReplyTo);
                patNotifSettings.send_from = ContextManager.EncryptString(settings.SendFrom);
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Blad w OnlineSettingsManager.SaveSettingsForCell");
            }
        }
        #endregion Private Method
    }
}
