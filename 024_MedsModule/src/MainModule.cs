/*
 * Hosts the medicines module as a plugin panel that wraps one MedsPanel and fills it from a
 * manager whose data is cached on a BackgroundWorker. The manager-taking constructor starts the
 * worker, which runs the manager's cache steps in a fixed order, reports percentages to both the
 * wait-cursor manager and the panel, and checks for cancellation between steps. Two flags written
 * by the worker tell GetNewMedsPanel when the load succeeded or ended. UnloadModule tears down the
 * panel and either closes the manager itself or leaves that to the cancelled worker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MedsModule.events;
using PluginBase;
using CommonModule.commonevents;

namespace MedsModule
{
    public class MainModule : BookMainPanel
    {
        /// <summary>
        /// Becomes true only when DoWork has run every cache step and MergeUniList; it stays false
        /// after a failed or cancelled load.
        /// </summary>
        private bool _medsLoaded = false;
        /// <summary>
        /// Set in DoWork's finally block, so it becomes true on success, on cancellation and after
        /// an exception alike; volatile so the waiting thread sees the worker's write.
        /// </summary>
        private volatile bool _medsLoadEnded = false;
        /// <summary>
        /// Holds the item last reported by medsPanel1's SelectionChanged event.
        /// </summary>
        private MedsManagers.SubstAndItemInfo currentItem;
        /// <summary>
        /// Left null by the parameterless constructor, which also does not start the worker; used
        /// by both the UI thread and the worker thread.
        /// </summary>
        private MedsManagers.IMedsManager manager;

        public MainModule()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Tworzy nowy moduł leków z nowym menadżerem
		/// </summary>
		/// <param name="manager">menadżer do użycia</param>
        public MainModule(MedsManagers.IMedsManager manager)
        {
            InitializeComponent();
            this.manager = manager; 
			
			// The manager is assigned on the line above before the worker starts, because DoWork
			// calls into it from another thread straight away.
			backgroundWorker1.RunWorkerAsync();

            medsPanel1.SetManager(manager);
        }

        #region Override

        public override ComponentFactory.Krypton.Ribbon.KryptonRibbon GetRibbon()
        {
            // This module supplies no ribbon of its own.
            return null;
        }

        public override BookMainControl GetMainPanel() { return medsPanel1; }

        #endregion Override

        //zwraca nowy panel leków z przypisanym managerem
        public MedsPanel GetNewMedsPanel(bool loadAllPanels)
        {
            // The new panel shares this module's manager and therefore the data cached by the
            // background worker.
            MedsPanel panel = new MedsPanel();
            panel.LoadAllPanels = loadAllPanels;
            panel.SetManager(manager);
            panel.LoadInitialParams(false);
			// Blocks the calling thread in 200 ms steps until the background load sets
			// _medsLoaded, mirroring the main panel's progress into the new panel meanwhile. The
			// flag is set only after every cache step succeeds; a failed or cancelled load ends
			// this loop through _medsLoadEnded.
			while (!_medsLoaded && !_medsLoadEnded)
			{
				panel.ReportProgress(medsPanel1.Progress);
				Thread.Sleep(200);
			}
			// Reached also when the load failed or was cancelled, since the loop ends on
			// _medsLoadEnded too, so FillMeds may then run on incomplete data.
			panel.IsInGabinet = true;
			panel.FillMeds();
            return panel;
        }

        #region Public members

        public void StopBanners()
        {
            // Errors from the panel are logged and swallowed so the host is not interrupted.
            try
            {
                if (medsPanel1 != null)
                    medsPanel1.StopBanners();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in MainModule.StopBanners");
            }
        }

        public void StartBanners()
        {
            try
            {
                if (medsPanel1 != null)
                    medsPanel1.StartBanners();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in MainModule.StopBanners");
            }
        }

        public override bool CheckInitialData(string login)
        {
            // The login argument is not used and the result is always true; the main panel loads
            // its params with true, whereas GetNewMedsPanel passes false.
            medsPanel1.LoadInitialParams(true);
            return true;
        }

        #endregion Public members

        #region Private members

        private void medsPanel1_SelectionChanged(object sender, MedsPanelItemSelectionChangedHandlerArgs args)
        {
            currentItem = args.ItemInfo;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The wait-cursor task added here is reset with ResetTasks after a finished load
                // or in the catch block.
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();
                // Each check sets e.Cancel so RunWorkerCompleted sees Cancelled and skips
                // FillMeds, and closes the manager here because UnloadModule does not close it
                // while the worker is busy.
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    manager.Close();
                    return;
                }

                // Steps run in this order and report 10, 25, 35, 60, 80, 90 and then 100 percent.
                // For example, after CacheSubsts the panel shows 35.
                manager.CacheCommons();
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged(10);
                backgroundWorker1.ReportProgress(10);
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    manager.Close();
                    return;
                }

                // CacheOther reports no progress of its own, so the shown value stays at 10 until
                // CacheATC finishes.
                manager.CacheOther();
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    manager.Close();
                    return;
                }

                manager.CacheATC();
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged(25);
                backgroundWorker1.ReportProgress(25);
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    manager.Close();
                    return;
                }

                manager.CacheSubsts();
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged(35);
                backgroundWorker1.ReportProgress(35);
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    manager.Close();
                    return;
                }


                manager.CacheTradeNames();
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged(60);
                backgroundWorker1.ReportProgress(60);
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    manager.Close();
                    return;
                }

                manager.CacheSubstDepends();
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged(80);
                backgroundWorker1.ReportProgress(80);
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    manager.Close();
                    return;
                }

                // Runs only after every cache step has finished.
                manager.MergeUniList();
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged(90);
                backgroundWorker1.ReportProgress(90);
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    manager.Close();
                    return;
                }

                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseProgressChanged(100);
                backgroundWorker1.ReportProgress(100);
                renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
				// Set last, after progress reaches 100, so _medsLoaded marks that every cache
				// step and MergeUniList have finished.
				_medsLoaded = true;
            }
            catch (Exception exc)
            {
                // An exception raised while cancellation is pending is treated as a cancellation
                // and is not logged.
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    manager.Close();
                    renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
                    return;
                }
                // e.Cancel stays false here, so RunWorkerCompleted still calls FillMeds after a
                // logged failure.
                SelteTix.SelteTix.LogError(exc, "Błąd podczas wczytywania listy leków");
                renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
            }
            finally
            {
                _medsLoadEnded = true;
            }
        }

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// medsPanel1 may already be null if UnloadModule ran while the worker was still busy.
			if (!e.Cancelled && medsPanel1 != null)
			{
                medsPanel1.FillMeds();
			}

		}

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (medsPanel1 != null)
            {
				// Feeds the main panel's progress; GetNewMedsPanel mirrors this value into panels
				// it creates.
				medsPanel1.ReportProgress(e.ProgressPercentage);
            }
        }

        #endregion Private members

        #region Plugin Framework tools

		public void MedsItemRequested(object sender, MedsItemRequestedArgs args)
        {
            // Requests are passed to the main panel unchanged.
            medsPanel1.MedsItemRequested(sender, args);
        }

		public void UnloadModule()
        {
            // The handler is detached before the panel is disposed so no selection event reaches
            // this module afterwards.
            medsPanel1.SelectionChanged -= medsPanel1_SelectionChanged;
            medsPanel1.Unload();
            medsPanel1.Dispose();
            kryptonPanel.Controls.Clear();
            // Nulling the field makes the worker's progress and completion handlers skip the
            // disposed panel.
            medsPanel1 = null;
			// While the worker is busy, closing is left to DoWork through CancelAsync so the
			// manager is not closed mid-step; otherwise it is closed here and the field is
			// cleared right after.
			if (backgroundWorker1.IsBusy)
				backgroundWorker1.CancelAsync();
			else
			{
            	manager.Close();
				manager = null;
			}
        }

        public void HandleRequest(RequestType request)
        {
            // Request values without a case here are ignored.
            switch (request)
            {
                case RequestType.fullscreen:
                    medsPanel1.StartFullScreen();
                    break;
                case RequestType.leftPanel:
                    medsPanel1.SwitchLeftPanel();
                    break;
                case RequestType.Close:
                    medsPanel1.CloseModule();
                    break;
                case RequestType.Settings:
                    medsPanel1.ShowConfiguration();
                    break;
            }
        }

        #endregion Plugin Framework tools

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components, then lets the base class dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Składowe generowane przez Projektanta formularzy Windows

		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
		private MedsModule.MedsPanel medsPanel1;
		/// <summary>
		/// InitializeComponent enables progress reporting and cancellation on this worker; DoWork
		/// calls ReportProgress and UnloadModule calls CancelAsync, both of which rely on those
		/// settings.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorker1;

		/// <summary> 
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.medsPanel1 = new MedsModule.MedsPanel();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
			this.kryptonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonPanel
			// 
			this.kryptonPanel.Controls.Add(this.medsPanel1);
			this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel.Name = "kryptonPanel";
			this.kryptonPanel.Size = new System.Drawing.Size(1206, 644);
			this.kryptonPanel.TabIndex = 2;
			// 
			// medsPanel1
			// 
			this.medsPanel1.BackColor = System.Drawing.Color.Transparent;
			this.medsPanel1.CurrentItem = null;
			this.medsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.medsPanel1.HostPage = null;
			this.medsPanel1.LoadAllPanels = true;
			this.medsPanel1.Location = new System.Drawing.Point(0, 0);
			this.medsPanel1.Name = "medsPanel1";
			this.medsPanel1.Size = new System.Drawing.Size(1206, 644);
			this.medsPanel1.TabIndex = 0;
			this.medsPanel1.SelectionChanged += new MedsModule.events.MedsPanelItemSelectionChangedHandler(this.medsPanel1_SelectionChanged);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			// 
			// MainModule
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1206, 644);
			this.Controls.Add(this.kryptonPanel);
			this.Name = "MainModule";
			this.Text = "MainModule";
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
			this.kryptonPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

	}
}
