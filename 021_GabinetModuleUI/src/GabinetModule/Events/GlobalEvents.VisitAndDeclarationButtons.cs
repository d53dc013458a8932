/*
 * Declares static events that carry visit, declaration, patient and settings actions from senders
 * to any listening code without either holding a reference to the other. Being static, each event
 * is shared process-wide, and a handler keeps its subscriber reachable until it is removed. An
 * event's field stays null until the first handler subscribes.
 */
using GabinetModule.Events.Delegates;

namespace GabinetModule.Events
{
    public partial class GlobalEvents
    {
        /// <summary>
        /// The first Delegates names the namespace, the second the class inside it that holds the
        /// delegate types.
        /// </summary>
        public static event Delegates.Delegates.RestoreMainPanelSettings OnRestoreMainPanelSettings;
        public static event Delegates.Delegates.SearchPatientsClicked OnSearchPatientsClicked;
        public static event Delegates.Delegates.ShowPatientTerms OnShowPatientTerms;

        /// <summary>
        /// All events from here on share one delegate type, so a single handler method can
        /// subscribe to several of them.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnShowVisitSchemasClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnCloseVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnOpenVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnEditVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitScanFileClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitAddFileClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPrintVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnShowVisitPrintsClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnSaveVisitSchemaCliked;

        public static event Delegates.Delegates.RibbonButtonClicked OnAddVisitNoteClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientDocumentationEksportClicked;
        /// <summary>
        /// Reuses the ribbon button delegate type, as OnTermsChanged does below.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnPatientChronicMedsChanged;

        public static event Delegates.Delegates.RibbonButtonClicked OnAddDeclarationClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnEditDeclarationClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnRemoveDeclarationClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnInvalidateDeclarationClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnPrintDeclarationClicked;

        public static event Delegates.Delegates.RibbonButtonClicked OnTermsChanged;

        /// <summary>
        /// Uses its own delegate type, so its handlers need a different signature.
        /// </summary>
        public static event Delegates.Delegates.OnlineSettingChanged OnOnlineSettingsChanged;
    }
}
