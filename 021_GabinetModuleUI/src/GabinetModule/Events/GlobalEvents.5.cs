namespace GabinetModule.Events
{
    public partial class GlobalEvents
    {
        /// <summary>
        /// These are static events, so subscribers stay referenced for the life of the process; a
        /// form or view that subscribes must unsubscribe when it closes, or it is never collected
        /// and keeps receiving notifications.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientIcdAddClicked { add { jv += value; } remove { jv -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientDocumentationClicked { add { jw += value; } remove { jw -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientCurrentDocumentationClicked { add { jx += value; } remove { jx -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientIcdClosedAddClicked { add { jy += value; } remove { jy -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientIcdFamilyAddClicked { add { jz += value; } remove { jz -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientHospitalisationAddClicked { add { ka += value; } remove { ka -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientConsultAddUpClicked { add { kb += value; } remove { kb -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientAllergyAddClicked { add { kc += value; } remove { kc -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientNewVisitClicked { add { kd += value; } remove { kd -= value; } }

        /// <summary>
        /// The PatientTerm events are separate fields from the Terms events below, so a handler
        /// subscribed to one set never receives the other's clicks.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientTermNewVisitClicked { add { ke += value; } remove { ke -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientTermEditVisitClicked { add { kf += value; } remove { kf -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientTermDeleteVisitClicked { add { kg += value; } remove { kg -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientTermChangeVisitClicked { add { kh += value; } remove { kh -= value; } }

        public static event Delegates.Delegates.RibbonButtonClicked OnTermsDoctorHarmClicked { add { kj += value; } remove { kj -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnTermsNewVisitClicked { add { kk += value; } remove { kk -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnTermsDeleteVisitClicked { add { kl += value; } remove { kl -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnTermsChangeVisitClicked { add { km += value; } remove { km -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnTermsEditVisitClicked { add { kn += value; } remove { kn -= value; } }
        public static event Delegates.Delegates.RibbonButtonClicked OnTermsVisitWithNoTermClicked { add { ko += value; } remove { ko -= value; } }

        /// <summary>
        /// Custom add/remove accessors hold no lock, unlike field-like events, so subscribing from
        /// several threads at once can lose a handler; subscribe and unsubscribe from the UI
        /// thread.
        /// </summary>
        public static event Delegates.Delegates.CurrentPatientDataChanged OnCurrentPatientDataChanged { add { kp += value; } remove { kp -= value; } }
        public static event Delegates.Delegates.PatientIcdAdded OnPatientIcdAdded { add { kq += value; } remove { kq -= value; } }
        public static event Delegates.Delegates.PatientIcdRemoved OnPatientIcdRemoved { add { kr += value; } remove { kr -= value; } }
    }
}
