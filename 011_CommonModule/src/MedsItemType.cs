namespace CommonModule
{
    /// <summary>
    /// Kind of an item of the meds index: a medicine, a substance, or an entry standing in for
    /// one. A request from a link names a preparation (Preparat) or a substance (Substancja),
    /// which MedsPanel matches against its list items, so those two names share their values.
    /// </summary>
    public enum MedsItemType
    {
        Med,
        Subst,
        SubstFake,
        OtherFake,
        Preparat = Med,
        Substancja = Subst
    }
}
