/*
 * Static data-access helpers that create, query and update notification rows for email or SMS,
 * tied either to a schedule term or directly to a patient. Each method opens its own context or
 * SQL connection, so calls share no state beyond the database. A notification's status is a
 * numeric code that GetTermNotifStatus maps to NotificationStatus: -1 waiting, 0 sent, 1 accepted,
 * 2 rejected, 3 unrecognized answer, 9 missing contact data. Creation sets -1 or 9,
 * CancelNotification and UpdateMissingDataNotifications reset rows to -1, and
 * MarkNotificationsAsAccepted sets 1. Most errors are logged and turned into a neutral return
 * value instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.Common;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetDB;
using System.Data.SqlClient;
using SelteTix;
using AlneLin.Data;
using GabinetDAO.UIObjects.Settings;
using GabinetDAO.DataManagers.UnitDataManagers;

namespace GabinetDAO.DataManagers.OnlineServicesManagers
{
    public class NotificationsManager
    {
        /// <summary>
        /// Returns answer_text of the first notification found for the term, whatever its kind or
        /// active flag; an empty string when none exists or the query fails.
        /// </summary>
        public static string GetPatientUnrecognizedAnswer(long termId)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    var notification = cx.notification.Include("term").FirstOrDefault(c => c.term.term1 == termId);
                    if(notification == null)
                        return string.Empty;
                    return notification.answer_text;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NotificationsManager.GetPatientUnrecognizedAnswer");
                return string.Empty;
            }
        }

        /// <summary>
        /// Send date of the term's first active notification, of the given kind when isSms has a
        /// value or of either kind when it is null. Returns new DateTime(), which is
        /// DateTime.MinValue, when nothing matches or on error; a null send_date throws on .Value
        /// and also lands in the catch.
        /// </summary>
        public static DateTime GetTermSendDate(long termId, bool? isSms)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    notification notif;
                    if (isSms.HasValue)
                        notif = cx.notification.Include("term").Where(c => c.term.term1 == termId)
                            .Where(c => c.is_sms == isSms.Value).Where(c => c.active == true).FirstOrDefault();
                    else
                        notif = cx.notification.Include("term")
                            .Where(c => c.term.term1 == termId).Where(c => c.active == true).FirstOrDefault();
                    return notif != null ? notif.send_date.Value : new DateTime();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NotificationsManager.GetPatientUnrecognizedAnswer");
                return new DateTime();
            }
        }

        /// <summary>
        /// Creates a notification for an existing term with status -1 (waiting), or 9 when the
        /// patient lacks the contact data the channel needs. Returns false if the term is not found
        /// or saving fails. Message, sender, reply-to and title are stored encrypted.
        /// </summary>
        public static bool AddTermNotifiaction(long termId, bool isSms, string messageText, string sendFrom, string replyTo, DateTime sendDate, string title)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    var newTermNotif = GabinetDB.notification.Createnotification(-1, 0, isSms, true);
                    newTermNotif.message_text = ContextManager.EncryptString(messageText);
                    var t = cx.term.FirstOrDefault(c => c.term1 == termId);
                    if(t == null)
                        return false;
                    newTermNotif.term = t;
                    newTermNotif.is_sms = isSms;
                    // Loads the term's patient so that its contact fields can be checked below.
                    t.patientsReference.Load();
                    int status = -1;
                    // SMS counts as deliverable when either phone or cell_phone decrypts to
                    // exactly 11 characters. For example, an empty phone with an 11-character
                    // cell_phone keeps status -1, while two empty numbers or two 9-character
                    // numbers give 9.
                    if (isSms)
                    {
                        if (string.IsNullOrEmpty(t.patients.phone) || ContextManager.DecryptString(t.patients.phone).Length != 11)
                        {
                            if (string.IsNullOrEmpty(t.patients.cell_phone) || ContextManager.DecryptString(t.patients.cell_phone).Length != 11)
                            {
                                status = 9;
                            }
                        }
                    }
                    // For email only presence is checked, not format, so any non-empty email keeps
                    // status -1.
                    if (!isSms && string.IsNullOrEmpty(t.patients.email))
                                status = 9;
                    newTermNotif.status = status;
                    newTermNotif.send_date = sendDate;
                    // Sender, reply-to and title are filled only for email; SMS rows leave them
                    // unset.
                    if (!isSms)
                    {
                        newTermNotif.reply_to = ContextManager.EncryptString(replyTo);
                        newTermNotif.send_from = ContextManager.EncryptString(sendFrom);
                        newTermNotif.title = ContextManager.EncryptString(title);
                    }
                    cx.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "error in NotificationsManager.AddTermNotification");
                return false;
            }
        }

        /// <summary>
        /// Creates one email or SMS notification with status -1 (waiting) for each id in
        /// pnp.PatientIds. Each is linked to the patient rather than to a term, and all are saved
        /// in a single SaveChanges. Unlike the term path, no contact data is checked, so status 9
        /// is never set here.
        /// </summary>
        public static bool AddPatientNotifiaction(PatientNotificationsPack pnp)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    foreach (var patientId in pnp.PatientIds)
                    {
                        var newPatientNotif = GabinetDB.notification.Createnotification(-1, 0, pnp.IsSms, true);
                        newPatientNotif.message_text = ContextManager.EncryptString(pnp.Message);
                        // Sender and reply-to for email come from the current institute's patient
                        // notification settings, which are fetched again on each iteration.
                        var notifSettings = OnlineSettingsManager.GetPatientNotifSettingsForInst(GabinetCurrent.CurrentInstituteID);
                        var p = cx.patients.Where(c => c.patient_id == patientId).Where(c => c.active).FirstOrDefault();
                        // A single missing or inactive patient returns false before SaveChanges,
                        // so none of the pack's notifications are stored. An empty id list saves
                        // nothing and returns true.
                        if (p == null)
                            return false;
                        newPatientNotif.patients = p;
                        newPatientNotif.is_sms = pnp.IsSms;
                        int status = -1;
                        newPatientNotif.status = status;
                        newPatientNotif.send_date = pnp.SendDate;
                        if (!pnp.IsSms)
                        {
                            newPatientNotif.reply_to = ContextManager.EncryptString(notifSettings.ReplyTo);
                            newPatientNotif.send_from = ContextManager.EncryptString(notifSettings.SendFrom);
                            newPatientNotif.title = ContextManager.EncryptString(pnp.Title);
                        }
                    }
                    cx.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "error in NotificationsManager.AddPatientNotifiaction");
                return false;
            }
        }

        /// <summary>
        /// Three-state read of online_activated from the first row of the version table. It gives
        /// true or false from that row, with false passed to GetBoolWithDefaultValue as the
        /// default, and null when the table has no row or the query fails.
        /// </summary>
        public static bool? IsAlreadyConfigured()
        {
            try
            {
                using (var cn = new SqlConnection(ContextManager.ConnectionString))
                {
                    cn.Open();
                    var cm = cn.CreateCommand();
                    cm.CommandText = "select online_activated OA from version";
                    var dr = cm.ExecuteReader();
                    if (dr.Read())
                    {
                        return dr.GetBoolWithDefaultValue("OA", false);
                    }
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NotificationsManager.IsInitialConfiguration");
                return null;
            }
        }

        /// <summary>
        /// Deactivates every notification of the term, of both kinds, and resets its status to -1.
        /// Because GetTermSendDate and GetTermNotifStatus look only at active rows, cancelled ones
        /// drop out of their results. Returns true even when the term had no notifications.
        /// </summary>
        public static bool CancelNotification(long termId)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    var notifications = cx.notification.Include("term").Where(c => c.term.term1 == termId).ToList();
                    foreach (var notification in notifications)
                    {
                        notification.active = false;
                        notification.status = -1;
                    }
                    cx.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NotificationsManager.CancelNotification");
                return false;
            }
        }

        /// <summary>
        /// Result of CheckNotificationKind. Mail is 0 and the others follow in order, so Sms is 1,
        /// Both is 2 and None is 3.
        /// </summary>
        public enum NotificationKind
        {
            Mail = 0,
            Sms,
            Both,
            None
        }

        /// <summary>
        /// Runs one query per channel and combines the two hits; for example, an SMS row with no
        /// email row gives Sms. Active flags are not filtered, so cancelled notifications still
        /// count. Errors give None.
        /// </summary>
        public static NotificationKind CheckNotificationKind(long termId)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    var smsNotif = cx.notification.Include("term").Where(c => c.term.term1 == termId).Where(c => c.is_sms == true).FirstOrDefault();
                    var emailNotif = cx.notification.Include("term").Where(c => c.term.term1 == termId).Where(c => c.is_sms == false).FirstOrDefault();
                    if (smsNotif == null && emailNotif == null)
                        return NotificationKind.None;
                    if (smsNotif == null && emailNotif != null)
                        return NotificationKind.Mail;
                    if (smsNotif != null && emailNotif == null)
                        return NotificationKind.Sms;
                    return NotificationKind.Both;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NotificationsManager.CheckNotificationKind");
                return NotificationKind.None;
            }
        }

        /// <summary>
        /// Sets status 1 (accepted) on every notification of the term, active or not. Failures are
        /// only logged, so the caller cannot tell whether it worked.
        /// </summary>
        public static void MarkNotificationsAsAccepted(long termId)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    var notifications = cx.notification.Include("term").Where(c => c.term.term1 == termId).ToList();
                    foreach (var notification in notifications)
                    {
                        notification.status = 1;
                    }
                    cx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NotificationsManager.MarkNotificationsAsAccepted");
            }
        }

        /// <summary>
        /// Retries notifications parked at status 9 once the patient has the missing contact data,
        /// by resetting the matching rows to -1 (waiting).
        /// </summary>
        public static void UpdateMissingDataNotifications()
        {
            using (var cn = new SqlConnection(ContextManager.ConnectionString))
            {
                try
                {
                    cn.Open();
                    var notificationsToActivate = new List<int>();
                    using (var cm = cn.CreateCommand())
                    {
                        // Email rows qualify when the patient's email is not null, and SMS rows
                        // when phone is not null; cell_phone and the 11-character rule used at
                        // creation are not checked here. The left joins leave patient columns null
                        // when the term or patient is absent, so such rows never match.
                        cm.CommandText = @"select tn.id from notification tn
left join term t on t.term = tn.term_idx
left join patients p on p.patient_id = t.patients_idx
where tn.status = 9 and ((tn.is_sms = 'false' and p.email is not null) or (tn.is_sms = 'true' and p.phone is not null));";
                        // All ids are read and the reader is disposed before any update runs,
                        // because a connection without MARS cannot execute another command while a
                        // data reader on it is still open.
                        using (var dr = cm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                notificationsToActivate.Add(dr.GetInt32Value("id"));
                            }
                        }
                    }

                    // Each id is updated by its own parameterized command, so each update commits
                    // on its own and an error midway leaves the earlier ones applied.
                    foreach (var notificationId in notificationsToActivate)
                    {
                        using (var cm2 = cn.CreateCommand())
                        {
                            cm2.CommandText = "update notification set status = -1 where id = @id;";
                            cm2.Parameters.AddWithValue("id", notificationId);
                            cm2.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in NotificationsManager.UpdateMissingDataNotifications");
                }
            }
        }

        /// <summary>
        /// Maps the numeric status of the term's active notification of the given kind to
        /// NotificationStatus. Returns NonDefined when no such notification exists, and null both
        /// for a status code outside the mapped set and on error.
        /// </summary>
        public static NotificationStatus? GetTermNotifStatus(GabinetDAO.UIObjects.Schedule.Term term, bool isSms)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    var notif = cx.notification.Include("term").Where(c => c.term.term1 == term.TermID).Where(c => c.active == true)
                        .Where(c => c.is_sms == isSms).FirstOrDefault();
                    if (notif == null)
                        return NotificationStatus.NonDefined;
                    else if (notif.status == 0)
                        return NotificationStatus.Sent;
                    else if (notif.status == -1)
                        return NotificationStatus.Waiting;
                    else if (notif.status == 1)
                        return NotificationStatus.Accepted;
                    else if (notif.status == 2)
                        return NotificationStatus.Rejected;
                    else if (notif.status == 3)
                        return NotificationStatus.NonRecognizedAnswer;
                    else if (notif.status == 9)
                        return NotificationStatus.CannotSentUserDataMissig;
                    return null;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NotificationsManager.GetTermNotifStatus");
                return null;
            }
        }
    }
}
