/*
 * Code-behind for a WPF user control whose content lives entirely in its XAML markup, adding
 * nothing beyond loading it.
 */
namespace GabinetModule.UI.Controls.Prints
{
    using System.Security.Principal;
    using System.Windows;
    using System.Windows.Controls;

#pragma warning disable 1591

    /// <summary>
    /// Interaction logic for InvoiceCorrectPrint.xaml
    /// </summary>
    public partial class InvoiceCorrectPrint : UserControl
    {
        public InvoiceCorrectPrint()
        {
            // Builds the visual tree from the XAML; without this call the control stays empty.
            InitializeComponent();
        }

    }
#pragma warning restore 1591
}
