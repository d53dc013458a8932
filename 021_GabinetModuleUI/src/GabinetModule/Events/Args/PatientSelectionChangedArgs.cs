/*
 * Carries the patient whose selection changed. The ShowPatientTerms and
 * PatientSelectionChangedHandler delegates in Delegates take it, and handlers can replace the
 * patient through the setter.
 */
using System;

namespace GabinetModule.Events.Args
{
    using GabinetDAO.UIObjects;
    using GabinetDAO.UIObjects.Patients;

    /// <summary>
    /// Argumenty eventu zmiany odnośnie pacjenta
    /// </summary>
    public class PatientSelectionChangedArgs: EventArgs
    {
        private PatientSearchResult patient;

        public PatientSelectionChangedArgs(PatientSearchResult patient)
        {
            this.patient = patient;
        }

        public PatientSearchResult Patient
        {
            get => this.patient;

            set => this.patient = value;
        }
    }
}
