/*
 * Imports spreadsheet rows into the patient tables, updating patients that already exist and
 * creating the rest. SavePatientFromXls splits the input into batches of 1000 and gives each batch
 * its own context. For each batch it first preloads the existing patients with both of their
 * addresses, then writes every row and commits the batch with one SaveChanges inside a
 * transaction. A file-number counter read once at the start is shared by all batches. A running
 * row counter feeds the ReportProgress callback. CommonGabinetSettings.IsTransactionActive stays
 * true for the whole import and is cleared in finally.
 */
using SelteTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDB;
using Address = GabinetDB.Address;
using GabinetDAO.UnitDataManagers;

using GabinetDAO.Common;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        /// <summary>
        /// Returns true only when every batch has been saved. On an exception it reports -2, logs
        /// the error and returns false, but batches committed before the failing one remain saved
        /// because each batch has its own transaction. An empty list still runs one pass: nothing
        /// is saved, -1 is reported with "0 z 0", and the method returns true.
        /// </summary>
        public static bool SavePatientFromXls(List<PatientToEdit> patientsToSave)
        {

            // Each patient that needs a file number takes the next value of this counter. If it
            // starts at 120, the first such patient gets "121/" plus the current year and the next
            // gets "122/".
            var FileIDFirstNumber = GetFileIdFirstNumber(GabinetCurrent.CurrentInstituteID);
            CommonGabinetSettings.IsTransactionActive = true;
            try
            {
                // Both counters live outside the batch loop. nextIndex resumes where the previous
                // slice ended, and count is the 1-based position of the row within the whole
                // input.
                int nextIndex = 0;
                int count = 0;
                do
                {
                    List<PatientToEdit> patList = new List<PatientToEdit>();
                    // nextIndex runs across all batches, so each pass takes the next slice. Example:
                    // 2500 rows give slices of 1000, 1000 and 500.
                    for (int i = 0; nextIndex < patientsToSave.Count && i < 1000; i++,nextIndex++)
                    {
                        patList.Add(patientsToSave[nextIndex]);
                    }

                    // The context is disposed at the end of each batch, together with the entities
                    // it tracked. CommandTimeout is in seconds, so each command may run for up to
                    // an hour.
                    using (gabonetEntities context = ContextManager.GetContext())
                    {
                        context.CommandTimeout = 3600;

                        //wczytanie brakujących danych wewnątrz obiektu PatientToEdit do listy pacjentów
                        foreach (PatientToEdit pat in patList.Where(pa => pa.PatientD > 0))
                        {

                            // Only rows with a positive PatientD are reloaded from this context.
                            // Both address references are loaded here because the write loop reads
                            // patient.Address and Address1 and passes them to SetAddress.
                            pat.DBPatient = GetPatientById(pat.PatientD, context);

                            if (!pat.DBPatient.Address1Reference.IsLoaded)
                                pat.DBPatient.Address1Reference.Load();

                            if (!pat.DBPatient.AddressReference.IsLoaded)
                                pat.DBPatient.AddressReference.Load();

                        }

                        // Complete is reached only if every row and the batch's SaveChanges
                        // succeed. Otherwise, disposing the scope rolls back this batch alone.
                        using (TransactionScope transactionScope = ContextManager.GetNewTransaction())
                        {
                            int savedInBatch = 0;
                            // The total covers the whole input, not the batch, so the first row of
                            // the second batch of 2500 reports "1001 z 2500".
                            int totalCount = patientsToSave.Count();
                            // The institute is fetched once per batch and assigned to every
                            // patient in it.
                            institute i = InstituteManager.GetByID(GabinetCurrent.CurrentInstituteID, context);

                            foreach (var pat in patList)
                            {
                                count++;
                                if (ReportProgress != null)
                                {
                                    ReportProgress(count, string.Format("{0} z {1}", count, totalCount));
                                }

                                patients patient = null;
                                Address address = null;
                                Address address1 = null;

                                if (pat.DBPatient == null)
                                {
                                    // A new patient gets two blank addresses, and all three
                                    // entities are added to the context.
                                    patient = getNewPatient(pat);
                                    context.AddTopatients(patient);

                                    address = AddressManager.GetNewAddress();
                                    address1 = AddressManager.GetNewAddress();
                                    patient.Address = address;
                                    patient.Address1 = address1;

                                    context.AddToAddress(address);
                                    context.AddToAddress(address1);

                                    //tworzenie kartoteki
                                    FileIDFirstNumber++;
                                    // The stored file id is the encrypted text "number/year",
                                    // using the already incremented counter.
                                    patient.file_id = ContextManager.EncryptString((FileIDFirstNumber) + "/" + DateTime.Today.Year);

                                }
                                else
                                {
                                    patient = pat.DBPatient;
                                    address = patient.Address;
                                    address1 = patient.Address1;

                                    //jeżeli brak numeru kartoteki to nadany bedzie numer kartoteki
                                    if (string.IsNullOrEmpty(ContextManager.DecryptString(patient.file_id)))
                                    {
                                        FileIDFirstNumber++;
                                        patient.file_id = ContextManager.EncryptString((FileIDFirstNumber) + "/" + DateTime.Today.Year);
                                    }
                                }

                                patient.institute = i;

                                //edycja danych pacjenta - tylko z excela
                                patient.mother_surname = ContextManager.EncryptString(pat.MotherSurname);
                                patient.name = ContextManager.EncryptString(pat.Name);
                                patient.surname = ContextManager.EncryptString(pat.Surname);
                                patient.pesel = ContextManager.EncryptString(pat.Pesel);
                                patient.sexes = SexesManager.GetBySex(pat.Sex, context);

                                // A missing date, or a date whose year is 1 such as
                                // DateTime.MinValue, is stored as null.
                                patient.birthdate = (pat.BirthDate != null) ? ((((DateTime)pat.BirthDate).Year > 1) ? (pat.BirthDate) : null) : null;
                                // The row text is concatenated unchanged between a fixed RTF
                                // header using code page 1250 and a closing \par}. A null value
                                // yields an empty body.
                                patient.notes = ContextManager.EncryptString(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045{\fonttbl{\f0\fnil\fcharset238 Segoe UI;}} \viewkind4\uc1\pard\f0\fs18" + pat.AdditionalInformations + @"\par}");
                                patient.birthplace = ContextManager.EncryptString(pat.BirthPlace);
                                patient.deathdate = pat.DeathDate;
                                patient.assurance_number = ContextManager.EncryptString(pat.AssuranceNumber);

                                // The payer is matched by comparing its trimmed short abbreviation
                                // with the trimmed NfzCode. When no payer matches, both the
                                // entitlement and the certifying document are skipped.
                                payers fo = context.payers.Where(c => c.name_abb_sh.Trim() == pat.NfzCode.Trim()).FirstOrDefault();

                                if (fo != null)
                                {
                                    // Reuses the patient's first active entitlement, or creates
                                    // one with key -1 that is attached through its link to the
                                    // tracked patient.
                                    patient_entitlements ent = context.patient_entitlements.Include("patients").Where(c => c.active == true).Where(c => c.patients.patient_id == patient.patient_id).FirstOrDefault() ?? patient_entitlements.Createpatient_entitlements(-1, true, ContextManager.EmptyTimeStamp);
                                    ent.patients = patient;

                                    // Entitlement code "U" and payer kind "NFZ" are fixed. A
                                    // missing dictionary row leaves the reference null.
                                    ent.entitlements = context.entitlements.Where(c => c.code == "U").FirstOrDefault();

                                    ent.payer_kinds = context.payer_kinds.Where(c => c.code == "NFZ").FirstOrDefault();

                                    ent.payers = fo;

                                    if (!string.IsNullOrEmpty(pat.AssuranceNumber) && ent != null)
                                    {
                                        // A new card document is created for every imported row
                                        // that has an assurance number, including rows whose
                                        // entitlement already existed.
                                        patient_certifying_documents doc = patient_certifying_documents.Createpatient_certifying_documents(-1, true, ContextManager.EmptyTimeStamp);
                                        doc.patient_entitlements = ent;

                                        doc.certifying_documents = context.certifying_documents.Where(c => c.code == "karta").FirstOrDefault();

                                        doc.e_forms = context.e_forms.Where(c => c.code == "E106").FirstOrDefault();

                                        doc.number = ContextManager.EncryptString(pat.AssuranceNumber);
                                        // Both dates are set to the time of the import.
                                        doc.from_date = DateTime.Now;
                                        doc.issue_date = DateTime.Now;
                                    }

                                }

                                if (!string.IsNullOrEmpty(pat.SsnNumber))
                                {
                                    // Reuses the patient's existing identifier row, or creates one
                                    // with an empty value, then sets type "D" and the encrypted
                                    // number.
                                    patient_ids id = context.patient_ids.Include("patients").Where(c => c.patients.patient_id == patient.patient_id).FirstOrDefault();
                                    id = (id != null) ? context.patient_ids.Include("patients").Where(c => c.patients.patient_id == patient.patient_id).FirstOrDefault() : patient_ids.Createpatient_ids(-1, String.Empty, ContextManager.EmptyTimeStamp);
                                    id.patients = patient;

                                    id.ssn_type = context.ssn_type.Where(c => c.code == "D").FirstOrDefault();

                                    id.value = ContextManager.EncryptString(pat.SsnNumber);
                                }

                                if (!string.IsNullOrEmpty(pat.WorkAddress) || !string.IsNullOrEmpty(pat.WorkNIP) || !string.IsNullOrEmpty(pat.WorkPlace))
                                {
                                    // Runs only when at least one work field is given. It reuses
                                    // the first active work place row or creates one, and the same
                                    // values are also written to the patient's own work columns
                                    // below.
                                    patient_work_place pwp = context.patient_work_place.Include("patients").Where(c => c.active == true).Where(c => c.patients.patient_id == patient.patient_id).FirstOrDefault() != null ? context.patient_work_place.Include("patients").Where(c => c.active == true).Where(c => c.patients.patient_id == patient.patient_id).FirstOrDefault() : patient_work_place.Createpatient_work_place(-1, true);

                                    pwp.work_addres = ContextManager.EncryptString(pat.WorkAddress);
                                    pwp.work_nip = ContextManager.EncryptString(pat.WorkNIP);
                                    pwp.workplace = ContextManager.EncryptString(pat.WorkPlace);

                                    pwp.patients = patient;
                                }
                                patient.ekd = ContextManager.EncryptString(pat.Ekd);
                                // Dictionary entries are looked up by id through this context, and
                                // a null input clears the field.
                                patient.education_level = (pat.EducationLevel == null) ? null : EducationLevelManager.GetByID(pat.EducationLevel.EducationLevelID, context);
                                patient.marital_status = (pat.MaritalStatus == null) ? null : MaritalStatusManager.GetByID(pat.MaritalStatus.MaritalStatusID, context);
                                patient.kids = pat.ChildrenCount;
                                patient.ssn_type = (pat.SsnType == null) ? null : SsnTypeManager.GetByID(pat.SsnType.SsnTypeID, context);
                                patient.ssn = ContextManager.EncryptString(pat.SsnNumber);
                                patient.nip = ContextManager.EncryptString(pat.Nip);
                                patient.is_active = true;

                                // Both addresses are filled from the same row data.
                                pat.SetAddress(patient.Address, context);
                                pat.SetAddress(patient.Address1, context);
                                // Teryt is used only as a fallback, when neither address received
                                // a commune from SetAddress.
                                if ((patient.Address.commmune == null) && (patient.Address1.commmune == null) && (!string.IsNullOrEmpty(pat.Teryt)))
                                {
                                    patient.Address1.commons = CommonsManager.GetByTeryt(pat.Teryt, context);
                                }

                                pat.OneAddress = true;
                                patient.phone = ContextManager.EncryptString(pat.Phone);
                                patient.cell_phone = ContextManager.EncryptString(pat.CellPhone);
                                patient.email = ContextManager.EncryptString(pat.Email);
                                patient.work_addres = ContextManager.EncryptString(pat.WorkAddress);
                                patient.work_nip = ContextManager.EncryptString(pat.WorkNIP);
                                patient.workplace = ContextManager.EncryptString(pat.WorkPlace);
                                patient.livecond = ContextManager.EncryptString(pat.ConditionalLife);

                                savedInBatch++;
                            }
                            // There is one SaveChanges per batch. Progress code -1 then marks the
                            // end of the batch with the running count.
                            context.SaveChanges();
                            transactionScope.Complete();
                            if (ReportProgress != null)
                                ReportProgress(-1, string.Format("{0} z {1}", count, totalCount));
                        }
                    }
                } while (nextIndex < patientsToSave.Count);
                return true;
            }
            catch (Exception ex)
            {
                // Progress code -2 tells the caller that the import failed.
                if (ReportProgress != null)
                    ReportProgress(-2, "Niepowodzenie");
                SelteTix.SelteTix.LogError(ex, "Exception in PaitentsManager.SavePatientFromXls()");
                return false;
            }
            finally
            {
                // Runs after both success and failure, so the flag never stays set after the call.
                CommonGabinetSettings.IsTransactionActive = false;
            }
        }
    }
}
