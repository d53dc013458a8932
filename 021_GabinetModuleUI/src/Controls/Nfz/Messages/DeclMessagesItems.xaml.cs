/*
 * Code-behind for a WPF grid of declaration messages, whose row buttons generate a message,
 * preview it, save its XML and e-mail it. Each row button carries a file id in its Tag and the
 * row's NfzDeclarationsMessage as its DataContext, while the generate buttons act on the grid's
 * current item. When a generate dialog closes with OK, the handlers raise OnListChanged so the
 * owner can reload the list. Save and e-mail read the NfzContractInDB held in Contract. Every
 * handler passes exceptions to ControlsManager.CatchException with a message for the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Windows.Controls;
using NfzMessages.Commons;
using System.Xml.Linq;
using NfzMessages.Declarations;
using GabinetModule.Managers;
using Nfz;
using Nfz.Managers;
using DialogResult = System.Windows.Forms.DialogResult;
using GabinetModule.UI.Dialogs.NFZ.Messages;
using NfzMessages.Interfaces;
using renneMex.Controls;
using GabinetModule.UI.Dialogs;
using NfzMessages.Contracts;
using AlneLin.Email;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>
    /// Interaction logic for DeclMessagesItems.xaml
    /// </summary>
    public partial class DeclMessagesItems : UserControl
    {
        /// <summary>
        /// Callback signature used to ask the owning control to reload the message list;
        /// GroupMessagesItem also types its OnListChanged field with this delegate.
        /// </summary>
        public delegate void ListChanged();
        /// <summary>
        /// Invoked only after a generate dialog returns OK; if it is left null the handlers skip
        /// it, so no listener is required.
        /// </summary>
        public ListChanged OnListChanged;

        /// <summary>
        /// XML namespace prefixed to every element name in the Z_WDP preview query; elements in any
        /// other namespace are not matched.
        /// </summary>
        XNamespace NFZ_NAMESPACE = "www.nfz.gov.pl/xml/swd-platnik/1";

        public DeclMessagesItems()
        {
            InitializeComponent();
        }

        private void genNewVersionButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // When this check returns true for the institute code of the contract chosen in
                // NfzMessagesDialog, the handler returns before opening any dialog.
                if (VisitMessages.ActivateFullNfzWindowShow(NfzMessagesDialog.SelectedContractDelegate().Institute.Code))
                    return;
                // Acts on the grid's current item rather than on the clicked button's DataContext.
                NfzDeclarationsMessage message = (NfzDeclarationsMessage)itemsGrid.CurrentItem;

                DialogResult result = NfzGenerateDeclarationsMessageDialog.ShowGenerateDialog(message);
                if (result == DialogResult.OK && OnListChanged != null)
                {
                    OnListChanged();
                }
            }
            catch (Exception exception)
            {
                ControlsManager.CatchException(exception,
                                               "Wystąpił błąd podczas generowania komunikatu");
            }
        }

        private void genButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (VisitMessages.ActivateFullNfzWindowShow(NfzMessagesDialog.SelectedContractDelegate().Institute.Code))
                    return;
                NfzDeclarationsMessage message = (NfzDeclarationsMessage)itemsGrid.CurrentItem;
                             
                DialogResult result = NfzGenerateDeclarationsMessageDialog.ShowGenerateDialog(message);
                if (result == DialogResult.OK && OnListChanged != null)
                {
                    OnListChanged();
                }                
            }
            catch (Exception exception)
            {
                ControlsManager.CatchException(exception,
                                               "Błąd podczas generowania sprawozdania");
            }
        }
        
        private void preview_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The button's Tag holds the file id and its DataContext the message row it is
                // bound to.
                Button btn = sender as Button;
                int fileId = (int)btn.Tag;
                NfzDeclarationsMessage _message = btn.DataContext as NfzDeclarationsMessage;
                // The declarations interface is chosen by the message's creation date; a null
                // result ends the preview without any message.
                IDeclarations declarations = MessageVersionsManager.GetDeclInterface(_message.CreatedDate);
                if (declarations == null)
                    return;
                // Only Z_WDP messages get a preview; other codes pass the interface check and then
                // do nothing.
                if (_message.MessageCode == "Z_WDP")
                {
                    XElement fileContent = UIManager.GetFile((Int32)((Button)sender).Tag).FileContent;
                    // Walks from the root's raport-weryf-dekl-poz children to deklaracje and then
                    // to weryf-dekl-poz; Elements only looks at direct children, so a missing
                    // level gives an empty list rather than an error.
                    List<XElement> declList = fileContent.Elements(NFZ_NAMESPACE + "raport-weryf-dekl-poz")
                        .SelectMany(r => r.Elements(NFZ_NAMESPACE + "deklaracje"))
                        .SelectMany(ds => ds.Elements(NFZ_NAMESPACE + "weryf-dekl-poz"))
                        .ToList();
                    // The verification summary is built from the message ID and the collected
                    // elements; a null summary shows no dialog.
                    var summary = UIManager.GetSettlementDeclarationVerification(_message.ID, declList);
                    if (summary != null)
                    {
                        NfzImportDeclVerificationDialog.ShowPreviewDialog(summary);
                    }
                }
            }
            catch (Exception exception)
            {
                ControlsManager.CatchException(exception,
                                               "Wystąpił błąd podczas generowania podglądu komunikatu");
            }

        }

        private void previewXml_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                XmlPreviewDialog.ShowPreviewDialog(UIManager.GetFile((int)((Button)sender).Tag).FileContent);
            }
            catch (Exception exception)
            {
                ControlsManager.CatchException(exception,
                                               "Wystąpił błąd podczas generowania podglądu komunikatu");
            }


        }

        private void save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int tag = (int)((Button)sender).Tag;
                NfzXmlToDisplay file = UIManager.GetFile(tag);
                NfzMessageSetting messageSettings = null;
                if (Contract.CommunicationSetting.MessageSettings.ContainsKey(file.MessageCode))
                {
                    messageSettings = Contract.CommunicationSetting.MessageSettings[file.MessageCode];
                }
                // Compressed save needs all three conditions: settings exist for this message
                // code, Compression is on, and UseCommonSetting is off; for example, a code with
                // Compression true but UseCommonSetting true still saves plain XML.
                if (messageSettings != null && messageSettings.Compression && !Contract.CommunicationSetting.UseCommonSetting)
                {
                    string _extension = ".pdx";
                    FileSaveManager.SaveZipFile(file.FileContent, file.FileNameToSave, _extension);
                }
                else
                    FileSaveManager.SaveXmlFile(file.FileContent, file.FileNameToSave);
            }
            catch (Exception exception)
            {
                ControlsManager.CatchException(exception,
                                               "Wystąpił błąd podczas generowania podglądu komunikatu");
            }
        }

        /// <summary>
        /// Read by save_Click and emailBtn_Click; if it is still null when those run, the resulting
        /// exception is caught and reported.
        /// </summary>
        public NfzContractInDB Contract { get; set; }

        private void emailBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int tag = (int)((Button)sender).Tag;
                NfzXmlToDisplay file = UIManager.GetFile(tag);
                // Settings are read directly by the file's message code, without the ContainsKey
                // check that save_Click uses.
                NFZMessageSaver.sendMail(tag, Contract.CommunicationSetting.MessageSettings[file.MessageCode], Contract);
            }
            catch (Exception exception)
            {
                ControlsManager.CatchException(exception,
                                               "Wystąpił błąd podczas wysyłania komunikatu");
            }
        }
    }
}
