namespace GabinetModule.UI.Dialogs.Patients
{
    /// <summary>
    /// Where a term's visit takes place, as a visit kind of the terms' dictionary (visitkinds).
    /// </summary>
    public enum VisitPlace : short
    {
        /// <summary>A home visit.</summary>
        DomowaWizyta = 2
    }
}
