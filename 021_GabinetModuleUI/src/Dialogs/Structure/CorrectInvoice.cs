using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// Edits the quantities and net prices of copies of an invoice's items; the copies are the
    /// items of the correcting invoice, the invoice's own items stay as they were.
    /// </summary>
    public partial class CorrectInvoice : UIBaseDialog
    {
        private List<InvoiceObject.InvoiceItem> _corrected;

        public CorrectInvoice()
        {
            InitializeComponent();
            OnOKButtonClicked += CorrectInvoice_OnOKButtonClicked;
        }

        public List<InvoiceObject.InvoiceItem> CorrectedItems
        {
            get { return _corrected; }
        }

        public DialogResult ShowEditDialog(IEnumerable<InvoiceObject.InvoiceItem> items)
        {
            _corrected = items.Select(i => (InvoiceObject.InvoiceItem)i.Clone()).ToList();
            itemsDataGridView.DataSource = new BindingSource { DataSource = _corrected };
            return ShowDialog();
        }

        private void CorrectInvoice_OnOKButtonClicked()
        {
            itemsDataGridView.EndEdit();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
