/*
 * Builds display strings for a patient (a document footer, name with or without age or PESEL,
 * address) and handles a few lookups and one contact-data update, each in its own database context
 * from ContextManager. Personal fields are stored encrypted, so reads pass them through
 * ContextManager.DecryptString and writes or equality searches go through
 * ContextManager.EncryptString first. Missing patients mostly give an empty string, null, false or
 * -1 rather than an exception. GetPatientFirstLastNameWithAge is the only method here that needs
 * no database, and GetPatientFirstLastNameWithAgeByID formats its result through it.
 */
using System;
using System.Linq;
using System.Text;
using GabinetDB;
using AlneLin.Dates;
using SelteTix;
using GabinetDAO.UIObjects.Patients;
using GabinetObjects;


namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        /// <summary>
        /// Metoda pobiera opis pacjenta do stopki dokumentow
        /// </summary>
        /// <returns></returns>
        public static string GetPatientDocumentationToFooter(int patientID)
        {
            // Any failure, including First() throwing when no patient has this ID, is logged and
            // turns into an empty string, so callers cannot tell a missing patient from an error.
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Only the needed columns plus the related ssn_type row are projected, so the
                    // entity itself is never loaded.
                    var patient = context.patients
                            .Include("ssn_type")
                            .Where(p => p.patient_id == patientID)
                            .Select(p => new
                                {
                                    PatientName = p.name,
                                    PatientSurname = p.surname,
                                    PatientBirthDate = p.birthdate,
                                    PatientPesel = p.pesel,
                                    PatientFileID = p.file_id,
                                    SSntype = p.ssn_type,
                                    SsnNumber = p.ssn
                                })
                            .First();
                    var builder = new StringBuilder();
                    // The surname comes before the given name here.
                    builder.Append(string.Format("{0} {1}", ContextManager.DecryptString(patient.PatientSurname), ContextManager.DecryptString(patient.PatientName)));

                    if (patient.PatientBirthDate.HasValue)
                    {
                        // The result reads like "Surname Name,  ur. dd.MM.yyyy r.", with two
                        // spaces after the comma.
                        builder.Append(",  ur. " + patient.PatientBirthDate.Value.ToString("dd.MM.yyyy") + " r.");
                    }

                    var strPatientPesel = string.Empty;
                    // When an SSN type exists and its decrypted number is non-empty, the method
                    // returns just "TypeName Number" at once, so the name, birth date and file
                    // number are left out of that result.
                    if (patient.SSntype != null && !string.IsNullOrEmpty(ContextManager.DecryptString(patient.SsnNumber)))
                    {
                        return string.Format("{0} {1}", patient.SSntype.name, ContextManager.DecryptString(patient.SsnNumber));
                    }
                    else if (string.IsNullOrEmpty(ContextManager.DecryptString(patient.PatientPesel)) && string.IsNullOrEmpty(strPatientPesel))
                        builder.Append(", PESEL: -");
                    else
                        builder.Append(string.Format(", PESEL: {0}", string.IsNullOrEmpty(ContextManager.DecryptString(patient.PatientPesel)) ? strPatientPesel : ContextManager.DecryptString(patient.PatientPesel)));

                    // The file number part is added only when its decrypted value is non-empty.
                    if (!string.IsNullOrEmpty(ContextManager.DecryptString(patient.PatientFileID)))
                        builder.Append(", numer kartoteki " + ContextManager.DecryptString(patient.PatientFileID));

                    return builder.ToString();

                  
                }
            }
            catch (Exception exception)
            {
                SelteTix.SelteTix.LogError(exception, "Error during generating description of patient to documentation's footer");
                return "";
            }
            
        }

        public static void SavePatientContactData(int patientId, string patientPhone, bool primaryCell, string patientMobile, string patientMail)
        {
            try
            {


                // Contact fields are replaced as a whole, and a null or empty argument is
                // encrypted and stored like any other value.
                using (var context = ContextManager.GetContext())
                {
                    var patient = context.patients.Where(c => c.patient_id == patientId).FirstOrDefault();
                    // An unknown patientId saves nothing and gives no signal to the caller.
                    if (patient != null)
                    {
                        patient.phone = ContextManager.EncryptString(patientPhone);
                        patient.cell_phone = ContextManager.EncryptString(patientMobile);
                        patient.email = ContextManager.EncryptString(patientMail);
                        patient.cell_phone_primary = primaryCell;
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.SavePatientContactData");
            }
        }

        public static string GetPatientFirstLastNameWithAgeByID(int patientID)
        {

            using (var context = ContextManager.GetContext())
            {
                var patient = context.patients
                                .Where(p => p.patient_id == patientID)
                                .Select(p => new { Name = p.name, Surname = p.surname, Birthdate = p.birthdate });
                // Count() and each First() run as separate queries over the same projection, and
                // the names are decrypted before formatting.
                if (patient.Count() > 0)                
                    return GetPatientFirstLastNameWithAge(ContextManager.DecryptString(patient.First().Name), ContextManager.DecryptString(patient.First().Surname), patient.First().Birthdate);
                    
                return  string.Empty;
            }
        }

        public static string GetPatientFirstLastNameByID(int patientID)
        {

            using (var context = ContextManager.GetContext())
            {
                var patient = context.patients
                                .Where(p => p.patient_id == patientID)
                                .Select(p => new { Name = p.name, Surname = p.surname });
                
                // Unlike the WithAge variant, this result puts the given name first and the
                // surname second.
                if (patient.Count() > 0)
                    return string.Format("{0} {1}", ContextManager.DecryptString(patient.First().Name), ContextManager.DecryptString(patient.First().Surname));
                    
                return  string.Empty;
            }
        }

        public static string GetPatientAddressByID(int patientID)
        {

            using (var context = ContextManager.GetContext())
            {
                // The address is taken through the patient's navigation property, so a patient
                // with no linked address and an unknown patient both give an empty string.
                var address = context.patients.Include("Address")
                                .Where(c => c.patient_id == patientID)
                                .Select(c => c.Address)
                                .FirstOrDefault();
                if (address != null)
                {
                    StringBuilder adrStr = new StringBuilder();
                    // Emptiness is checked on the stored (encrypted) value, then the value is
                    // decrypted, so a blank part is simply skipped along with its separator.
                    if (!string.IsNullOrEmpty(address.street))
                        adrStr.Append(string.Format("{0}", ContextManager.DecryptString(address.street)));

                    if (!string.IsNullOrEmpty(address.house_number))
                        adrStr.Append(string.Format(" {0}", ContextManager.DecryptString(address.house_number)));

                    if (!string.IsNullOrEmpty(address.flat_number))
                        adrStr.Append(string.Format("//{0}", ContextManager.DecryptString(address.flat_number)));

                    if (!string.IsNullOrEmpty(address.transcode))
                        adrStr.Append(string.Format(", {0}", ContextManager.DecryptString(address.transcode)));

                    if (!string.IsNullOrEmpty(address.city))
                        adrStr.Append(string.Format(" {0}", ContextManager.DecryptString(address.city)));


                    return adrStr.ToString();
                }
                return string.Empty;
            }

        }

        public static string GetPatientPeselByID(int patientID)
        {
            using(var context = ContextManager.GetContext())
            {
                var patient = context.patients.Where(c=>c.patient_id == patientID).FirstOrDefault();
                if (patient == null)
                    return string.Empty;

                    // An unknown patient gives an empty string, while a found patient yields
                    // whatever the stored PESEL decrypts to.
                    return ContextManager.DecryptString(patient.pesel);
                
            }
        }

        public static int GetPatientIdByPesel(string patientPesel)
        {
            using (GabinetDB.gabonetEntities context = ContextManager.GetContext())
            {
                // The search compares ciphertexts, so it only finds rows whose stored pesel equals
                // what EncryptString returns for this input.
                string encryptedPesel = ContextManager.EncryptString(patientPesel);
                
                var patients = context.patients
                                        .Where(c => c.pesel == encryptedPesel);

                // No match gives -1, one match gives its ID, and two or more throw
                // AmbigiousIdentifierException, because a PESEL is expected to pick out a single
                // patient.
                if (patients == null || patients.Count() == 0)
                    return -1;

                if (patients.Count() > 1)
                    throw new AmbigiousIdentifierException();
                var patient = patients.First();

                return patient.patient_id;

            }
        }

        public static bool EwusExist(string confirmationCode)
        {
            using (GabinetDB.gabonetEntities context = ContextManager.GetContext())
            {
                var encryptedCode = ContextManager.EncryptString(confirmationCode);
                // Both the plain and the encrypted confirmation code are matched, so the check
                // finds request_id values stored in either form.
                if(context.patient_ewus_check.Where(e => e.request_id.Equals(confirmationCode) || e.request_id.Equals(encryptedCode)).Count() > 0)
                    return true;
                return false;
            }
        }

        public static string GetPatientFirstLastNameWithAge(string name, string surname, DateTime? birthDate)
        {
            StringBuilder ret = new StringBuilder();
            // Despite the method name, the surname is written first, then the given name.
            ret.Append(string.Format("{0} {1}", surname,name));
            if (birthDate != null)
            {
                int age = DateTimeDifferenceManager.CalculateAge((DateTime)birthDate);
                // Age comes from DateTimeDifferenceManager.CalculateAge and is added only when
                // positive, so an age of 0 or a future birth date adds nothing; for an age of 42
                // the suffix is ", lat 42".
                if (age > 0)
                    ret.Append(string.Format(", lat {0}", age));
            }
            return ret.ToString();
        }

        public static string GetPatientFirstLastWithPeselNameById(int patientID)
        {
            using (var context = ContextManager.GetContext())
            {
                var patient = context.patients
                                .Where(p => p.patient_id == patientID)
                                .Select(p => new 
                                        { 
                                            Name = p.name, 
                                            Surname = p.surname, 
                                            Pesel = p.pesel 
                                        });
                
                // The three decrypted values are joined by single spaces in the order name,
                // surname, PESEL, and an unknown patient gives an empty string.
                if (patient.Count() > 0)
                    return string.Format("{0} {1} {2}", 
                                            ContextManager.DecryptString(patient.First().Name), 
                                            ContextManager.DecryptString(patient.First().Surname), 
                                            ContextManager.DecryptString(patient.First().Pesel));
                    
                return  string.Empty;
            }
        }

        public static PatientLastVisit GetLastVisit(int patientID)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Visits are sorted by start time, newest first, so First() yields the
                    // patient's most recent visit, and the ICD-10 code stays encrypted in the
                    // result.
                    var visits = context.visits.Include("patients")
                                .Where(v => v.patients.patient_id == patientID)
                                .OrderByDescending(v=>v.vbegin)
                                .Select(v => new PatientLastVisit()
                                                    {
                                                        VisitBegin = v.vbegin,
                                                        Icd10CodeEncrypted = v.icd10
                                                    });

                    // A patient with no visits gives null, so callers must check for it.
                    if (visits.Count() > 0)
                        return visits.First();

                    return null;
                }

            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in PatientsManager.GetPreviewByID()");
                throw;
            }
        }

        public static bool PatientCanReceiveMailNotifications(int patientId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Only an active permission row counts, and if several are active the first
                    // one the query returns decides.
                    var newPatients = context.patient_online_permissions.Include("patients").Where(c => c.active && c.patients.patient_id == patientId).FirstOrDefault();
                    // No active permission row, or any error below, means mail notifications are
                    // not allowed.
                    if (newPatients == null)
                        return false;
                    return newPatients.allow_mail;
                }
                
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Blad w PatientsManager.PatientCanReceiveNotifications");
                return false;
            }
        }
        



    }
}
