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
    public class CorrectInvoice : SimpleFieldsDialog
    {
        private readonly DataGridView _items;
        private List<InvoiceObject.InvoiceItem> _corrected;

        public CorrectInvoice()
        {
            Text = "Korekta faktury";
            Info = "Wpisz ilości i ceny netto po korekcie";
            Size = new System.Drawing.Size(760, 400);
            _items = AddField("Pozycje:", new DataGridView { AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false });
            addColumn("Name", "Nazwa", true);
            addColumn("Quantity", "Ilość", false);
            addColumn("QuantityChange", "Zmiana ilości", true);
            addColumn("NetPrice", "Cena netto", false);
            addColumn("NetChange", "Zmiana ceny", true);
        }

        public List<InvoiceObject.InvoiceItem> CorrectedItems
        {
            get { return _corrected; }
        }

        public DialogResult ShowEditDialog(IEnumerable<InvoiceObject.InvoiceItem> items)
        {
            _corrected = items.Select(i => (InvoiceObject.InvoiceItem)i.Clone()).ToList();
            _items.DataSource = new BindingSource { DataSource = _corrected };
            return ShowDialog();
        }

        protected override void Accept()
        {
            _items.EndEdit();
        }

        private void addColumn(string property, string header, bool readOnly)
        {
            _items.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, ReadOnly = readOnly, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
        }
    }
}
