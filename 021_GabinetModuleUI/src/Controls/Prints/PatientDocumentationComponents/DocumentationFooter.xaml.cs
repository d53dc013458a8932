/*
 * Constructs a user control whose whole content comes from its XAML markup through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace GabinetModule.UI.Controls.Prints.PatientDocumentationComponents
{
    /// <summary>
    /// Interaction logic for DocumentationFooter.xaml
    /// </summary>
    public partial class DocumentationFooter : UserControl
    {
        public DocumentationFooter()
        {
            InitializeComponent();
        }
    }
}
