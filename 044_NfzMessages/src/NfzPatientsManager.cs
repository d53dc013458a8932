/*
 * Saves a patient's PESEL number, encrypted, as the patient's identifier with type code "P". It
 * updates the existing row or creates one, and returns the saved row id together with the plain
 * value.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using NfzMessages.Patients;
using System.Data.SqlClient;
using AlneLin.Data;
using renneMex.Controls.Dialogs;

namespace NfzMessages
{
    public class NfzPatientsManager
    {
        /// <summary>
        /// An existing row is looked up only when the patient is persisted and already holds a "P"
        /// entry with a positive id; otherwise a new row is created for the patient with pat.Id,
        /// which must exist or First throws. Any exception is logged and null is returned.
        /// </summary>
        public static NfzPatient.PatientIDNumber SavePatientPesel(NfzPatient pat)
        {
            try
            {
                GabinetDB.patient_ids pPesel = null;
                using (GabinetDB.gabonetEntities context = NfzContextManager.GetContext())
                {
                    if (pat.Id > 0 && pat.SsnsList.ContainsKey("P") && pat.SsnsList["P"].Id > 0)
                    {
                        pPesel = context.patient_ids.Include("patients").Include("ssn_type").FirstOrDefault(p => p.patients.patient_id == pat.Id && p.ssn_type.code == "P");
                    }
                    if (pPesel == null)
                    {
                        pPesel = GabinetDB.patient_ids.Createpatient_ids(-1, String.Empty, NfzContextManager.EmptyTimeStamp);
                        pPesel.patients = context.patients.First(p => p.patient_id == pat.Id);
                        pPesel.ssn_type = context.ssn_type.First(s => s.code == "P");
                        context.AddTopatient_ids(pPesel);
                    }
                    // Only the stored value is encrypted; the returned Value keeps the plain
                    // PESEL.
                    pPesel.value = NfzContextManager.Encrypt(pat.Pesel);
                    context.SaveChanges();
                    return new NfzPatient.PatientIDNumber()
                    {
                        Code = "P",
                        Id = pPesel.patient_ids_id,
                        Value = pat.Pesel
                    };
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }
    }
}
