using System;
using System.Threading;
using System.Windows.Forms;

namespace Books.Common.HelperClasses
{
    /// <summary>
    /// Rebuilds one book's search index in the engine and shows its progress; Cancel breaks the
    /// indexing. Closes with OK when the engine reports the end, Abort on its error, Cancel when
    /// broken off.
    /// </summary>
    public class RebuildIndexDialog : Form
    {
        private readonly CommonBooksManager _manager;
        // Held in a field for as long as the engine may call it.
        private readonly NativeMethods.IndexCallBackDelegate _callback;
        private readonly ProgressBar _progress = new ProgressBar();
        private volatile bool _cancelled;
        private volatile bool _running;
        private DialogResult _result = DialogResult.Abort;

        public RebuildIndexDialog(CommonBooksManager manager)
        {
            _manager = manager;
            _callback = indexCallBack;
            Text = "Przebudowa indeksu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(360, 90);
            Controls.Add(new Label { Text = manager.AssemblyName, Left = 10, Top = 10, Width = 340 });
            _progress.SetBounds(10, 32, 340, 18);
            Controls.Add(_progress);
            var cancel = new Button { Text = "Anuluj", Left = 275, Top = 58 };
            cancel.Click += (s, e) => breakIndexing();
            Controls.Add(cancel);
            Shown += (s, e) => start();
            FormClosing += (s, e) =>
            {
                if (_running)
                {
                    e.Cancel = true;
                    breakIndexing();
                }
            };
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
                    _progress.Maximum = Math.Max(max, 1);
                    _progress.Value = Math.Max(0, Math.Min(cur, _progress.Maximum));
                }));
            return (int)(_cancelled ? RebiuldCallbackAnswer.UA_CANCEL : RebiuldCallbackAnswer.UA_YES);
        }
    }
}
