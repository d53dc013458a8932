using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>
    /// Shows the lines of a receipt as they go to the fiscal printer, with the receipt's total.
    /// </summary>
    public class ReceiptPreview : UIBaseDialogOneButton
    {
        public ReceiptPreview(InvoiceObject receipt)
        {
            Title = "Podgląd paragonu";
            AdditionalInformations = string.Format("Razem do zapłaty: {0:0.00} zł", receipt.GrossPrice);
            Text = "Paragon";
            ClientSize = new System.Drawing.Size(600, 400);

            var itemsGrid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Nazwa", DataPropertyName = "Name", FillWeight = 250 });
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Ilość", DataPropertyName = "Quantity" });
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Cena brutto", DataPropertyName = "GrossPrice", DefaultCellStyle = { Format = "0.00" } });
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "VAT", DataPropertyName = "VatText" });
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Wartość brutto", DataPropertyName = "GrossValue", DefaultCellStyle = { Format = "0.00" } });
            itemsGrid.DataSource = receipt.InvoiceItems.CurrentList;
            kryptonSplitContainer2.Panel1.Controls.Add(itemsGrid);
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
