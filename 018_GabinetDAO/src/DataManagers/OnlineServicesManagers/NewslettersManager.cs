namespace GabinetDAO.DataManagers.OnlineServicesManagers
{
    public static class NewslettersManager
    {
        /// <summary>
        /// Where a patient's newsletter subscription stands with the online service.
        /// </summary>
        public enum NewsletterSynchronizationStatus
        {
            WaitingForSend,
            Sent
        }

        /// <summary>
        /// How a sign-up to (or off) a newsletter went with the online service.
        /// </summary>
        public enum WebServiceOperationResult
        {
            WsSavingSucceeded,
            WsSavigFailed,
            WsLackOfConnectionError,
            WsSerrverError,
            WsUnknownError
        }
    }
}
