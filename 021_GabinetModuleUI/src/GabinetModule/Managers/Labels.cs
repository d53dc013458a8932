namespace GabinetModule.Managers
{
    /// <summary>
    /// Message texts the managers show.
    /// </summary>
    internal static class Labels
    {
        internal const string programError = "Wystąpił błąd programu";
    }
}
