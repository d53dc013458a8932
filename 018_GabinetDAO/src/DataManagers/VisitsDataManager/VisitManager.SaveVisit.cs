/*
 * Writes a visit being edited in the UI into the entity context and the database. The data flows
 * from the VisitEdit object into a new or loaded visits row, then through a chain of per-section
 * save helpers that share the same visit and context. The first SaveChanges writes all of that,
 * and later steps link the term, close the NFZ queue entry, write a patient snapshot archive and
 * run the NFZ settlement before a second SaveChanges. The public two-argument overload wraps
 * everything in one transaction with a fresh context, records history, and then reads back the
 * numbers of the newly added invoices. Each InvoiceObject keeps a reference to its new database
 * row, which is how generated ids get back to the UI objects.
 */
using System;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.Common;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.VisitsDataManager;
using GabinetDAO.DataManagers.History;
using System.Data.Objects;
using System.Transactions;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {
        public static event ChangedProgress Changed;
        /// <summary>
        /// Does nothing unless the invoice section is visible. It makes three passes over the edit
        /// list: added invoices are created together with their items, deleted invoices are
        /// deactivated, and current invoices that came from a term are linked to this visit.
        /// </summary>
        private static void saveInvoices(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            if (visitEdit.IsInvoiceVisible)
            {
                foreach (InvoiceObject inv in visitEdit.InvoicesList.AddedList)
                {
                    // The -1 ids are placeholders. The real invoice_id is read from the linked
                    // invoice after SaveChanges, through DbInvoiceObject.
                    visit_invoices db_inv = visit_invoices.Createvisit_invoices(-1, ContextManager.EmptyTimeStamp);
                    // The year given here from DateTime.Now is overwritten a few lines below with
                    // inv.Year, so the invoice keeps the year set in the UI.
                    invoice db_invoice = invoice.Createinvoice(-1,
                       string.Empty, string.Empty, (short)(DateTime.Now.Year), 0, 0, true, -1, inv.IsInvoice, ContextManager.EmptyTimeStamp, false, false);
                    db_inv.invoice = db_invoice;
                    db_inv.visits = visit;
                    db_invoice.customer = ContextManager.EncryptString(inv.Customer);
                    db_invoice.gross_price = inv.GrossPrice;
                    db_invoice.invoice_date = inv.InvDate;
                    db_invoice.remarks = ContextManager.EncryptString(inv.Remarks);
                    db_invoice.invoice_sold_date = ContextManager.EncryptString(inv.InvSoldDate);
                    db_invoice.invoice_date = ContextManager.EncryptString(inv.InvDate);
                    db_invoice.year = inv.Year;
                    db_invoice.serie = ContextManager.EncryptString(inv.InvSerie);
                    db_invoice.net_price = inv.NetPrice;
                    // The text number column is left empty. A numeric number is stored in
                    // number_dec only when InvNumber parses as an int.
                    db_invoice.number = string.Empty;
                    db_invoice.institute_id = inv.InstituteID;

                    int i;
                    // For example, "12" gives number_dec = 12, but "FV/12" fails to parse and
                    // number_dec keeps the value passed to Createinvoice.
                    if (int.TryParse(inv.InvNumber, out i))
                    {
                        db_invoice.number_dec = i;
                    }

                    db_invoice.pay_date = inv.PayDate;
                    db_invoice.pay_form = ContextManager.EncryptString(inv.PayForm);
                    db_invoice.unit = ContextManager.EncryptString(inv.Unit);
                    db_invoice.printed = inv.Printed;
                    db_invoice.is_receipt = inv.IsReceipt;

                    // Keeps the link row on the UI object so SaveVisit can copy the generated
                    // invoice_id back after SaveChanges.
                    inv.DbInvoiceObject = db_inv;

                    // Every item in CurrentList becomes a new invoice_item row attached to the new
                    // invoice, with text fields encrypted the same way as the invoice header.
                    foreach (InvoiceObject.InvoiceItem item in inv.InvoiceItems.CurrentList)
                    {
                        invoice_item db_item =
                            invoice_item.Createinvoice_item(
                            -1L, string.Empty,
                            item.Pkwiu,
                            item.GrossPrice,
                            item.Name,
                            item.NetPrice,
                            item.Vat,
                            false, true, ContextManager.EmptyTimeStamp, 0, 0);


                        db_item.code = ContextManager.EncryptString(item.Code);
                        db_item.item_count = item.Quantity;
                        db_item.net_value = item.NetValue;
                        db_item.gross_price = item.GrossPrice;
                        db_item.name = ContextManager.EncryptString(item.Name);
                        db_item.net_price = item.NetPrice;
                        db_item.sww = ContextManager.EncryptString(item.Pkwiu);
                        db_item.vat = item.Vat;
                        db_item.vat_off = false;

                        db_item.invoice = db_invoice;
                        entity.AddToinvoice_item(db_item);
                    }

                    // Removed items are soft-deleted by clearing active. First() throws if no item
                    // has that id, and the public overload catches this and returns Error.
                    foreach (InvoiceObject.InvoiceItem item in inv.InvoiceItems.DeletedList)
                    {
                        invoice_item item_del = entity.invoice_item.Where(vi => vi.invoice_item_id == item.InvItemID).First();
                        item_del.active = false;
                    }
                    // The items already point at db_invoice, so adding the invoice and its visit
                    // link here puts the whole graph into the same SaveChanges.
                    entity.AddToinvoice(db_invoice);
                    entity.AddTovisit_invoices(db_inv);
                }

                foreach (InvoiceObject inv in visitEdit.InvoicesList.DeletedList)
                {
                    // For deleted invoices, InvoiceID is matched against visit_invoice_id. Include
                    // loads the invoice so it can be deactivated, and the link row itself stays
                    // unchanged.
                    visit_invoices invoice = entity.visit_invoices.Include("invoice").Where(v => v.visit_invoice_id == inv.InvoiceID).First();
                    invoice.invoice.active = false;
                }

                foreach (InvoiceObject inv in visitEdit.InvoicesList.CurrentList)
                {
                    // Only invoices carrying both a term id and a term invoice id of zero or more
                    // are taken from a term. For example, TermId = 5 and TermInvoiceId = -1 is
                    // skipped.
                    if (inv.TermId >= 0 && inv.TermInvoiceId >= 0)
                    {
                        term_invoices sourceInvoice = entity.term_invoices.Where(c => c.id == inv.TermInvoiceId).FirstOrDefault();

                        // If no term_invoices row matches, the invoice is skipped without an
                        // error.
                        if (sourceInvoice != null)
                        {
                            visit_invoices db_inv = visit_invoices.Createvisit_invoices(-1, ContextManager.EmptyTimeStamp);
                            entity.AddTovisit_invoices(db_inv);

                            // The invoice reference is loaded explicitly when needed. Without
                            // this, sourceInvoice.invoice would be null and the new link would
                            // point at no invoice.
                            if (!sourceInvoice.invoiceReference.IsLoaded) { sourceInvoice.invoiceReference.Load(); }

                            db_inv.invoice = sourceInvoice.invoice;
                            db_inv.visits = visit;
                            // The term invoice is given a back-reference to the new link, so the
                            // term invoice and the visit share the same invoice row.
                            sourceInvoice.visit_invoices = db_inv;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OK is a normal save. NFzError means the NFZ settlement save returned false even though
        /// the visit itself was written. Error means an exception was caught in the public
        /// overload.
        /// </summary>
        public enum VisitSaveResult
        {
            OK,
            NFzError,
            Error
        }

        /// <summary>
        /// Does the core save inside a context the caller owns, and the caller also owns any
        /// transaction. GabinetCurrent must already be initialized, because staff, cell and header
        /// values are read from it.
        /// </summary>
        public static VisitSaveResult SaveVisit(VisitEdit visitEdit, bool? closeVisit, gabonetEntities entity)
        {

            bool ret = true;
            visits visit = null;
            // A null closeVisit leaves the closed state as it is: visitEdit.Closed is unchanged,
            // and an existing visit keeps its closed flag.
            if (closeVisit.HasValue)
            {
                visitEdit.Closed = closeVisit.Value;
            }

            // A VisitID of zero or less means the visit is not in the database yet, so a new row
            // is created. A new row is closed only if closeVisit is true.
            if (visitEdit.VisitID <= 0)
            {

                visit = visits.Createvisits(-1,
                    visitEdit.StartVisit,
                    visitEdit.EndVisit, true,
                    closeVisit ?? false,
                    string.Empty, string.Empty);

                entity.AddTovisits(visit);

                // First() throws if the patient id does not exist, which ends the save with Error.
                visit.patients = entity.patients.First(p => p.patient_id == visitEdit.PatientID);
            }
            else
            {
                visit = entity.visits.First(v => v.visit_id == visitEdit.VisitID);
                // Loads the patient of an existing visit so that visit.patients is populated, as
                // it is for a new visit.
                if (!visit.patientsReference.IsLoaded) visit.patientsReference.Load();

            }

            if (closeVisit != null)
                visit.closed = closeVisit.Value;
            // The staff cell, doctor name and institute header come from the current session and
            // not from visitEdit, so each save stamps the visit with whoever saved it.
            visit.staff_cells = CellsManager.GetStaffCellByID(GabinetCurrent.CurrentStaffCellID, entity);

            visit.doctor_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaffCell.StaffFullNamename);
            visit.vbegin = visitEdit.StartVisit;
            visit.vend = visitEdit.EndVisit;
            visit.visitkinds = VisitKindsManager.GetByID(visitEdit.VisitKindObject.VisitKindID, entity);
            visit.institute_header = ContextManager.EncryptString(GabinetCurrent.UnitHeaderToPrescription);
            // The main ICD-10 code, or an empty string when none is chosen, is encrypted into the
            // visit row.
            visit.icd10 = ContextManager.EncryptString((visitEdit.MainIcd10 != null) ? visitEdit.MainIcd10.Code : string.Empty);

            // All helpers change the same tracked visit, and nothing reaches the database until
            // the SaveChanges below. Because of this, a new visit and all its sections are
            // inserted together.
            savePrescriptions(visitEdit, visit, entity);
            saveVisitDisease(visitEdit, visit, entity);
            saveInterview(visitEdit, visit, entity);
            saveSurgery(visitEdit, visit, entity);
            saveRecomendation(visitEdit, visit, entity);
            savePhysExam(visitEdit, visit, entity);
            saveExaminations(visitEdit, visit, entity);

            saveInvoices(visitEdit, visit, entity);

            #region ICD9
            saveIcd9(visitEdit, visit, entity);
            #endregion

            #region ICD10
            saveIcd10(visitEdit, visit, entity);
            #endregion


            saveFiles(visitEdit, visit, entity);

            SavePrints(visitEdit, visit, entity);

            // The first SaveChanges writes the visit and its sections before the term, queue,
            // archive and NFZ steps that follow.
            entity.SaveChanges();

            // TermID is matched against the term1 column. First() throws if the term is missing.
            // The term takes the visit and its visit kind.
            if (visitEdit.Term != null && visitEdit.Term.TermID > 0)
            {
                term t = entity.term.First(t1 => t1.term1 == visitEdit.Term.TermID);
                t.HadVisit = true;
                t.visits = visit;
                t.visitkinds = visit.visitkinds;
            }

            if (Common.CommonGabinetSettings.UseNfzQueues)//Wizyta została dodana z kolejki nfz - zakmnij ją
            {
                if (visitEdit.Term != null)
                {
                    // When NFZ queues are used, the queue entry for this term gets a delete date
                    // and the reason with code "1". Finding no entry is allowed, but a missing
                    // reason code makes First() throw.
                    nfz_term_queue queue = entity.nfz_term_queue.Include("term").FirstOrDefault(c => c.term.term1 == visitEdit.Term.TermID);
                    if (queue != null)
                    {
                        queue.delete_date = DateTime.Now;
                        queue.nfz_delete_term_reason = entity.nfz_delete_term_reason.First(c => c.code == "1");
                    }
                }
            }


            // Writes the snapshot of patient and staff data kept with this visit.
            SavePatientArchive(visitEdit, visit, entity);

            if (visitEdit.VisitNfzSettlement != null)
            {
                // The NFZ settlement runs only when a contract is selected. It receives the final
                // closed state of the visit. A false result is reported as NFzError, but the visit
                // changes are still saved and the outer transaction still completes.
                if (visitEdit.VisitNfzSettlement.SelectedContract != null)
                {
                    visitEdit.VisitNfzSettlement.Closed = visit.closed;
                    ret = visitEdit.IswiadManager.SaveVisit(visitEdit.VisitNfzSettlement, visit, entity);
                }
            }


            // The second SaveChanges writes the term link, the queue closure, the archive and any
            // settlement changes.
            entity.SaveChanges();

            // Copies the id back so that a new visit gets its database id. The public overload
            // uses this id to reload the visit for history.
            visitEdit.VisitID = visit.visit_id;
            #region Update InvoicesNumbers
            if (visitEdit.InvoicesList != null)
            {
                foreach (InvoiceObject item in visitEdit.InvoicesList.AddedList)
                {
                    // DbInvoiceObject was set while invoices were being saved, and after
                    // SaveChanges its invoice carries the generated invoice_id.
                    item.InvoiceID = item.DbInvoiceObject.invoice.invoice_id;
                }
            }
            #endregion

            if (ret == false)//Bład z NFZ
            {
                return VisitSaveResult.NFzError;
            }
            else
            {
                return VisitSaveResult.OK;
            }
        }

        /// <summary>
        /// This entry point is used by the UI. It initializes unit data, runs the core save and
        /// history in one transaction, and turns any exception into VisitSaveResult.Error after
        /// logging it.
        /// </summary>
        public static VisitSaveResult SaveVisit(VisitEdit visitEdit, bool? closeVisit)
        {
            try
            {
                GabinetCurrent.InitializeUnitData();

                VisitSaveResult ret;
                // If anything throws before Complete, disposing the scope rolls back both
                // SaveChanges calls and the history write.
                using (TransactionScope t = ContextManager.GetNewTransaction())
                {
                    using (var entity = ContextManager.GetContext())
                    {

                        ret = SaveVisit(visitEdit, closeVisit, entity);


                        // Reloads the visit by the id the core save has just set, so history sees
                        // the stored row for both new and existing visits.
                        visits visitDb = entity.visits.Where(v => v.visit_id == visitEdit.VisitID).First();
                        HistoryVisitManager.saveChanges(visitEdit, visitDb, entity);

                        t.Complete();
                    }
                }

                if (visitEdit.InvoicesList != null)
                {
                    // A separate read-only scope that is never completed. After the commit, it
                    // copies number_dec of each newly added invoice into InvNumber, using the
                    // InvoiceID copied back by the core save.
                    using (TransactionScope scope = ContextManager.GetNewTransaction())
                    {
                        using (var context = ContextManager.GetContext())
                        {
                            foreach (InvoiceObject item in visitEdit.InvoicesList.AddedList)
                            {
                                item.InvNumber = context.invoice.First(inv => inv.invoice_id == item.InvoiceID).number_dec.ToString();
                            }
                        }
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                // Catches failures from every step, including First() lookups that find nothing.
                // The uncompleted transaction has already been rolled back by then.
                SelteTix.SelteTix.LogError(ex, "Error in VisitManager.SaveVisit()");
                return VisitSaveResult.Error;
            }
        }

        /// <summary>
        /// Updates the patient's active online permissions row, or creates one linked to
        /// visit.patients if none is active. It then copies the booking, mail and SMS flags from
        /// the patient edit.
        /// </summary>
        private static void savePatientOnlinePermissions(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            //allow_booking  allow_mail  allow_sms
            patient_online_permissions permissions = entity.patient_online_permissions.Include("patients").Where(
                c => c.active == true && c.patients.patient_id == visitEdit.PatientID).FirstOrDefault();

            // A new row starts with booking, mail and SMS set to false, and the lines below
            // overwrite those flags.
            if (permissions == null)
            {
                permissions = patient_online_permissions.Createpatient_online_permissions(-1, true, false, false, false, ContextManager.EmptyTimeStamp);
                permissions.patients = visit.patients;
                entity.AddTopatient_online_permissions(permissions);
            }

            permissions.allow_booking = visitEdit.PatientEdit.AllowSchedule;
            permissions.allow_mail = visitEdit.PatientEdit.AllowMails;
            permissions.allow_sms = visitEdit.PatientEdit.AllowSms;
        }

        /// <summary>
        /// Zapisuje pliki w wizycie
        /// </summary>
        private static void saveFiles(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            // Added entries become new file rows, either from a disk path or from a scan, each
            // linked to the visit through a new visit_file. Existing entries get their name and
            // description updated, and deleted entries are deactivated.
            if (visitEdit.IsFileVisible)
            {
                foreach (FileInVisit item in visitEdit.FilesList.AddedList)
                {
                    file f = null;
                    if (item.IsFile)
                    {

                        f = FileManager.AddNewFile(item.Path, entity);
                    }
                    else//Skany
                    {
                        f = FileManager.AddNewScan(item, entity);
                    }

                    visit_file visitFile = visit_file.Createvisit_file(-1L, ContextManager.EmptyTimeStamp, true);
                    visitFile.file = f;
                    visitFile.visits = visit;
                    entity.AddTovisit_file(visitFile);
                }

                foreach (FileInVisit item in visitEdit.FilesList.CurrentList)
                {
                    // Entries added in this save are excluded here, so only files already in the
                    // database are looked up by FileID and updated.
                    if (visitEdit.FilesList.AddedList.Contains(item) == false)
                    {
                        file fi = entity.file.Where(fii => fii.file_id == item.FileID).First();

                        fi.description = ContextManager.EncryptString(item.Description);
                        fi.name = ContextManager.EncryptString(item.FileName);

                    }
                }

                foreach (FileInVisit item in visitEdit.FilesList.DeletedList)
                {
                    // Only the visit_file link is deactivated. The file row itself is left as it
                    // is.
                    visit_file fi = entity.visit_file.Where(f => f.visit_file_id == item.VisitFileID).First();
                    fi.active = false;
                }
            }
        }

        /// <summary>
        /// Keeps one archive row per visit holding encrypted copies of patient and staff data as
        /// they were at save time, so later edits to the patient do not change what the visit
        /// records.
        /// </summary>
        private static void SavePatientArchive(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            visit_patient_archive archive = null;

            // Load is only valid for entities already tracked from the store, so a newly added
            // visit skips loading its archive collection.
            if (visit.EntityState != System.Data.EntityState.Added)//Wizyta już istnieje w bazie
            {
                if (visit.visit_patient_archive.IsLoaded == false)
                {
                    visit.visit_patient_archive.Load();
                }
            }

            // An existing archive is reused and overwritten, so saving a visit again updates its
            // snapshot and does not add a second row.
            if (visit.visit_patient_archive.Count() > 0)
            {
                archive = visit.visit_patient_archive.First();
            }
            else
            {
                archive = visit_patient_archive.Createvisit_patient_archive(-1, string.Empty, string.Empty, true, true, ContextManager.EmptyTimeStamp,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                archive.visits = visit;
                entity.AddTovisit_patient_archive(archive);
            }


            // The cell, staff and booking data come from the current session and match the values
            // stamped on the visit.
            archive.cell_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaffCell.CellName);
            archive.cell_data = ContextManager.EncryptString(GabinetCurrent.CurrentStaffCell.CellStaffName);
            archive.staff_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
            archive.staff_data = ContextManager.EncryptString(GabinetCurrent.FormattedDataToBook);


            archive.assurance_number = ContextManager.EncryptString(visitEdit.PatientEdit.AssuranceNumber);
            archive.birthdate = visitEdit.PatientEdit.BirthDate;
            archive.birthplace = ContextManager.EncryptString(visitEdit.PatientEdit.BirthPlace);
            // Dictionary choices that are not set are stored as null. Communes and countries are
            // resolved to entities in the same context, so they are saved in the same SaveChanges.
            archive.blood_grp_idx = (visitEdit.PatientEdit.BloodGroup == null) ? (short?)null : visitEdit.PatientEdit.BloodGroup.PatientBloodGroupID;
            archive.city = ContextManager.EncryptString(visitEdit.PatientEdit.City);
            archive.cityForw = ContextManager.EncryptString(visitEdit.PatientEdit.CityForw);
            archive.commons = (visitEdit.PatientEdit.Commune == null) ? null : CommonsManager.GetByID(visitEdit.PatientEdit.Commune.ID, entity);
            archive.commons1 = (visitEdit.PatientEdit.CommuneForw == null) ? null : CommonsManager.GetByID(visitEdit.PatientEdit.CommuneForw.ID, entity);
            archive.countries = (visitEdit.PatientEdit.Country == null) ? null : CountriesManager.GetByID(visitEdit.PatientEdit.Country.ID, entity);
            archive.countries1 = (visitEdit.PatientEdit.CountryForw == null) ? null : CountriesManager.GetByID(visitEdit.PatientEdit.CountryForw.ID, entity);
            archive.county_idx = (visitEdit.PatientEdit.County == null) ? (short?)null : visitEdit.PatientEdit.County.CountyID;
            archive.county_idxForw = (visitEdit.PatientEdit.CountyForw == null) ? (short?)null : visitEdit.PatientEdit.CountyForw.CountyID;
            archive.deathdate = visitEdit.PatientEdit.DeathDate;
            archive.ekd = ContextManager.EncryptString(visitEdit.PatientEdit.Ekd);
            archive.file_id = ContextManager.EncryptString(visitEdit.PatientEdit.FileID);
            archive.flat_number = ContextManager.EncryptString(visitEdit.PatientEdit.FlatNumber);
            archive.flat_numberForw = ContextManager.EncryptString(visitEdit.PatientEdit.FlatNumberForw);
            archive.house_number = ContextManager.EncryptString(visitEdit.PatientEdit.HouseNumber);
            archive.house_numberForw = ContextManager.EncryptString(visitEdit.PatientEdit.HouseNumberForw);
            archive.livecond = ContextManager.EncryptString(visitEdit.PatientEdit.ConditionalLife);
            archive.name = ContextManager.EncryptString(visitEdit.PatientEdit.Name);
            archive.narco_note = ContextManager.EncryptString(visitEdit.PatientEdit.HabitDrugs);
            archive.nip = ContextManager.EncryptString(visitEdit.PatientEdit.Nip);
            archive.one_address = visitEdit.PatientEdit.OneAddress;
            archive.other_note = ContextManager.EncryptString(visitEdit.PatientEdit.HabitOther);
            archive.pesel = ContextManager.EncryptString(visitEdit.PatientEdit.Pesel);
            archive.ssn = ContextManager.EncryptString(visitEdit.PatientEdit.SsnNumber);
            archive.state_idx = (visitEdit.PatientEdit.State == null) ? (byte?)null : visitEdit.PatientEdit.State.StateID;
            archive.state_idxForw = (visitEdit.PatientEdit.StateForw == null) ? (byte?)null : visitEdit.PatientEdit.StateForw.StateID;
            archive.street = ContextManager.EncryptString(visitEdit.PatientEdit.Street);
            archive.streetForw = ContextManager.EncryptString(visitEdit.PatientEdit.StreetForw);
            archive.surname = ContextManager.EncryptString(visitEdit.PatientEdit.Surname);
            archive.transcode = ContextManager.EncryptString(visitEdit.PatientEdit.TransCode);
            archive.transcodeForw = ContextManager.EncryptString(visitEdit.PatientEdit.TransCodeForw);
            archive.visits = visit;
            archive.sexes = SexesManager.GetBySex(visitEdit.PatientEdit.Sex, entity);
            archive.issmoker = visitEdit.PatientEdit.HabitSmokingEnabled;
            archive.isnarco = visitEdit.PatientEdit.HabitDrugsEnabled;
            archive.isdrug = visitEdit.PatientEdit.HabitMedsEnabled;
            archive.isdrinking = visitEdit.PatientEdit.HabitAlhocolEnabled;

            archive.drinking_note = ContextManager.EncryptString(visitEdit.PatientEdit.HabitAlcohol);
            archive.narco_note = ContextManager.EncryptString(visitEdit.PatientEdit.HabitDrugs);
            archive.drug_note = ContextManager.EncryptString(visitEdit.PatientEdit.HabitMeds);
            archive.smoke_note = ContextManager.EncryptString(visitEdit.PatientEdit.HabitSmoking);
            archive.smoke_per_day = visitEdit.PatientEdit.HabitSmokingDaily;
            archive.smoking_time = visitEdit.PatientEdit.HabitSmokingYears;
        }
    }
}
