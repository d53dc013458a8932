/*
 * Lets the user pick a waiting list of an NFZ queues message, shows that list's statistics for the
 * message's month, previews the generated XML and, on OK, validates, builds and saves the message.
 * ShowGenerateDialog creates the dialog and calls loadData under a wait cursor, and it shows the
 * dialog only if loadData found a queues interface for the message's month. loadData sets _message
 * and _iQueue, and every handler then reads them. Choosing a list runs loadQueue, which fills the
 * statistic labels and shows or hides the navigator and the preview button. Preview and OK both go
 * through getQueuesData and _iQueue.GetMessage, but only OK runs validate first and then saves the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Dialogs;
using ErrorLogger;
using GabinetDAO.DataManagers.Nfz;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Queues;
using System.Xml.Linq;

namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    public partial class NfzGenerateQueueMessageDialog : UIBaseDialog
    {
        /// <summary>
        /// Message being generated, set by loadData. Its Year and Month decide which evaluations
        /// count everywhere below, and its ContractInDb supplies the cells that are looked up.
        /// </summary>
        private NfzQueuesMessage _message;
        /// <summary>
        /// Versioned queues interface chosen by loadData for the message's month; it turns the
        /// gathered data into XML and saves it.
        /// </summary>
        private NfzMessages.Interfaces.IQueues _iQueue;


        public NfzGenerateQueueMessageDialog()
        {
            InitializeComponent();
            // The handler sets DialogResult to OK and closes the dialog only after validation,
            // building and saving all succeed; on any failure it returns and leaves the dialog
            // open.
            OnOKButtonClicked += new OKButtonClicked(NfzGenerateQueueMessageDialog_OnOKButtonClicked);
        }
        /// <summary>
        /// Returns Abort when loading fails or anything throws; otherwise returns whatever
        /// ShowDialog returns, which is OK after a successful save.
        /// </summary>
        public static DialogResult ShowGenerateDialog(NfzQueuesMessage message)
        {
            try
            {
                using (NfzGenerateQueueMessageDialog dialog = new NfzGenerateQueueMessageDialog())
                {
                    bool retVal = false;
                    try
                    {
                        // ResetTasks sits in finally so the wait cursor is cleared even if
                        // loadData throws; the outer handler then reports the exception.
                        renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();
                        retVal = dialog.loadData(message);
                    }
                    finally
                    {
                        renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
                    }
                    // loadData returns false only when no queues interface exists for the
                    // message's month, and in that case the dialog is never shown.
                    if (!retVal)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                        return DialogResult.Abort;
                    }
                    return dialog.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                renneMex.Controls.ControlsManager.CatchException(exc, "Wystąpił błąd podczas generowania komunikatu");
                return DialogResult.Abort;
            }
        }

        private bool loadData(NfzQueuesMessage message)
        {
            // The interface is picked by the first day of the message's month. If Year or Month is
            // null, .Value throws, and ShowGenerateDialog catches it and returns Abort.
            _iQueue = Nfz.Managers.MessageVersionsManager.GetQueuesInterface(new DateTime(message.Year.Value, message.Month.Value, 1));
            if (_iQueue == null) return false;
            _message = message;
            // The statistics and the preview stay hidden until loadQueue finds a selected list.
            xmlPreviewButton.Visible = defaultNavigator1.Visible = false;
            // The combo box lists the message's own waiting lists and shows each one by its
            // QueueTitle.
            queuesComboBox.DataSource = _message.Queues;
            return true;
        }

        void NfzGenerateQueueMessageDialog_OnOKButtonClicked()
        {
            try
            {
                // Validation problems are shown together and the dialog stays open, so nothing is
                // built or saved.
                List<ValidationResult> results = validate();
                if (results.Any())
                {
                    MpValidationDialog.ShowValidationDialog(results);
                    return;
                }

                NfzQueuesData data = getQueuesData();
                XElement root = _iQueue.GetMessage(data, _message.ContractInDb, _message.Year.Value, _message.Month.Value);
                // Saving is keyed by the message's contract; a false result shows an error and
                // keeps the dialog open for another try.
                if (!_iQueue.SaveQueueMessage(_message.ContractInDb, _message, root))
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas zapisu komunikatu");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exc)
            {
                renneMex.Controls.ControlsManager.CatchException(exc, "Wystąpił błąd aplikacji");
            }
        }

        /// <summary>
        /// Collects every problem instead of stopping at the first, in this order: communication
        /// setting errors, then an empty message, then one error per list that fails a check.
        /// </summary>
        private List<ValidationResult> validate()
        {
            List<ValidationResult> results = new List<ValidationResult>();
            // The settings come from the contract that NfzMessagesDialog.SelectedContractDelegate
            // returns, not from _message.ContractInDb; the false argument is passed through
            // unchanged.
            List<ValidationResult> nets = Nfz.Managers.NfzSettingsManager.ValidateSettings(NfzMessagesDialog.SelectedContractDelegate().CommunicationSetting, false);
            if (nets.Any()) results.AddRange(nets);

            if (!_message.Queues.Any())
                results.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = "Brak aktywnych list oczekujących" });

            foreach (NfzCellQueue cq in _message.Queues)
            {
                // Lists whose contract cell has ToKolce set need no evaluation and are not
                // checked. First throws if the contract has no cell with the list's CellID, and
                // that exception ends up in the OK handler's catch.
                if (!_message.ContractInDb.Cells.First(c => c.CellId == cq.CellID).ToKolce)
                {
                    // Any evaluation for the message's month and year passes here, whereas
                    // getQueuesData uses the one with the highest version.
                    NfzQueueEvaluation eval = cq.Evaluations.FirstOrDefault(ev => 
                    ev.Month == _message.Month && 
                    ev.Year == _message.Year);


                    // A missing or undated evaluation is an error. The message names the procedure
                    // when the list has one and the cell otherwise.
                    if (eval == null || !eval.EvaluationDate.HasValue)
                    {
                        if (cq.Procedure == null)
                        {
                            results.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = string.Format("Brak oceny listy oczekujących dla komórki : {0}", cq.CellName) });
                        }
                        else
                        {
                            results.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = string.Format("Brak oceny listy oczekujących dla procedury : {0}", cq.ProcedureName) });
                        }
                    }
                    else
                    {
                        // The cell must exist in the contract as of the evaluation date.
                        // getQueuesData looks it up the same way and reads its ToKolce flag.
                        var ncell = _message.ContractInDb.GetNfzCell(cq.CellID, eval.EvaluationDate.Value);

                        if (ncell == null)
                        {
                            results.Add(new ValidationResult { LevelResult = ValidationResult.Level.Error, Message = string.Format("W wybranej umowie brak pozycji dla kolejki: {0}", cq.CellName) });
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Builds the input for GetMessage: one NfzQueue for each list whose newest evaluation for
        /// the message's month is dated and whose cell is not ToKolce on that date, carrying that
        /// evaluation's user results and patients.
        /// </summary>
        private NfzQueuesData getQueuesData()
        {
            // Current lists for the institute are fetched once. Patients are read from the copy
            // whose ID matches, and a list missing from that set is sent with an empty item list.
            List<NfzCellQueue> queues = NfzQueuesManager.GetQueues(GabinetDAO.Common.GabinetCurrent.CurrentInstituteID);
            NfzQueuesData mq = new NfzQueuesData();
            mq.Version = _message.Version;
            mq.Queues = new List<NfzQueue>();
            foreach (NfzCellQueue cq in _message.Queues)
            {
                // Only evaluations for the message's month and year count. A list with none whose
                // contract cell has ToKolce set is skipped, as validate skips it. For any other
                // list with none, Max throws InvalidOperationException and the exception handler
                // of the calling action catches it, so the save or preview aborts. validate runs
                // first on OK and reports a missing evaluation as an error.
                IEnumerable<NfzQueueEvaluation> eq = cq.Evaluations.Where(ev => ev.Month == _message.Month && ev.Year == _message.Year);
                if (!eq.Any() && _message.ContractInDb.Cells.First(c => c.CellId == cq.CellID).ToKolce)
                    continue;
                // Example: evaluations for this month with versions 1, 3 and 2 give max 3, and the
                // next line picks the version 3 evaluation.
                int max = eq.Max(ev => ev.Version);
                NfzQueueEvaluation newestEvaluation = cq.Evaluations.FirstOrDefault(ev => ev.Month == _message.Month && ev.Year == _message.Year && ev.Version == max);
                NfzCell nc = _message.ContractInDb.GetNfzCell(cq.CellID, newestEvaluation.EvaluationDate.Value);
                // The cell is checked as of the evaluation date, so a list whose cell is ToKolce
                // on that date is left out even though it has an evaluation.
                if (!nc.ToKolce)
                {
                    if (newestEvaluation.EvaluationDate.HasValue)
                    {
                        NfzQueue e = new NfzQueue();
                        e.CellId = cq.CellID;
                        e.EvaluationDate = newestEvaluation.EvaluationDate.Value;
                        e.Procedure = cq.Procedure;
                        e.Version = newestEvaluation.Version;
                        e.StableEvaluation = newestEvaluation.StableUserResult;
                        e.NotStableEvaluation = newestEvaluation.NotStableUserResult;
                        NfzCellQueue queue = queues.FirstOrDefault(eu => eu.ID == cq.ID);
                        if (queue == null)
                        {
                            e.Items = new List<NfzQueueItem>();
                        }
                        else
                        {
                            // Items holds the patients from the true call first, followed by those
                            // from the false call, in one list.
                            e.Items = NfzQueuesManager.GetPatients(newestEvaluation, queue, true);
                            e.Items.AddRange(NfzQueuesManager.GetPatients(newestEvaluation, queue, false));
                        }
                        e.Cell = nc;
                        mq.Queues.Add(e);
                    }
                }
            }
            return mq;
        }

        /// <summary>
        /// Exceptions from loadQueue are reported here so they do not escape the event handler.
        /// </summary>
        private void queuesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                loadQueue();
            }
            catch (Exception exc)
            {
                renneMex.Controls.ControlsManager.CatchException(exc, "Wystąpił błąd programu");
            }
        }

        /// <summary>
        /// Fills the stable and not-stable columns from the newest evaluation for the message's
        /// month. It shows "b.d." when there is no such evaluation or when either data result is
        /// null, and it hides everything when nothing is selected.
        /// </summary>
        private void loadQueue()
        {
            if (queuesComboBox.SelectedItem != null)
            {
                NfzCellQueue queue = (NfzCellQueue)queuesComboBox.SelectedItem;
                var evaluations = queue.Evaluations.Where(ev => ev.Month == _message.Month && ev.Year == _message.Year);
                // A list with no evaluation for this month finds no newestEvaluation below and shows "b.d.".
                int max = evaluations.Any() ? evaluations.Max(ev => ev.Version) : 0;
                NfzQueueEvaluation newestEvaluation = queue.Evaluations.FirstOrDefault(ev => ev.Month == _message.Month && ev.Year == _message.Year && ev.Version == max);
                if (newestEvaluation != null && newestEvaluation.StableDataResult != null && newestEvaluation.NotStableDataResult != null)
                {
                    // When the user and data values match, the label shows one number; otherwise
                    // it shows the user value with the data value in brackets. For example, user
                    // 12 and data 15 give "12(15)".
                    lbStats1.Text = newestEvaluation.StableDataResult.PatientsCount == newestEvaluation.StableUserResult.PatientsCount ? newestEvaluation.StableDataResult.PatientsCount.ToString() : string.Format("{0}({1})", newestEvaluation.StableUserResult.PatientsCount, newestEvaluation.StableDataResult.PatientsCount);
                    lbStats2.Text = newestEvaluation.StableDataResult.WaitingRealTime == newestEvaluation.StableUserResult.WaitingRealTime ? newestEvaluation.StableDataResult.WaitingRealTime.ToString() : string.Format("{0}({1})", newestEvaluation.StableUserResult.WaitingRealTime, newestEvaluation.StableDataResult.WaitingRealTime);
                    lbStats3.Text = newestEvaluation.StableDataResult.WaitingRemovedMonth == newestEvaluation.StableUserResult.WaitingRemovedMonth ? newestEvaluation.StableDataResult.WaitingRemovedMonth.ToString() : string.Format("{0}({1})", newestEvaluation.StableUserResult.WaitingRemovedMonth, newestEvaluation.StableDataResult.WaitingRemovedMonth);
                    lbStats4.Text = newestEvaluation.StableDataResult.WaitingVisitRemovedMonth == newestEvaluation.StableUserResult.WaitingVisitRemovedMonth ? newestEvaluation.StableDataResult.WaitingVisitRemovedMonth.ToString() : string.Format("{0}({1})", newestEvaluation.StableUserResult.WaitingVisitRemovedMonth, newestEvaluation.StableDataResult.WaitingVisitRemovedMonth);
                    lbStats5.Text = newestEvaluation.StableDataResult.WaitingVisitRemoved6Months == newestEvaluation.StableUserResult.WaitingVisitRemoved6Months ? newestEvaluation.StableDataResult.WaitingVisitRemoved6Months.ToString() : string.Format("{0}({1})", newestEvaluation.StableUserResult.WaitingVisitRemoved6Months, newestEvaluation.StableDataResult.WaitingVisitRemoved6Months);

                    // The not-stable column follows the same rule, using NotStableUserResult and
                    // NotStableDataResult.
                    lbNLabel1.Text = newestEvaluation.NotStableDataResult.PatientsCount == newestEvaluation.NotStableUserResult.PatientsCount ? newestEvaluation.NotStableDataResult.PatientsCount.ToString() : string.Format("{0}({1})", newestEvaluation.NotStableUserResult.PatientsCount, newestEvaluation.NotStableDataResult.PatientsCount);
                    lbNLabel2.Text = newestEvaluation.NotStableDataResult.WaitingRealTime == newestEvaluation.NotStableUserResult.WaitingRealTime ? newestEvaluation.NotStableDataResult.WaitingRealTime.ToString() : string.Format("{0}({1})", newestEvaluation.NotStableUserResult.WaitingRealTime, newestEvaluation.NotStableDataResult.WaitingRealTime);
                    lbNLabel3.Text = newestEvaluation.NotStableDataResult.WaitingRemovedMonth == newestEvaluation.NotStableUserResult.WaitingRemovedMonth ? newestEvaluation.NotStableDataResult.WaitingRemovedMonth.ToString() : string.Format("{0}({1})", newestEvaluation.NotStableUserResult.WaitingRemovedMonth, newestEvaluation.NotStableDataResult.WaitingRemovedMonth);
                    lbNLabel4.Text = newestEvaluation.NotStableDataResult.WaitingVisitRemovedMonth == newestEvaluation.NotStableUserResult.WaitingVisitRemovedMonth ? newestEvaluation.NotStableDataResult.WaitingVisitRemovedMonth.ToString() : string.Format("{0}({1})", newestEvaluation.NotStableUserResult.WaitingVisitRemovedMonth, newestEvaluation.NotStableDataResult.WaitingVisitRemovedMonth);
                    lbNLabel5.Text = newestEvaluation.NotStableDataResult.WaitingVisitRemoved6Months == newestEvaluation.NotStableUserResult.WaitingVisitRemoved6Months ? newestEvaluation.NotStableDataResult.WaitingVisitRemoved6Months.ToString() : string.Format("{0}({1})", newestEvaluation.NotStableUserResult.WaitingVisitRemoved6Months, newestEvaluation.NotStableDataResult.WaitingVisitRemoved6Months);

                    xmlPreviewButton.Visible = defaultNavigator1.Visible = true;
                }
                else
                {
                    lbStats1.Text = lbStats2.Text = lbStats3.Text = lbStats4.Text = lbStats5.Text = "b.d.";
                    lbNLabel1.Text = lbNLabel2.Text = lbNLabel3.Text = lbNLabel4.Text = lbNLabel5.Text = "b.d.";
                    // The statistics page stays visible showing "b.d.", but the preview button is
                    // hidden because this list has no usable evaluation.
                    defaultNavigator1.Visible = true;
                    xmlPreviewButton.Visible = false;
                }
            }
            else
            {
                xmlPreviewButton.Visible = defaultNavigator1.Visible = false;
            }
        }

        /// <summary>
        /// Builds the same XML as OK but skips validate and saves nothing. An exception from
        /// getQueuesData, for example one caused by another list that lacks an evaluation, is
        /// reported here and stops the preview.
        /// </summary>
        private void xmlPreviewButton_Click(object sender, EventArgs e)
        {
            try
            {
                NfzQueuesData data = getQueuesData();
                XElement root = _iQueue.GetMessage(data, _message.ContractInDb, _message.Year.Value, _message.Month.Value);
                XmlPreviewDialog.ShowPreviewDialog(root);
            }
            catch (Exception exc)
            {
                renneMex.Controls.ControlsManager.CatchException(exc, "Wystąpił błąd aplikacji");
            }
        }
    }
}
