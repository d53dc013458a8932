/*
 * Declares the static events through which the visit section's ribbon buttons and its print and
 * template actions are announced to the rest of the program. Only code inside GlobalEvents, in any
 * of its partial parts, can raise them; other classes can only attach or detach handlers. Because
 * the events are static, an attached handler keeps its target object reachable until it is removed
 * with -=.
 */
using renneMex.Controls;
using GabinetModule.Events.Delegates;
using MedsModule;
using System.Windows;

namespace GabinetModule.Events
{
    public partial class GlobalEvents
    {
        /// <summary>
        /// This event and the ones after it, up to OnVisitPrintHistoryClicked, share the
        /// RibbonButtonClicked delegate, so one method with that signature can handle several
        /// buttons.
        /// </summary>
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitRecMedsClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnAddChronicToVisitClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitPrescAddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitRecChronicMedsClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitIcdAddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitIcdMainClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitIcdChronicClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitInvoiceAddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitReceiptAddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitServiceAddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnAddPatientDiseaseClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnDeletePatientDiseaseClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitICD9AddClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnAddPatientDeclarationClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnEditPatientDeclarationClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnDeletePatientDeclarationClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnAddPrintClicked;
        public static event Delegates.Delegates.RibbonButtonClicked OnVisitPrintHistoryClicked;
        /// <summary>
        /// From here on each event uses its own delegate type, so a handler must match that
        /// specific signature rather than the ribbon-button one.
        /// </summary>
        public static event Delegates.Delegates.AddSelectedPrintClicked OnAddSelectedPrintClicked;
        public static event Delegates.Delegates.PrintXRayNumberChanged OnXRayNumberChanged;
        public static event Delegates.Delegates.AddSelectedCustomPrintClicked OnAddSelectedCustomPrintClicked;
        public static event Delegates.Delegates.VisitTemplatesChanged OnVisitTemplatesChanged;
    }
}
