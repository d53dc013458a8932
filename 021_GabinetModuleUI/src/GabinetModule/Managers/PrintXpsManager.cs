using System;
using System.Printing;

namespace GabinetModule.Managers
{
    /// <summary>
    /// Finds the print queue of a printer given by name: a local one, or a shared one given as \\server\printer.
    /// </summary>
    public static class PrintXpsManager
    {
        /// <summary>A printer's queue.</summary>
        public class PrintServerQueue
        {
            public PrintQueue PrintQueue { get; set; }
        }

        /// <summary>The queue of <paramref name="printerName"/>, null when no such printer is found.</summary>
        public static PrintServerQueue GetPrintServerQueue(string printerName)
        {
            try
            {
                PrintServer server;
                string queueName = printerName;
                if (printerName.StartsWith(@"\\"))
                {
                    int split = printerName.IndexOf('\\', 2);
                    server = new PrintServer(printerName.Substring(0, split));
                    queueName = printerName.Substring(split + 1);
                }
                else
                {
                    server = new LocalPrintServer();
                }
                return new PrintServerQueue { PrintQueue = server.GetPrintQueue(queueName) };
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PrintXpsManager.GetPrintServerQueue " + printerName);
                return null;
            }
        }
    }
}
