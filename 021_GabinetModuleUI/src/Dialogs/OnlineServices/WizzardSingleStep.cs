using System.Drawing;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    /// <summary>
    /// One entry of a wizard's step list: the step's name and description; the current step is bold.
    /// </summary>
    public partial class WizzardSingleStep : UserControl
    {
        private bool _isSelected;

        public WizzardSingleStep()
        {
            InitializeComponent();
            IsSelected = false;
        }

        public string Step
        {
            get { return stepLabel.Text; }
            set { stepLabel.Text = value; }
        }

        public string Description
        {
            get { return descriptionLabel.Text; }
            set { descriptionLabel.Text = value; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                stepLabel.Font = new Font(stepLabel.Font, value ? FontStyle.Bold : FontStyle.Regular);
            }
        }
    }
}
