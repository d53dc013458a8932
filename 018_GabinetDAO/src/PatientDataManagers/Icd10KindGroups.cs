namespace GabinetDAO.PatientDataManagers
{
    /// <summary>
    /// All is the first member, so default(Icd10KindGroups) is All.
    /// </summary>
    public enum Icd10KindGroups
    {
        All,
        Chronic,
        Closed,
        Family,
        Suspiced,
        // No kind to choose (a visit's own diagnosis).
        Nothing
    }
}
