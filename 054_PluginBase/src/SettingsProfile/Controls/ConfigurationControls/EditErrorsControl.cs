/*
 * Settings editor for one checkbox value that also offers error-reporting tools. It shows the
 * profile store's identifier and the current exception count, sends the statistics on demand,
 * copies the identifier to the clipboard, starts a remote-help executable next to the application,
 * and raises a static event when the report button is clicked. Changes are detected by comparing
 * the checkbox with the value last assigned through SelectedValue.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;


namespace PluginBase.SettingsProfile.Controls.ConfigurationControls
{
    public partial class EditErrorsControl : BaseEditControl
    {
        /// <summary>
        /// Baseline for ValueChanged; only the SelectedValue setter assigns it, so it stays false
        /// until that setter runs.
        /// </summary>
        bool _oldValue;
        public delegate void SendErrorSugestionClicked();


        /// <summary>
        /// Static backing delegate, so handlers are shared by every instance of this control.
        /// </summary>
        private static SendErrorSugestionClicked _sendErrorSugestionClicked;
        public static event SendErrorSugestionClicked OnSendErrorSugestionClicked
        {
            add { _sendErrorSugestionClicked = (SendErrorSugestionClicked)System.Delegate.Combine(_sendErrorSugestionClicked, value); }
            remove { _sendErrorSugestionClicked = (SendErrorSugestionClicked)System.Delegate.Remove(_sendErrorSugestionClicked, value); }
        }

        public EditErrorsControl()
        {
            InitializeComponent();
            guidLabel.Text = ProfilesStore.GetProfilesStore().Guid;
            int? exceptionsCount = ErrorLogger.StatsLoggerManager.GetExceptionsCount();
            // A null count shows "b.d." instead of a number.
            errorCountLabel.Text = (exceptionsCount.HasValue ? exceptionsCount.Value.ToString() : "b.d.");
        }

        public override bool ValueChanged()
        {
            // For example, after SelectedValue = true, unticking the box makes this return true.
            return !(_oldValue == chkCheckBox.Checked);
        }

        public override string GetValue()
        {
            return chkCheckBox.Checked.ToString();
        }

        public bool SelectedValue
        {
            get { return chkCheckBox.Checked; }
            // Setting both together resets the baseline, so a value set in code is not reported as
            // a change.
            set { chkCheckBox.Checked = _oldValue = value; }
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(guidLabel.Text);
        }

        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // SendStats runs on the UI thread, so the wait cursor covers the whole send.
            if (!ErrorLogger.StatsLoggerManager.SendStats())
            {
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Wystąpił błąd podczas wysyłania danych");
            }
            Cursor.Current = Cursors.Default;
            // The count is re-read whether or not the send succeeded.
            int? exceptionsCount = ErrorLogger.StatsLoggerManager.GetExceptionsCount();
            errorCountLabel.Text = (exceptionsCount.HasValue ? exceptionsCount.Value.ToString() : "b.d.");
        }

        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            morePanel.Visible = false;
            infoPanel.Visible = true;
        }

        private void sendErrorButton_Click(object sender, EventArgs e)
        {
            // With no subscribers the click does nothing.
            if(_sendErrorSugestionClicked != null)
                _sendErrorSugestionClicked();
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Process process = new Process();
                FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
                // The path is built from the executable's folder, not the working directory.
                process.StartInfo.FileName = Path.Combine(fileInfo.DirectoryName, "rennemexQS.exe");
                process.Start();
            }
            catch (Exception exception)
            {
                // Any failure to start, such as a missing file, is logged and shown to the user
                // rather than rethrown.
                SelteTix.SelteTix.LogError(exception);
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Wystąpił błąd podczas uruchamiania modułu zdalnej pomocy");
            }
        }


    }
}
