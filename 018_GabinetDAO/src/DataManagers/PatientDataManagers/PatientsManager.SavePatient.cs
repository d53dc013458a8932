/*
 * Writes an edited patient, and everything attached to it, into an entity context inside a
 * transaction. The public SavePatient, SavePatientAndGetId and ImportPatients each open a
 * TransactionScope and a gabonetEntities context, call the internal SavePatient, then call
 * SaveChanges and Complete. An exception anywhere is logged and turned into false or -1, and the
 * uncompleted scope rolls its work back. The internal SavePatient finds or creates the patients
 * row and runs a fixed sequence of Save* steps that share that row and context. Most collection
 * steps follow one pattern: rows in DeletedList are flagged inactive, rows in AddedList are
 * created, and changed rows in CurrentList that were not just added are updated in place. Text
 * fields pass through ContextManager.EncryptString before being stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using SelteTix;
using System.Transactions;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.Common;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.VisitsDataManager;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        /// <summary>
        /// Syncs the patient's medicine list. A null PatientMeds returns at once and leaves stored
        /// medicines untouched. Each lookup by id uses First, which throws when no row matches, and
        /// that exception reaches the caller that owns the transaction.
        /// </summary>
        static void SaveMedsData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            if(pat.PatientMeds == null)
                return;

            // Deleted medicines are not removed; their rows are only flagged inactive.
            foreach (PatientMed dis in pat.PatientMeds.DeletedList)
            {
                patient_meds pis = entity.patient_meds.Where(pm => pm.patient_meds_id == dis.PatientMedID).First();
                pis.active = false;
            }
            foreach (PatientMed d in pat.PatientMeds.AddedList)
            {
                // The factory gets placeholder values (-1 id, empty strings, zero and the empty
                // timestamp) that are overwritten below or by the database. Only the four flags
                // come from d at this point.
                patient_meds dbmed = patient_meds.Createpatient_meds(-1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, true, string.Empty, ContextManager.EmptyTimeStamp, d.IsRpw, d.IsLz, d.IsPsycho, d.IsOne);
                dbmed.patients = patient;
                dbmed.pack = ContextManager.EncryptString(d.Pack);
                dbmed.dosage = ContextManager.EncryptString(d.Dosage);
                dbmed.dose = ContextManager.EncryptString(d.Dose);
                dbmed.form = ContextManager.EncryptString(d.Form);
                dbmed.tradename = ContextManager.EncryptString(d.Tradename);
                dbmed.med_type = d.MedType;
                dbmed.med_idx = d.MedIdx;
                dbmed.lag = ContextManager.EncryptString(d.Lag);
                // Select is deferred, so the lambda reads i as each element is enumerated. With
                // i++ at the end of the loop body, three own elements get row_order 0, 1 and 2 in
                // enumeration order.
                int i = 0;
                foreach (var item in d.OwnMedElements.Select(oe => new patient_meds_own_elements() { name = ContextManager.EncryptString(oe.Key), number = ContextManager.EncryptString(oe.Value), row_order = (short)i, active = true }))
                {
                    entity.AddTopatient_meds_own_elements(item);
                    item.patient_meds = dbmed;
                    i++;
                }                            

                entity.AddTopatient_meds(dbmed);
            }
            // Changed medicines that are also in AddedList were just created with their current
            // values above, so only pre-existing rows are looked up and updated here.
            foreach (var med in from m in pat.PatientMeds.CurrentList where m.IsObjectChanged() select m)
            {                

                if (!pat.PatientMeds.AddedList.Contains(med))
                {
                    patient_meds dbmed;
                    dbmed = entity.patient_meds.Where(m => m.patient_meds_id == med.PatientMedID).First();
                    dbmed.pack = ContextManager.EncryptString(med.Pack);
                    dbmed.dosage = ContextManager.EncryptString(med.Dosage);
                    dbmed.dose = ContextManager.EncryptString(med.Dose);
                    dbmed.form = ContextManager.EncryptString(med.Form);
                    dbmed.tradename = ContextManager.EncryptString(med.Tradename);
                    dbmed.med_type = med.MedType;
                    dbmed.lag = ContextManager.EncryptString(med.Lag);
                }
            }
        }

        /// <summary>
        /// Applies the same deleted/added/changed pattern to diagnoses. A null PatientIcd10 skips
        /// the whole step.
        /// </summary>
        static void SaveIcd10Data(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            if (pat.PatientIcd10 == null)
                return;

            foreach (PatientIcd10Preview dis in pat.PatientIcd10.DeletedList)
            {
                patients_icd10 pi = entity.patients_icd10.Where(p => p.patients_icd101 == dis.PatientIcd10ID).First();
                pi.active = false;
            }
            foreach (PatientIcd10Preview d in pat.PatientIcd10.AddedList)
            {
                patients_icd10 dbi = patients_icd10.Createpatients_icd10(-1, true, false);
                // A missing start date defaults to the current time and is written back into the
                // UI object, so the caller sees the date that was stored.
                if (!d.DateFrom.HasValue)
                    d.DateFrom = DateTime.Now;
                dbi.date = d.DateFrom;
                dbi.date_to = d.DateTo;
                dbi.icd10 = Icd10Manager.GetByCode(d.Icd10Code, entity);
                dbi.icd10_kind = ICD10KindsManager.GetByID(d.Icd10KindObject.Icd10KindID, entity);
                dbi.notes = ContextManager.EncryptString(d.Informations);
                dbi.is_suspicion = d.IsSuspiction;
                dbi.patients = patient;
                // The new diagnosis is attributed to the staff member currently logged in, not to
                // a staff id taken from the UI object.
                dbi.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                entity.AddTopatients_icd10(dbi);
            }
            foreach (var icd in from p in pat.PatientIcd10.CurrentList where p.IsObjectChanged() select p)
            {
                    
                if (!pat.PatientIcd10.AddedList.Contains(icd))
                {
                    patients_icd10 dbi;
                    dbi = entity.patients_icd10.Where(pi => pi.patients_icd101 == icd.PatientIcd10ID).First();
                    // Existing diagnoses are updated piecewise. End date and kind change only when
                    // KindChanged, and notes only when InformationsChanged; code, start date and
                    // suspicion flag keep their stored values.
                    if (icd.KindChanged)
                    {
                        dbi.date_to = icd.DateTo;
                        dbi.icd10_kind = ICD10KindsManager.GetByID(icd.Icd10KindObject.Icd10KindID, entity);
                    }
                    if (icd.InformationsChanged)
                    {
                        dbi.notes = ContextManager.EncryptString(icd.Informations);
                    }
                }
            }
        }

        /// <summary>
        /// Copies three groups of fields straight onto the patient row, each group being a flag
        /// plus four text fields. It has no null checks, and every call overwrites all fifteen
        /// columns.
        /// </summary>
        static void SaveAuthoritiesData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            patient.auth_dead = pat.AuthDead;
            patient.auth_dead_address = ContextManager.EncryptString(pat.AuthDeadAddress);
            patient.auth_dead_name = ContextManager.EncryptString(pat.AuthDeadName);
            patient.auth_dead_pesel = ContextManager.EncryptString(pat.AuthDeadPesel);
            patient.auth_dead_surname = ContextManager.EncryptString(pat.AuthDeadSurname);
            patient.auth_doc = pat.AuthDoc;
            patient.auth_doc_address = ContextManager.EncryptString(pat.AuthDocAddress);
            patient.auth_doc_name = ContextManager.EncryptString(pat.AuthDocName);
            patient.auth_doc_pesel = ContextManager.EncryptString(pat.AuthDocPesel);
            patient.auth_doc_surname = ContextManager.EncryptString(pat.AuthDocSurname);
            patient.auth_inf = pat.AuthInf;
            patient.auth_inf_address = ContextManager.EncryptString(pat.AuthInfAddress);
            patient.auth_inf_name = ContextManager.EncryptString(pat.AuthInfName);
            patient.auth_inf_pesel = ContextManager.EncryptString(pat.AuthInfPesel);
            patient.auth_inf_surname = ContextManager.EncryptString(pat.AuthInfSurname);
        }

        /// <summary>
        /// Only updates examination rows that already exist; none are created here, so each id must
        /// match a row or First throws. Image examinations can also gain or lose attached files.
        /// </summary>
        static void SaveExaminationsData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {            
            if (pat.LabExaminations == null)
                return;
            visit_lab_examination vle;
            foreach (VisitLabExam le in pat.LabExaminations.CurrentList)
            {
                vle = entity.visit_lab_examination.Where(vl => vl.visit_lab_examination_id == le.LabExaminationID).First();
                vle.accepted_date = le.AcceptedDate;
                // Empty nullable numbers are stored as -1, so a missing norm or value reads back
                // as -1. A null unit becomes an empty string before EncryptString.
                vle.norm_max = le.NormMax.HasValue ? le.NormMax.Value : -1;
                vle.norm_min = le.NormMin.HasValue ? le.NormMin.Value : -1;
                vle.value = le.Value.HasValue ? le.Value.Value : -1;
                vle.unit = ContextManager.EncryptString(le.Unit ?? string.Empty);
                vle.deputed_when = le.DeputedDate;
                vle.examination_date = le.ExaminationDate;
                // Staff links are resolved by id. When the id is not positive or has no value the
                // link is set to null, so an unset person removes any stored one.
                vle.deputedBy = le.DeputedByID > 0 ? StaffManager.GetStaffByID(le.DeputedByID, entity) : null;
                vle.filledBy = le.FilledBy.HasValue ? StaffManager.GetStaffByID(le.FilledBy.Value, entity) : null;
                vle.note = ContextManager.EncryptString(le.Note);
                vle.acceptedBy = le.AcceptedBy.HasValue ? StaffManager.GetStaffByID(le.AcceptedBy.Value, entity) : null;
                vle.filled_date = le.FilledDate;
                vle.is_filled = le.IsFilled;
                vle.is_this_institute = le.IsThisInstitute;
                vle.name = ContextManager.EncryptString(le.Name);
            }
            visit_img_examination vie;
            visit_img_examination_file vief;
            @file file;
            foreach (VisitImgExam ie in pat.ImgExaminations.CurrentList)
            {
                vie = entity.visit_img_examination.Where(vl => vl.visit_img_examination_id == ie.VisitImgExaminationID).First();
                vie.deputed_when = ie.DeputedDate;
                vie.examination_date = ie.ExaminationDate;
                vie.filled_date = ie.FilledDate;
                vie.deputedBy = ie.DeputedByID > 0 ? StaffManager.GetStaffByID(ie.DeputedByID, entity) : null;
                vie.filledBy = ie.FilledBy.HasValue ? StaffManager.GetStaffByID(ie.FilledBy.Value, entity) : null;
                vie.acceptedBy = ie.AcceptedBy.HasValue ? StaffManager.GetStaffByID(ie.AcceptedBy.Value, entity) : null;
                vie.is_accepted = ie.IsAccepted;
                vie.is_filled = ie.IsFilled;
                vie.is_this_institute = ie.IsThisInstitute;
                vie.description = ContextManager.EncryptString(ie.Description);
                vie.name = ContextManager.EncryptString(ie.Name);
                // Each newly attached file gets a link row stamped with the current time and the
                // logged-in staff member's name, plus a new file record built from its path. The
                // link's staff is the deputing staff member, not the current user.
                foreach (PatientDocument d in ie.Files.AddedList)
                {
                    vief = visit_img_examination_file.Createvisit_img_examination_file(-1, true, ContextManager.EmptyTimeStamp, DateTime.Now, GabinetCurrent.CurrentStaff.FirstLastName);
                    entity.AddTovisit_img_examination_file(vief);
                    vief.visit_img_examination = vie;
                    file = FileManager.AddNewFile(d.Path, entity);
                    vief.file = file;
                    vief.staff = ie.DeputedByID > 0 ? StaffManager.GetStaffByID(ie.DeputedByID, entity) : null;
                }
                // Removing a file only flags its link row inactive; the file record itself is
                // kept.
                foreach (var doc in ie.Files.DeletedList)
                {
                    visit_img_examination_file fid = entity.visit_img_examination_file.Where(i => i.visit_img_examination_files_id == doc.PatientFileID).First();
                    fid.active = false;
                }
            }
        }

        /// <summary>
        /// Declarations follow the deleted/added/changed pattern, except that new ones are handed
        /// to DeclarationsManager.SaveDeclarationEnt.
        /// </summary>
        static void SaveDeclarationsData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {            
            if(pat.PatientDeclarations == null)
                return;
            declarations dbdec;
            foreach (var decl in pat.PatientDeclarations.DeletedList)
            {
                dbdec = entity.declarations.Where(de => de.declaration_id == decl.DeclarationID).First();
                dbdec.active = false;
            }
            foreach (var decl in pat.PatientDeclarations.CurrentList)
            {                
                if (pat.PatientDeclarations.AddedList.Contains(decl))
                {                    
                    // An added declaration that already has a positive ID is skipped, so one saved
                    // earlier is not inserted twice.
                    if(decl.DeclarationID <= 0)
                        DeclarationsManager.SaveDeclarationEnt(decl, entity, patient);
                }
                else if (decl.IsChanged)
                {
                    dbdec = entity.declarations.Where(de => de.declaration_id == decl.DeclarationID).First();
                    dbdec.begin = decl.DeclBegin;
                    // Each lookup column is set to null when its UI object is null, so clearing a
                    // choice in the UI also clears it in the database.
                    dbdec.declaration_accurance_title = decl.DeclAssuranceTitleObject == null ? null : DeclarationAssuranceTitleManager.GetByID(decl.DeclAssuranceTitleObject.DeclTitleID, entity);
                    dbdec.declaration_charge_category = decl.DeclChargeCategoryObject == null ? null : DeclarationChargeCategoryManager.GetByID(decl.DeclChargeCategoryObject.DeclartionChargeCategoryID, entity);
                    // School fields are written only for school declarations. For other
                    // declarations the stored values stay as they were.
                    if (decl.IsSchool)
                    {
                        dbdec.declaration_school_kind = decl.DeclSchoolKind == null ? null : DeclarationSchoolKindManager.GetByID(decl.DeclSchoolKind.DeclarationSchoolKindID, entity);
                        dbdec.fluor = decl.Fluor;
                        dbdec.school_regon = ContextManager.EncryptString(decl.SchoolRegon);
                        dbdec.school_type = decl.DeclSchoolType == null ? null : SchoolsManager.GetSchoolTypeByID(decl.DeclSchoolType.SchoolTypeID, entity);
                    }
                    dbdec.declarationtypes = decl.DeclarationTypeObject == null ? null : DeclarationTypesManager.GetByID(decl.DeclarationTypeObject.DeclarationTypeID, entity);
                    dbdec.end = decl.DeclEnd;
                    dbdec.no = decl.DeclNumber;
                    dbdec.patients = patient;
                    // patients1 links a second person by id. A non-positive PersonID clears that
                    // link.
                    dbdec.patients1 = decl.PersonID <= 0 ? null : GetPatientById(decl.PersonID, entity);
                    // Unlike the lookups above, a non-positive StaffID keeps the stored staff link
                    // instead of clearing it.
                    if(decl.StaffID > 0)
                        dbdec.staff = StaffManager.GetStaffByID(decl.StaffID, entity);
                    dbdec.staff_name = ContextManager.EncryptString(decl.StaffText);
                    dbdec.out_of_use = decl.OutOfUse;
                }
            }
        }

        /// <summary>
        /// Reuses the first active permissions row for the patient, or creates one with all flags
        /// false and adds it to the context. In both cases the three flags are then overwritten
        /// from pat.
        /// </summary>
        static void SaveOnlinePermissions(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            // For a new patient PatientD is not positive, so no row matches and a new row is
            // created below.
            patient_online_permissions permissions = entity.patient_online_permissions.Include("patients").Where(c => c.active == true && c.patients.patient_id == pat.PatientD).FirstOrDefault();

            if (permissions == null)
            {
                permissions = patient_online_permissions.Createpatient_online_permissions(-1, true, false, false, false, ContextManager.EmptyTimeStamp);
                permissions.patients = patient;
                entity.AddTopatient_online_permissions(permissions);
            }
            permissions.allow_booking = pat.AllowSchedule;
            permissions.allow_mail =pat.AllowMails;
            permissions.allow_sms = pat.AllowSms;
        }

        /// <summary>
        /// Picks where the file id comes from. If the institute does not generate ids, the user's
        /// value is stored and SaveChanges writes every change pending in the context so far. If it
        /// does, only new patients (PatientD not positive) get a generated id, and existing
        /// patients keep theirs.
        /// </summary>
        static void SaveFileID(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            if (!GabinetCurrent.CurrentInstitute.AutoGeneratePatients)
            {
                patient.file_id = ContextManager.EncryptString(pat.FileID);
                entity.SaveChanges();
            }
            else
            {
                if (pat.PatientD <= 0)
                {
                    patient.file_id = ContextManager.EncryptString(CreateNewPatientFileId(GabinetCurrent.CurrentInstituteID, entity));
                }
            }
        }

        /// <summary>
        /// Finds or creates the patients row and runs every Save* step against it in the shared
        /// context. Apart from SaveFileID it never calls SaveChanges, so callers must save and
        /// complete the transaction. A new patient gets two fresh Address rows and the current
        /// institute; an existing one is loaded by id, and a missing id makes First throw.
        /// </summary>
        internal static void SavePatient(PatientToEdit pat, gabonetEntities entity)
        {
            patients dbpat = null;

            if (pat.PatientD <= 0)
            {
                dbpat = getNewPatient(pat);
                entity.AddTopatients(dbpat);

                dbpat.Address = AddressManager.GetNewAddress();
                dbpat.Address1 = AddressManager.GetNewAddress();
                entity.AddToAddress(dbpat.Address);
                entity.AddToAddress(dbpat.Address1);
                dbpat.institute = entity.institute.Where(i => i.institute_id == GabinetCurrent.CurrentInstituteID).First();
            }
            else
            {
                dbpat = entity.patients.Where(p => p.patient_id == pat.PatientD).First();
                // Both address references are loaded when not already, so the steps below work on
                // the stored addresses rather than on unloaded references.
                if (!dbpat.Address1Reference.IsLoaded)
                    dbpat.Address1Reference.Load();
                if (!dbpat.AddressReference.IsLoaded)
                    dbpat.AddressReference.Load();
            }
			
			dbpat.mother_name = ContextManager.EncryptString(pat.MotherName);
			dbpat.father_name = ContextManager.EncryptString(pat.FatherName);
			dbpat.is_active = pat.IsActive;

            // The steps share dbpat and entity and run in this order. SaveFileID comes after the
            // data steps, and the archive call receives dbpat only after every step has changed
            // it.
            SaveBaseData(pat, dbpat, entity);
            SaveIDData(pat, dbpat, entity);
            SaveEntitlementsData(pat, dbpat, entity);
            SaveContactData(pat, dbpat, entity);
            SaveAddInfoData(pat, dbpat, entity);
            SaveHabitsData(pat, dbpat, entity);
            SavePrescsData(pat, dbpat, entity);
            SaveHospitalizationsData(pat, dbpat, entity);
            SaveAllergiesData(pat, dbpat, entity);
            SaveConsultationsData(pat, dbpat, entity);
            SaveMedsData(pat, dbpat, entity);
            SaveIcd10Data(pat, dbpat, entity);
            SaveAuthoritiesData(pat, dbpat, entity);
            SaveExaminationsData(pat, dbpat, entity);
            SaveDeclarationsData(pat, dbpat, entity);
            SaveFilesData(pat, dbpat, entity);
            SaveFileID(pat, dbpat, entity);
            SaveOnlinePermissions(pat, dbpat, entity);
            SaveWorkPlaces(pat, dbpat, entity);
            SaveReferrals(pat, dbpat, entity);
            SavePatientInvoices(pat, dbpat, entity);
            SaveForeignerData(pat, dbpat, entity);
            PatientsArchiveManager.SavePatientArchive(dbpat, entity);
            // DBPatient lets callers reach the row, and the patient_id generated for it, after
            // SaveChanges.
            pat.DBPatient = dbpat;
        }

        /// <summary>
        /// Imports a batch in one transaction and one context. Any exception rolls back the whole
        /// batch and returns false, so no partial import is committed.
        /// </summary>
        public static bool ImportPatients(List<PatientToEdit> list, bool importVisits)
        {
            try
            {
                using (TransactionScope trans = ContextManager.GetNewTransaction())
                {
                    using (gabonetEntities entities = ContextManager.GetContext())
                    {
                        int i = 0;
                        int cnt = list.Count();
                        foreach (var item in list)
                        {
                            i++;
                            SavePatient(item, entities);
                            // When subscribed, ReportProgress gets the running count and a label;
                            // for the third of ten patients it receives 3 and "3 z 10".
                            if (ReportProgress != null)
                                ReportProgress(i, i.ToString() + " z " + cnt);
                        }
                        // This first SaveChanges gives every new patient its patient_id.
                        entities.SaveChanges();
                        // Carer links are set only after every item has been saved, because a
                        // carer may come later in the list and its DBPatient would not exist yet.
                        foreach (var item in list)
                        {
                            if (item.CarerImport != null)
                                item.DBPatient.patients2 = item.CarerImport.DBPatient;
                        }
                        // PatientD is refreshed from the generated ids so that visits can be
                        // attached to the right patient.
                        foreach (var pat in list)
                        {
                            pat.PatientD = pat.DBPatient.patient_id;
                        }
                        if (importVisits)
                        {
                            // Visits are gathered from all patients first, each given its
                            // patient's id and edit object, then saved through the shared context.
                            List<VisitEdit> visitsList = new List<VisitEdit>();
                            foreach (var pat in list)
                            {
                                if (pat.VisitsToEdit != null)
                                {
                                    foreach (var visit in pat.VisitsToEdit)
                                    {
                                        visit.PatientID = pat.PatientD;
                                        visit.PatientEdit = pat;
                                        visitsList.Add(visit);
                                    }
                                }
                            }
                            foreach (var v in visitsList)
                            {
                                VisitManager.SaveVisit(v, false, entities);
                            }
                        }
                        // The second SaveChanges writes the carer links and the visits, and only
                        // then is the scope completed.
                        entities.SaveChanges();
                        trans.Complete();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.SavePatient()");
                return false;
            }
        }

        /// <summary>
        /// Saves one patient and returns its database id. On any exception it logs and returns -1,
        /// and the uncompleted transaction commits nothing.
        /// </summary>
        public static int SavePatientAndGetId(PatientToEdit pat)
        {
            try
            {
                using (TransactionScope trans = ContextManager.GetNewTransaction())
                {
                    using (gabonetEntities entities = ContextManager.GetContext())
                    {
                        SavePatient(pat, entities);
                        entities.SaveChanges();
                        trans.Complete();
                        // PatientD is updated from the id generated by SaveChanges, so a new
                        // patient's edit object now refers to the stored row.
                        pat.PatientD = pat.DBPatient.patient_id;
                        return pat.PatientD;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.SavePatientAndGetId()");
                return -1;
            }
        }

        /// <summary>
        /// Works like SavePatientAndGetId but reports success as true or false instead of returning
        /// the id.
        /// </summary>
        public static bool SavePatient(PatientToEdit pat)
        {
            try
            {
                using (TransactionScope trans = ContextManager.GetNewTransaction())
                {
                    using (gabonetEntities entities = ContextManager.GetContext())
                    {
                        SavePatient(pat, entities);
                        entities.SaveChanges();
                        trans.Complete();
                        pat.PatientD = pat.DBPatient.patient_id;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.SavePatient()");
                return false;
            }
        }        
    }
}
