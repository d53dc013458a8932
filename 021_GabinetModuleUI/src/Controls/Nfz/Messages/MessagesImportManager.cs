/*
 * Imports one message file for the current institute. It reads and checks the XML, rejects a
 * message whose ID is already stored, then branches on the header's type code to a reader,
 * validator and saver chosen by the message's version or date. Inside a branch, the caller's
 * contract can be replaced by one found through the message's own contract code or returned ID,
 * and later steps use that contract. The result is true when data was saved or a preview was
 * confirmed, and false when the message is rejected, cancelled or fails. Any exception is reported
 * through the catch block.
 */
using System;
using System.Windows.Forms;
using AlneLin.Xml;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetModule.UI.Dialogs.NFZ.Messages;
using Nfz;
using NfzMessages;
using NfzMessages.Contracts;
using NfzMessages.Declarations;
using NfzMessages.Interfaces;
using NfzMessages.Invoices;
using NfzMessages.Messages;
using NfzMessages.Queues;
using NfzMessages.Settlements;
using Nfz.Managers;


namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>
    /// Holds only the static import routine and has no state of its own.
    /// </summary>
    class MessagesImportManager
    {
        /// <summary>
        /// Returns true only when the branch for the message's type finishes, and false on any
        /// rejection, cancel or caught exception. The contract argument is only the starting
        /// choice, since several branches swap it.
        /// </summary>
        internal static bool ImportMessage(string path, NfzContractInDB contract)
        {
            try
            {
                // kolejność operacji:
                // - odczyt komunikatu, weryfikacja struktury pliku xml
                // - sprawdzenie czy już taki komunikat istnieje w bazie
                // - weryfikacja danych do importu
                // - zapis komunikatu
                NfzMessageReadResult msg = NfzMessagesManager.ReadFile(path, GabinetCurrent.CurrentInstituteID);

                // The duplicate check comes before any type handling, so a message whose ID is
                // already stored is never parsed further or saved twice.
                if (UIManager.ExistsMessage(msg.Header.MessageId))
                {
                    MpMessageBox.ShowError("Podany komunikat został wczytany do bazy wcześniej");
                    return false;
                }

                // The type code from the header chooses exactly one branch, and each branch
                // returns its own result.
                if (msg.Header.Type == "P_DEK")
                {

                    // The declarations handler is looked up from the header version turned into a
                    // string, with an empty second argument. A null handler means the version has
                    // no handler.
                    IDeclarations itfDeclarations = MessageVersionsManager.GetDeclInterface(msg.Header.Version.ToString(), string.Empty);
                    if (itfDeclarations == null)
                    {
                        MpMessageBox.Show("Podany plik jest zapisany w wersji nieobsługiwanej przez program.");
                        return false;
                    }

                    NfzDeclarationsConfirmResult declConfirmRes = itfDeclarations.ReadDeclarationsConfirmation(msg.XmlData);
                    // The read result is linked to the whole read message, so the later validate
                    // and save calls can use the header data.
                    declConfirmRes.Header = msg;

                    // odczyt umowy, czy jest w bazie
                    NfzContractInDB contractInDBDyrektywa = NfzContractsManager.GetByCode(declConfirmRes.ContractCode, GabinetCurrent.CurrentInstituteID);
                    // The contract named in the message is preferred only when it exists in the
                    // database and has a different code. If it is not found, the caller's contract
                    // stays in use.
                    if (contractInDBDyrektywa != null && contractInDBDyrektywa.Code != contract.Code)
                    {
                        contract = contractInDBDyrektywa;
                    }

                    // When validation fails, false is returned here with no message, so any
                    // feedback comes from the validator.
                    if (itfDeclarations.ValidateConfirmation(declConfirmRes, contract))
                    {
                        if (!itfDeclarations.SaveDeclarationsConfirmation(declConfirmRes, contract))
                        {
                            MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                            return false;
                        }
                        return true;
                    }
                    return false; 
                }
                else if (msg.Header.Type == "P_ODB")
                {
                    // The receipt-confirmation data is read straight from the XML, without a
                    // version-specific handler.
                    NfzConfirmReceive conf = NfzMessagesManager.GetConfirmReceiveData(msg.XmlData);

                    // This throw is caught below, so the user sees the general import error and
                    // the result is false.
                    if (conf == null)
                        throw new Exception("Nie udało się wczytać danych");

                    int? newContractID;
                    // Validation can also report, through the out value, the ID of another
                    // contract that the confirmation belongs to.
                    if (!NfzMessagesManager.ValidateConfirmXml(msg, conf, contract, out newContractID))
                        return false;

                    // When an ID is returned, that contract is loaded and used for saving instead
                    // of the caller's.
                    if (newContractID.HasValue)
                        contract = NfzContractsManager.GetContractInDBByID(newContractID.Value, GabinetCurrent.CurrentInstituteID);

                    if (!NfzMessagesManager.SaveConfirmReceiveXml(msg, conf, contract))
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                        return false;
                    }

                    return true;
                }
                else if (msg.Header.Type == "Z_WDP")
                {
                    // Same version-based handler lookup as the P_DEK branch.
                    IDeclarations itfDeclarations = MessageVersionsManager.GetDeclInterface(msg.Header.Version.ToString(), string.Empty);
                    if (itfDeclarations == null)
                    {
                        MpMessageBox.Show("Podany plik jest zapisany w wersji nieobsługiwanej przez program.");
                        return false;
                    }

                    NfzVerificationDeclarationsResult verifDecl = itfDeclarations.ReadDeclarationsVerification(msg.XmlData);
                    verifDecl.Header= msg;

                    // Verification data is saved only after the user accepts the preview;
                    // cancelling returns false, as nothing was imported.
                    DialogResult result = NfzImportDeclVerificationDialog.ShowPreviewDialog(verifDecl);
                    if (result == DialogResult.OK)
                    {
                        if (!itfDeclarations.SaveDeclarationsVerification(verifDecl))
                        {
                            renneMex.Controls.Dialogs.MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                            return false;
                        }
                        return true;
                    }
                    return false;
                }
                else if (msg.Header.Type == "Z_RDP")
                {
                    // The settlement branch uses the same version-based declarations handler.
                    IDeclarations itfDeclarations = MessageVersionsManager.GetDeclInterface(msg.Header.Version.ToString(), string.Empty);
                    if (msg.Header.Type != "P_ODB" && itfDeclarations == null)
                    {
                        MpMessageBox.Show("Podany plik jest zapisany w wersji nieobsługiwanej przez program.");
                        return false;
                    }

                    NfzSettlementDeclarationResult settlemenetMessage = itfDeclarations.ReadDeclarationsSettlements(msg.XmlData);
                    settlemenetMessage.Header = msg;

                    // The message data carries its own contract code. If the caller passed
                    // contract "A" and the message names "B", contract "B" is loaded and used. If
                    // "B" is not in the database, the import stops with an error.
                    if (contract.Code != settlemenetMessage.Data.ContractCode)
                    {
                        NfzContractInDB contractSettlementMessage = NfzContractsManager.GetByCode(settlemenetMessage.Data.ContractCode,
                                                                                                                GabinetCurrent.CurrentInstituteID);
                        if (contractSettlementMessage == null)
                        {
                            MpMessageBox.ShowError("Brak w bazie umowy, dla której przeznaczony jest komunikat");
                            return false;
                        }
                        contract = contractSettlementMessage;

                    }
                    
                    if (!itfDeclarations.SaveDeclarationsSettlements(settlemenetMessage, contract))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                        return false;
                    }
                    return true;
                }
            
                else if (msg.Header.Type == "P_SWI")
                {
                    // The attribute is checked for presence before its value is read. Only the
                    // value "WYKBAD" takes the exam path, and every other case takes the
                    // settlement-confirmation path.
                    if (msg.XmlData.Attribute("obszar")!=null && msg.XmlData.GetStringAttribute("obszar")=="WYKBAD")
                    {
// For this type, the handler is chosen by the message date instead of the version, and the
// caller's contract is passed to it unchanged.
ISwiadExam swExam = MessageVersionsManager.GetSwiadExamInterface(msg.Header.Date);
swExam.ReadConfirmMessage(msg.XmlData, contract);

                    }
                    else
                    {


                    // The settlement-confirmation handler is also chosen by the header date.
                    ISwiadManager itfSwiad = MessageVersionsManager.GetSwiadInterface(msg.Header.Date);
                    NfzSettlementConfirmResult swiadConfirm = itfSwiad.ReadSettlementsConfirmation(msg.XmlData);
                    swiadConfirm.Header = msg;

                    // Validation runs before saving, so an invalid confirmation is never written.
                    // It returns false with no message here.
                    if (!itfSwiad.ValidateSettlementsConfirmation(swiadConfirm, contract))
                        return false;
                       if (!itfSwiad.SaveSettlementsConfirmation(swiadConfirm, contract))
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                        return false;
                    }
                    }
                    // Both P_SWI paths end here once their steps complete.
                    return true;
                }
                else if (msg.Header.Type == "R_UMX")
                {
                    // The invoice-template handler receives the header version as is, not as a
                    // string. A null handler means the file is not supported.
                    IInvoices itfInvoices = MessageVersionsManager.GetRUMXInterface(msg.Header.Version);
                    if (itfInvoices == null)
                    {
                        MpMessageBox.ShowError("Wybrany plik nie jest obsługiwany przez daną wersję programu");
                        return false;
                    }

                    // The contract is passed at read time, and a null result stops the import with
                    // a read error.
                    NfzTemplateMessage invoiceTemplateMsg = itfInvoices.ReadInvoiceTemplateMessages(msg.XmlData, contract);
                    if (invoiceTemplateMsg == null)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas wczytywania komunikatu");
                        return false;
                    }

                    // Saving is left to the preview dialog, which receives the interface; if the
                    // user does not confirm, false is returned.
                    DialogResult resultDialog = NfzInvoiceTemplatePreview.ShowImportDialog(invoiceTemplateMsg, contract, itfInvoices);
                    // OK from the dialog is treated as a successful import. Any other dialog
                    // result returns false.
                    if (resultDialog == DialogResult.OK)
                    {
                        return true;
                    }
                    return false;
                }
                else if(msg.Header.Type=="P_LIO")
                {
                    // The queues handler is chosen by the message date.
                    IQueues itfQueues = MessageVersionsManager.GetQueuesInterface(msg.Header.Date);
                   NfzQueuesConfirmResult conf=  itfQueues.ReadQueuesConfirmation(msg.XmlData);
                   conf.Header = msg;
                    // Queue confirmations are saved against the current institute ID rather than a
                    // contract.
                    if (!itfQueues.SaveQueuesConfirmation(conf,GabinetCurrent.CurrentInstituteID))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                        return false;
                    }
                    
                }
                // A successful P_LIO save finishes here rather than in its own branch.
                return true;
            }
            catch (Exception ex)
            {
                // The shared handler for errors from any branch, including the throw for empty
                // receipt data, shows the general import-error text.
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas importu komunikatu.");
                return false;
            }
        }
    }
}
