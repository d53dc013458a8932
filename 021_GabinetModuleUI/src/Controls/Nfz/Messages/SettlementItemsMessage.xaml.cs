/*
 * Backs a WPF user control whose grid, itemsGrid, lists settlement templates (NfzTemplateBase) for
 * the contract set through Contract, and each button handler acts on the grid's current row. The
 * handlers use the row's IDs to fetch data or stored message files through UIManager. They then
 * open the invoice dialog, show an XML preview, save a file or send an e-mail. Contract must be
 * set before the print, generate, save-invoice and e-mail buttons are used, because those handlers
 * pass it on or read its communication settings. When the dialog confirms generation with OK,
 * OnTemplateChanged is raised so the host can reload the list.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetModule.Managers;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Declarations;
using NfzMessages.Invoices;
using DialogResult = System.Windows.Forms.DialogResult;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    using UIManager = global::Nfz.UIManager;

    /// <summary>
    /// Interaction logic for SettlementItemsMessage.xaml
    /// </summary>
    public partial class SettlementItemsMessage : UserControl
    {
        /// <summary>
        /// Raised only after invoice generation ends with OK; it is invoked with no arguments, so
        /// subscribers must re-read any data they need themselves.
        /// </summary>
        public GabinetModule.Events.Delegates.Delegates.TemplateChanged OnTemplateChanged;

        /// <summary>
        /// Backing store for Contract, read by the print, generate, save-invoice and e-mail
        /// handlers.
        /// </summary>
        private NfzContractInDB _contract;

        public SettlementItemsMessage()
        {
            InitializeComponent();
        }

        public NfzContractInDB Contract 
        {
            get 
            {
                return _contract;
            }
            set 
            {
                _contract = value;
            }
        }

        /// <summary>
        /// Opens the invoice dialog for the current row with the last argument true, whereas
        /// generation passes false. It neither checks IsInvoice nor raises OnTemplateChanged.
        /// TemplateType picks the fetch: declaration data for Declaration rows, invoice-template
        /// data for every other type.
        /// </summary>
        private void printButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The cast requires the current row to be an NfzTemplateBase; any other object
                // throws and is caught below.
                NfzTemplateBase template = (NfzTemplateBase)itemsGrid.CurrentItem;

                if (template.TemplateType == NfzTemplateBase.NfzTemplateBaseType.Declaration)
                {
                    NfzSettlementDeclarationsData data = UIManager.GetSettlementDeclarationsDataForInvoice(template.ID);

                    // A null result means the fetch gave nothing usable: the user sees an error
                    // and no dialog opens.
                    if (data == null)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                        return;
                    }

                    GabinetModule.UI.Dialogs.NFZ.Messages.NfzGenerateInvoiceDialogTemp.ShowAddDialog(data, Contract, true);
                }
                else
                {
                    NfzInvoiceTemplate data = UIManager.GetInvoiceTemplateDataForInvoice(template.ID);

                    if (data == null)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                        return;
                    }

                    GabinetModule.UI.Dialogs.NFZ.Messages.NfzGenerateInvoiceDialogTemp.ShowAddDialog(data, Contract, true);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, errors here are only logged and are not reported
                // through ControlsManager.
                SelteTix.SelteTix.LogError(ex, "Error in SettlementItemsMessage.printButton_Click");
            }            
        }

        /// <summary>
        /// Generates an invoice for the current row. Checks run in order: rows already marked
        /// IsInvoice are refused, then the data is fetched and must not be null. For declarations,
        /// every earlier template must also already have an invoice number.
        /// </summary>
        private void genButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                NfzTemplateBase template = (NfzTemplateBase)itemsGrid.CurrentItem;

                if (template.IsInvoice)
                {
                    MpMessageBox.Show("Dla podanej pozycji faktura została już wystawiona");
                    return;
                }

                if (template.TemplateType == NfzTemplateBase.NfzTemplateBaseType.Declaration)
                {
                    NfzSettlementDeclarationsData data = UIManager.GetSettlementDeclarationsDataForInvoice(template.ID);

                    if (data == null)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                        return;
                    }

                    // Blocks generation while any template in Previous has a null or empty
                    // InvoiceNumber. For example, with two previous templates, one numbered and
                    // one with an empty number, the check fails and the dialog never opens.
                    if (data.Previous.Any(p => String.IsNullOrEmpty(p.InvoiceNumber)))
                    {
                        MpMessageBox.ShowError("Wygenerowanie faktury nie jest możliwe. Nie zostały wystawione faktury dla poprzednich szablonów rozliczeń");
                        return;
                    }

                    DialogResult result = GabinetModule.UI.Dialogs.NFZ.Messages.NfzGenerateInvoiceDialogTemp.ShowAddDialog(data, Contract, false);

                    // Only an OK result notifies listeners; any other dialog result leaves the
                    // list untouched.
                    if (result == DialogResult.OK)
                    {
                        if (OnTemplateChanged != null)
                        {
                            OnTemplateChanged();
                        }
                    }
                }
                else
                {
                    // Non-declaration templates skip the previous-invoice check and go straight to
                    // the dialog once data is found.
                    NfzInvoiceTemplate data = UIManager.GetInvoiceTemplateDataForInvoice(template.ID);

                    if (data == null)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                        return;
                    }

                    DialogResult result = GabinetModule.UI.Dialogs.NFZ.Messages.NfzGenerateInvoiceDialogTemp.ShowAddDialog(data, Contract, false);

                    if (result == DialogResult.OK)
                    {
                        if (OnTemplateChanged != null)
                        {
                            OnTemplateChanged();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas generowania sprawozdania");
            }
        }

        private void preview_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button bt = sender as Button;

                // The button's Tag must hold a boxed int; any other value makes the cast throw,
                // and the catch reports it.
                int id = (int)bt.Tag;
                var dataContext = bt.DataContext;
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania podglądu komunikatu");
            }
        }

        /// <summary>
        /// Shows the stored XML of the template message itself; TemplateMessageId is a plain int,
        /// so it is used without a null check.
        /// </summary>
        private void previewTemplateButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                NfzXmlToDisplay file = UIManager.GetFile((itemsGrid.CurrentItem as NfzTemplateBase).TemplateMessageId);

                GabinetModule.UI.Dialogs.XmlPreviewDialog.ShowPreviewDialog(file.FileContent);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania podglądu");
            }
        }

        /// <summary>
        /// InvoiceMessageId is nullable; reading Value throws when the row has no invoice message,
        /// and the catch turns that into the error dialog.
        /// </summary>
        private void previewInvoiceButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                NfzXmlToDisplay file = UIManager.GetFile((itemsGrid.CurrentItem as NfzTemplateBase).InvoiceMessageId.Value);

                GabinetModule.UI.Dialogs.XmlPreviewDialog.ShowPreviewDialog(file.FileContent);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania podglądu");
            }
        }

        /// <summary>
        /// Works like the invoice preview, but shows the message referenced by
        /// InvoiceFaktMessageID.
        /// </summary>
        private void previewInvoice2Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                NfzXmlToDisplay file = UIManager.GetFile((itemsGrid.CurrentItem as NfzTemplateBase).InvoiceFaktMessageID.Value);

                GabinetModule.UI.Dialogs.XmlPreviewDialog.ShowPreviewDialog(file.FileContent);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania podglądu");
            }
        }

        /// <summary>
        /// The template message is always saved as plain XML under its stored file name, without
        /// consulting the contract's compression settings.
        /// </summary>
        private void saveTemplateButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int messageID = (itemsGrid.CurrentItem as NfzTemplateBase).TemplateMessageId;

                NfzXmlToDisplay nfzXmlToDisplay = UIManager.GetFile(messageID);

                GabinetModule.Managers.FileSaveManager.SaveXmlFile(nfzXmlToDisplay.FileContent, nfzXmlToDisplay.FileNameToSave);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas zapisywania pliku");
            }
        }

        /// <summary>
        /// Saves the invoice message, choosing between plain XML and a compressed file from the
        /// contract's per-message-code settings.
        /// </summary>
        private void saveInvoiceButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int messageID = (itemsGrid.CurrentItem as NfzTemplateBase).InvoiceMessageId.Value;

                NfzXmlToDisplay nfzXmlToDisplay = UIManager.GetFile(messageID);

                NfzMessageSetting nfzSetting = null;

                // A message code with no entry leaves nfzSetting null, which sends the save down
                // the plain XML path below.
                if (Contract.CommunicationSetting.MessageSettings.ContainsKey(nfzXmlToDisplay.MessageCode))
                {
                    nfzSetting = Contract.CommunicationSetting.MessageSettings[nfzXmlToDisplay.MessageCode];
                }

                string extension = ".xml";

                // Compressed output needs all three conditions: a setting for this code,
                // Compression on, and UseCommonSetting off. For example, code REF with Compression
                // true and UseCommonSetting false gives .rfx, any other code gives .zip, and
                // UseCommonSetting true gives plain XML.
                if (nfzSetting != null && nfzSetting.Compression && !Contract.CommunicationSetting.UseCommonSetting)
                {
                    extension = ".zip";

                    if (nfzXmlToDisplay.MessageCode.Equals("REF"))
                    {
                        extension = ".rfx";
                    }

                    FileSaveManager.SaveZipFile(nfzXmlToDisplay.FileContent, nfzXmlToDisplay.FileNameToSave, extension);
                }
                else
                {
                    GabinetModule.Managers.FileSaveManager.SaveXmlFile(nfzXmlToDisplay.FileContent, nfzXmlToDisplay.FileNameToSave);
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas zapisywania pliku");
            }
        }

        /// <summary>
        /// Saves the message referenced by InvoiceFaktMessageID; settings are looked up by the
        /// fetched file's message code, as in the invoice save.
        /// </summary>
        private void saveInvoiceFaktButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int messageID = (itemsGrid.CurrentItem as NfzTemplateBase).InvoiceFaktMessageID.Value;

                NfzXmlToDisplay nfzXmlToDisplay = UIManager.GetFile(messageID);

                NfzMessageSetting nfzSetting = null;

                if (Contract.CommunicationSetting.MessageSettings.ContainsKey(nfzXmlToDisplay.MessageCode))
                {
                    nfzSetting = Contract.CommunicationSetting.MessageSettings[nfzXmlToDisplay.MessageCode];
                }

                // A VAT row selects the label FAKT, any other row RACH; the label then replaces
                // every occurrence of REF in the stored file name.
                bool isFaktVat = itemsGrid.CurrentItem is NfzTemplateBase && (itemsGrid.CurrentItem as NfzTemplateBase).IsVat == true;
                string mesType = "RACH";

                if (isFaktVat)
                {
                    mesType = "FAKT";
                }

                string extension = ".xml";

                // With compression active the extension is .efx for VAT rows and .erx otherwise.
                // For example, a non-VAT row with Compression true and UseCommonSetting false is
                // saved through SaveZipFile with .erx and the REF-to-RACH renamed file name.
                if (nfzSetting != null && nfzSetting.Compression && !Contract.CommunicationSetting.UseCommonSetting)
                {
                    extension = ".erx";

                    if (isFaktVat)
                    {
                        extension = ".efx";
                    }

                    FileSaveManager.SaveZipFile(nfzXmlToDisplay.FileContent, nfzXmlToDisplay.FileNameToSave.Replace("REF", mesType), extension);
                }
                else
                {
                    GabinetModule.Managers.FileSaveManager.SaveXmlFile(nfzXmlToDisplay.FileContent, nfzXmlToDisplay.FileNameToSave.Replace("REF", mesType));
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas zapisywania pliku");
            }
        }

        /// <summary>
        /// E-mails the invoice message. The message ID, the contract's setting for the fetched
        /// file's message code and the contract itself go to the mail sender.
        /// </summary>
        private void emailBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int messageID = (itemsGrid.CurrentItem as NfzTemplateBase).InvoiceMessageId.Value;
                NfzXmlToDisplay nfzXmlToDisplay = UIManager.GetFile(messageID);

                GabinetModule.Managers.NFZMessageSaver.sendMail(messageID, Contract.CommunicationSetting.MessageSettings[nfzXmlToDisplay.MessageCode], Contract);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas wysyłania wiadomości");
            }
        }
    }
}
