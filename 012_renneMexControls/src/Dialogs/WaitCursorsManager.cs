using System;
using System.Drawing;
using System.Windows.Forms;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// Counts the tasks that the program runs: while any is open, the application shows the wait
    /// cursor, and the progress that a task reports is shown in a small window. ResetTasks, or the
    /// last RaiseFinishedTask, ends both. Callers may be worker threads: the screen is updated on
    /// the thread of the program's windows.
    /// </summary>
    public static class WaitCursorsManager
    {
        private static readonly object _lock = new object();
        private static int _tasks;
        private static Form _progressForm;
        private static ProgressBar _progressBar;

        public static void RaiseAddTask()
        {
            lock (_lock)
                _tasks++;
            update(null);
        }

        /// <summary>
        /// A finish without an open task (some callers finish in finally blocks that also run when
        /// nothing was added) leaves the count at zero.
        /// </summary>
        public static void RaiseFinishedTask()
        {
            lock (_lock)
                if (_tasks > 0)
                    _tasks--;
            update(null);
        }

        public static void ResetTasks()
        {
            lock (_lock)
                _tasks = 0;
            update(null);
        }

        public static void RaiseProgressChanged(int percent)
        {
            update(Math.Max(0, Math.Min(100, percent)));
        }

        private static void update(int? percent)
        {
            Form owner = null;
            foreach (Form f in Application.OpenForms)
                if (f != _progressForm)
                {
                    owner = f;
                    if (!f.InvokeRequired)
                        break;
                }

            Action apply = () =>
            {
                bool busy;
                lock (_lock)
                    busy = _tasks > 0;
                Application.UseWaitCursor = busy;
                Cursor.Current = busy ? Cursors.WaitCursor : Cursors.Default;
                if (percent.HasValue && owner != null)
                    showProgress(percent.Value);
                else if (!busy && !percent.HasValue && _progressForm != null)
                    _progressForm.Hide();
            };

            if (owner != null && owner.InvokeRequired)
                owner.BeginInvoke(apply);
            else
                apply();
        }

        private static void showProgress(int percent)
        {
            if (_progressForm == null)
            {
                _progressBar = new ProgressBar { Dock = DockStyle.Fill };
                _progressForm = new Form
                {
                    FormBorderStyle = FormBorderStyle.None,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.CenterScreen,
                    TopMost = true,
                    Size = new Size(300, 20),
                };
                _progressForm.Controls.Add(_progressBar);
            }
            _progressBar.Value = percent;
            if (!_progressForm.Visible)
                _progressForm.Show();
            _progressForm.Update();
        }
    }
}
