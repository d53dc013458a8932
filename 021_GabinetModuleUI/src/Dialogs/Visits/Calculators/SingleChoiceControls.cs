using System;
using System.Windows.Forms;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Calculators;

namespace GabinetModule.UI.Dialogs.Visits.Calculators
{
    /// <summary>A calculator step's single-choice list: holds its <see cref="SingleChoiceControl"/>s, one checked at a time.</summary>
    public partial class SingleChoiceListControl : UserControl
    {
        public SingleChoiceListControl()
        {
            InitializeComponent();
        }

        internal void Checked(SingleChoiceControl chosen)
        {
            foreach (Control control in Controls)
            {
                var choice = control as SingleChoiceControl;
                if (choice != null && choice != chosen)
                    choice.IsChecked = false;
            }
        }
    }

    /// <summary>One value of a single-choice list; checking it saves the value as the list's result of the step.</summary>
    public partial class SingleChoiceControl : UserControl
    {
        private SingleChoiceListControl _parent;

        public SingleChoiceControl()
        {
            InitializeComponent();
        }

        public CalculatorResultsCollection Results { get; set; }
        public int Step { get; set; }
        public ChoiceList ParentList { get; set; }
        public SingleChoiceValue SingleValue { get; set; }

        public string Title
        {
            get { return choiceRadioButton.Text; }
            set { choiceRadioButton.Text = value; }
        }

        public string Description
        {
            get { return descriptionLabel.Text; }
            set { descriptionLabel.Text = value; }
        }

        public void SetParent(SingleChoiceListControl parent)
        {
            _parent = parent;
        }

        public bool IsChecked
        {
            get { return choiceRadioButton.Checked; }
            set
            {
                choiceRadioButton.Checked = value;
                if (!value) return;
                if (_parent != null) _parent.Checked(this);
                CalculatorsManager.SaveStepResult(ParentList.Id, SingleValue.Id, Step, Results);
            }
        }

        private void choiceRadioButton_Click(object sender, EventArgs e)
        {
            IsChecked = true;
        }
    }
}
