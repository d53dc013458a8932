using System;
using System.Threading;
using GabinetDAO.DataManagers.OnlineServicesManagers;

namespace GabinetModule.Managers
{
    /// <summary>
    /// Sends to the online service the newsletter sign-ups and sign-offs that were stored while it
    /// could not be reached (status WaitingForSend), so patients get signed up "once a connection
    /// is found".
    /// </summary>
    public static class NewslettersSynchronizationManager
    {
        /// <summary>Runs on a worker thread, so the module opens without waiting for the service.</summary>
        public static void StartSynchronization()
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    NewslettersManager.SendWaitingNewsletters();
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in NewslettersSynchronizationManager.StartSynchronization()");
                }
            });
        }
    }
}
