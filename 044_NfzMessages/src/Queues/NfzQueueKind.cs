namespace NfzMessages.Queues
{
    /// <summary>
    /// definiuje rodzaj wysłanej kolejki
    /// </summary>
    public enum NfzQueueKind
    {
        /// <summary>
        /// stabilna
        /// </summary>
        Stable = 1,
        /// <summary>
        /// nie stabilna
        /// </summary>
        NotStable = 2
    }
}
