/*
 * Code-behind for a printable FlowDocument whose content is defined in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using System.Windows.Markup;

namespace GabinetPrints.Prints.NurseReferral
{
    public partial class NurseReferralView : FlowDocument
    {
        public NurseReferralView()
        {
            // Loads the content defined in the XAML markup into this document.
            this.InitializeComponent();
        }
    }
}
