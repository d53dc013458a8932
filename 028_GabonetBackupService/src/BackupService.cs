/*
 * Runs the backup check as a Windows service. OnStart launches a background thread whose doWork
 * loop calls BackupManager.CreateBackup and then sleeps ten minutes, repeating without end, and
 * OnStop aborts that thread. Because of this polling, a backup can start up to about ten minutes
 * after its scheduled time.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Threading;
namespace GabonetBackupService
{
    public class BackupService : ServiceBase
    {
        private IContainer components = null;
        private Thread _currentThread = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        
        
      
        public BackupService()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                _currentThread = new Thread(new ThreadStart(doWork));
                _currentThread.Start();
                CustomLogger.LogInfo("Usługa została uruchomiona");
                
                
            }
            catch (Exception ex)
            {
                CustomLogger.LogError(ex);
            }
        }

        protected override void OnStop()
        {
            if (_currentThread != null)
            {
                _currentThread.Abort();
                _currentThread = null;
            }
        }

        private void doWork()
        {
            while (true)
            {
                try
                {
                    BackupManager.CreateBackup();
                    // 600000 ms is ten minutes; the catch waits the same interval, so a failing
                    // pass cannot loop tightly.
                    Thread.Sleep(600000);
                }
                catch (Exception ex)
                {
                    Thread.Sleep(600000);
                    CustomLogger.LogError(ex);
                }
            }
        }

    }
}
