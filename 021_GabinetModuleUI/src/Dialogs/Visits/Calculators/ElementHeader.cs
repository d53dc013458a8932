using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Visits.Calculators
{
    /// <summary>
    /// The heading of a calculator step: its title, a description and notes, one under another.
    /// </summary>
    public partial class ElementHeader : UserControl
    {
        public ElementHeader()
        {
            InitializeComponent();
        }

        public string Header
        {
            get { return headerLabel.Text; }
            set { headerLabel.Text = value; }
        }

        public string Description
        {
            get { return descriptionLabel.Text; }
            set { descriptionLabel.Text = value; }
        }

        public string Notes
        {
            get { return notesLabel.Text; }
            set { notesLabel.Text = value; }
        }
    }
}
