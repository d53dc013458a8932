/*
 * Reads and adds links between a patient and diseases in the patients_diseases table, and each
 * method opens its own entity context. Reads project rows into PatientDisease objects. The add
 * path first checks for an existing active link, so the same disease is not linked twice.
 */
using System;
using System.Collections.Generic;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using System.Linq;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDB;
using SelteTix;

namespace GabinetDAO.PatientDataManagers
{
    public static class RecipeRightsAndDiseasesManager
    {
        /// <summary>
        /// Pobiera listę chorób dla danego pacjenta.
        /// </summary>
        /// <param name="patientID">ID pacjenta, dla którego są pobierane choroby.</param>
        /// <returns>Listę obiektów PatientDisease</returns>
        public static List<PatientDisease> GetPatientDiseases(int patientID)
        {
            try
            {
                // The projection runs inside the query, so only active links to active diseases
                // reach the list, with PatientID filled from the argument rather than from the
                // row.
                using (gabonetEntities gabnieEntities = ContextManager.GetContext())
                {
                    return gabnieEntities.patients_diseases
                                         .Include("patients")
                                         .Include("diseases")
                                         .Where(pd => pd.active && pd.patients.patient_id == patientID && pd.diseases.active)
                                         .Select(pd => new PatientDisease
                                         {
                                             DiseaseName = pd.diseases.name,
                                             DiseaseSetter = pd.diseases.disease_id,
                                             PatientDiseaseID = pd.id,
                                             PatientID = patientID,
                                             RefundEnd = pd.refund_end
                                         }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in RecipeRightsAndDiseasesManager.GetPatientDiseases()");
                // Null signals a failure, which a caller can tell apart from an empty list for a
                // patient with no diseases.
                return null;
            }
        }
        /// <summary>
        /// Dodaje dane chorby do danego pacjenta.
        /// </summary>
        /// <param name="patientID">ID pacjenta.</param>
        /// <param name="dis">Obiekt Disease (choroba).</param>
        /// <returns>true - udało się, false - nie udało się</returns>
        public static bool AddPatientDisease(int patientID, Disease dis)
        {
            try
            {
                using (gabonetEntities gabnieEntities = ContextManager.GetContext())
                {
                    // An active link for this patient and disease already counts as success, so
                    // repeated calls insert nothing.
                    patients_diseases existingDisease = gabnieEntities.patients_diseases.Include("patients")
                                                                                        .Include("diseases")
                                                                                        .Where(c => c.patients.patient_id == patientID)
                                                                                        .Where(c => c.diseases.disease_id == dis.DiseaseID)
                                                                                        .Where(c => c.active == true)
                                                                                        .FirstOrDefault();
                    if (existingDisease != null)
                        return true;

                    // The new row starts with id -1, active set, and ContextManager's empty
                    // timestamp, before its relations are assigned.
                    patients_diseases patientDisease = patients_diseases.Createpatients_diseases(-1, true, ContextManager.EmptyTimeStamp);

                    // Patient and disease are loaded through the same context so the new row can
                    // reference them when it is saved.
                    patientDisease.patients = PatientsManager.GetPatientById(patientID, gabnieEntities);
                    patientDisease.diseases = DiseasesManager.GetById(dis.DiseaseID, gabnieEntities);

                    gabnieEntities.AddTopatients_diseases(patientDisease);
                    // Any exception in the lookup or the save is logged and reported as false.
                    gabnieEntities.SaveChanges();

                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in  RecipeRightsAndDiseasesManager.AddPatientDisease()");
                return false;
            }
        }

    }
}
