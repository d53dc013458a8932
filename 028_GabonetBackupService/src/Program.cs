/*
 * Process entry point: hands a single BackupService to ServiceBase.Run, which blocks while the
 * service control manager drives OnStart and OnStop.
 */
using System.ServiceProcess;

namespace GabonetBackupService
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            
                ServicesToRun = new ServiceBase[] 
			{ 
				new BackupService() 
			}; 
            
            ServiceBase.Run(ServicesToRun);
            
            
        }
    }

}
