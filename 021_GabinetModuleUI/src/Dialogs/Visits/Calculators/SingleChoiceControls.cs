using System.Windows.Forms;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Calculators;

namespace GabinetModule.UI.Dialogs.Visits.Calculators
{
    /// <summary>A calculator step's single-choice list: holds its <see cref="SingleChoiceControl"/>s, one checked at a time.</summary>
    public class SingleChoiceListControl : UserControl
    {
        public SingleChoiceListControl()
        {
            AutoSize = true;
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
    public class SingleChoiceControl : UserControl
    {
        private readonly RadioButton _radio = new RadioButton { Dock = DockStyle.Top, AutoCheck = false, Font = new System.Drawing.Font(Control.DefaultFont, System.Drawing.FontStyle.Bold) };
        private readonly Label _description = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(18, 0, 0, 4) };
        private SingleChoiceListControl _parent;

        public SingleChoiceControl()
        {
            AutoSize = true;
            Controls.Add(_description);
            Controls.Add(_radio);
            _radio.Click += (s, e) => IsChecked = true;
        }

        public CalculatorResultsCollection Results { get; set; }
        public int Step { get; set; }
        public ChoiceList ParentList { get; set; }
        public SingleChoiceValue SingleValue { get; set; }

        public string Title
        {
            get { return _radio.Text; }
            set { _radio.Text = value; }
        }

        public string Description
        {
            get { return _description.Text; }
            set { _description.Text = value; }
        }

        public void SetParent(SingleChoiceListControl parent)
        {
            _parent = parent;
        }

        public bool IsChecked
        {
            get { return _radio.Checked; }
            set
            {
                _radio.Checked = value;
                if (!value) return;
                if (_parent != null) _parent.Checked(this);
                CalculatorsManager.SaveStepResult(ParentList.Id, SingleValue.Id, Step, Results);
            }
        }
    }
}
