using System;
using System.Threading;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace Books.Common.HelperClasses
{
    /// <summary>
    /// Rebuilds one book's search index in the engine and shows its progress; Cancel breaks the
    /// indexing. Closes with OK when the engine reports the end, Abort on its error, Cancel when
    /// broken off.
    /// </summary>
    public partial class RebuildIndexDialog : OsDependantForm
    {
        private readonly CommonBooksManager _manager;
        // Held in a field for as long as the engine may call it.
        private readonly NativeMethods.IndexCallBackDelegate _callback;
        private volatile bool _cancelled;
        private volatile bool _running;
        private DialogResult _result = DialogResult.Abort;

        public RebuildIndexDialog(CommonBooksManager manager)
        {
            InitializeComponent();
            _manager = manager;
            _callback = indexCallBack;
            bookLabel.Values.Text = manager.AssemblyName;
        }

        private void RebuildIndexDialog_Shown(object sender, EventArgs e)
        {
            start();
        }

        private void RebuildIndexDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_running)
            {
                e.Cancel = true;
                breakIndexing();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            breakIndexing();
        }

        private void start()
        {
            _running = true;
            var thread = new Thread(() =>
            {
                _manager.BRebuildIndex(_callback);
                BeginInvoke(new MethodInvoker(() =>
                {
                    _running = false;
                    DialogResult = _cancelled ? DialogResult.Cancel : _result;
                }));
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void breakIndexing()
        {
            _cancelled = true;
            _manager.BBreakIndexing();
        }

        private int indexCallBack(int reason, int cur, int max)
        {
            if (reason == (int)RebuildReason.UR_END)
                _result = DialogResult.OK;
            else if (reason == (int)RebuildReason.UR_ERROR)
                _result = DialogResult.Abort;
            else
                BeginInvoke(new MethodInvoker(() =>
                {
                    indexProgressBar.Maximum = Math.Max(max, 1);
                    indexProgressBar.Value = Math.Max(0, Math.Min(cur, indexProgressBar.Maximum));
                }));
            return (int)(_cancelled ? RebiuldCallbackAnswer.UA_CANCEL : RebiuldCallbackAnswer.UA_YES);
        }
    }
}
