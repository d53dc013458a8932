/*
 * WPF list of sent NFZ messages, where each row's buttons carry the message or file id in their
 * Tag. VisitMessages fills the list and sets Code and Contract; Code goes to the full-window check
 * and Contract supplies the communication settings used when saving and emailing. Preview routes
 * by message code: SWIAD opens visit previews, P_SWI opens the confirmation preview. XML preview,
 * save and email each fetch the stored file by id. Every handler reports errors through the shared
 * exception handler.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using renneMex.Controls.Dialogs;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.NFZ.Messages;
using NfzMessages.Commons;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>
    /// Interaction logic for VisitsItemMessageUserControl1.xaml
    /// </summary>
    public partial class VisitsItemMessageUserControl1 : System.Windows.Controls.UserControl
    {
        private string _code;

        public VisitsItemMessageUserControl1()
        {
            InitializeComponent();
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private void preview_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var btn = sender as Button;
                // Unboxing needs the Tag to hold an int; anything else throws and is reported by
                // the catch.
                var id = (int)btn.Tag;
                var msg = btn.DataContext as NfzMessages.Commons.NfzVisitsMessage;

                if (msg.MessageCode == "SWIAD")
                {
                    // The SWIAD reader is chosen by the message's creation date; when none
                    // matches, the click does nothing.
                    var swiadManager = global::Nfz.Managers.MessageVersionsManager.GetSwiadInterface(msg.CreatedDate);
                    if (swiadManager == null)
                        return;

                    // Reads the visits of the visit sets that belong to this message id.
                    var visits =
                        swiadManager.GetVisitsDataBySetID(
                            GabinetDAO.DataManagers.Nfz.NfzVisitsManager.getVisitSetIDs(id));

                    if (visits == null) return;

                    // A single visit opens its preview directly; two or more open a selection list
                    // first.
                    if (visits.Count() == 1)
                    {
                        var p = new GabinetModule.UI.Dialogs.NFZ.VisitSettlementPreview();
                        p.LoadData(visits.First());
                        p.ShowDialog();
                    }
                    else
                    {
                        var p = new GabinetModule.UI.Dialogs.NFZ.PreviewedVisitSelect(visits);
                        p.ShowDialog();
                    }
                }

                if (msg.MessageCode == "P_SWI")
                {
                    // Loads the confirmation content for the message id; a null result shows an
                    // error and stops.
                    var resp = global::Nfz.Managers.VisitSettlementsManager.GetVisitsConfirmMessage(id, null);
                    if (resp == null)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                        return;
                    }
                    NfzVisitsConfirmPreviewDialog.ShowPreviewDialog(resp);
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania podglądu komunikatu");
            }
        }

        private void previewXml_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (VisitMessages.ActivateFullNfzWindowShow(_code))
                {
                    return;
                }

                var id = (int)(sender as Button).Tag;
                XmlPreviewDialog.ShowPreviewDialog(global::Nfz.UIManager.GetFile(id).FileContent);
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania podglądu komunikatu");
            }
        }

        private void save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (VisitMessages.ActivateFullNfzWindowShow(_code))
                {
                    return;
                }

                var id = (int)(sender as Button).Tag;
                var file = global::Nfz.UIManager.GetFile(id);

                // Nowa metoda zapisu - z obsługą plików zip

                NfzMessageSetting setting = null;
                // Without a setting for the file's message code, setting stays null and the file
                // is saved as plain XML.
                if (Contract.CommunicationSetting.MessageSettings.ContainsKey(file.MessageCode))
                {
                    setting = Contract.CommunicationSetting.MessageSettings[file.MessageCode];
                }

                string extenstion = ".xml";

                // Compression applies only when the message setting asks for it and the contract
                // does not use the common setting. A compressed SWIAD file gets ".swx" and any
                // other code gets ".zip".
                if (setting != null && setting.Compression && !Contract.CommunicationSetting.UseCommonSetting)
                {
                    // jeli obsluguj pliki zip
                    extenstion = ".zip";

                    if (file.MessageCode.Equals("SWIAD"))
                        extenstion = ".swx";

                    FileSaveManager.SaveZipFile(file.FileContent, file.FileNameToSave, extenstion);
                }
                else
                {
                    // Saves the file content as XML under the file's save name.
                    FileSaveManager.SaveXmlFile(file.FileContent, file.FileNameToSave);
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania podglądu komunikatu");
            }
        }

        /// <summary>
        /// Set by VisitMessages.LoadData; save and email read its communication settings, so it
        /// must be set before either button is used.
        /// </summary>
        public NfzMessages.Contracts.NfzContractInDB Contract
        {
            get;
            set;
        }

        private void emailBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var id = (int)(sender as Button).Tag;
                var file = global::Nfz.UIManager.GetFile(id);
                // The indexer needs a setting for the file's message code; without one it throws,
                // and the error is reported by the catch below.
                NFZMessageSaver.sendMail(id, Contract.CommunicationSetting.MessageSettings[file.MessageCode], Contract);
            }
            catch (Exception ex)
            {
                // Send errors are reported under their own message, separate from the preview and
                // save handlers.
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas wysyłania komunikatu");
            }
        }
    }
}
