using System;
using System.Windows.Forms;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using NfzMessages.Invoices;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    /// <summary>
    /// The invoice templates of an imported R_UMX message; on OK they are saved for the contract.
    /// </summary>
    public partial class NfzInvoiceTemplatePreview : UIBaseDialog
    {
        private readonly NfzTemplateMessage _message;
        private readonly NfzContractInDB _contract;
        private readonly IInvoices _invoices;

        private NfzInvoiceTemplatePreview(NfzTemplateMessage message, NfzContractInDB contract, IInvoices invoices)
        {
            InitializeComponent();
            _message = message;
            _contract = contract;
            _invoices = invoices;
            AdditionalInformations = "Umowa: " + contract.Code;
            importInvoiceTemplatesPreview1.itemsGrid.ItemsSource = message.Templates;
            OnOKButtonClicked += import;
        }

        public static DialogResult ShowImportDialog(NfzTemplateMessage message, NfzContractInDB contract, IInvoices invoices)
        {
            using (var dialog = new NfzInvoiceTemplatePreview(message, contract, invoices))
                return dialog.ShowDialog();
        }

        private void import()
        {
            if (!_invoices.SaveInvoiceTemplateMessages(_message, _contract))
            {
                MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
