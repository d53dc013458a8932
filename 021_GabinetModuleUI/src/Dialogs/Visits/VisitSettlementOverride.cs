namespace Nfz
{
    /// <summary>
    /// The visit schema id that settlement initialisation receives when an existing visit's
    /// settlement is opened for editing: no schema, since the settlement is read from the visit.
    /// </summary>
    public static class VisitSettlementOverride
    {
        public const int Edit = 0;
    }
}
