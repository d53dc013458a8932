using System;
using System.Windows;
using System.Windows.Controls;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.NFZ.Messages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using renneMex.Controls;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>
    /// The weekly messages of the first free terms (LIOCZ, weekly): their list, generation of the selected one
    /// (<see cref="NfzGenerateQueueMessageWeeklyDialog"/>), preview and saving of a generated file.
    /// </summary>
    public partial class QueueMessagesWeeklyItems : UserControl
    {
        public delegate void ListChanged();
        /// <summary>Invoked after a generation that ended with OK.</summary>
        public ListChanged OnListChanged;

        public QueueMessagesWeeklyItems()
        {
            InitializeComponent();
        }

        /// <summary>Contract of the listed messages; saving reads its communication settings.</summary>
        public NfzContractInDB Contract { get; set; }

        private NfzQueuesMessage Selected
        {
            get { return itemsGrid.SelectedItem as NfzQueuesMessage; }
        }

        private void genButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Selected == null || VisitMessages.ActivateFullNfzWindowShow(Contract.Institute.Code))
                    return;
                if (NfzGenerateQueueMessageWeeklyDialog.ShowGenerateDialog(Selected) == System.Windows.Forms.DialogResult.OK && OnListChanged != null)
                    OnListChanged();
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Błąd podczas generowania sprawozdania");
            }
        }

        private void previewXml_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The placeholder of a message still to generate (ID -1) has no file.
                if (Selected != null && Selected.ID > 0)
                    XmlPreviewDialog.ShowPreviewDialog(global::Nfz.UIManager.GetFile(Selected.ID).FileContent);
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Wystąpił błąd podczas generowania podglądu komunikatu");
            }
        }

        private void save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Selected == null || Selected.ID <= 0)
                    return;
                var message = global::Nfz.UIManager.GetFile(Selected.ID);
                NfzMessageSetting setting;
                Contract.CommunicationSetting.MessageSettings.TryGetValue(message.MessageCode, out setting);
                // Compressed as for the monthly messages: only with the message's own setting asking for it.
                if (setting != null && setting.Compression && !Contract.CommunicationSetting.UseCommonSetting)
                    FileSaveManager.SaveZipFile(message.FileContent, message.FileNameToSave, ".klx");
                else
                    FileSaveManager.SaveXmlFile(message.FileContent, message.FileNameToSave);
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Wystąpił błąd podczas zapisywania pliku");
            }
        }
    }
}
