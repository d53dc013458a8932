namespace GabinetModule.Events
{
    /// <summary>
    /// Raisers that callers use for events the other GlobalEvents files declare.
    /// </summary>
    public partial class GlobalEvents
    {
        public static void RaiseAddInterview(string content)
        {
            if (OnAddToInterview != null) OnAddToInterview(content);
        }

        public static void RaisePatientDataChanged(int patientID)
        {
            if (OnPatientDataChanged != null) OnPatientDataChanged(patientID);
        }

        public static void RaiseAddChronicToVisitClicked()
        {
            if (OnAddChronicToVisitClicked != null) OnAddChronicToVisitClicked();
        }

        public static void RaisePrintTermsBookClicked()
        {
            if (OnPrintTermsBookClicked != null) OnPrintTermsBookClicked();
        }

        public static void RaiseShowPatientChronicMeds()
        {
            if (OnShowPatientChronicMeds != null) OnShowPatientChronicMeds();
        }

        public static void RaiseStartPatientVisitNowClicked()
        {
            if (OnStartPatientVisitNowClicked != null) OnStartPatientVisitNowClicked();
        }

        public static void RaiseTermsChanged()
        {
            if (OnTermsChanged != null) OnTermsChanged();
        }

        public static void RaiseVisitRecChronicMedsClicked()
        {
            if (OnVisitRecChronicMedsClicked != null) OnVisitRecChronicMedsClicked();
        }

        public static void RaiseVisitReceiptAddClicked()
        {
            if (OnVisitReceiptAddClicked != null) OnVisitReceiptAddClicked();
        }
    }
}
