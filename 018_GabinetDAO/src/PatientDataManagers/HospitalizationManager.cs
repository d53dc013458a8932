/*
 * Reads hospitalization records and the files attached to them, and builds new hospitalization
 * entities. Most methods open their own context with ContextManager.GetContext and dispose it.
 * They log any exception and return null. The GetFiles overload that takes a context uses the
 * caller's context and lets exceptions reach the caller. Ward, recognition and file-name values
 * are handed out still encrypted. The only exception is the ward list, which is decrypted here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects;
using SelteTix;
using GabinetDAO.UIObjects.Patients;

namespace GabinetDAO.PatientDataManagers
{

    public static class HospitalizationManager
    {
        public static List<PatientHospitalisation> GetPatientHospitalisations(int patientID)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    // Only active rows are returned. The results are marked unchanged, and their
                    // ward and recognition values stay encrypted for the UI objects.
                    var query = from ph in entity.patient_hospitalization.Include("patients")
                                where ph.patients.patient_id == patientID && ph.active
                                select new PatientHospitalisation()
                                    {EndDate = ph.enddate,
                                    HospitalizationID = ph.hospitalization_id,
                                    IsChanged = false, 
                                    IsSpa = ph.is_spa, 
                                    PatientID = patientID, 
                                    RecognitionEncrypt = ph.recognition, 
                                    StartDate = ph.startdate, 
                                    WardEncrypt = ph.ward
                                    };
                    return query.ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in HospitalizationManager.GetPatientHospitalisations()");
                return null;
            }
        }

        public static List<string> GetWardsFromHospitalizations()
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    var query = from h in entity.patient_hospitalization
                                select h.ward;
                    // Distinct runs in the database on the stored encrypted values, and inactive
                    // hospitalizations are included. The first ToList ends the database query, so
                    // DecryptString runs in memory on each distinct value.
                    return query.Distinct().ToList().Select(s => ContextManager.DecryptString(s)).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in HospitalizationManager.GetWardsFromHospitalizations()");
                return null;
            }
        }


        internal static GabinetDB.patient_hospitalization GetNewPatientHospitalisation(DateTime start, DateTime end)
        {
            try
            {
                // Builds the entity without adding it to any context. It passes -1 as the first
                // value, empty strings for the three text values, and
                // ContextManager.EmptyTimeStamp.
                return GabinetDB.patient_hospitalization.Createpatient_hospitalization(-1, start, end, string.Empty, string.Empty, string.Empty, true, false, ContextManager.EmptyTimeStamp);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in HospitalizationManager.GetNewPatientHospitalisation()");
                return null;
            }
        }

        /// <summary>
        /// Has no try/catch and does not dispose the context, so the caller owns both the errors
        /// and the context. It does not fill the added-by fields or the added date.
        /// </summary>
        internal static List<UIObjects.Patients.PatientDocument> GetFiles(int hospID, GabinetDB.gabonetEntities entity)
        {
            var query = from pcf in entity.patient_hospitalization_file.Include("patient_hospitalization").Include("file")
                        where pcf.patient_hospitalization.hospitalization_id == hospID 
                        && pcf.active
                        select new PatientDocument()
                        {
                            PatientFileID = pcf.patient_hospitalization_file_id,
                            FileID = pcf.file.file_id,
                            FileNameEncrypted = pcf.file.name,
                            ExtensionEncrypted = pcf.file.extension
                        };
            return query.ToList();
        }

        internal static List<PatientDocument> GetFiles(int hospID)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    var query = from pcf in entity.patient_hospitalization_file.Include("patient_hospitalization").Include("file").Include("staff")
                        where pcf.patient_hospitalization.hospitalization_id == hospID 
                        && pcf.active
                        select new PatientDocument()
                        {
                            PatientFileID = pcf.patient_hospitalization_file_id,
                            FileID = pcf.file.file_id,
                            FileNameEncrypted = pcf.file.name,
                            ExtensionEncrypted = pcf.file.extension,
                            AddedByID = pcf.staff == null ? 0 : pcf.staff.person_id,
                            AddedByNameEncrypted = pcf.added_by_name ?? string.Empty,
                            AddedDate = pcf.added_date ?? new DateTime(2000, 1, 1)
                        };
                    return query.ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in HospitalizationManager.GetFiles()");
                return null;
            }
        }
    }
}
