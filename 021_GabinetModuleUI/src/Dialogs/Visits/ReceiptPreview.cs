using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>
    /// Shows the lines of a receipt as they go to the fiscal printer, with the receipt's total.
    /// </summary>
    public partial class ReceiptPreview : UIBaseDialogOneButton
    {
        public ReceiptPreview(InvoiceObject receipt)
        {
            InitializeComponent();
            AdditionalInformations = string.Format("Razem do zapłaty: {0:0.00} zł", receipt.GrossPrice);
            itemsDataGridView.DataSource = receipt.InvoiceItems.CurrentList;
        }

        public static DialogResult ShowPreviewDialog(InvoiceObject receipt)
        {
            using (var dialog = new ReceiptPreview(receipt))
            {
                return dialog.ShowDialog();
            }
        }
    }
}
