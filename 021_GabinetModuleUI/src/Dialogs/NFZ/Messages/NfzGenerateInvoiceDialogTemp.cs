using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NfzMessages.Contracts;
using NfzMessages.Declarations;
using NfzMessages.Interfaces;
using NfzMessages.Invoices;
using renneMex.Controls;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    /// <summary>
    /// The invoice (REF) of a settlement of declarations or of an invoice template: its number, dates and remarks,
    /// then, on OK, generated, converted to XML and saved; in print mode the invoice is printed instead.
    /// </summary>
    public partial class NfzGenerateInvoiceDialogTemp : UIBaseDialog
    {
        private readonly NfzTemplateBase _data;
        private readonly NfzContractInDB _contract;
        private readonly bool _print;

        private NfzGenerateInvoiceDialogTemp(NfzTemplateBase data, NfzContractInDB contract, bool print)
        {
            InitializeComponent();
            _data = data;
            _contract = contract;
            _print = print;
            Title = print ? "Wydruk faktury" : "Generowanie faktury";
            AdditionalInformations = string.Format("Umowa {0}, okres {1:00}/{2}", contract.Code, data.Month, data.Year);
            OKButtonText = print ? "Drukuj" : "Generuj";
            numberTextBox.Text = data.InvoiceNumber;
            documentDateTimePicker.Value = data.DocumentDate == DateTime.MinValue ? DateTime.Today : data.DocumentDate;
            // Unchecked: the payment term is the one of the contract (no date in the message).
            paymentDateTimePicker.Checked = data.PaymentDate.HasValue;
            if (data.PaymentDate.HasValue)
                paymentDateTimePicker.Value = data.PaymentDate.Value;
            remarksTextBox.Text = data.Remarks;
            fieldsPanel.Enabled = !print;
            OnOKButtonClicked += accept;
        }

        /// <param name="data">An <see cref="NfzSettlementDeclarationsData"/> or an <see cref="NfzInvoiceTemplate"/>.</param>
        /// <param name="print">True: the invoice is only printed, nothing is saved.</param>
        public static DialogResult ShowAddDialog(NfzTemplateBase data, NfzContractInDB contract, bool print)
        {
            using (var dialog = new NfzGenerateInvoiceDialogTemp(data, contract, print))
                return dialog.ShowDialog();
        }

        private void accept()
        {
            try
            {
                if (!_print && string.IsNullOrEmpty(numberTextBox.Text.Trim()))
                {
                    MpMessageBox.Show("Podaj numer faktury");
                    return;
                }
                if (!_print)
                {
                    _data.InvoiceNumber = numberTextBox.Text.Trim();
                    _data.DocumentDate = documentDateTimePicker.Value.Date;
                    _data.PaymentDate = paymentDateTimePicker.Checked ? paymentDateTimePicker.Value.Date : (DateTime?)null;
                    _data.Remarks = remarksTextBox.Text;
                }
                IInvoices invoices = global::Nfz.Managers.MessageVersionsManager.GetRefInterface(_data.DocumentDate);
                if (invoices == null)
                {
                    MpMessageBox.ShowError("Brak obsługi komunikatu faktury dla podanej daty");
                    return;
                }
                var declarations = _data as NfzSettlementDeclarationsData;
                NfzInvoice invoice = _print
                    ? (declarations != null ? invoices.GenerateInvoiceFromDeclarationsSettlementForPrint(declarations, _contract) : invoices.GenerateInvoiceFromTemplateForPrint((NfzInvoiceTemplate)_data, _contract))
                    : (declarations != null ? invoices.GenerateInvoiceFromDeclarationsSettlement(declarations, _contract) : invoices.GenerateInvoiceFromTemplate((NfzInvoiceTemplate)_data, _contract));
                if (invoice == null)
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas generowania faktury");
                    return;
                }
                if (_print)
                {
                    print(invoice);
                }
                else
                {
                    invoice.XmlContent = invoices.ConvertInvoiceToXML(invoice, _contract);
                    if (invoice.XmlContent == null || !invoices.SaveInvoice(invoice, _contract))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas zapisu faktury");
                        return;
                    }
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania faktury");
            }
        }

        /// <summary>The lines of the printed invoice: header, one line per position, total and remarks.</summary>
        private static List<string> GetPrintLines(NfzInvoice invoice, bool vat)
        {
            var lines = new List<string>
            {
                string.Format("{0} nr {1}", vat ? "Faktura VAT" : "Rachunek", invoice.Number),
                string.Format("Data wystawienia: {0:yyyy-MM-dd}", invoice.DocumentDate),
                "Termin płatności: " + (invoice.PaymentDate.HasValue ? invoice.PaymentDate.Value.ToString("yyyy-MM-dd") : "zgodnie z umową"),
                string.Format("Umowa: {0}, oddział NFZ: {1}", invoice.ContractCode, invoice.PayerCode),
                string.Format("Okres rozliczeniowy: {0:00}/{1}", invoice.AccountingMonth, invoice.AccountingYear),
                string.Empty
            };
            foreach (var position in invoice.Positions ?? new List<NfzInvoicePosition>())
                lines.Add(string.Format("{0} {1}: {2} x {3:N2} = {4:N2}", position.SettlementSetCode, position.SettlementSetName, position.ProductUnitsCount, position.CurrentPrice, position.RefundAccount));
            lines.Add(string.Empty);
            lines.Add(string.Format("Razem: {0:N2} zł", invoice.Amount));
            if (!string.IsNullOrEmpty(invoice.Remarks))
                lines.Add("Uwagi: " + invoice.Remarks);
            return lines;
        }

        private void print(NfzInvoice invoice)
        {
            List<string> lines = GetPrintLines(invoice, _data.IsVat == true);
            int next = 0;
            using (var font = new Font("Arial", 10F))
            using (var document = new PrintDocument { DocumentName = "Faktura " + invoice.Number })
            using (var preview = new PrintPreviewDialog { Document = document })
            {
                document.BeginPrint += (s, e) => next = 0;
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    for (; next < lines.Count && y + font.Height <= e.MarginBounds.Bottom; next++, y += font.Height * 1.3f)
                        e.Graphics.DrawString(lines[next], font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, font.Height * 1.3f));
                    e.HasMorePages = next < lines.Count;
                };
                preview.ShowDialog(this);
            }
        }
    }
}
