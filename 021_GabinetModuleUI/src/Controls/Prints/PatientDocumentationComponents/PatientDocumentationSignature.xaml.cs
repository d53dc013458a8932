/*
 * Constructs a user control whose whole layout and content come from its XAML markup, loaded by
 * InitializeComponent, with no further logic.
 */
using System.Windows.Controls;

namespace GabinetModule.UI.Controls.Prints.PatientDocumentationComponents
{
    /// <summary>
    /// Interaction logic for PatientDocumentationSignature.xaml
    /// </summary>
    public partial class PatientDocumentationSignature : UserControl
    {
        public PatientDocumentationSignature()
        {
            InitializeComponent();
        }
    }
}
