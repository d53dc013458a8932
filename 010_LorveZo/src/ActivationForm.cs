using System;
using System.Collections.Generic;
using System.Windows.Forms;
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
    public partial class ActivationForm : OsDependantForm
    {
        private readonly ActivationInfo _activationInfo = new ActivationInfo();
        private readonly List<StepBase> _steps = new List<StepBase>();
        private readonly Step5 _downloadStep;
        private int _current = -1;
        private bool _updateRunning;

        public ActivationForm()
        {
            InitializeComponent();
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
        }

        private void ActivationForm_Shown(object sender, EventArgs e)
        {
            showStep(0);
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            showStep(_current - 1);
        }

        private void showStep(int index)
        {
            _current = index;
            StepBase step = _steps[index];
            stepPanel.Controls.Clear();
            step.Dock = DockStyle.Fill;
            stepPanel.Controls.Add(step);
            titleLabel.Text = "Krok " + (index + 1) + " z " + _steps.Count + " - " + step.Title;
            setButtons();
            step.Enter();
        }

        private void setButtons()
        {
            bool last = _current == _steps.Count - 1;
            backButton.Enabled = _current > 0 && !last;
            nextButton.Text = last ? "Zakończ" : "Dalej >";
            nextButton.Enabled = !_updateRunning;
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
