using System.Drawing;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    /// <summary>
    /// One entry of a wizard's step list: the step's name and description; the current step is bold.
    /// </summary>
    public class WizzardSingleStep : UserControl
    {
        private readonly Label _step = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly Label _description = new Label { Dock = DockStyle.Top, AutoSize = true, ForeColor = Color.DimGray };
        private bool _isSelected;

        public WizzardSingleStep()
        {
            AutoSize = true;
            Controls.Add(_description);
            Controls.Add(_step);
            IsSelected = false;
        }

        public string Step
        {
            get { return _step.Text; }
            set { _step.Text = value; }
        }

        public string Description
        {
            get { return _description.Text; }
            set { _description.Text = value; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                _step.Font = new Font(_step.Font, value ? FontStyle.Bold : FontStyle.Regular);
            }
        }
    }
}
