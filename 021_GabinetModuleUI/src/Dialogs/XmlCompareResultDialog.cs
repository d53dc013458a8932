using System;
using NfzMessages.Settlements;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>Lists the differences an XML comparison of a settlement message found.</summary>
    public partial class XmlCompareResultDialog : UIBaseDialogOneButton
    {
        private XmlCompareResultDialog()
        {
            InitializeComponent();
        }

        public static void ShowXmlCompareResults(XmlComparator comparator)
        {
            using (var dialog = new XmlCompareResultDialog())
            {
                dialog.differencesTextBox.Text = comparator.Differences.Count == 0 ? "Brak różnic" : string.Join(Environment.NewLine, comparator.Differences);
                dialog.ShowDialog();
            }
        }
    }
}
