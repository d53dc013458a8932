/*
 * Reads a patient's consultations and the files attached to them, opening a short-lived context
 * from ContextManager for each call. Rows become UI objects whose text fields stay encrypted; only
 * the distinct speciality list is decrypted before it is returned. Only consults and file links
 * flagged active are returned. Most methods catch any exception, log it through SelteTix.LogError
 * and return null, so callers must handle null as well as an empty list. The GetFiles overload
 * that takes a context leaves disposal and error handling to its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;

namespace GabinetDAO.PatientDataManagers
{
    public static class ConsultManager
    {

        public static List<PatientConsultation> GetPatientConsults(int patientID)
        {
            try
            {
                using (GabinetDB.gabonetEntities context = ContextManager.GetContext())
                {
                    // ToList runs the query before the using block disposes the context. IsChanged
                    // starts false so a freshly loaded consult counts as unmodified.
                    return context.patient_consults.Include("patients").Where(pc => pc.patients.patient_id == patientID && pc.active).Select(pc => new PatientConsultation() { ConsultID = pc.consult_id, IsChanged = false, PatientID = patientID, StartDate = pc.date, RecognitionEncrypt = pc.description, SpecialityEncrypt = pc.speciality }).ToList();
                }

            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in ConsultManager.GetPatientConsults()");
                // Null here means the load failed, as distinct from a patient with no consults,
                // which gives an empty list.
                return null;
            }
        }

        public static List<string> GetSpecsFromConsults()
        {
            try
            {
                using (GabinetDB.gabonetEntities context = ContextManager.GetContext())
                {
                    // Distinct runs in the database on the stored encrypted values, not on
                    // decrypted text. The first ToList brings them into memory so DecryptString
                    // runs on the client rather than inside the query.
                    var specs = context.patient_consults.Select(h => h.speciality).Distinct().ToList().Select(s => {
                        return ContextManager.DecryptString(s);
                    }).ToList();
                    return specs;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in ConsultManager.GetSpecsFromConsults()");
                return null;
            }
        }

        /// <summary>
        /// The -1 id keeps a new consult apart from saved ones, whose ids are positive; GetFiles
        /// treats any id at or below zero as having no files.
        /// </summary>
        internal static GabinetDB.patient_consults GetNewPatientConsult(DateTime startDate)
        {
            try
            {
                //fake consult id to avoid confusion in DAL and HistoryForm controller while saving
                return GabinetDB.patient_consults.Createpatient_consults(-1, startDate, true, ContextManager.EmptyTimeStamp);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in ConsultManager.GetNewPatientConsult()");
                return null;
            }
        }

        /// <summary>
        /// Has no try/catch, so exceptions reach the caller. Staff and added-by fields are not
        /// filled, so they keep the PatientDocument defaults.
        /// </summary>
        internal static List<PatientDocument> GetFiles(int consultID, GabinetDB.gabonetEntities entity)
        {
            return entity.patient_consults_file.Include("patient_consults").Include("file").Where(pcf => pcf.patient_consults.consult_id == consultID && pcf.active).Select(pcf =>
                                                new PatientDocument()
                                                {
                                                    PatientFileID = pcf.patient_consults_file_id,
                                                    FileID = pcf.file.file_id,
                                                    FileNameEncrypted = pcf.file.name,
                                                    ExtensionEncrypted = pcf.file.extension
                                                }).ToList();        
        }

        internal static List<PatientDocument> GetFiles(int consultID)
        {
            try
            {
                // For example, a new consult with id -1 gets an empty list without opening a
                // context.
                if (consultID <= 0)
                {
                    return new List<PatientDocument>();
                }
                using (GabinetDB.gabonetEntities context = ContextManager.GetContext())
                {
                    // Missing values get fallbacks: no staff gives AddedByID 0, no added_by_name
                    // gives an empty string, and no added_date gives 1 January 2000.
                    return context.patient_consults_file.Include("patient_consults").Include("file").Include("staff").Where(pcf => pcf.patient_consults.consult_id == consultID && pcf.active).Select(pcf =>
                                             new PatientDocument()
                                             {
                                                 PatientFileID = pcf.patient_consults_file_id,
                                                 FileID = pcf.file.file_id,
                                                 FileNameEncrypted = pcf.file.name,
                                                 ExtensionEncrypted = pcf.file.extension,
                                                 AddedByID = (pcf.staff == null ? 0 : pcf.staff.person_id),
                                                 AddedByNameEncrypted = pcf.added_by_name ?? string.Empty,
                                                 AddedDate = pcf.added_date ?? new DateTime(2000, 1, 1)
                                             }).ToList();
                }

            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in ConsultManager.GetFiles()");
                return null;
            }        
        }
    }
}
