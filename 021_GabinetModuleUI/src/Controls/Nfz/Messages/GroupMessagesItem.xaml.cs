/*
 * Code-behind for the WPF grid of group messages that GroupMessages hosts. Row buttons pass a file
 * id in their Tag to preview the XML, save it, or e-mail it, using the contract supplied through
 * Contract. The generate buttons open NfzGenerateGroupMessage for the grid's current item and, on
 * OK, call OnListChanged so the host reloads. Unlike DeclMessagesItems, generation here passes the
 * contract to the dialog and has no ActivateFullNfzWindowShow check. Exceptions in every handler
 * go to ControlsManager.CatchException.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls;
using NfzMessages.Commons;
using NfzMessages.Declarations;
using GabinetModule.Managers;
using Nfz;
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
    /// Interaction logic for GroupMessagesItem.xaml
    /// </summary>
    public partial class GroupMessagesItem : UserControl
    {
        public delegate void ListChanged();
        /// <summary>
        /// Typed with DeclMessagesItems.ListChanged, which is the delegate type GroupMessages
        /// assigns here.
        /// </summary>
        public DeclMessagesItems.ListChanged OnListChanged;

        /// <summary>
        /// Set by GroupMessages after each reload; the generate handlers pass it to the dialog, and
        /// save and e-mail read its communication settings.
        /// </summary>
        private NfzContractInDB _contract;


        public GroupMessagesItem()
        {
            InitializeComponent();
        }

        public NfzContractInDB Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }

        private void preview_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                int fileId = (int)btn.Tag;
                NfzGroupMessage message = btn.DataContext as NfzGroupMessage;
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
                // Tag holds the file id; the loaded file's FileContent is shown as raw XML.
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
                int tag = (int) ((Button) sender).Tag;
                NfzXmlToDisplay file = UIManager.GetFile(tag);
                NfzMessageSetting messageSettings = null;
                // Settings are optional per message code; without an entry, messageSettings stays
                // null and the file is saved as plain XML.
                if (Contract.CommunicationSetting.MessageSettings.ContainsKey(file.MessageCode))
                {
                    messageSettings = Contract.CommunicationSetting.MessageSettings[file.MessageCode];
                }
                // Zip output needs settings for the code with Compression on and UseCommonSetting
                // off; otherwise SaveXmlFile is used.
                if (messageSettings != null && messageSettings.Compression && !Contract.CommunicationSetting.UseCommonSetting)
                {
                    // Extension for compressed group messages; DeclMessagesItems passes a
                    // different one for declarations.
                    string _extension = ".pzx";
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

        private void genButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The current grid item is cast explicitly, so a row of another type throws and is
                // reported through the catch.
                NfzGroupMessage message = (NfzGroupMessage)itemsGrid.CurrentItem;

                // A null OnListChanged just skips the reload after OK.
                DialogResult result = NfzGenerateGroupMessage.ShowGenerateDialog(message, _contract);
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

        private void genNewVersionButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                NfzGroupMessage message = (NfzGroupMessage)itemsGrid.CurrentItem;
                // Same flow as genButton_Click: the dialog gets the current item and the contract,
                // and OK triggers a reload.
                DialogResult result = NfzGenerateGroupMessage.ShowGenerateDialog(message, _contract);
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

        private void emailBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int tag = (int)((Button)sender).Tag;
                NfzXmlToDisplay file = UIManager.GetFile(tag);
                // The message settings are looked up without a ContainsKey check, unlike in
                // save_Click.
                NFZMessageSaver.sendMail(tag, Contract.CommunicationSetting.MessageSettings[file.MessageCode], Contract);
            }
            catch (Exception exception)
            {
                ControlsManager.CatchException(exception,
                                               "Wystąpił błąd podczas generowania podglądu komunikatu");
            }


        }
    }
}
