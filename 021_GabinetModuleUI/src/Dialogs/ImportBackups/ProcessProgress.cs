using System;
using System.Threading;
using System.Windows.Forms;
using GabinetDAO.DataManagers.Migrations;
using GabinetDAO.UIObjects.Migration;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
    /// <summary>Runs an import from the old system in the background and shows its progress; <see cref="Result"/> tells how it went.</summary>
    public partial class ProcessProgress : UIBaseDialog
    {
        public ProcessProgress()
        {
            InitializeComponent();
        }

        public bool Result { get; private set; }

        public DialogResult ShowProgressDialog(string title, string info, ImportedDataFromMPSystem importObject)
        {
            Title = title;
            AdditionalInformations = info;
            MPSystemManager.TasksListProgressChanged onTasks = (name, progress) => Ui(() => { taskLabel.Text = name; tasksProgressBar.Value = Math.Max(0, Math.Min(100, progress)); });
            MPSystemManager.TaskProgress onTask = progress => Ui(() => currentProgressBar.Value = Math.Max(0, Math.Min(100, progress)));
            MPSystemManager.OnTasksListProgressChanged += onTasks;
            MPSystemManager.OnTaskProgress += onTask;
            Shown += (s, e) => new Thread(() =>
            {
                try { Result = MPSystemManager.ImportFromMPSystem(importObject); }
                catch (Exception ex) { SelteTix.SelteTix.LogError(ex, "Exception in ProcessProgress"); Result = false; }
                Ui(() => DialogResult = Result ? DialogResult.OK : DialogResult.Abort);
            }) { IsBackground = true }.Start();
            try
            {
                return ShowDialog();
            }
            finally
            {
                MPSystemManager.OnTasksListProgressChanged -= onTasks;
                MPSystemManager.OnTaskProgress -= onTask;
            }
        }

        private void Ui(Action action)
        {
            if (IsHandleCreated) BeginInvoke(action);
        }
    }
}
