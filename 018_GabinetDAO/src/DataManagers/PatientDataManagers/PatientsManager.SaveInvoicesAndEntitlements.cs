/*
 * Stages patient-record changes (invoices with their items and term or visit links,
 * foreign-patient fields, referrals with attached files, and entitlements with their certifying
 * documents and scans) into an Entity Framework context. Each edited collection is an add/remove
 * list whose AddedList produces new rows, DeletedList switches existing rows to active = false,
 * and CurrentList, where walked, drives updates. Text fields pass through
 * ContextManager.EncryptString before they are stored. The private methods only change the context
 * handed to them and never call SaveChanges, while the two public methods open their own context
 * and commit it. Entitlements cascade: SaveEntitlementsData calls SetEntitlementObject, which
 * saves each entitlement's documents, and each document then saves its scan files.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Objects.DataClasses;
using System.Data.Objects;

using AlneLin.Data;

using GabinetObjects.Dictionaries;

using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.DataManagers.StafDataManagers;


using GabinetDB;


namespace GabinetDAO.DataManagers.PatientDataManagers
{
	public static partial class PatientsManager	
	{
        #region SAVE METHODS

        /// <summary>
        /// Copies each added invoice into an invoice row, inserting it when InvoiceID is negative
        /// and otherwise loading the row with that ID, then saves its items and its optional term
        /// and visit links. Any exception is logged and swallowed, so the caller gets no sign of
        /// failure, and changes already staged stay in the context.
        /// </summary>
        private static void SavePatientInvoices(PatientToEdit pat, GabinetDB.patients patient, GabinetDB.gabonetEntities entity)
        {
            try
            {
                // Null and empty lists mean nothing to save; only AddedList is walked, so edited
                // or removed invoices are not touched here.
                if (pat.Invoices == null)
                {
                    return;
                }
                foreach (InvoiceObject invo in pat.Invoices.AddedList)
                {
                    invoice inv = null;
                    if (invo.InvoiceID < 0)
                    {
                        // The -1 key and the blank and zero arguments are placeholders; every
                        // field the form supplies is overwritten below.
                        inv = invoice.Createinvoice(-1, string.Empty, string.Empty, 2000, new decimal(0), new decimal(0), false, 0, false, ContextManager.EmptyTimeStamp, false, false);
                        entity.AddToinvoice(inv);
                    }
                    else
                    {
                        inv = entity.invoice.Where(c => (c.invoice_id == invo.InvoiceID)).FirstOrDefault();
                    }
                    // This return leaves the whole method, so when an existing invoice ID is not
                    // found, the invoices after it in AddedList are skipped too.
                    if (inv == null) { return; }
                    inv.active = true;
                    inv.customer = ContextManager.EncryptString(invo.Customer);
                    inv.gross_price = invo.GrossPrice;
                    inv.invoice_date = invo.InvDate;
                    inv.remarks = ContextManager.EncryptString(invo.Remarks);
                    inv.invoice_sold_date = invo.InvSoldDate;
                    inv.invoice_date = ContextManager.EncryptString(invo.InvDate);
                    inv.year = invo.Year;
                    inv.serie = ContextManager.EncryptString(invo.InvSerie);
                    inv.net_price = invo.NetPrice;
                    inv.number = string.Empty;
                    inv.institute_id = invo.InstituteID;
                    int lz = 0;
                    // The number column is emptied and the numeric column is filled only when
                    // InvNumber parses as an Int32: "15" stores 15, while "15/A" or an empty
                    // string leaves number_dec at whatever value it already held.
                    if (Int32.TryParse(invo.InvNumber, out lz))
                    {
                        inv.number_dec = lz;
                    }
                    inv.pay_date = invo.PayDate;
                    inv.pay_form = ContextManager.EncryptString(invo.PayForm);
                    inv.unit = ContextManager.EncryptString(invo.Unit);
                    inv.printed = invo.Printed;
                    inv.is_receipt = invo.IsReceipt;
                    inv.is_invoice = invo.IsInvoice;
                    // Resolves the owner by pat.PatientD rather than using the patient parameter;
                    // First throws when no row matches, and the catch below logs it.
                    inv.patients = entity.patients.Where(c => c.patient_id == pat.PatientD).First();
                    // For a new invoice every item in CurrentList is inserted; for an existing invoice
                    // only added items are inserted, and existing items are not updated here.
                    foreach (InvoiceObject.InvoiceItem item in invo.InvoiceItems.CurrentList)
                    {
                        // Example: for an existing invoice whose CurrentList holds items A and B,
                        // with only B in AddedList, only B is inserted and A is skipped.
                        if (invo.InvoiceID >= 0 && !invo.InvoiceItems.AddedList.Contains(item)) { continue; }
                        // The code and the Pkwiu are encrypted into code and sww, while the constructor got
                        // the plain Pkwiu; the later assignments overwrite those plain values.
                        invoice_item ii = invoice_item.Createinvoice_item(-1, string.Empty, item.Pkwiu, item.GrossPrice, item.Name, item.NetPrice, item.Vat, false, true, ContextManager.EmptyTimeStamp, 0, new decimal(0));
                        ii.code = ContextManager.EncryptString(item.Code);
                        ii.item_count = item.Quantity;
                        ii.net_value = item.NetValue;
                        ii.gross_price = item.GrossPrice;
                        ii.name = ContextManager.EncryptString(item.Name);
                        ii.net_price = item.NetPrice;
                        ii.sww = ContextManager.EncryptString(item.Pkwiu);
                        ii.vat = item.Vat;
                        ii.vat_off = false;
                        ii.invoice = inv;
                        entity.AddToinvoice_item(ii);
                    }
                    foreach (InvoiceObject.InvoiceItem item in invo.InvoiceItems.DeletedList)
                    {
                        // Removed items are deactivated, not deleted; First throws if the item ID
                        // has no row, which ends the whole save through the catch.
                        invoice_item ii = entity.invoice_item.Where(vi => vi.invoice_item_id == item.InvItemID).First();
                        ii.active = false;
                    }
                    // A negative TermId means the invoice has no term; otherwise the link row is
                    // loaded by TermInvoiceId, or created when that ID is negative, and pointed at
                    // the term and the invoice.
                    if (invo.TermId >= 0)
                    {
                        term_invoices ti = null;
                        term t = entity.term.Where(c => c.term1 == invo.TermId).FirstOrDefault();
                        if (invo.TermInvoiceId >= 0)
                        {
                            ti = entity.term_invoices.Where(c => c.id == invo.TermInvoiceId).FirstOrDefault();
                        }
                        else
                        {
                            ti = term_invoices.Createterm_invoices(-1, ContextManager.EmptyTimeStamp, true);
                            entity.AddToterm_invoices(ti);
                        }
                        // A missing term or link row returns from the whole method, skipping the
                        // visit link and all later invoices.
                        if (ti == null || t == null) { return; }
                        ti.invoice = inv;
                        ti.term = t;
                    }
                    // The visit link follows the same pattern as the term link: a negative VisitId
                    // means none, and a negative VisitInvoiceId creates a new link row.
                    if (invo.VisitId >= 0)
                    {
                        visit_invoices vi = null;
                        visits vis = entity.visits.Where(c => c.visit_id == invo.VisitId).FirstOrDefault();
                        if (invo.VisitInvoiceId >= 0)
                        {
                            vi = entity.visit_invoices.Where(c => c.visit_invoice_id == invo.VisitInvoiceId).FirstOrDefault();
                        }
                        else
                        {
                            vi = visit_invoices.Createvisit_invoices(-1, ContextManager.EmptyTimeStamp);
                            entity.AddTovisit_invoices(vi);
                        }
                        if (vi == null || vis == null) { return; }
                        vi.visits = vis;
                        vi.invoice = inv;
                    }
                }


            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in PatientsManager.SavePatientInvoices");
        }
    }
        /// <summary>
        /// Writes the refugee flag, the encrypted payer NIP and the document-issuing country onto
        /// the patient row; a null country clears the reference instead of looking it up.
        /// </summary>
        private static void SaveForeignerData(PatientToEdit pat, GabinetDB.patients patient, GabinetDB.gabonetEntities entity) 
        {
			patient.is_refugee = pat.IsRefugee;
			patient.payer_nip = ContextManager.EncryptString(pat.PayerNip); 

			patient.country = pat.CountryIssuingDocument == null ? null : GabinetDAO.DataManagers.DictionaresDataManagers.CountriesManager.GetByID(pat.CountryIssuingDocument.ID, entity);
		}

		/// <summary>
		/// Saves the patient's referrals from pat.Referrals, creating rows for IDs of zero or below
		/// and loading the rest, then copies the referral's institution, cell and staff data and
		/// its file changes. Only entries with IsLoaded set are written, so referrals that were
		/// never loaded keep their stored values.
		/// </summary>
		private static void SaveReferrals(PatientToEdit pat, GabinetDB.patients patient, GabinetDB.gabonetEntities entity)
		{
            if (pat.Referrals == null) { return; }
			foreach (ReferralVisit re in pat.Referrals.CurrentList.Where(re => re.IsLoaded))
			{
                GabinetDB.referral db;
				if (re.ID <= 0)
				{
					// Placeholder values for a new referral; every column set below overwrites
					// them.
					db = GabinetDB.referral.Createreferral(-1, string.Empty, string.Empty, DateTime.Now, string.Empty,
							true, false, string.Empty, 0, string.Empty, string.Empty, ContextManager.EmptyTimeStamp);
				}
				else
				{
					db = entity.referral.Where(refer => refer.id == re.ID).First();
				}

				// Without OtherCell, the name and code7 become empty strings, code8 becomes null,
				// and the other_cell reference is cleared below.
				db.cell_name = re.OtherCell == null ? string.Empty : ContextManager.EncryptString(re.OtherCell.NameShort);
				db.cell_res_code7 = re.OtherCell == null ? string.Empty : re.OtherCell.ResCode7;
				db.cell_res_code8 = re.OtherCell == null || re.OtherCell.ResCode8 == null ? (int?)null : re.OtherCell.ResCode8.ID;
				db.cells = CellsManager.GetCellFromDB(re.CellIdx, entity);

				db.closed = false;
				db.date = re.ReferralDate;
				db.icd10_code = ContextManager.EncryptString(re.Icd10);
				db.info = ContextManager.EncryptString(re.Note);
				// OtherInstitue is read without a null check, so every loaded referral needs an
				// institution; a null value throws here, and this method has no catch of its own.
				db.ins_name = ContextManager.EncryptString(re.OtherInstitue.NameShort);
				db.ins_regon = ContextManager.EncryptString(re.OtherInstitue.Regon);
				db.ins_res_code1 = ContextManager.EncryptString(re.OtherInstitue.ResCodePart1);
				db.ins_type = (int)re.OtherInstitue.InstitutionType;
				db.number = ContextManager.EncryptString(re.ReferralIdientifier);
                // The referral type is derived from the institution type, which is also stored as
                // a raw int in ins_type.
                db.type = ReferralsManager.GetReferralType(re.OtherInstitue.InstitutionType);
				db.other_cell = re.OtherCell == null ? (other_cell)null : OtherStructureManager.GetOtherCellByID(re.OtherCell.ID, entity);
				db.other_institution = OtherStructureManager.GetOtherInstituteByID(re.OtherInstitue.ID, entity);
				db.other_staff = re.OtherStaff == null ? (other_staff)null : OtherStructureManager.GetOtherStaffByID(re.OtherStaff.ID, entity);
				db.patients = patient;
				db.staff_name = re.OtherStaff == null ? string.Empty : ContextManager.EncryptString(re.OtherStaff.Name);
				db.staff_surname = re.OtherStaff == null ? string.Empty : ContextManager.EncryptString(re.OtherStaff.Surname);
                // Every staff column is cleared, or set to null for the nullable ones, when
                // OtherStaff is null; the profession group also stays null when the staff has
                // none.
                db.staff_type = re.OtherStaff == null ? (int?)null : (int)re.OtherStaff.StaffType;
				db.staff_work_number = re.OtherStaff == null ? string.Empty : ContextManager.EncryptString(re.OtherStaff.WorkNumber);
				db.staff_pesel = re.OtherStaff == null ? string.Empty : ContextManager.EncryptString(re.OtherStaff.Pesel);
                db.staff_prof_groups = re.OtherStaff == null || re.OtherStaff.StaffProfGroup == null ? (staff_prof_groups)null : StaffProfGroupManager.GetByID(re.OtherStaff.StaffProfGroup.StaffProfGroupID, entity);

                // An empty or null MedType leaves med_type unchanged; a value longer than two
                // characters is stored as it is, and one of one or two characters, such as "01",
                // is encrypted first.
                if (!string.IsNullOrEmpty(re.OtherInstitue.MedType))
                {
                    if (re.OtherInstitue.MedType.Length > 2) 
                    {
                        db.med_type = re.OtherInstitue.MedType;
                    }
                    else
                    {
                        db.med_type = ContextManager.EncryptString(re.OtherInstitue.MedType);
                    }
                }

				// Each added document becomes a file row, built from a disk path when IsFile is
				// true and otherwise from the scan data. The link row records the current staff
				// member's encrypted name, the time and the staff row as the one who added it.
				foreach (PatientDocument doc in re.FilesList.AddedList)
				{
                    file f = null;
                    if (doc.IsFile)
                    {
                        f = FileManager.AddNewFile(doc.Path, entity);
                    }
                    else
                    {
                        f = FileManager.AddNewScan(doc, entity);
                    }
					referral_file rf = referral_file.Createreferral_file(-1, true, ContextManager.EmptyTimeStamp);
					rf.file = f;
                    rf.referral = db;
					rf.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
					rf.added_date = DateTime.Now;
                    rf.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaff.StaffID, entity);
					entity.AddToreferral_file(rf);
				}
				// Removed files are only marked inactive, with the deleting staff in staff1, which
				// is separate from staff, the adder; First throws if the link ID has no row.
				foreach (PatientDocument doc in re.FilesList.DeletedList)
				{
					referral_file rf = entity.referral_file.Where(fil => fil.id == doc.PatientFileID).First();
					rf.deleted_date = DateTime.Now;
					rf.staff1 = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaff.StaffID, entity);
					rf.active = false;
				}
			}

			// Deleted referrals are deactivated, and IDs with no row, such as ones never saved,
			// are skipped quietly.
			foreach (ReferralVisit re in pat.Referrals.DeletedList)
			{
				referral db = entity.referral.Where(c => c.id == re.ID).FirstOrDefault();
				if (db != null)
				{
					db.active = false;
				}
			}
		}

		#region ENTITLEMENTS SAVING
		/// <summary>
		/// Fills a certifying-document row from the edited document and then saves its scan
		/// changes. DocumentType must be set, since its ID is read without a check, while a null
		/// EForm clears the e_forms link.
		/// </summary>
		private static void SetEntitlementCertyfyingDocument(GabinetDB.patient_certifying_documents pc, PatientCertifyingDocument item, GabinetDB.patients patient, gabonetEntities entity)
		{
			pc.certifying_documents = CertifyingDocumentsManager.GetByID(item.DocumentType.ID,entity);
			pc.e_forms = item.EForm == null ? (GabinetDB.e_forms)null : EFormsManager.GetByID(item.EForm.ID,entity);
			pc.from_date = item.FromDate;
			pc.issue_date = item.IssueDate;
			pc.issuer = ContextManager.EncryptString(item.Issuer);
			pc.name = ContextManager.EncryptString(item.Name);
			pc.number = ContextManager.EncryptString(item.Number);
			pc.to_date = item.ToDate;
			pc.worknumber = ContextManager.EncryptString(item.WorkNumber);

			SaveEntitlementCertyfyingFile(item.DocumentScans, pc, entity);
		}

		/// <summary>
		/// Adds a new certifying document (Id of zero or below) or updates an existing one under
		/// the entitlement with patientEntitlementID, in a context of its own, and commits it. It
		/// returns true after SaveChanges, or logs and returns false on any exception, including
		/// when no entitlement matches that ID.
		/// </summary>
		public static bool SavePatientEntitlement(PatientCertifyingDocument document, int patientEntitlementID)
		{
			try
			{
				using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
				{
					patient_entitlements pe = entity.patient_entitlements.First(p => p.patient_entitlement_id == patientEntitlementID);
					GabinetDB.patient_certifying_documents pc = null;
					if (document.Id <= 0)
					{
						pc = GabinetDB.patient_certifying_documents.Createpatient_certifying_documents(-1, true, ContextManager.EmptyTimeStamp);
						pc.patient_entitlements = pe;
						entity.AddTopatient_certifying_documents(pc);
					}
					else
					{
						// An existing document is loaded by its own ID and keeps its current
						// entitlement link; only new documents get pe assigned.
						pc = entity.patient_certifying_documents.First(p => p.patient_certifying_document_id == document.Id);
					}
					SetEntitlementCertyfyingDocument(pc, document, null, entity);
					entity.SaveChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex);
				return false;
			}
		}

		/// <summary>
		/// Soft-deletes one certifying document by its Id in its own context and commits; it
		/// returns false, after logging, when no row has that Id or saving fails.
		/// </summary>
		public static bool DeletePatientEntitlement(PatientCertifyingDocument document)
		{
			try
			{
				using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
				{
					GabinetDB.patient_certifying_documents pc = entity.patient_certifying_documents.First(p => p.patient_certifying_document_id == document.Id);
					pc.active = false;
					entity.SaveChanges();
					return true;
				}
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex);
				return false;
			}
		}

		/// <summary>
		/// Applies three passes to an entitlement's documents: inserts the added ones, deactivates
		/// deleted ones that already have a database Id, and rewrites the other current ones that
		/// report changes.
		/// </summary>
		private static void SaveEntitlementCertyfyingDocuments(AddRemoveList<PatientCertifyingDocument> docs, patient_entitlements pe, GabinetDB.patients patient, gabonetEntities entity)
		{
			GabinetDB.patient_certifying_documents pc = null;
			foreach (PatientCertifyingDocument item in docs.AddedList)
			{
				pc = GabinetDB.patient_certifying_documents.Createpatient_certifying_documents(-1, true, ContextManager.EmptyTimeStamp);
				pc.patient_entitlements = pe;
				entity.AddTopatient_certifying_documents(pc);
				SetEntitlementCertyfyingDocument(pc, item, patient, entity);
			}
			foreach (PatientCertifyingDocument item in docs.DeletedList)
			{
				// Documents removed before they were ever saved have no positive Id and no row, so
				// they are ignored.
				if (item.Id > 0)
				{
					pc = entity.patient_certifying_documents.Where(p => p.patient_certifying_document_id == item.Id).First();
					pc.active = false;
				}
			}
			foreach (PatientCertifyingDocument item in docs.CurrentList)
			{
				// Added documents already got their values in the first pass; skipping them here
				// keeps them from being looked up by an Id that is not yet in the database.
				if (!docs.AddedList.Contains(item))
				{
					if (item.IsObjectChanged())
					{
						pc = entity.patient_certifying_documents.Where(p => p.patient_certifying_document_id == item.Id).First();
						SetEntitlementCertyfyingDocument(pc, item, patient, entity);
					}
				}
			}
		}

		/// <summary>
		/// Stages the scan changes of one certifying document: new file rows linked to it, with the
		/// description written onto the file, and deactivation of removed links that already exist.
		/// </summary>
		private static void SaveEntitlementCertyfyingFile(AddRemoveList<PatientCertyfyingDocumentScan> docs, GabinetDB.patient_certifying_documents pc, GabinetDB.gabonetEntities entity)
		{
			file f = null;

			foreach (PatientCertyfyingDocumentScan doc in docs.AddedList)
			{

                f = null;
                if (doc.IsFile)
                {
                    f = FileManager.AddNewFile(doc.Path, entity);

                }
                else
                {
                    f = FileManager.AddNewScan(doc, entity);
                }
				GabinetDB.patient_certifying_documents_file pcf = GabinetDB.patient_certifying_documents_file.Createpatient_certifying_documents_file(-1, true, DateTime.Now, ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName));
				pcf.file = f;
				f.description = ContextManager.EncryptString(doc.Description);
				pcf.added_date = DateTime.Now;
				pcf.patient_certifying_documents = pc;
				pcf.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
                // The adder goes in staff1 and the remover in staff, the reverse of the
                // referral_file columns.
                pcf.staff1 = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
				entity.AddTopatient_certifying_documents_file(pcf);
			}
			foreach (PatientCertyfyingDocumentScan doc in docs.DeletedList)
			{
				// A scan removed before it was saved has no positive PatientFileID and is skipped.
				if (doc.PatientFileID > 0)
				{
					GabinetDB.patient_certifying_documents_file pcf = entity.patient_certifying_documents_file.Where(fil => fil.patient_certifying_documents_file_id == doc.PatientFileID).First();
					pcf.active = false;
					pcf.deleted_date = DateTime.Now;
					pcf.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
				}
			}
			foreach (PatientCertyfyingDocumentScan doc in docs.CurrentList)
			{
				if (!docs.AddedList.Contains(doc))
				{
					doc.IsObjectChanged();
				}
			}
		}

		/// <summary>
		/// Copies an edited entitlement into its row and then saves its certifying documents.
		/// Entitlement must be set because its ID is read unchecked; commune, country, payer kind
		/// and payer are cleared when null.
		/// </summary>
		private static void SetEntitlementObject(patient_entitlements pe, PatientEntitlement item, GabinetDB.patients patient, gabonetEntities entity)
		{
			pe.commons = item.Commune == null ? (commons)null : CommonsManager.GetByID(item.Commune.ID,entity);
			pe.competent_institution_acronym = ContextManager.EncryptString(item.CompetentInstitutionAcronym);
			pe.competent_institution_code = ContextManager.EncryptString(item.CompetentInstitutionCode);
			pe.competent_institution_cwu_code = ContextManager.EncryptString(item.CompetentInstitutionCwuCode);
			pe.countries = item.Country == null ? (countries)null : CountriesManager.GetByID(item.Country.ID, entity);
			pe.entitlements = EntitlementsManager.GetByID(item.Entitlement.ID, entity);
			pe.name = ContextManager.EncryptString(item.Name);
			pe.number = ContextManager.EncryptString(item.Number);
			pe.valid_to = item.ValidTo;
			pe.valid_from = item.ValidFrom;
			pe.issuing_authority = ContextManager.EncryptString(item.IssuingAuthority);
			pe.payer_kinds = item.PayerKind == null ? (payer_kinds)null : PayerKindsManager.GetByID(item.PayerKind.ID, entity);
			// The payer is looked up by PayerID, not by an ID property like the other lookups.
			pe.payers = item.Payer == null ? (payers)null : GabinetDAO.PatientDataManagers.PayersManager.GetByID(item.Payer.PayerID, entity);
			SaveEntitlementCertyfyingDocuments(item.CertyfyingDocuments, pe, patient, entity);
		}

		/// <summary>
		/// Runs the same add, delete and update passes over pat.PatientEntitlements, and does
		/// nothing when the list is null. Every insert or update goes through SetEntitlementObject,
		/// so nested documents and scans are saved with it.
		/// </summary>
		private static void SaveEntitlementsData(PatientToEdit pat, GabinetDB.patients patient, GabinetDB.gabonetEntities entity)
		{
            if (pat.PatientEntitlements == null) { return; }

			foreach (PatientEntitlement item in pat.PatientEntitlements.AddedList)
			{
				// The new row is linked to the patient and added to the context before its fields
				// are set, so the document rows created inside SetEntitlementObject point at a
				// tracked entitlement.
				patient_entitlements pe = patient_entitlements.Createpatient_entitlements(-1, true, ContextManager.EmptyTimeStamp);
				pe.patients = patient;
				entity.AddTopatient_entitlements(pe);
				SetEntitlementObject(pe, item, patient, entity);
			}

			foreach (PatientEntitlement item in pat.PatientEntitlements.DeletedList)
			{
				// Entitlements that were never saved have no positive ID and need no deactivation.
				if (item.ID > 0)
				{
					patient_entitlements pe = entity.patient_entitlements.Where(p => p.patient_entitlement_id == item.ID).First();
					pe.active = false;
				}
			}

			foreach (PatientEntitlement item in pat.PatientEntitlements.CurrentList)
			{
				// Example: when CurrentList holds A, which is new, and B, which was loaded and
				// edited, A was filled by the first loop and only B is reloaded and rewritten
				// here; First throws if B's ID has no row.
				if (!pat.PatientEntitlements.AddedList.Contains(item))
				{
					if (item.IsObjectChanged())
					{
						patient_entitlements pe = entity.patient_entitlements.Where(e => e.patient_entitlement_id == item.ID).First();
						SetEntitlementObject(pe, item, patient, entity);
					}
				}
			}
		}
		#endregion ENTITLEMENTS SAVING

        #endregion save methods
    }
}
