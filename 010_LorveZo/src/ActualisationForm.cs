using System;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace LorveZo
{
    /// <summary>
    /// The update of the licensed data (Step5 alone). Returns Retry when the user asks for the
    /// activation from its status page, so the caller opens the activation wizard.
    /// </summary>
    public partial class ActualisationForm : OsDependantForm
    {
        private bool _updateRunning;

        public ActualisationForm()
        {
            InitializeComponent();
        }

        public void SetGabonetData(string login, string password, string server)
        {
            step5.SetGabonetUpdateNowData(login, password, server);
        }

        private void step_SecondStep(object sender, EventArgs e)
        {
            _updateRunning = true;
            closeButton.Text = "Anuluj";
        }

        private void step_UpdateEnded(object sender, EventArgs e)
        {
            _updateRunning = false;
            closeButton.Text = "Zamknij";
            closeButton.Enabled = true;
        }

        private void step_ActivationRequested(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
            Close();
        }

        private void ActualisationForm_Shown(object sender, EventArgs e)
        {
            step5.Enter();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            if (_updateRunning && !step5.SetCancelFlag())
            {
                closeButton.Enabled = false;
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
