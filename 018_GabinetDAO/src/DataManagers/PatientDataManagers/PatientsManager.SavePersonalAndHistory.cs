using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Windows;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDB;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        /// <summary>
        /// Metoda zapisująca daną pacjenta w bazie (w obiekcie patient pustym lub związanym z rekordem w bazie danych.
        /// </summary>
        /// <param name="pat">Obiekt prezentacyjny pacjenta zawierający dane do zapisu</param>
        /// <param name="patient">Obiekt bazy dancyh reprezentujący pacjenta do uzupełnienia danymi i zapisania w bazie danych</param>
        /// <param name="entity">Obiekt kontekstu bazy danych na którym operować będziemy podczas zapisu</param>
        private static void SaveBaseData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            // Free-text and identity fields are encrypted before they are stored. Dates, flags and
            // dictionary references are stored as they are.
            patient.mother_surname  = ContextManager.EncryptString(pat.MotherSurname);
            patient.is_infant = pat.IsInfant;
            patient.name = ContextManager.EncryptString(pat.Name);
            patient.surname = ContextManager.EncryptString(pat.Surname);
            patient.pesel = ContextManager.EncryptString(pat.Pesel);
            // The sex is resolved to a dictionary entity within the same context, so the reference
            // is tracked together with the patient.
            patient.sexes = SexesManager.GetBySex(pat.Sex, entity);
            patient.birthdate = pat.BirthDate;
            patient.birthplace = ContextManager.EncryptString(pat.BirthPlace);
            patient.deathdate = pat.DeathDate;
        }

        private static void SaveIDData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            patient.assurance_number = ContextManager.EncryptString(pat.AssuranceNumber);
            patient.patient_blood_grp = pat.BloodGroup == null ? null : BloodGroupManager.GetByID(pat.BloodGroup.PatientBloodGroupID, entity);
            patient.ekd = ContextManager.EncryptString(pat.Ekd);
            patient.education_level = pat.EducationLevel == null ? null : EducationLevelManager.GetByID(pat.EducationLevel.EducationLevelID, entity);
            patient.marital_status = pat.MaritalStatus == null ? null : MaritalStatusManager.GetByID(pat.MaritalStatus.MaritalStatusID, entity);
            // A carer index of zero or less, or no value at all, clears the carer link. A positive
            // index must match an existing patient, or First throws.
            patient.patients2 = pat.CarerIDX.HasValue && pat.CarerIDX.Value > 0 ? entity.patients.Where(p => p.patient_id == pat.CarerIDX).First() : null;
            patient.kids = pat.ChildrenCount;
            patient.ssn_type = pat.SsnType == null ? null : SsnTypeManager.GetByID(pat.SsnType.SsnTypeID, entity);
            patient.ssn = ContextManager.EncryptString(pat.SsnNumber);
            patient.nip = ContextManager.EncryptString(pat.Nip);
            if (pat.Idientifiers != null)
            {
                // Only identifiers marked as changed are written; unchanged entries keep their
                // stored value and no row is touched for them.
                foreach (var item in pat.Idientifiers.Where(i => i.IsChanged))
                {
                    patient_ids id = null;
                    // Looks up an existing identifier row for this patient with the same SSN type
                    // code. For a patient not yet saved (PatientD of 0 or less) there is nothing
                    // to look up, so a new row is always created.
                    if (pat.PatientD > 0) id =
                        entity.patient_ids.Include("patients").Include("ssn_type").Where(
                            p =>
                            p.patients.patient_id == pat.PatientD && p.ssn_type.code == item.SsnType.Code).FirstOrDefault();

                    // When no row exists for this identifier type, a new one is created with -1 as
                    // a temporary key and linked to the patient object itself rather than to an
                    // ID, so it also works for a patient that has not been saved yet.
                    if(id == null)
                    {
                        id = patient_ids.Createpatient_ids(-1, String.Empty, ContextManager.EmptyTimeStamp);
                        id.patients = patient;
                        id.ssn_type = SsnTypeManager.GetByID(item.SsnType.SsnTypeID, entity);
                        entity.AddTopatient_ids(id);
                    }
                    
                    id.value = ContextManager.EncryptString(item.Value);
                }
            }
        }
        /// <summary>
        /// Metoda zapisująca w bazie danych dane kontaktowe
        /// </summary>
        /// <param name="pat">Obiekt prezentacyjny pacjenta zawierający dane kontaktowe po uzupełnieniu</param>
        /// <param name="patient">Obiekt bazy danych pacjenta do uzupełnienia i zapisania</param>
        /// <param name="entity">Obiekt kontektu bazy danych</param>
        /// <remarks>Ta metoda zapisuje w bazie danych informacje zawarte w zakładce informacje kontaktowe w oknie zarządzania pacjentem.
        /// Nowy adres pacjenta jest rozpoznawany na podstawie właściwości Address.Id. Jeżeli jest mniejsza od 0, to znaczy że jest to nowy adres w przeciwnym wypadku jest to ID adresu w bazie danych. Numer ID zmienia się po wybraniu adresu z podpowiedzi lub po zapisie w bazie danych przez Lekarza. Jeżeli użytkownik zmieni cokolwiek w tytule bloku Adres to ID zostanie wyzerowane.
        /// </remarks>
        private static void SaveContactData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            patient.one_address = pat.OneAddress;
            // The main and forwarding addresses are written into the address objects already on
            // the patient. Whether a new address row is created depends on the address ID, as
            // described above.
            pat.SetAddress(patient.Address, entity);
            pat.SetForwAddress(patient.Address1, entity);

            patient.phone = ContextManager.EncryptString(pat.Phone);
            patient.cell_phone = ContextManager.EncryptString(pat.CellPhone);
            patient.email = ContextManager.EncryptString(pat.Email);
        }
        /// <summary>
        /// Metoda zapisująca w bazie danych dodatkowe informacje
        /// </summary>
        /// <param name="pat">Obiekt prezentacyjny pacjenta zawierający informację wprowadzone przez użytkownika</param>
        /// <param name="patient">Obiekt bazy danych pacjenta do uzupełnienia danymi lub zapisania w bazie danych</param>
        /// <param name="entity">Obiekt kontekstu bazy danych na którym będziemy operować podczas zapisu</param>
        private static void SaveAddInfoData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            patient.work_addres = ContextManager.EncryptString(pat.WorkAddress);
            patient.work_nip = ContextManager.EncryptString(pat.WorkNIP);
            patient.workplace = ContextManager.EncryptString(pat.WorkPlace);
            patient.livecond = ContextManager.EncryptString(pat.ConditionalLife);
            patient.notes = ContextManager.EncryptString(pat.AdditionalInformations);
            patient.family_note = ContextManager.EncryptString(pat.FamilyNote);

        }
        /// <summary>
        /// Metoda zapisująca w bazie danych informacje pochodzące z zakładki nałogi w zarządzaniu pacjentem
        /// </summary>
        /// <param name="pat">Obiekt prezentacyjny pacjenta zawierający informacje wprowadzane przez użytkownika w zakładce nałogi w oknie zarządzania pacjentem</param>
        /// <param name="patient">Obiekt bazy danych pacjenta do uzupełnienia i zapisania w bazie danych</param>
        /// <param name="entity">Obiekt kontekstu bazy danych na którym będziemy operować podczas zapisu</param>
        private static void SaveHabitsData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            patient.issmoker = pat.HabitSmokingEnabled;
            patient.isnarco = pat.HabitDrugsEnabled;
            patient.isdrinking = pat.HabitAlhocolEnabled;
            patient.isdrug = pat.HabitMedsEnabled;
            patient.smoke_note = ContextManager.EncryptString(pat.HabitSmoking);
            patient.smoke_per_day = pat.HabitSmokingDaily;
            patient.smoking_time = pat.HabitSmokingYears;
            patient.not_smoking_from = pat.NotSmokingFrom;
            patient.narco_note = ContextManager.EncryptString(pat.HabitDrugs);
            patient.drug_note = ContextManager.EncryptString(pat.HabitMeds);
            patient.drinking_note = ContextManager.EncryptString(pat.HabitAlcohol);
            patient.other_note = ContextManager.EncryptString(pat.HabitOther);

        }
        /// <summary>
        /// Metoda zapisująca w bazie danych informacje dotyczące przepisów pacjenta
        /// </summary>
        /// <param name="pat">Obiekt prezentacyjny pacjenta zawierający informacje wprowadzone przez użytkownika</param>
        /// <param name="patient">Obiekt bazy danych pacjenta do uzupełnienia danymi lub zapisania w bazie danych</param>
        /// <param name="entity">Obiekt kontekstu bazy danych na którym będziemy operować podczas zapisu</param>
        private static void SavePrescsData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            // With no disease list the patient's right is left unchanged as well, because the
            // right assignment below is skipped.
            if (pat.PatientDiseasesList == null) return;

            foreach (PatientDisease dis in pat.PatientDiseasesList.DeletedList)
            {
                // Removed entitlements are marked inactive instead of being deleted. First throws
                // if the ID is not in the database, so the deleted list must hold only stored
                // entries.
                patients_diseases patDisDel = entity.patients_diseases.Where(d => d.id == dis.PatientDiseaseID).First();
                patDisDel.active = false;
            }
            //then if patient's right is null we are sure the he has nothing to do with any right so we can set this value to null
            patient.rights = (pat.PatientRight == null) ? null : RightsManager.GetByID(pat.PatientRight.RightID,entity);

            foreach (PatientDisease dis in pat.PatientDiseasesList.AddedList)
            {
                // Looks for an active entitlement to the same disease for this patient, so adding
                // the same disease twice does not create a second active row. A patient not yet
                // saved has no stored rows, so every added disease is created.
                patients_diseases pd = entity.patients_diseases.Include("patients").Include("diseases").Where(c => c.patients.patient_id == patient.patient_id)
                   .Where(c => c.diseases.disease_id == dis.DiseaseObject.DiseaseID).Where(c=>c.active == true).FirstOrDefault();
                if (pd == null)
                {
                    patients_diseases disease = patients_diseases.Createpatients_diseases(-1, true, ContextManager.EmptyTimeStamp);

                    // The entity is added to the context here and again below after its references
                    // are set. Keep both calls in the same order when changing this block.
                    entity.AddTopatients_diseases(disease);
                    disease.diseases = DiseasesManager.GetById(dis.DiseaseObject.DiseaseID, entity);
                    disease.refund_end = dis.RefundEnd;

                    disease.patients = patient;
                    entity.AddTopatients_diseases(disease);
                }
            }
        }

        /// <summary>
        /// Metoda która zapisuje w bazie danych informacje dotyczące hospitalizacji
        /// </summary>
        /// <param name="pat">Obiekt prezentacyjny pacjenta</param>
        /// <param name="patient">Obiekt bazodanowy pacjenta do uzupełnienia i zapisania lub uzupełniony przez bazę danych o informacje</param>
        /// <param name="entity">Kontekst bazy danch na którym operować będziemy podczas zapisu</param>
        private static void SaveHospitalizationsData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            if (pat.PatientHospitalisations == null) return;

            foreach (PatientHospitalisation hosp in pat.PatientHospitalisations.DeletedList)
            {
                // Hospitalisations with an ID of zero or less were never stored, so removing them
                // needs no database change.
                if (hosp.HospitalizationID > 0)
                {
                    patient_hospitalization delHospitalization = entity.patient_hospitalization
                    .Where(p => p.hospitalization_id == hosp.HospitalizationID).First();
                    delHospitalization.active = false;
                }
            }

            foreach (var pathosp in pat.PatientHospitalisations.AddedList)
            {
                // The ward and recognition are first passed as plain text to the factory and then
                // overwritten with encrypted values on the next lines. The overwrite must stay
                // after the creation so that no plain text is saved.
                patient_hospitalization hospitalization = patient_hospitalization.Createpatient_hospitalization(-1, pathosp.StartDate, pathosp.EndDate, pathosp.Ward, pathosp.Recognition, "", true,pathosp.IsSpa, ContextManager.EmptyTimeStamp);
                hospitalization.ward = ContextManager.EncryptString(pathosp.Ward);
                hospitalization.recognition = ContextManager.EncryptString(pathosp.Recognition);
                // A new hospitalisation stores every file in its current list, because none of
                // them exist in the database yet.
                foreach (PatientDocument doc in pathosp.FilesList.CurrentList)
                {
                    // Files come from a disk path, while scans are built from the document object
                    // itself.
                    @file file = doc.IsFile ? VisitsDataManager.FileManager.AddNewFile(doc.Path, entity) : VisitsDataManager.FileManager.AddNewScan(doc,entity);
                    
                    patient_hospitalization_file phf = patient_hospitalization_file.Createpatient_hospitalization_file(-1, true, ContextManager.EmptyTimeStamp);
                    phf.file = file;
                    // The name of the person who added the file is stored encrypted alongside the
                    // staff link, so the name as it was at the time is kept.
                    phf.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
                    phf.added_date = DateTime.Now;
                    phf.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaff.StaffID, entity);
                    phf.patient_hospitalization = hospitalization;
                    entity.AddTopatient_hospitalization_file(phf);
                }
                
                hospitalization.patients = patient;
                entity.AddTopatient_hospitalization(hospitalization);
            }

            foreach(PatientHospitalisation hospitalisation in pat.PatientHospitalisations.CurrentList)
            {
                // Entries added in this save were already created above. Skipping them here stops
                // a second lookup by their temporary ID, which First would fail on.
                if(!pat.PatientHospitalisations.AddedList.Contains(hospitalisation) && (hospitalisation.IsChanged))
                {
                    patient_hospitalization hosp = entity.patient_hospitalization.Where(p => p.hospitalization_id == hospitalisation.HospitalizationID).First();
                    // Editing updates only the ward, the recognition and the dates. The spa flag
                    // and the active flag keep their stored values.
                    hosp.ward = ContextManager.EncryptString(hospitalisation.Ward);
                    hosp.recognition = ContextManager.EncryptString(hospitalisation.Recognition);
                    hosp.startdate = hospitalisation.StartDate;
                    hosp.enddate = hospitalisation.EndDate;
                    foreach(var doc in hospitalisation.FilesList.AddedList)
                    {
                        file dbFile = (doc.IsFile) ? VisitsDataManager.FileManager.AddNewFile(doc.Path, entity)
                            : VisitsDataManager.FileManager.AddNewScan(doc, entity);
                        // A file that could not be stored stops the whole save, so no file link is
                        // left pointing at nothing. New hospitalisations and consultations do not
                        // run this check.
                        if (dbFile == null) throw new Exception("Błąd podczas dodawania pliku hospitalizacji");
                        patient_hospitalization_file phf = patient_hospitalization_file.Createpatient_hospitalization_file(-1, true, ContextManager.EmptyTimeStamp);
                        phf.file = dbFile;
                        phf.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
                        phf.added_date = DateTime.Now;
                        phf.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaff.StaffID, entity);
                        phf.patient_hospitalization = hosp;

                        entity.AddTopatient_hospitalization_file(phf);
                    }

                    foreach(var hf in hospitalisation.FilesList.DeletedList)
                    {
                        patient_hospitalization_file dbFile = entity.patient_hospitalization_file
                            .Where(f => f.patient_hospitalization_file_id == hf.PatientFileID).First();
                        // Removed files are marked inactive, together with the time and the staff
                        // member who removed them, instead of being deleted.
                        dbFile.staff1 = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaff.StaffID, entity);
                        dbFile.deleted_date = DateTime.Now;
                        dbFile.active = false;
                    }
                    
                }

            }
        }

        /// <summary>
        /// Metoda zapisująca w bazie danych dane dotyczące alergii pacjenta zawarte w polu Allergy właściwości allergy
        /// </summary>
        /// <param name="pat">Parametr pat zawiera informacje o pacjencie wprowadzone przez użytkownika</param>
        /// <param name="patient">Parametr ten to obiekt bazy danych pacjenta uzupełniany danymi zawartymi w parametrze pat</param>
        /// <param name="entity">Ten wskaźnik obiektu zawiera kontekst bazy danych</param>
        private static void SaveAllergiesData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            if (pat.PatientAllergies == null) return;

            foreach (PatientAllergy allergy in pat.PatientAllergies.DeletedList)
            {
                // Removed allergies are marked inactive. This loop has no check for an ID above
                // zero, so every entry in the deleted list must already exist in the database, or
                // First throws.
                patient_allergy patAll = entity.patient_allergy.Where(pa => pa.allergy_id == allergy.PatientAllergyID).First();
                patAll.active = false;
            }

            foreach (PatientAllergy all in pat.PatientAllergies.AddedList)
            {
                // As with hospitalisations, the factory receives the plain description, which is
                // replaced by the encrypted value straight away.
                patient_allergy allergy = patient_allergy.Createpatient_allergy(-1, all.Allergy, true, ContextManager.EmptyTimeStamp);
                allergy.description = ContextManager.EncryptString(all.Allergy);
                allergy.patients = patient;
                entity.AddTopatient_allergy(allergy);

            }
        }
        /// <summary>
        /// Metoda zapisująca w bazie danych dane dotyczące konsultacji specjalistycznych pacjenta zawarte w polu PatientConsultations właściwości PatientConsultations
        /// </summary>
        /// <param name="pat">Parametr pat zawiera informacje o pacjencie wprowadzone przez użytkownika</param>
        /// <param name="patient">Parametr ten to obiekt bazy danych pacjenta uzupełniany danymi zawartymi w parametrze pat</param>
        /// <param name="entity">Ten wskaźnik obiektu zawiera kontekst bazy danych</param>
        private static void SaveConsultationsData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            if (pat.PatientConsultations == null) return;
            foreach (PatientConsultation cons in pat.PatientConsultations.DeletedList)
            {
                // Consultations with an ID of zero or less were never stored, so there is nothing
                // to mark inactive.
                if (cons.ConsultID > 0)
                {
                    patient_consults consDelete =
                    entity.patient_consults.Where(pc => pc.consult_id == cons.ConsultID).First();
                    consDelete.active = false;
                }
            }

            foreach (var patCons in pat.PatientConsultations.AddedList)
            {
                patient_consults consult = patient_consults.Createpatient_consults(-1, patCons.StartDate, true, ContextManager.EmptyTimeStamp);
                consult.speciality = ContextManager.EncryptString(patCons.Speciality);
                consult.description = ContextManager.EncryptString(patCons.Recognition);
                // Every file attached to a new consultation is stored, because the consultation
                // itself is new.
                foreach (PatientDocument doc in patCons.FilesList.CurrentList)
                {
                    @file file = doc.IsFile ? VisitsDataManager.FileManager.AddNewFile(doc.Path, entity) : VisitsDataManager.FileManager.AddNewScan(doc, entity);
                    patient_consults_file pcf = patient_consults_file.Createpatient_consults_file(-1, true, ContextManager.EmptyTimeStamp);
                    pcf.file = file;
                    pcf.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
                    pcf.added_date = DateTime.Now;
                    pcf.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaff.StaffID, entity);
                    pcf.patient_consults = consult;
                    entity.AddTopatient_consults_file(pcf);
                }

                consult.patients = patient;
                entity.AddTopatient_consults(consult);
            }

            foreach (PatientConsultation consultation in pat.PatientConsultations.CurrentList)
            {
                // Consultations added in this save are skipped here. Only stored, changed entries
                // are looked up and updated.
                if (!pat.PatientConsultations.AddedList.Contains(consultation) && (consultation.IsChanged))
                {
                    patient_consults cons = entity.patient_consults.Where(pc => pc.consult_id == consultation.ConsultID).First();
                    // Editing updates only the specialty and the description; the start date keeps
                    // its stored value.
                    cons.speciality = ContextManager.EncryptString(consultation.Speciality);
                    cons.description = ContextManager.EncryptString(consultation.Recognition);
                    foreach (PatientDocument doc in consultation.FilesList.AddedList)
                    {

                        file dbfile = (doc.IsFile) ? VisitsDataManager.FileManager.AddNewFile(doc.Path, entity)
                            : VisitsDataManager.FileManager.AddNewScan(doc, entity);
                        patient_consults_file pcf = patient_consults_file.Createpatient_consults_file(-1, true, ContextManager.EmptyTimeStamp);
                        pcf.file = dbfile;
                        pcf.patient_consults = cons;
                        pcf.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
                        pcf.added_date = DateTime.Now;
                        pcf.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaff.StaffID, entity);
                        entity.AddTopatient_consults_file(pcf);
                    }

                    foreach (var cf in consultation.FilesList.DeletedList)
                    {
                        patient_consults_file dbFile = entity.patient_consults_file
                            .Where(fil => fil.patient_consults_file_id == cf.PatientFileID).First();
                        dbFile.deleted_date = DateTime.Now;
                        dbFile.staff1 = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaff.StaffID, entity);
                        dbFile.active = false;
                    }
                }
            }
        }
    }
}
