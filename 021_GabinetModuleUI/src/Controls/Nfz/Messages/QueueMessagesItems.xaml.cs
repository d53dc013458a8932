/*
 * Backs a WPF list of monthly queue messages whose row buttons carry the message version number in
 * their Tag; the handlers use it to preview, show XML, save or email a stored file. The generate
 * button validates the current row's queues and patients, then opens the generation dialog. After
 * a successful generation it calls OnListChanged so the host can reload the list. Contract must be
 * assigned before the generate, save or email handlers run, because they read it directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.NFZ.Messages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Patients;
using NfzMessages.Queues;
using PluginBase;
using ValidationResult = renneMex.Controls.Dialogs.ValidationResult;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>
    /// Logika interakcji dla klasy QueueMessagesItems.xaml
    /// </summary>
    public partial class QueueMessagesItems : UserControl
    {
        //metoda do przekazania poza o odświeżeniu danych
        public delegate void ListChanged();
        /// <summary>
        /// Optional callback with no arguments. It is invoked only after the generate dialog
        /// returns OK, and it is skipped when null.
        /// </summary>
        public ListChanged OnListChanged;

        /// <summary>
        /// Plain backing field with no change notification; setting Contract does not refresh the
        /// grid.
        /// </summary>
        private NfzContractInDB _contract;
        /// <summary>
        /// Kontrakt z którego pobierane są komunikaty
        /// </summary>
        public NfzContractInDB Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }

        public QueueMessagesItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda do generowania podglady dla wybranego komunikatu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void preview_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var button = sender as Button;
                // The button's Tag must hold a boxed int. Any other value makes the cast throw,
                // and the catch below reports it to the user.
                int version = (int)button.Tag;
                var filepath = global::Nfz.UIManager.SaveNfzMessageToTempPath(version);
                // Opens the saved temp file with whatever program the system associates with its
                // extension.
                Process.Start(filepath);
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Wystąpił błąd podczas generowania podglądu komunikatu");
            }
        }

        /// <summary>
        /// Metoda do generowania sprawozdania z kolejek
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void genButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Validation and generation run only when this call returns false; otherwise the
                // click does nothing more here.
                if (!VisitMessages.ActivateFullNfzWindowShow(NfzMessagesDialog.SelectedContractDelegate().Institute.Code))
                {
                    // The row with grid focus is the one generated; a null or non-message row
                    // throws and is reported by the catch.
                    var message = (NfzQueuesMessage)itemsGrid.CurrentItem;
                    List<ValidationResult> result = new List<ValidationResult>();
                    foreach (var queue in message.Queues)
                    {
                        // First throws if the contract has no cell with this CellID. Queues whose
                        // cell has ToKolce set skip the evaluation requirement.
                        if (!_contract.Cells.First(c => c.CellId == queue.CellID).ToKolce)
                        {
                            // Needs an evaluation for the message's own year and month with a
                            // positive ID; any other evaluation does not count.
                            if (!queue.Evaluations.Any(ev => ev.Year == message.Year && ev.Month == message.Month && ev.ID > 0))
                            {
                                result.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = string.Format("Brak przeprowadzonej oceny listy oczekującej dla kolejki : {0}", queue.QueueTitle) });
                                // Skips the patient ID checks for this queue, so such a queue
                                // yields just this one error.
                                continue;
                            }
                        }
                        // Patient IDs are checked only when the message has both year and month,
                        // since the cutoff date below needs them.
                        if (message.Year.HasValue && message.Month.HasValue)
                        {
                            // Loads all patients of the queue in one call, keyed by patient ID for
                            // the lookup below.
                            var nfzPatient = global::Nfz.Managers.StructureManager.GetNfzPatients(queue.Items.Select(s => s.PatientId).ToList());
                            var items = queue.Items;

                            // Keeps items not deleted, or deleted on or after the 1st of the
                            // message month. For a March 2016 message, an item deleted 2016-02-20
                            // is skipped, one deleted 2016-03-05 is checked.
                            foreach (var it in items.Where(it => it.DeletedDate == null || it.DeletedDate.Value >= new System.DateTime(message.Year.Value, message.Month.Value, 1)))
                            {
                                // Throws if the lookup returned no entry for this patient.
                                var pat = nfzPatient[it.PatientId];
                                // The main ID is taken as of the item's term start, so a patient's
                                // ID may differ between terms.
                                NfzPatient.PatientIDNumber id = pat.GetMainID(it.TermStart);
                                if (id == null || string.IsNullOrEmpty(id.Value))
                                {
                                    result.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = string.Format("Brak numeru identyfikacyjnego pacjenta {0}", it.PatientFullName) });
                                }
                            }
                        }
                    }
                    // Errors from all queues are collected and shown together, and any single
                    // error blocks generation.
                    if (result.Count > 0)
                    {
                        MpValidationDialog.ShowValidationDialog(result);
                        return;
                    }
                    var res = NfzGenerateQueueMessageDialog.ShowGenerateDialog(message);
                    if (res == System.Windows.Forms.DialogResult.OK && OnListChanged != null)
                        OnListChanged();
                }
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Błąd podczas generowania sprawozdania");
            }
        }

        /// <summary>
        /// Wyświetla xml
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void previewXml_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same Tag convention as the preview button: the boxed int version.
                int version = (int)((Button)sender).Tag;
                var filecontent = global::Nfz.UIManager.GetFile(version).FileContent;
                XmlPreviewDialog.ShowPreviewDialog(filecontent);
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Wystąpił błąd podczas generowania podglądu komunikatu");
            }
        }

        /// <summary>
        /// Metoda do obsługi przycisku do zapisu pliku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int version = (int)((Button)sender).Tag;
                var message = global::Nfz.UIManager.GetFile(version);
                NfzMessageSetting setting =null;
                // With no setting for this message code, the file is saved as plain XML.
                if (Contract.CommunicationSetting.MessageSettings.ContainsKey(message.MessageCode))
                {
                    setting = Contract.CommunicationSetting.MessageSettings[message.MessageCode];
                }
                string fileExt = ".xml";
               
                // Compression applies only when the code's own setting asks for it and the
                // contract is not set to use the common setting.
                if (setting != null && setting.Compression && !Contract.CommunicationSetting.UseCommonSetting)
                {
                    fileExt = ".klx";
                    FileSaveManager.SaveZipFile(message.FileContent, message.FileNameToSave, fileExt);
                }
                else
                {
                    FileSaveManager.SaveXmlFile(message.FileContent, message.FileNameToSave);
                }
                
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Wystąpił błąd podczas generowania podglądu komunikatu");
            }
        }

        /// <summary>
        /// Obsługa przycisku do wysyłania komunikatu mailem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void emailBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int version = (int)((Button)sender).Tag;
                var message = global::Nfz.UIManager.GetFile(version);
                // Unlike saving, this needs a setting for the message code to exist. A failure
                // is reported to the user.
                NFZMessageSaver.sendMail(version, Contract.CommunicationSetting.MessageSettings[message.MessageCode], Contract);
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Wystąpił błąd podczas wysyłania komunikatu");
            }
        }
    }
}
