using System;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.Visits;
using renneMex.Controls;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    /// <summary>
    /// The visit's invoices: lists them and adds (through AddInvoice) or removes them on the
    /// visit's invoice list, which the visit save then stores.
    /// </summary>
    public partial class VisitInvoices : VisitComponentBase
    {
        public VisitInvoices()
        {
            InitializeComponent();
            GlobalEvents.OnVisitInvoiceAddClicked += addInvoice;
            GlobalEvents.OnVisitReceiptAddClicked += addReceipt;
        }

        public override void SetVisitObject(VisitEdit vEdit)
        {
            base.SetVisitObject(vEdit);
            invoicesDataGridView.DataSource = vEdit.InvoicesList.CurrentList;
        }

        public override void ReadVisitDataObject(VisitEdit vEdit)
        {
            // Invoices are added and removed on the visit's list directly; this only marks the
            // section as used, so the visit save stores them.
            vEdit.IsInvoiceVisible = true;
        }

        public override void UnSubscribeEvents()
        {
            GlobalEvents.OnVisitInvoiceAddClicked -= addInvoice;
            GlobalEvents.OnVisitReceiptAddClicked -= addReceipt;
        }

        public override void SetActionPanelDock(bool onRight)
        {
            kryptonGroup1.Dock = onRight ? DockStyle.Right : DockStyle.Left;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            addInvoice();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            deleteInvoice();
        }

        private void addInvoice()
        {
            addInvoice(false);
        }

        private void addReceipt()
        {
            addInvoice(true);
        }

        private void addInvoice(bool isReceipt)
        {
            try
            {
                var invoice = InvoiceObject.GetNewInvoice(EditVisitObject.PatientID, EditVisitObject.InvoicesList.AddedList.Count);
                invoice.IsReceipt = isReceipt;
                using (var dialog = new AddInvoice())
                {
                    // No patient, cell or institute is passed, so the dialog hides its visit
                    // choice: the invoice belongs to this visit.
                    if (dialog.ShowAddDialog(invoice, EditVisitObject.InvoicesList.CurrentList, -1, -1, -1) == DialogResult.OK)
                    {
                        EditVisitObject.InvoicesList.AddObject(dialog.InvoiceObject);
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania faktury");
            }
        }

        private void deleteInvoice()
        {
            if (invoicesDataGridView.CurrentRow == null)
                return;

            var invoice = (InvoiceObject)invoicesDataGridView.CurrentRow.DataBoundItem;
            if (MpMessageBox.Show("Czy na pewno chcesz usunąć fakturę?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                EditVisitObject.InvoicesList.DeleteObject(invoice);
            }
        }
    }
}
