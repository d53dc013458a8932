/*
 * Reads a patient's active allergies from the database into PatientAllergy objects and builds new
 * allergy rows. Both methods log any exception and return null instead of throwing.
 */
using GabinetDB;
using GabinetDAO.UIObjects;
using SelteTix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.PatientDataManagers
{
    /// <summary>
    /// Static class used for managing patient allergies
    /// </summary>
    public static class AllergyManager
    {
        /// <summary>
        /// Gets the patient allergies.
        /// </summary>
        /// <param name="patientID">The patient ID.</param>
        /// <returns></returns>
        public static List<PatientAllergy> GetPatientAllergies(int patientID)
        {
            try
            {
                // Each call opens and disposes its own context. The ToList inside the using block
                // runs the query before disposal, because a deferred query could not run on a
                // disposed context.
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // Inactive rows are filtered out, and the stored description is copied
                    // unchanged into AllergyEncrypt.
                    return entity.patient_allergy.Include("patients").
                            Where(p => p.patients.patient_id == patientID && p.active).
                            Select(p => new PatientAllergy()
                            {
                                AllergyEncrypt = p.description,
                                PatientAllergyID = p.allergy_id,
                                PatientID = p.patients.patient_id
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AllergyManager.GetPatientAllergies()");
                // Callers get null on failure, but an empty list when the patient has no active
                // allergies.
                return null;
            }
        }

        internal static patient_allergy GetNewPatientAllergy(string desc)
        {
            try
            {
                // The row is built with -1 as its id, marked active, and given the empty
                // timestamp; it is not added to any context here.
                return patient_allergy.Createpatient_allergy(
                                -1,
                                desc,
                                true,
                                ContextManager.EmptyTimeStamp);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AllergyManager.GetNewPatientAllergy()");
                return null;
            }
        }
    }
}
