/*
 * Code-behind for a WPF user control that only loads its XAML-defined content in the constructor
 * and has no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>
    /// Interaction logic for ImportInvoiceTemplatesPreview.xaml
    /// </summary>
    public partial class ImportInvoiceTemplatesPreview : UserControl
    {
        public ImportInvoiceTemplatesPreview()
        {
            InitializeComponent();
        }
    }
}
