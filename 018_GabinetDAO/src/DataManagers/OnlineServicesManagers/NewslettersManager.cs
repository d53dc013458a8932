using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using GabinetDAO.Common;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetDB;

namespace GabinetDAO.DataManagers.OnlineServicesManagers
{
    /// <summary>
    /// The newsletters a patient can be signed up to, and the sign-ups. A sign-up (or sign-off) is
    /// stored, then sent to the online service with the current user's online account (the program's
    /// XML request, XmlRequestWrapper); one that could not be sent waits (WaitingForSend) for
    /// SendWaitingNewsletters.
    /// </summary>
    public static class NewslettersManager
    {
        /// <summary>
        /// Where a patient's newsletter subscription stands with the online service.
        /// </summary>
        public enum NewsletterSynchronizationStatus
        {
            WaitingForSend,
            Sent
        }

        /// <summary>
        /// How a sign-up to (or off) a newsletter went with the online service.
        /// </summary>
        public enum WebServiceOperationResult
        {
            WsSavingSucceeded,
            WsSavigFailed,
            WsLackOfConnectionError,
            WsSerrverError,
            WsUnknownError
        }

        /// <summary>
        /// Every newsletter with the patient's sign-up to it (inactive, with no date, where the
        /// patient has none), by name.
        /// </summary>
        public static List<LocalPatientNewsletter> GetPatientNewsletters(int patientID)
        {
            string mail = PatientDataManagers.PatientsManager.GetPatientMail(patientID);
            using (var entity = ContextManager.GetContext())
            {
                var newsletters = entity.dictionaries.SelectMany(d => d.newsletter_item.Select(n => new { n.id, d.name, d.code })).ToList();
                var signUps = entity.patient_newsletter.Where(p => p.patients.patient_id == patientID)
                    .Select(p => new { p.id, item = p.newsletter_item.id, p.added_on, p.active, p.synchronization_status, staffCell = (long?)p.staff_cells.staff_units_idx })
                    .ToList();
                return newsletters.OrderBy(n => n.name).Select(n =>
                {
                    var signUp = signUps.Where(s => s.item == n.id).OrderByDescending(s => s.id).FirstOrDefault();
                    return new LocalPatientNewsletter
                    {
                        Id = signUp == null ? -1 : signUp.id,
                        Newsletter = new Newsletter { Id = n.id, Name = n.name, Description = n.code },
                        AddedOn = signUp == null ? DateTime.MinValue : signUp.added_on,
                        Active = signUp != null && signUp.active,
                        SynchronizationStatus = signUp == null ? NewsletterSynchronizationStatus.Sent : (NewsletterSynchronizationStatus)signUp.synchronization_status,
                        StaffCellId = signUp == null ? -1 : signUp.staffCell ?? -1,
                        PatientEmail = mail
                    };
                }).ToList();
            }
        }

        /// <summary>
        /// Signs the patient up to the newsletter (to be sent to the address) on behalf of the staff
        /// cell, the current one when none (-1) is given.
        /// </summary>
        public static WebServiceOperationResult AddPatientNewsletter(int patientID, Newsletter newsletter, int staffCellID, int cellID, string patientMail)
        {
            long staffCell = staffCellID > 0 ? staffCellID : GabinetCurrent.CurrentStaffCell == null ? -1 : GabinetCurrent.CurrentStaffCell.StaffCellID;
            return save(patientID, newsletter, true, patientMail, entity => entity.staff_cells.FirstOrDefault(sc => sc.staff_units_idx == staffCell));
        }

        /// <summary>
        /// Signs the patient off the newsletter.
        /// </summary>
        public static WebServiceOperationResult RemovePatientNewsletter(int patientID, Newsletter newsletter)
        {
            return save(patientID, newsletter, false, PatientDataManagers.PatientsManager.GetPatientMail(patientID), null);
        }

        /// <summary>
        /// Sends the sign-ups and sign-offs still waiting for the online service; those it takes are
        /// marked sent.
        /// </summary>
        public static void SendWaitingNewsletters()
        {
            int waiting = (int)NewsletterSynchronizationStatus.WaitingForSend;
            using (var entity = ContextManager.GetContext())
            {
                var rows = entity.patient_newsletter.Include("patients").Include("newsletter_item").Where(p => p.synchronization_status == waiting).ToList();
                foreach (var row in rows)
                    if (send(row.newsletter_item.id, row.active, PatientDataManagers.PatientsManager.GetPatientMail(row.patients.patient_id)) == WebServiceOperationResult.WsSavingSucceeded)
                        row.synchronization_status = (int)NewsletterSynchronizationStatus.Sent;
                entity.SaveChanges();
            }
        }

        private static WebServiceOperationResult save(int patientID, Newsletter newsletter, bool active, string patientMail, Func<gabonetEntities, staff_cells> staffCell)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    int itemID = newsletter.Id;
                    var row = entity.patient_newsletter.Where(p => p.patients.patient_id == patientID && p.newsletter_item.id == itemID).OrderByDescending(p => p.id).FirstOrDefault();
                    if (row == null)
                    {
                        if (!active)
                            return WebServiceOperationResult.WsSavigFailed;
                        row = patient_newsletter.Createpatient_newsletter(-1, DateTime.Now, true, (int)NewsletterSynchronizationStatus.WaitingForSend, ContextManager.EmptyTimeStamp);
                        row.patients = entity.patients.First(p => p.patient_id == patientID);
                        row.newsletter_item = entity.newsletter_item.First(n => n.id == itemID);
                        entity.AddTopatient_newsletter(row);
                    }
                    if (active)
                    {
                        row.added_on = DateTime.Now;
                        row.staff_cells = staffCell(entity);
                    }
                    row.active = active;
                    row.last_changed_on = DateTime.Now;
                    var result = send(itemID, active, patientMail);
                    row.synchronization_status = (int)(result == WebServiceOperationResult.WsSavingSucceeded ? NewsletterSynchronizationStatus.Sent : NewsletterSynchronizationStatus.WaitingForSend);
                    entity.SaveChanges();
                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in NewslettersManager.save(), patient = {0}", patientID));
                return WebServiceOperationResult.WsUnknownError;
            }
        }

        /// <summary>
        /// One sign-up (active) or sign-off sent with the current user's online account: without
        /// an account, or without a connection, it waits (WsLackOfConnectionError); a refused login
        /// fails, another error of the server is WsSerrverError.
        /// </summary>
        private static WebServiceOperationResult send(int newsletterID, bool active, string patientMail)
        {
            string login, password;
            if (!StafDataManagers.StaffManager.IsMpAccountInitialized(GabinetCurrent.CurrentStaffID, out login, out password))
                return WebServiceOperationResult.WsLackOfConnectionError;
            var message = new XElement("newsletter", new XAttribute("id", newsletterID), new XAttribute("active", active), new XAttribute("email", patientMail ?? string.Empty));
            var output = CommonModule.XmlRequestWrapper.XmlRequest(login, password, message);
            if (output.Err.iCode != 0)
                return WebServiceOperationResult.WsLackOfConnectionError;
            var code = XElement.Parse(output.Output).Attribute("errCode");
            if (code != null && code.Value == "0")
                return WebServiceOperationResult.WsSavingSucceeded;
            return code != null && code.Value == "-12" ? WebServiceOperationResult.WsSavigFailed : WebServiceOperationResult.WsSerrverError;
        }
    }
}
