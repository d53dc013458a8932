/*
 * Declares application-wide static events in this part of the partial GlobalEvents class, letting
 * ribbon button clicks and patient data changes be broadcast to any subscriber without the sender
 * referencing them. Because the events are static, a handler stays referenced until it is removed
 * with -=, so shorter-lived subscribers should unsubscribe. Each event is null until its first
 * handler is attached, so raising code needs a null check or ?.Invoke.
 */
namespace GabinetModule.Events
{
    public partial class GlobalEvents
    {
        /// <summary>
        /// Every button event here shares the RibbonButtonClicked delegate, so one handler method
        /// can serve several buttons.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientIcdAddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientDocumentationClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientCurrentDocumentationClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientIcdClosedAddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientIcdFamilyAddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientHospitalisationAddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientConsultAddUpClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientAllergyAddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientNewVisitClicked;

        /// <summary>
        /// The PatientTerm visit actions are separate events from the Terms ones below, so a
        /// handler attached to one set does not receive the other.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientTermNewVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientTermEditVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientTermDeleteVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientTermChangeVisitClicked;

        public static event Delegates.Delegates.RibbonButtonClicked OnTermsDoctorHarmClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnTermsNewVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnTermsDeleteVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnTermsChangeVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnTermsEditVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnTermsVisitWithNoTermClicked;

        /// <summary>
        /// These use distinct delegate types, so their handler signatures differ from the button
        /// events.
        /// </summary>
        public static event Delegates.Delegates.CurrentPatientDataChanged OnCurrentPatientDataChanged;
        public static event Delegates.Delegates.PatientIcdAdded OnPatientIcdAdded;
        public static event Delegates.Delegates.PatientIcdRemoved OnPatientIcdRemoved;
    }
}
