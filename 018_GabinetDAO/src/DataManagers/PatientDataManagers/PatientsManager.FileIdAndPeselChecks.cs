/*
 * Checks patient file IDs and PESEL numbers for duplicates within an institute, and loads one
 * patient's search summary by ID. Each check encrypts its input with ContextManager.EncryptString
 * and compares that result with the stored column, so matching happens on encrypted values. Each
 * method opens and disposes its own context and shares no state with the others. The PESEL checks
 * use GabinetCurrent.CurrentInstituteID, while the file ID check takes the institute as an
 * argument.
 */
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using GabinetDB;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects;
using SelteTix;
using GabinetDAO.Common;
using System.Transactions;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        /// <summary>
        /// Returns true when another patient in the given institute already holds this file ID. A
        /// positive patientID leaves that patient out, so if only patient 5 holds the ID, a call
        /// with patientID 5 returns false. Zero or a negative value checks every patient in the
        /// institute.
        /// </summary>
        public static bool ExisitsFileID(string f, int instituteID, int patientID)
        {
            bool ret;
            try
            {
                var fileID = ContextManager.EncryptString(f);
                using (var context = ContextManager.GetContext())
                {
                    if (patientID > 0)
                        ret = context.patients.Join(context.institute, p => p.institute, i => i, (p, i) => new { p, i })
                                          .Where(h => h.p.file_id == fileID && h.i.institute_id == instituteID && h.p.patient_id != patientID).Select(h => h.p.file_id)
                                          .Any();
                    else
                        ret = context.patients.Join(context.institute, p => p.institute, i => i, (p, i) => new { p, i })
                                          .Where(h => h.p.file_id == fileID && h.i.institute_id == instituteID).Select(h => h.p.file_id)
                                          .Any();
                }
                return ret;
            }
            catch (Exception e)
            {
                // Failures are logged and then rethrown, whereas GetSearchPatientByID swallows
                // them.
                SelteTix.SelteTix.LogError(e, "Error in PatientsManager.ExisitsFileID()");
                throw;
            }
        }

        /// <summary>
        /// The result has the opposite sense to ExisitsFileID: true means the PESEL is free to use.
        /// Empty input always passes. Otherwise no patient of the current institute may hold the
        /// PESEL, except the patient being edited when PatientD is positive.
        /// </summary>
        public static bool IsCorrectPesel(PatientToEdit _patientEdit, string pesel)
        {
            if (String.IsNullOrEmpty(pesel))
                return true;
            pesel = ContextManager.EncryptString(pesel);
            using (var context = ContextManager.GetContext())
            {
                return context.patients.Include("institute")
                        .Where(p => p.institute.institute_id == GabinetCurrent.CurrentInstituteID && !String.IsNullOrEmpty(p.pesel) && p.pesel == pesel
                                    && (_patientEdit.PatientD <= 0 || p.patient_id != _patientEdit.PatientD)).Count() == 0;
                
            }
        }

        /// <summary>
        /// Runs the same check as IsCorrectPesel, but leaves no patient out.
        /// </summary>
        public static bool IsCorrectNewPesel(string pesel)
        {
            if (String.IsNullOrEmpty(pesel))
                return true;
            pesel = ContextManager.EncryptString(pesel);
            using (var context = ContextManager.GetContext())
            {
                return context.patients.Include("institute")
                       .Where(p => p.institute.institute_id == GabinetCurrent.CurrentInstituteID && !String.IsNullOrEmpty(p.pesel) && p.pesel == pesel).Count() == 0;
            }
        }

        /// <summary>
        /// Copies the stored columns into the result unchanged, without decrypting them. Returns
        /// null both when no patient has the ID and when the query throws, after logging the error.
        /// </summary>
        public static PatientSearchResult GetSearchPatientByID(int patientID)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    return context.patients.Where(p => p.patient_id == patientID).Select(p => new PatientSearchResult
                    {
                        NameEncrypted = p.name,
                        SurnameEncrypted = p.surname,
                        PeselEncrypted = p.pesel,
                        PatientID = p.patient_id,
                        FileIDEncrypted = p.file_id,
                        IsActive = p.is_active,
                        DeathDate = p.deathdate,
                        BirthDate = p.birthdate
                    }).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, String.Format("Error in PatientsManager.GetSearchPatientByID(), id={0}", patientID));
                return null;
            }
        }
    }
}
