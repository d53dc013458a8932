/*
 * Reads and sets the last_diab_date column of one patient row, and each call opens its own context
 * from ContextManager. It also declares small nested types of PatientsManager: an exception that
 * carries no extra data, a phone record and a progress callback delegate.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using System.Data.Objects;
using AlneLin.Data;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        /// <summary>
        /// Returns null in three cases a caller cannot tell apart: no patient has that id,
        /// last_diab_date is null, or an exception occurred, which is logged first.
        /// </summary>
        public static DateTime? GetLastDiabDate(int patientId)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    patients patient = context.patients.FirstOrDefault(c => c.patient_id == patientId);

                    if (patient != null)
                    {
                        return patient.last_diab_date;
                    }

                    return null;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.UpdateLastDiabDate");
                return null;
            }
        }

        /// <summary>
        /// Sets last_diab_date to the local clock time, not UTC; an unknown patientId saves nothing
        /// and reports nothing, and errors are only logged.
        /// </summary>
        public static void UpdateLastDiabDate(int patientId)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    patients patient = context.patients.FirstOrDefault(c => c.patient_id == patientId);

                    if (patient != null)
                    {
                        patient.last_diab_date = DateTime.Now;
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientsManager.UpdateLastDiabDate");
            }
        }

        public class AmbigiousIdentifierException : Exception
        {
            public AmbigiousIdentifierException()
            { }
        }

        public class PatientPhone
        {
            /// <summary>
            /// Plain holder; the constructor only copies its three arguments into the settable
            /// properties.
            /// </summary>
            public PatientPhone(bool isMobile, string number, bool primary)
            {
                IsMobile = isMobile;
                Number = number;
                Primary = primary;
            }

            public bool IsMobile { get; set; }
            public string Number { get; set; }
            public bool Primary { get; set; }
        }

        public delegate void ChangedEventHandler(int progress, string e);
    }
}
