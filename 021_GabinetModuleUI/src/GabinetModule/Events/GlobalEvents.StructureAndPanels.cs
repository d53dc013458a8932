/*
 * Declares static events that serve as a shared notification point for ribbon visibility,
 * structure add, edit and remove actions, panel display and activation, and patient and visit
 * actions. Because the events are static, any code can subscribe without an instance, but only
 * code inside GlobalEvents can raise them.
 */
namespace GabinetModule.Events
{
    public partial class GlobalEvents
    {
        /// <summary>
        /// A static event keeps each subscribed handler's target object reachable, so a form or
        /// control subscribing here stays in memory until it unsubscribes.
        /// </summary>
        public static event Delegates.Delegates.SetRibbonButtonVisibility OnSetRibbonButtonVisibility;
        public static event Delegates.Delegates.SetRibbonGroupVisibility OnSetRibbonGroupVisibility;
        /// <summary>
        /// The four remove events share one delegate type, so one handler signature fits every
        /// structure level; the add and edit groups follow the same pattern.
        /// </summary>
        public static event Delegates.Delegates.RemoveStructure OnRemoveInstitute;
        public static event Delegates.Delegates.RemoveStructure OnRemoveUnit;
        public static event Delegates.Delegates.RemoveStructure OnRemoveCell;
        public static event Delegates.Delegates.RemoveStructure OnRemoveStaff;
        public static event Delegates.Delegates.AddStructure OnAddInstitute;
        public static event Delegates.Delegates.AddStructure OnAddUnit;
        public static event Delegates.Delegates.AddStructure OnAddCell;
        public static event Delegates.Delegates.AddStructure OnAddStaff;
        public static event Delegates.Delegates.EditStructure OnEditInstitute;
        public static event Delegates.Delegates.EditStructure OnEditUnit;
        public static event Delegates.Delegates.EditStructure OnEditCell;
        public static event Delegates.Delegates.EditStructure OnEditStaff;
        public static event Delegates.Delegates.StructureChanged OnStructureChanged;
        public static event Delegates.Delegates.EditPatientDataClicked OnEditPatientDataClicked;
        public static event Delegates.Delegates.ShowPanel OnShowPanel;
        public static event Delegates.Delegates.PanelActivated OnPanelActivated;
        public static event Delegates.Delegates.PatientComponentRequested OnPatientComponentRequested;
        public static event Delegates.Delegates.VisitComponentRequested OnVisitComponentRequested;
        public static event Delegates.Delegates.StartVisit OnStartVisit;
        public static event Delegates.Delegates.EditVisit OnEditVisit;
        public static event Delegates.Delegates.ChangePatientRight OnChangePatientRight;
    }
}
