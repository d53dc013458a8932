/*
 * Wraps a separator from the XAML markup and exposes the text of its label as the TitleLabel
 * string property.
 */
using System.Windows.Controls;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    /// <summary>
    /// Interaction logic for BreakBetweenItems.xaml
    /// </summary>
    public partial class BreakBetweenItems : UserControl
    {
        public BreakBetweenItems()
        {
            InitializeComponent();
        }

        public string TitleLabel
        {
            get
            {
                // The getter returns the text form of whatever the setter last stored.
                return titleLabel.Content.ToString();
            }
            set
            {
                titleLabel.Content = value;
            }
        }
    }
}
