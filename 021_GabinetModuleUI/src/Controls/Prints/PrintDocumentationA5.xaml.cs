/*
 * Constructs a user control whose whole content is defined in its XAML markup; the code-behind
 * only calls InitializeComponent in its constructor.
 */
using System.Windows;
using System.Windows.Controls;
using AlneLin.FlowDocuments;
using GabinetDAO.Common;


namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for PrintDocumentationA5.xaml
    /// </summary>
    public partial class PrintDocumentationA5 : UserControl
    {
        public PrintDocumentationA5()
        {
            InitializeComponent();
        }
    }
}
