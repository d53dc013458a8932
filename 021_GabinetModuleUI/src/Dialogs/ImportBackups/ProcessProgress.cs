using System;
using System.Threading;
using System.Windows.Forms;
using GabinetDAO.DataManagers.Migrations;
using GabinetDAO.UIObjects.Migration;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
    /// <summary>Runs an import from the old system in the background and shows its progress; <see cref="Result"/> tells how it went.</summary>
    public class ProcessProgress : Form
    {
        private readonly Label _task = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly ProgressBar _tasks = new ProgressBar { Dock = DockStyle.Top };
        private readonly ProgressBar _current = new ProgressBar { Dock = DockStyle.Top };

        public bool Result { get; private set; }

        public DialogResult ShowProgressDialog(string title, string info, ImportedDataFromMPSystem importObject)
        {
            Text = title;
            Size = new System.Drawing.Size(450, 160);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            Controls.Add(_current);
            Controls.Add(_tasks);
            Controls.Add(_task);
            Controls.Add(new Label { Dock = DockStyle.Top, Height = 24, Text = info });
            MPSystemManager.TasksListProgressChanged onTasks = (name, progress) => Ui(() => { _task.Text = name; _tasks.Value = Math.Max(0, Math.Min(100, progress)); });
            MPSystemManager.TaskProgress onTask = progress => Ui(() => _current.Value = Math.Max(0, Math.Min(100, progress)));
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
