using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using LorveZo.Activation;
using PluginBase;
using renneMex.Controls.Dialogs;

namespace LorveZo
{
    /// <summary>
    /// The activation wizard: the licence agreement (Step1), the registration form that asks the
    /// server for the key's licences (Step2), the choice of licences sent to the server (Step2a)
    /// and the download of the licensed data (Step5). The entered data is kept in the profiles
    /// store for the next activation.
    /// </summary>
    public class ActivationForm : OsDependantForm
    {
        private readonly ActivationInfo _activationInfo = new ActivationInfo();
        private readonly List<StepBase> _steps = new List<StepBase>();
        private readonly Step5 _downloadStep;
        private readonly KryptonLabel _titleLabel = new KryptonLabel();
        private readonly Panel _stepPanel = new Panel();
        private readonly KryptonButton _backButton = new KryptonButton();
        private readonly KryptonButton _nextButton = new KryptonButton();
        private readonly KryptonButton _cancelButton = new KryptonButton();
        private int _current = -1;
        private bool _updateRunning;

        public ActivationForm()
        {
            try
            {
                ProfilesStore.GetProfilesStore().PopulateActivationInfo(_activationInfo);
            }
            catch (Exception)
            {
            }

            _downloadStep = new Step5(_activationInfo);
            _downloadStep.SecondStep += (s, e) => { _updateRunning = true; setButtons(); };
            _downloadStep.UpdateEnded += (s, e) => { _updateRunning = false; setButtons(); };
            _steps.Add(new Step1(_activationInfo));
            _steps.Add(new Step2(_activationInfo));
            _steps.Add(new Step2a(_activationInfo));
            _steps.Add(_downloadStep);

            Text = "Aktywacja programu";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 560);
            MinimizeBox = false;
            MaximizeBox = false;

            _titleLabel.Dock = DockStyle.Top;
            _titleLabel.Height = 30;
            _stepPanel.Dock = DockStyle.Fill;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            _cancelButton.Text = "Anuluj";
            _nextButton.Text = "Dalej >";
            _backButton.Text = "< Wstecz";
            buttons.Controls.AddRange(new Control[] { _cancelButton, _nextButton, _backButton });
            _cancelButton.Click += cancelButton_Click;
            _nextButton.Click += nextButton_Click;
            _backButton.Click += (s, e) => showStep(_current - 1);

            Controls.Add(_stepPanel);
            Controls.Add(_titleLabel);
            Controls.Add(buttons);
            Shown += (s, e) => showStep(0);
        }

        private void showStep(int index)
        {
            _current = index;
            StepBase step = _steps[index];
            _stepPanel.Controls.Clear();
            step.Dock = DockStyle.Fill;
            _stepPanel.Controls.Add(step);
            _titleLabel.Text = "Krok " + (index + 1) + " z " + _steps.Count + " - " + step.Title;
            setButtons();
            step.Enter();
        }

        private void setButtons()
        {
            bool last = _current == _steps.Count - 1;
            _backButton.Enabled = _current > 0 && !last;
            _nextButton.Text = last ? "Zakończ" : "Dalej >";
            _nextButton.Enabled = !_updateRunning;
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            if (_current == _steps.Count - 1)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            if (_steps[_current].ValidateData())
            {
                if (_current == 1)
                {
                    try
                    {
                        ProfilesStore.GetProfilesStore().SaveActivationInfo(_activationInfo);
                    }
                    catch (Exception)
                    {
                    }
                }
                showStep(_current + 1);
            }
            else if (_activationInfo.CancelActivation)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // A running download is broken off first; the window closes when Step5 reports the
            // end, or at once when it still waits for the Gabinet login.
            if (_updateRunning && !_downloadStep.SetCancelFlag())
            {
                _downloadStep.UpdateEnded += (s, a) => Close();
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
