/*
 * Patient data access for the partial PatientsManager. Each public method opens its own context
 * from ContextManager, runs one query or insert, and disposes it. Any exception is caught and
 * turned into a fallback result: null, false, 0 or -1. Personal fields such as name, surname,
 * pesel, email and phone are stored encrypted through ContextManager.EncryptString, so lookups
 * encrypt their input and compare ciphertext, and results carry the encrypted values.
 * GetPatientById instead uses the caller's context, so the entity it returns stays attached to
 * that context.
 */
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDB;
using Address = GabinetDB.Address;
using SelteTix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        public static PatientSearchResult GetPatientBasicDataByPesel(string pesel)
        {
            try
            {
                using (var ctx = ContextManager.GetContext())
                {
                    // The pesel column holds ciphertext, so the input is encrypted before the
                    // equality test. A match is found only if EncryptString gives the same output
                    // for the same pesel each time.
                    var registeredPesel = ContextManager.EncryptString(pesel);

                    // A patient is returned only when both the active and is_active flags are set
                    // and it belongs to the current institute. FirstOrDefault gives null when
                    // nothing matches, and the catch also returns null, so callers cannot tell a
                    // missing patient from a failed query.
                    var milionTime = ctx.patients.Where(p => p.active && p.is_active && p.institute.institute_id == GabinetCurrent.CurrentInstitute.InstituteID)
                                        .Where(c => c.pesel == registeredPesel)
                                        .Select(c => new PatientSearchResult
                                        {
                                            NameEncrypted = c.name,
                                            SurnameEncrypted = c.surname,
                                            PeselEncrypted = c.pesel,
                                        })
                                        .FirstOrDefault();
                    return milionTime;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w PatientsManager.GetPatientBasicDataByPesel");

                return null;
            }
        }

        public static List<PatientSearchResult> SearchPatientsByText(string searchedText, bool onlyActive, int maxCount)
        {
            try
            {
                // Take caps the list at maxCount; when there are fewer matches, all of them are
                // returned. A maxCount of zero or less yields an empty list.
                return SearchPatientsByText(searchedText, onlyActive)
                    .Take(maxCount)
                    .ToList();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        public static Boolean UpdatePatientMail(int patientId, String newMail)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    // Only active rows are considered, so an unknown or inactive patientId returns
                    // false and nothing is saved.
                    GabinetDB.patients patient = entity.patients.Where(c => c.active && c.patient_id == patientId).FirstOrDefault();

                    if (patient == null)
                        return false;

                    // The new address is encrypted like the other personal fields before
                    // SaveChanges writes it.
                    patient.email = ContextManager.EncryptString(newMail);
                    entity.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.UpdatePatientMail");
                return false;
            }
        }

        public static Int32 CountVisitsInCell(Int32 patientId, Int32 cellId)
        {
            try
            {
                using (var ctx = ContextManager.GetContext())
                {
                    // The window starts 182 days before today's midnight. For example, on any
                    // given day the cutoff is 00:00 of the date 182 days earlier, and vbegin must
                    // be strictly after it.
                    DateTime halfYearAgo = DateTime.Now.Date.Subtract(new TimeSpan(182, 0, 0, 0));

                    // The count covers this patient's visits in the given cell, reached through
                    // staff_cells. On failure the method returns 0, which looks the same as having
                    // no visits.
                    return ctx.visits
                              .Include("patients")
                              .Count(c => c.patients.patient_id == patientId
                                          && c.vbegin > halfYearAgo
                                          && c.staff_cells.cells.cell_id == cellId);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.CountVisitsInCell");
                return 0;
            }
        }

        public static Boolean CheckTermsInCell(Int32 patientId, Int32 cellId)
        {
            try
            {
                using (var ctx = ContextManager.GetContext())
                {
                    // term_start is compared with midnight of today, so a term earlier today that
                    // has already passed still counts. On any error the method returns false.
                    return ctx.term
                          .Include("patients")
                          .Any(t => t.patients.patient_id == patientId
                                    && t.term_start > DateTime.Today
                                    && t.staff_cells.cells.cell_id == cellId);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.CheckTermsInCell");
                return false;
            }
        }

        public static Int32 AddBasePatient(string name, string surname, string mail, string phone)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // The -1 id is replaced by the database-generated id, which is read back from
                    // p.patient_id after SaveChanges.
                    var p = patients.Createpatients(-1,
                                                    ContextManager.EncryptString(name),
                                                    ContextManager.EncryptString(surname),
                                                    true, true, true,
                                                    String.Empty, String.Empty,
                                                    false);
                    p.email = ContextManager.EncryptString(mail);
                    p.cell_phone = ContextManager.EncryptString(phone);
                    p.cell_phone_primary = true;
                    // First throws if no institute row matches the current institute ID. The catch
                    // then turns this into the -1 result.
                    p.institute = entity.institute.Where(c => c.institute_id == GabinetCurrent.CurrentInstituteID).First();

                    // Two empty address rows are created and attached to both relations, Address
                    // and Address1. This gives every new patient both addresses from the start.
                    Address viewA = Address.CreateAddress(-1, true, ContextManager.EmptyTimeStamp);
                    Address regA = Address.CreateAddress(-1, true, ContextManager.EmptyTimeStamp);
                    entity.AddToAddress(viewA);
                    entity.AddToAddress(regA);

                    p.Address = viewA;
                    p.Address1 = regA;

                    entity.AddTopatients(p);
                    // A single SaveChanges inserts the patient and both address rows together.
                    entity.SaveChanges();

                    return p.patient_id;
                }
            }
            catch (Exception)
            {
                // Unlike most methods here, this one does not log the exception. -1 is the only
                // sign of failure.
                return -1;
            }
        }

        public static Int32 AddInactiveBasePatient(string name, string surname, string mail, string phone)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    var p = patients.Createpatients(-1,
                                                    ContextManager.EncryptString(name),
                                                    ContextManager.EncryptString(surname),
                                                    true, true, true,
                                                    String.Empty, String.Empty,
                                                    false);
                    p.email = ContextManager.EncryptString(mail);
                    p.cell_phone = ContextManager.EncryptString(phone);
                    p.cell_phone_primary = true;
                    p.institute = entity.institute.Where(c => c.institute_id == GabinetCurrent.CurrentInstituteID).First();

                    Address viewA = Address.CreateAddress(-1, true, ContextManager.EmptyTimeStamp);
                    Address regA = Address.CreateAddress(-1, true, ContextManager.EmptyTimeStamp);
                    entity.AddToAddress(viewA);
                    entity.AddToAddress(regA);

                    p.Address = viewA;
                    p.Address1 = regA;
                    // This is the only difference from AddBasePatient. With active false, the
                    // record is skipped by the lookups that filter on active, such as
                    // GetPatientBasicDataByPesel and UpdatePatientMail.
                    p.active = false;

                    entity.AddTopatients(p);
                    entity.SaveChanges();

                    return p.patient_id;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public static  List<PatientSearchResult> SearchPatientsByFileID(string text, bool onlyActive)
        {
            try
            {
                // The whole list is loaded before any filtering. When onlyActive is true and text
                // is null, text.ToUpper throws, so the method returns null.
                var patients = GetAllPatients();


                // Filtering runs in memory after loading all patients. With empty text and
                // onlyActive false, the full list is returned unfiltered. Both FileID and text
                // are upper-cased, so matching ignores case; a null FileID throws
                // and the method returns null.
                return (!string.IsNullOrEmpty(text) || onlyActive)
                     ? patients.ToList().Where(p => (!onlyActive || p.IsActive) && p.FileID.ToUpper().StartsWith(text.ToUpper())).ToList()
                     : patients;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        internal static GabinetDB.patients NewPatient()
        {
            try
            {
                // The entity is built in memory with empty strings and is neither added to a
                // context nor saved. The caller must fill it in and attach it.
                var patient = GabinetDB.patients.Createpatients(-1,
                                                                String.Empty,
                                                                String.Empty,
                                                                true, true, true,
                                                                String.Empty, String.Empty,
                                                                false);
                return patient;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.NewPatient()");
                return null;
            }
        }

        internal static GabinetDB.patients GetPatientById(Int32 value, gabonetEntities entity)
        {
            try
            {
            // The query runs on the caller's context, so the caller can modify the entity and save
            // it through that same context. First throws when no id matches; the exception is
            // logged and null is returned.
            return entity.patients.Where(p => p.patient_id == value).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.GetPatientById()");
                return null;
            }
        }

        public static List<Int32> GetPatientDiseasesToRecipes(Int32 patientID)
        {
            try
            {
                using (var ctx = ContextManager.GetContext())
                {
                    // A disease counts only while its link is active and its refund is open. A
                    // null refund_end means no end date; otherwise refund_end must be later than
                    // the current time. The result holds disease ids cast to int.
                    return ctx.patients_diseases.Include("patients")
                        .Include("diseases")
                        .Where(pd => pd.patients.patient_id == patientID && pd.active && (pd.refund_end == null || pd.refund_end.Value > DateTime.Now))
                        .Select(pd => (int)pd.diseases.disease_id)
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.GetPatientDiseasesToRecipes()");
                return null;
            }
        }

        internal static String FormatPatientData(String name, String surname, String pesel)
        {
            // The parts are joined as surname, name, pesel with single spaces. For example, name
            // A, surname B and pesel P give "B A P". A null part becomes an empty string, which
            // leaves a doubled space.
            return surname + " " + name + " " + pesel;
        }

        public static List<PatientMed> GetChronicEditMeds(Int32 patientID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var meds = entity.patient_meds
                                    .Include("patients")
                                    .Where(pm => pm.active && pm.patients.patient_id == patientID)
                                    .Select(pm => new PatientMed
                                    {
                                        PatientMedID = pm.patient_meds_id,
                                        PatientID = pm.patients.patient_id,
                                        DosageEncrypt = pm.dosage,
                                        DoseEncrypt = pm.dose,
                                        TradenameEncrypt = pm.tradename,
                                        FormEncrypt = pm.form,
                                        PackEncrypt = pm.pack,
                                        MedIdx = pm.med_idx,
                                        LagEncrypted = pm.lag,
                                        IsOne = pm.is_one,
                                        IsLz = pm.is_lz,
                                        IsRpw = pm.is_rpw,
                                        IsPsycho = pm.is_psycho
                                    })
                                    .ToList();

                    // CalculateOriginalMD5 runs on each materialized PatientMed in memory after
                    // ToList, before the list is returned.
                    meds.ForEach(m => m.CalculateOriginalMD5());

                    return meds;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.GetChronicEditMeds()");
            }

            // This line is reached only through the catch, because the try block always returns.
            return null;
        }
    }
}
