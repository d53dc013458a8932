/*
 * Declares static events on a partial class that acts as a shared hub, letting ribbon buttons, the
 * term view and patient screens signal each other without holding direct references. A C# event
 * can only be raised from code inside its declaring type, so every raise must live in a part of
 * GlobalEvents. Because the events are static, each subscribed handler and its target stay
 * reachable until removed with -=.
 */
using System.Windows;
using GabinetModule.Events.Delegates;

namespace GabinetModule.Events
{
    /// <summary>
    /// Globalne zdarzenia używane przez moduł gabinetu.  
    /// </summary>
    public partial class GlobalEvents
    {
        /// <summary>
        /// Zdarzenie wywoływane przy naciśnięciu przycisku 'Rozpocznij wizytę teraz!' na ribbonie.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnStartVisitNowClicked;

        /// <summary>
        /// Each event stays null until its first handler is added, so raising code must check for
        /// null first.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnStartPatientVisitNowClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnRepeatMedsClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnFastRecipeClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnRefreshTerms;
        public static event Delegates.Delegates.RibbonButtonClicked OnPrintTermsBookClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnShowEditPatientChronicMedsInVisit;
        public static event Delegates.Delegates.RibbonButtonClicked OnShowPatientChronicMeds;
        /// <summary>
        /// These three use the StartPatientVisit delegate rather than RibbonButtonClicked, so their
        /// handlers follow that delegate's signature. They pair with the click events above only by
        /// name.
        /// </summary>
        public static event Delegates.Delegates.StartPatientVisit OnStartPatientVisitNow;        
        public static event Delegates.Delegates.StartPatientVisit OnRepeatMeds;
        public static event Delegates.Delegates.StartPatientVisit OnFastRecipe;
        public static event Delegates.Delegates.CustomPrintsListChanged OnCustomPrintsListChanged;
        public static event Delegates.Delegates.EnableOrDisableEwusButton OnEwusButtonEnableChanged;
        public static event Delegates.Delegates.WholeDayEwusCheck OnEwusWholeDayCheckRequired;
        /// Informuje kontrolkę, która wyświetla terminy, aby ta wyświetliła tylko
        /// wolne i niezaakceptowane terminy!
        public static event Delegates.Delegates.ShowFreeTerms OnShowOnlyFreeTerms;

        public static event Delegates.Delegates.PatientDataChanged OnPatientDataChanged;
        public static event Delegates.Delegates.ChangeAddPatientDisease OnAddPatientDesease;
        public static event Delegates.Delegates.ImportPatientData OnImportPatientDataClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnNewPatientClicked;
        public static event Delegates.Delegates.StartPatientVisitWithScheme OnStartPatientVisitWithScheme;
        /// <summary>
        /// Loading and saving panel settings are separate events, so a subscriber wanting both must
        /// attach to each.
        /// </summary>
        public static event Delegates.Delegates.LoadMainPanelSettings OnLoadMainPanelSettings;
        public static event Delegates.Delegates.SaveMainPanelSettings OnSaveMainPanelSettings;
    }
}
