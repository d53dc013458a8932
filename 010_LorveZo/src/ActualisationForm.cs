using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using LorveZo.Activation;
using renneMex.Controls.Dialogs;

namespace LorveZo
{
    /// <summary>
    /// The update of the licensed data (Step5 alone). Returns Retry when the user asks for the
    /// activation from its status page, so the caller opens the activation wizard.
    /// </summary>
    public class ActualisationForm : OsDependantForm
    {
        private readonly Step5 _step = new Step5();
        private readonly KryptonButton _closeButton = new KryptonButton();
        private bool _updateRunning;

        public ActualisationForm()
        {
            Text = "Aktualizacja danych";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 520);
            MinimizeBox = false;
            MaximizeBox = false;

            _step.Dock = DockStyle.Fill;
            _step.SecondStep += (s, e) => { _updateRunning = true; _closeButton.Text = "Anuluj"; };
            _step.UpdateEnded += (s, e) => { _updateRunning = false; _closeButton.Text = "Zamknij"; _closeButton.Enabled = true; };
            _step.ActivationRequested += (s, e) => { DialogResult = DialogResult.Retry; Close(); };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            _closeButton.Text = "Zamknij";
            _closeButton.Click += closeButton_Click;
            buttons.Controls.Add(_closeButton);

            Controls.Add(_step);
            Controls.Add(buttons);
            Shown += (s, e) => _step.Enter();
        }

        public void SetGabonetData(string login, string password, string server)
        {
            _step.SetGabonetUpdateNowData(login, password, server);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            if (_updateRunning && !_step.SetCancelFlag())
            {
                _closeButton.Enabled = false;
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
