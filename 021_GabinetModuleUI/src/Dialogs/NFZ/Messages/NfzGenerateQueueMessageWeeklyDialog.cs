/*
 * Lets the user set two dates, stable and not stable, for each queue of a weekly NFZ queue
 * message, then previews or saves the message as XML. ShowGenerateDialog calls loadData before
 * showing the form. loadData picks the queues interface and seeds two dictionaries keyed by queue
 * ID. Picking a queue in the combo box loads its dates into the pickers, and picker edits write
 * back into the dictionaries. OK and preview both validate, copy the dictionary dates into the
 * queues and their weekly reports, and build the XML; only OK saves it and closes the dialog.
 */
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using NfzMessages.Queues;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Dialogs;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    /// <summary>
    /// Okno generujące komunikaty XML tygodniowe
    /// </summary>
    public partial class NfzGenerateQueueMessageWeeklyDialog : UIBaseDialog
    {
        private NfzQueuesMessage _message;
        private IQueues _iQueue;
        /// <summary>
        /// Dates edited in the pickers, kept per queue ID so switching queues in the combo box does
        /// not lose edits; the message itself is only updated by updateMessageValues.
        /// </summary>
        private Dictionary<int, DateTime> _guiStableDates = new Dictionary<int, DateTime>();
        private Dictionary<int, DateTime> _guiNotStableDates = new Dictionary<int, DateTime>();
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NfzGenerateQueueMessageWeeklyDialog()
        {
            InitializeComponent();

            // The base dialog's OK click runs validation and saving here; the dialog closes only
            // when the save succeeds.
            this.OnOKButtonClicked += new BaseDialog.OKButtonClicked(NfzGenerateQueueMessageDialog_OnOKButtonClicked);
        }

        #region Logika

        /// <summary>
        /// Metoda otwiera okno do generowania listy NFZ
        /// </summary>
        /// <returns>Rezultat działania okna</returns>
        public static DialogResult ShowGenerateDialog(NfzQueuesMessage message)
        {
            try
            {
                using (NfzGenerateQueueMessageWeeklyDialog dialog = new NfzGenerateQueueMessageWeeklyDialog())
                {
                    bool loaded;
                    // The wait-cursor task is reset in finally, so the cursor returns to normal
                    // even when loadData throws.
                    try
                    {
                        WaitCursorsManager.RaiseAddTask();
                        loaded = dialog.loadData(message);
                    }
                    finally
                    {
                        WaitCursorsManager.ResetTasks();
                    }

                    // loadData returns false only when no queues interface exists for the
                    // message's month; the form is then never shown and the result is Abort.
                    if (!loaded)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                        return DialogResult.Abort;
                    }

                    return dialog.ShowDialog();
                }
            }
            catch (Exception err)
            {
                // Exceptions from loading, including a duplicate queue ID in the dictionaries, end
                // here and also give Abort.
                renneMex.Controls.ControlsManager.CatchException(err, "Wystąpił błąd podczas generowania komunikatu");
                return DialogResult.Abort;
            }
        }

        private void queuesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                loadQueue();
            }
            catch (Exception err)
            {
                renneMex.Controls.ControlsManager.CatchException(err, "Wystąpił błąd programu");
            }
        }

        private bool loadData(NfzQueuesMessage message)
        {
            // The interface is chosen by the first day of the message's creation month, e.g. a
            // message created on 17 March uses the interface for 1 March.
            _iQueue = Nfz.Managers.MessageVersionsManager.GetQueuesInterface(new DateTime(message.CreatedDate.Year, message.CreatedDate.Month, 1));
            if (_iQueue == null)
                return false;

            _message = message;
            _message.Queues.ForEach(q =>
            {
                // A queue with no stored term starts with today's date, so every queue ID has an
                // entry before any picker is read.
                _guiStableDates.Add(q.ID, q.FirstStableTerm != null ? (DateTime)q.FirstStableTerm : DateTime.Today);
                _guiNotStableDates.Add(q.ID, q.FirstNotStableTerm != null ? (DateTime)q.FirstNotStableTerm : DateTime.Today);
            });

            // Setting the data source can select the first queue and raise SelectedIndexChanged,
            // whose loadQueue indexes the dictionaries, so they are filled first.
            queuesComboBox.DataSource = _message.Queues;
            
            return true;
        }

        private void NfzGenerateQueueMessageDialog_OnOKButtonClicked()
        {
            try
            {
                List<ValidationResult> validationResults = validate();
                // Any entry, whatever its level, stops the save, including entries from the
                // settings check.
                if (validationResults.Any())
                {
                    MpValidationDialog.ShowValidationDialog(validationResults);
                    return;
                }

                #region Aktualizacja statystyk
                updateMessageValues();
                #endregion

                System.Xml.Linq.XElement message = _iQueue.GetWeeklyMessage(_message);
                // On a failed save the dialog stays open with the updated queue values, so the
                // user can retry OK.
                if (!_iQueue.SaveQueueWeeklyMessage(_message.ContractInDb, _message, message))
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas zapisu komunikatu");
                    return;
                }

                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception err)
            {
                renneMex.Controls.ControlsManager.CatchException(err, "Wystąpił błąd aplikacji");
            }
        }

        private void stableTimePicker_ValueChanged(object sender, EventArgs e)
        {
            NfzCellQueue cellQueue = (NfzCellQueue)queuesComboBox.SelectedItem;
            // This also runs when loadQueue sets the picker, and then just writes back the value
            // it read.
            _guiStableDates[cellQueue.ID] = stableTimePicker.Value;
        }

        private void notStableTimePicker_ValueChanged(object sender, EventArgs e)
        {
            NfzCellQueue cellQueue = (NfzCellQueue)queuesComboBox.SelectedItem;
            _guiNotStableDates[cellQueue.ID] = notStableTimePicker.Value;
        }

        private List<ValidationResult> validate()
        {
            List<ValidationResult> validationResults = new List<ValidationResult>();

            #region Walidacje ustawień
            // Settings come from the contract currently selected in NfzMessagesDialog, not from
            // the contract stored in the message.
            var settingsValidators = Nfz.Managers.NfzSettingsManager.ValidateSettings(NfzMessagesDialog.SelectedContractDelegate().CommunicationSetting, false);
            if (settingsValidators.Any())
                validationResults.AddRange(settingsValidators);
            #endregion

            #region Kolejki
            if (!_message.Queues.Any())
                validationResults.Add(new ValidationResult() { LevelResult = ValidationResult.Level.Error, Message = "Brak aktywnych list oczekujących" });

            NfzCell cell;
            // Each queue must map to a cell of the message's contract valid at the creation date;
            // every missing cell adds its own error.
            foreach (NfzCellQueue queue in _message.Queues)
            {
                cell = _message.ContractInDb.GetNfzCell(queue.CellID, _message.CreatedDate);
                if (cell == null)
                    validationResults.Add(new ValidationResult() { LevelResult = ValidationResult.Level.Error, Message = String.Format("W wybranej umowie brak pozycji dla kolejki: {0}", queue.CellName) });
            }
            #endregion
            
            return validationResults;
        }

        private void loadQueue()
        {
            if(queuesComboBox.SelectedItem != null)
            {
                stableTimePicker.Enabled = notStableTimePicker.Enabled = true;
                NfzCellQueue cellQueue = (NfzCellQueue)queuesComboBox.SelectedItem;
                // The labels show the term stored on the queue object, while the pickers show the
                // edited values. After updateMessageValues has run, the label shows the edited
                // date too.
                stableLabel.Text = cellQueue.FirstStableTerm != null ? ((DateTime)cellQueue.FirstStableTerm).ToShortDateString() : String.Empty;
                notStableLabel.Text = cellQueue.FirstNotStableTerm != null ? ((DateTime)cellQueue.FirstNotStableTerm).ToShortDateString() : String.Empty;

                stableTimePicker.Value = _guiStableDates[cellQueue.ID];
                notStableTimePicker.Value = _guiNotStableDates[cellQueue.ID];
            }
            else
            {
                // With no queue selected, the preview button and the tab page are hidden and the
                // pickers are disabled, so no edit can target a missing queue.
                xmlPreviewButton.Visible = defaultNavigator1.Visible = false;
                stableLabel.Text = String.Empty;
                notStableLabel.Text = String.Empty;
                stableTimePicker.Enabled = notStableTimePicker.Enabled = false;
            }
        }

        private void updateMessageValues()
        {
            // Both the queue's terms and every weekly report of that queue get the same two dates,
            // so the generated XML carries the edited values.
            _message.Queues.ForEach(q =>
            {
                q.FirstStableTerm = _guiStableDates[q.ID];
                q.FirstNotStableTerm = _guiNotStableDates[q.ID];
                q.WeeklyReports.ForEach(wr =>
                {
                    wr.StableDate = _guiStableDates[q.ID];
                    wr.NotStableDate = _guiNotStableDates[q.ID];
                });
            });
        }
        #endregion

        #region Zdarzenia

        private void xmlPreviewButton_Click(object sender, EventArgs e)
        {
            try
            {
                #region Worki walidacyjne
                List<ValidationResult> validationResults = validate();
                if (validationResults.Any())
                {
                    MpValidationDialog.ShowValidationDialog(validationResults);
                    return;
                }
                #endregion

                #region Aktualizacja statystyk
                updateMessageValues();
                #endregion

                // Unlike OK, preview does not save, but the updateMessageValues call above has
                // already written the edited dates into the message.
                System.Xml.Linq.XElement message = _iQueue.GetWeeklyMessage(_message);
                XmlPreviewDialog.ShowPreviewDialog(message);
            }
            catch (Exception err)
            {
                renneMex.Controls.ControlsManager.CatchException(err, "Wystąpił błąd aplikacji");
            }
        }
        #endregion
    }
}
