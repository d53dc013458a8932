using GabinetModule.Events.Delegates;

namespace GabinetModule.Events
{
    /// <summary>
    /// Static class that consist of custom events that are sent between modules. Every modules have references here, 
    /// so reference to GlobalEvents is all that is needed.
    /// </summary>
    public partial class GlobalEvents
    {
        /// <summary>
        ///     Event raised when the diab view should be showed.
        /// </summary>
        public static event Delegates.Delegates.ShowDiabView OnShowDiabView;

        /// <summary>
        ///     Event raised when scores for patient must be recalculated.
        /// </summary>
        public static event Delegates.Delegates.ScoreRecalculate OnScoreRecalculate;

        /// <summary>
        ///     Event raised when medicine (new or existing) is being added to interview as a recipe.
        /// </summary>
        public static event Delegates.Delegates.AddToInterview OnAddToInterview;

        /// <summary>
        ///     Event raised when clicked on change current patient entitlements button in ribbon.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnCurrentPatientEntitlementsChanged;

        /// <summary>
        /// Event raised when clicked on saving all patients info in deok.
        /// </summary>
        public static event Delegates.Delegates.SaveButtonClicked OnSavePatientClicked;

        /// <summary>
        /// Event raised when clicked on restoring all patients info in deok.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnRestorePatientClicked;

        /// <summary>
        /// Event raised when clicked on discarding patients in deok.
        /// </summary>
        public static event Delegates.Delegates.SaveButtonClicked OnCancelPatientClicked;

        /// <summary>
        ///     Event raised when clicked on saving visit.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnSaveVisitClicked;

        /// <summary>
        /// Event raised when clicked on saving and closing visit in medical record.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnSaveCloseVisitClicked;

        /// <summary>
        /// Event raised when clicked on discarding changes in visit in medical record.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnDiscardChangesVisitClicked;

        /// <summary>
        /// Event raised when clicked on canceling visit in medical record.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnCancelVisitClicked;

        /// <summary>
        /// Event raised when clicked on show phys exam template in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitPhysExamTemplateClicked;

        /// <summary>
        /// Event raised when clicked on show phys exam history in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitPhysExamHistoryClicked;

        /// <summary>
        /// Event raised when clicked on adding lab in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitExamAddLab;

        /// <summary>
        /// Event raised when clicked on adding img in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitExamAddImg;

        /// <summary>
        /// Event raised when clicked on show interview template in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitInterviewTemplateClicked;

        /// <summary>
        /// Event raised when clicked on show interview history in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitInterviewHistoryClicked;

        /// <summary>
        /// Event raised when clicked on show surgery template in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitSurgeryTemplateClicked;

        /// <summary>
        /// Event raised when clicked on show surgery history template in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitSurgeryHistoryClicked;

        /// <summary>
        /// Event raised when clicked on show rehous and physiotherapy template in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitRecTemplateClicked;

        /// <summary>
        /// Event raised when clicked on show rehous and physiotherapy history template in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitRecHistoryClicked;

        /// <summary>
        /// Event raised when clicked on show rehous and physiotherapy next visit template in medical record
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitRecNextVisitClicked;
    }
}
