/*
 * Shows the waiting-list queues of the current institute in a modal dialog. The user picks a queue
 * in queuesComboBox. The first navigator page then shows the statistics of one evaluation period,
 * and the second page lists the queue's patients, filtered to stable or urgent cases.
 * ShowQueuesDialog creates the dialog, checks permissions, calls loadData and only then shows the
 * form. loadData fetches _queues and runs loadQueue (period list and patient grid) and then
 * loadPeriod (statistics labels), while _isLoading keeps the combo box handlers from running the
 * same loads. Editing an evaluation or removing overdue patients opens another dialog and reloads
 * data when that dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetModule.UI.Dialogs.TaskDialogs;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.Common;
using NfzMessages.Queues;

namespace GabinetModule.UI.Dialogs.NFZ
{
    /// <summary>
    /// Modal dialog built on UIBaseDialog; okButton, cancelButton, titleLabel, mainPicture and both
    /// krypton split containers configured below come from the base class.
    /// </summary>
    public class NfzQueues : UIBaseDialog
    {
        /// <summary>
        /// Queues fetched for the current institute by loadData and used as the DataSource of
        /// queuesComboBox, so SelectedCellQueue returns one of these objects; replaced on every
        /// loadData.
        /// </summary>
        List<NfzCellQueue> _queues;
        /// <summary>
        /// True while loadData rebinds the combo boxes; cbCell_SelectedIndexChanged and
        /// cbMonth_SelectedIndexChanged check it so that a DataSource change does not start
        /// loadQueue or loadPeriod before loadData calls them itself in order.
        /// </summary>
        bool _isLoading;

        private IContainer components;
        private DefaultPanel defaultPanel1;
        private DefaultNavigator defaultNavigator1;
        private KryptonPage kryptonPage1;
        private PictureBox pbStatsWarning;
        private DefaultComboBox periodsComboBox;
        private DefaultLabel defaultLabel1;
        private KryptonPage kryptonPage2;
        private DefaultComboBox queuesComboBox;
        private DefaultLabel defaultLabel11;
        private DefaultDataGridView itemsDataGridView;
        private DefaultLabel lbStats2;
        private DefaultLabel lbStats3;
        private DefaultLabel lbStats5;
        private DefaultLabel lbStats4;
        private DefaultLabel defaultLabel19;
        private DefaultLabel defaultLabel20;
        private DefaultLabel defaultLabel21;
        private DefaultLabel defaultLabel22;
        private DefaultLabel defaultLabel23;
        private DefaultLabel lbStats1;
        private RichTextBox rtbStatsMessage;
        private KryptonPage kryptonPage5;
        private DefaultPanel pnStats;
        private SplitContainer splitContainer1;
        private DefaultButton defaultButton2;
        private DefaultButton defaultButton6;
        private DefaultButton defaultButton5;
        private DefaultDataGridView dgQueues;
        private DefaultLabel defaultLabel3;
        private DefaultLabel lbQueuesForCell;
        private DataGridViewTextBoxColumn clQueueName;
        private DataGridViewTextBoxColumn clQueueId;
        private DefaultRadioButton rbUrgent;
        private DefaultRadioButton rbStable;
        private DefaultLabel lbNLabel2;
        private DefaultLabel lbNLabel3;
        private DefaultLabel lbNLabel5;
        private DefaultLabel lbNLabel4;
        private DefaultLabel lbNLabel1;
        private DefaultButton evaluateButton;
        private DefaultPanel defaultPanel3;
        private DefaultPanel wi;
        private DefaultButton cleanUpQueueButton;
        private DataGridViewImageColumn statusColumn;
        private DataGridViewTextBoxColumn ordinarNumberColumn;
        private DataGridViewTextBoxColumn clDate;
        private DataGridViewTextBoxColumn patientNameColumn;
        private DataGridViewTextBoxColumn termDateColumn;
        private DataGridViewTextBoxColumn waitingDaysColumn;
        private DataGridViewTextBoxColumn deleteDateColumn;
        private DataGridViewTextBoxColumn deleteReasonColumn;

        /// <summary>
        /// Konstruktor. Inicjalizuje komponenty i ukrywa stronę konfiguracji.
        /// </summary>        
        public NfzQueues()
        {
            InitializeComponent();
            // Hides the configuration page right after InitializeComponent adds it to the
            // navigator, so only the statistics and patient list pages are shown.
            kryptonPage5.Visible = false;
        }

        /// <summary>
        /// Metoda służąca do tworzenia obiektu uprawnień.
        /// Nadpisując ją możemy definiować niestandardowe zasady dostępu do kontrolki.
        /// </summary>
        public override void CreateSettingsObject()
        {
            //Tworzenie ustawień
            base.CreateSettingsObject();
            
            //Ustaw uprawnienia dostepu do Formularza
            ControlSettingsObject = new ControlSettings();
            // Replaces the ControlSettings that InitializeComponent assigned with all rights null;
            // ShowQueuesDialog checks this rights list through CurrentHasPermission and shows the
            // description in the warning when the check fails.
            ControlSettingsObject.AccessAction1Rights = new List<string>();
            ControlSettingsObject.AccessAction1Rights.Add("(16n)");
            ControlSettingsObject.AccessAction1Description = "podglądy danych kolejek oczekujących";

            //Ustawiam widoczność
            defaultNavigator1.SelectedPage = kryptonPage1;
        }


        /// <summary>
        /// Wyświetlanie formularza.
        /// </summary>
        internal static DialogResult ShowQueuesDialog()
        {
            // Any exception from building the dialog, the permission check, loading or showing is
            // reported through CatchException and turned into DialogResult.Abort.
            try
            {

                // The using block disposes the dialog both after ShowDialog returns and after
                // either early return.
                using (var dialogQueues = new NfzQueues())
                {
                    //Tworzę ustawienia
                    dialogQueues.CreateSettingsObject();

                    //Sprawdzam uprawnienia
                    if (!dialogQueues.ControlSettingsObject.CurrentHasPermission(dialogQueues.ControlSettingsObject.AccessAction1Rights))
                    {
                        // A missing permission returns Cancel without showing the form; a failed
                        // load below returns Abort instead, so callers can tell the two cases
                        // apart.
                        TaskDialogManager.ShowPermissionWarning(dialogQueues.ControlSettingsObject.AccessAction1Description);
                        return DialogResult.Cancel;
                    }
                    // loadData must run before ShowDialog so the combo boxes, grid and labels are
                    // filled; it returns false only when the manager returned null, after it has
                    // shown its own error box.
                    if (!dialogQueues.loadData())
                        return DialogResult.Abort;
                    //Wyświetlam dialog
                    return dialogQueues.ShowDialog();
                }


            }
            catch (Exception exc)
            {

                ControlsManager.CatchException(exc, "Wystąpił błąd podczas pobierania danych");
                return DialogResult.Abort;
            }
        }
        
        /// <summary>
        /// Wyświetla dane
        /// </summary>
        private bool loadData()
        {
            // Set before any DataSource is assigned, because rebinding queuesComboBox or
            // periodsComboBox can raise their SelectedIndexChanged handlers in the middle of this
            // method.
            _isLoading = true;
            _queues = NfzQueuesManager.GetQueues(GabinetCurrent.CurrentInstituteID);
            if (_queues == null)
            {
                MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                return false;
            }
            // Switches the navigator back to the statistics page on every load, including the
            // reload after an evaluation edit.
            defaultNavigator1.SelectedIndex = 0;
            queuesComboBox.DataSource = _queues;
            // loadQueue must run before loadPeriod: it rebinds periodsComboBox for the selected
            // queue, and loadPeriod then reads SelectedEvaluation from that new list.
            loadQueue();
            loadPeriod();
            _isLoading = false;
            return true;
        }

        /// <summary>
        /// Fills the two columns of statistics labels, lbStats* from the Stable results and
        /// lbNLabel* from the NotStable results of SelectedEvaluation, and decides whether
        /// evaluateButton is shown and what it says.
        /// </summary>
        private void loadPeriod()
        {
            // No period selected, for example when the queue has no evaluations: every label gets
            // the placeholder text and the button is hidden.
            if (SelectedEvaluation == null)
            {
                lbStats1.Text = lbStats2.Text = lbStats3.Text = lbStats4.Text = lbStats5.Text = "b.d.";
                lbNLabel1.Text = lbNLabel2.Text = lbNLabel3.Text = lbNLabel4.Text = lbNLabel5.Text = "b.d.";
                evaluateButton.Visible = false;
            }
            else
            {
                var evaluation = SelectedEvaluation;
                // Without an EvaluationDate only the Data results exist to show, each wrapped in
                // the placeholder; a PatientsCount of 12 is shown as "b.d.(12)".
                if (SelectedEvaluation.EvaluationDate == null)
                {
                    lbStats1.Text = string.Format("b.d.({0})", evaluation.StableDataResult.PatientsCount);
                    lbStats2.Text = string.Format("b.d.({0})", evaluation.StableDataResult.WaitingRealTime);
                    lbStats3.Text = string.Format("b.d.({0})", evaluation.StableDataResult.WaitingRemovedMonth);
                    lbStats4.Text = string.Format("b.d.({0})", evaluation.StableDataResult.WaitingVisitRemovedMonth);
                    lbStats5.Text = string.Format("b.d.({0})", evaluation.StableDataResult.WaitingVisitRemoved6Months);

                    lbNLabel1.Text = string.Format("b.d.({0})", evaluation.NotStableDataResult.PatientsCount);
                    lbNLabel2.Text = string.Format("b.d.({0})", evaluation.NotStableDataResult.WaitingRealTime);
                    lbNLabel3.Text = string.Format("b.d.({0})", evaluation.NotStableDataResult.WaitingRemovedMonth);
                    lbNLabel4.Text = string.Format("b.d.({0})", evaluation.NotStableDataResult.WaitingVisitRemovedMonth);
                    lbNLabel5.Text = string.Format("b.d.({0})", evaluation.NotStableDataResult.WaitingVisitRemoved6Months);
                }
                else
                {
                    // Once the evaluation has a date, each label shows a single number when the
                    // user-entered value equals the data value, or else the user value followed by
                    // the data value in parentheses. For example, user 10 and data 12 gives
                    // "10(12)", while 12 and 12 gives "12".
                    lbStats1.Text = evaluation.StableDataResult.PatientsCount == evaluation.StableUserResult.PatientsCount ?
                                                        evaluation.StableDataResult.PatientsCount.ToString() :
                                                        string.Format("{0}({1})", evaluation.StableUserResult.PatientsCount, evaluation.StableDataResult.PatientsCount);
                    lbStats2.Text = evaluation.StableDataResult.WaitingRealTime == evaluation.StableUserResult.WaitingRealTime ?
                                                        evaluation.StableDataResult.WaitingRealTime.ToString() :
                                                        string.Format("{0}({1})", evaluation.StableUserResult.WaitingRealTime, evaluation.StableDataResult.WaitingRealTime);
                    lbStats3.Text = evaluation.StableDataResult.WaitingRemovedMonth == evaluation.StableUserResult.WaitingRemovedMonth ?
                                                        evaluation.StableDataResult.WaitingRemovedMonth.ToString() :
                                                        string.Format("{0}({1})", evaluation.StableUserResult.WaitingRemovedMonth, evaluation.StableDataResult.WaitingRemovedMonth);
                    lbStats4.Text = evaluation.StableDataResult.WaitingVisitRemovedMonth == evaluation.StableUserResult.WaitingVisitRemovedMonth ?
                                                        evaluation.StableDataResult.WaitingVisitRemovedMonth.ToString() :
                                                        string.Format("{0}({1})", evaluation.StableUserResult.WaitingVisitRemovedMonth, evaluation.StableDataResult.WaitingVisitRemovedMonth);
                    lbStats5.Text = evaluation.StableDataResult.WaitingVisitRemoved6Months == evaluation.StableUserResult.WaitingVisitRemoved6Months ?
                                                        evaluation.StableDataResult.WaitingVisitRemoved6Months.ToString() :
                                                        string.Format("{0}({1})", evaluation.StableUserResult.WaitingVisitRemoved6Months, evaluation.StableDataResult.WaitingVisitRemoved6Months);

                    lbNLabel1.Text = evaluation.NotStableDataResult.PatientsCount == evaluation.NotStableUserResult.PatientsCount ?
                                                        evaluation.NotStableDataResult.PatientsCount.ToString() :
                                                        string.Format("{0}({1})", evaluation.NotStableUserResult.PatientsCount, evaluation.NotStableDataResult.PatientsCount);
                    lbNLabel2.Text = evaluation.NotStableDataResult.WaitingRealTime == evaluation.NotStableUserResult.WaitingRealTime ?
                                                        evaluation.NotStableDataResult.WaitingRealTime.ToString() :
                                                        string.Format("{0}({1})", evaluation.NotStableUserResult.WaitingRealTime, evaluation.NotStableDataResult.WaitingRealTime);
                    lbNLabel3.Text = evaluation.NotStableDataResult.WaitingRemovedMonth == evaluation.NotStableUserResult.WaitingRemovedMonth ?
                                                        evaluation.NotStableDataResult.WaitingRemovedMonth.ToString() :
                                                        string.Format("{0}({1})", evaluation.NotStableUserResult.WaitingRemovedMonth, evaluation.NotStableDataResult.WaitingRemovedMonth);
                    lbNLabel4.Text = evaluation.NotStableDataResult.WaitingVisitRemovedMonth == evaluation.NotStableUserResult.WaitingVisitRemovedMonth ?
                                                        evaluation.NotStableDataResult.WaitingVisitRemovedMonth.ToString() :
                                                        string.Format("{0}({1})", evaluation.NotStableUserResult.WaitingVisitRemovedMonth, evaluation.NotStableDataResult.WaitingVisitRemovedMonth);
                    lbNLabel5.Text = evaluation.NotStableDataResult.WaitingVisitRemoved6Months == evaluation.NotStableUserResult.WaitingVisitRemoved6Months ?
                                                        evaluation.NotStableDataResult.WaitingVisitRemoved6Months.ToString() :
                                                        string.Format("{0}({1})", evaluation.NotStableUserResult.WaitingVisitRemoved6Months, evaluation.NotStableDataResult.WaitingVisitRemoved6Months);
                }
                // Looks for another evaluation of the same queue, year and month with a higher
                // Version; if one exists, the selected version is not the latest, and the button
                // is hidden so that only the newest version can be edited or superseded.
                var existNewer = SelectedCellQueue.Evaluations.Any(ev => ev.Month == evaluation.Month && ev.Year == evaluation.Year && ev.Version > evaluation.Version);
                if (existNewer)
                {
                    evaluateButton.Visible = false;
                }
                else
                {
                    // evaluateButton_Click uses the same QueueMessageId test to choose between
                    // editing this evaluation in place and creating a new version of it.
                    evaluateButton.Text = evaluation.QueueMessageId == null ? "Wprowadź dane" : "Wygeneruj nowszą wersję";
                    evaluateButton.Visible = true;
                }
            }
        }

        /// <summary>
        /// Rebinds the period list for the selected queue and refreshes the patient grid; it does
        /// not itself call loadPeriod.
        /// </summary>
        private void loadQueue()
        {
            if (SelectedCellQueue == null)
            {
                clearQueueView();
                return;
            }
            // Newest first: year, then month, then version, all descending. Within one month
            // version 2 precedes version 1, and any later month precedes both, so the first item
            // is the highest version of the latest period.
            periodsComboBox.DataSource = SelectedCellQueue.Evaluations.OrderByDescending(q => q.Year).ThenByDescending(q => q.Month).ThenByDescending(q => q.Version).ToList();
            bindItems();
        }

        private void bindItems()
        {
            if (SelectedCellQueue == null)
            {
                itemsDataGridView.DataSource = new List<NfzQueueItem>();
                return;
            }
            // Keeps the items whose Stable flag matches rbStable: stable cases when it is checked,
            // and the remaining cases when rbUrgent is chosen; the filtered list is wrapped in
            // AdvancedList before binding.
            var list = new AlneLin.Data.AdvancedList<NfzQueueItem>(SelectedCellQueue.Items.Where(i => i.Stable == rbStable.Checked).ToList());

            itemsDataGridView.DataSource = list;
            // Counts overdue entries: no visit, not deleted, and a TermStart day earlier than
            // today, with the time of day ignored. A term yesterday at 23:00 counts, but a term
            // today at 08:00 does not, even after that hour has passed.
            var cnt = list.Count(i => !i.HadVisit && i.DeletedDate == null && i.TermStart.Date < DateTime.Now.Date);

            // With no overdue entries the cleanup button is disabled, and its caption shows the
            // count, for example "(0)".
            cleanUpQueueButton.Enabled = cnt > 0;
            cleanUpQueueButton.Text = String.Format("Usuń pacjentów \"po terminie\"({0})", cnt);
        }

        private void clearQueueView()
        {
        }
        #region Wlasciwosci

        /// <summary>
        /// Null when the period combo has no selection; otherwise the bound NfzQueueEvaluation,
        /// since periodsComboBox is only bound to lists of that type.
        /// </summary>
        private NfzQueueEvaluation SelectedEvaluation
        {
            get { return periodsComboBox.SelectedItem == null ? null : (NfzQueueEvaluation)periodsComboBox.SelectedItem; }
        }
        /// <summary>
        /// Null when no queue is selected; otherwise an element of _queues, the list bound to
        /// queuesComboBox.
        /// </summary>
        private NfzCellQueue SelectedCellQueue
        {
            get { return queuesComboBox.SelectedItem == null ? null : (NfzCellQueue)queuesComboBox.SelectedItem; }
        }

        #endregion

        #region komunikaty
        /// <summary>
        /// Only page number 1 is handled, by showing the warning icon and the message on the
        /// statistics page; any other number changes nothing.
        /// </summary>
        private void ShowWarning(int pageNumber, string message)
        {
            switch (pageNumber)
            {
                case 1:
                    pbStatsWarning.Visible = true;
                    rtbStatsMessage.Text = message;
                    break;
            }
        }
        #endregion
        #region zdarzenia

        /// <summary>
        /// Only rbStable has a handler; it runs whenever its Checked value changes in either
        /// direction, which is how switching to rbUrgent also rebinds the grid.
        /// </summary>
        private void rbStable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bindItems();
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Wystąpił błąd programu");
            }
        }
        /// <summary>
        /// Wired to queuesComboBox in InitializeComponent; it is skipped during loadData, which
        /// calls loadQueue itself.
        /// </summary>
        private void cbCell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
                loadQueue();
        }
        /// <summary>
        /// Wired to periodsComboBox; it is skipped during loadData, which calls loadPeriod itself
        /// after loadQueue.
        /// </summary>
        private void cbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
                loadPeriod();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // ShowQueuesDialog returns this result to its caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void evaluateButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedEvaluation == null)
                    return;
                NfzQueueEvaluation eval;
                // An evaluation that already has a QueueMessageId is not edited in place: after
                // the user confirms, GetNewVersion creates a new version from it. Otherwise the
                // selected evaluation itself is opened for editing.
                if (SelectedEvaluation.QueueMessageId != null)
                {
                    if (MpMessageBox.Show("Poprzednia ocena listy oczekujących została wysłana do NFZ. Czy napewno chcesz utworzyć nową wersję?", "Gabinet", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                    eval = NfzQueueEvaluation.GetNewVersion(SelectedEvaluation);
                }
                else
                {
                    eval = SelectedEvaluation;
                }

                // After OK, loadData fetches all queues again and rebinds everything, so a newly
                // created version appears at the top of the period list.
                if (NfzQueueEvaluationDialog.ShowAddEditdialog(eval, SelectedCellQueue) == DialogResult.OK)
                {
                    loadData();
                }
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Wystąpił błąd podczas wprowadzania danych");
            }
        }

        #endregion

        private void itemsDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                // Skips header cells (RowIndex -1) and every column except the delete-reason
                // column. That column displays DeleteCodeReason, and its tooltip shows
                // DeleteNameReason of the bound item.
                if (e.RowIndex < 0 || e.ColumnIndex != deleteReasonColumn.Index) return;
                e.ToolTipText = ((NfzQueueItem)itemsDataGridView.Rows[e.RowIndex].DataBoundItem).DeleteNameReason;
            }
            catch (Exception exc)
            {
                // Errors here are only logged and are not shown to the user.
                SelteTix.SelteTix.LogError(exc);
            }
        }

        private void cleanUpQueueButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedCellQueue == null)
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Nie wybrano listy oczekujących");
                    return;
                }
                // Uses the same predicate as the counter in bindItems, plus the Stable filter of
                // the grid, so the list passed to the cleanup dialog matches the number on the
                // button.
                var itemsToDelete = SelectedCellQueue.Items.Where(i => i.Stable == rbStable.Checked && !i.HadVisit && i.DeletedDate == null && i.TermStart.Date < DateTime.Now.Date).ToList();
                if (Queues.NfzQueueCleanupDialog.ShowCleanupDialog(itemsToDelete) == DialogResult.OK)
                {
                    // Fetches all queues again but copies only the matching queue's Items into the
                    // selected object, so the queue and period selections stay unchanged;
                    // bindItems then refreshes the grid and the button count.
                    SelectedCellQueue.Items = NfzQueuesManager.GetQueues(GabinetCurrent.CurrentInstituteID).FirstOrDefault(q => q.ID == SelectedCellQueue.ID).Items;
                    bindItems();
                }
            }
            catch (Exception exc)
            {
                renneMex.Controls.ControlsManager.CatchException(exc, "Wystąpił błąd podczas usuwania wpisów");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing; the base class handles the
            // rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the events. queuesComboBox goes to
        /// cbCell_SelectedIndexChanged, periodsComboBox to cbMonth_SelectedIndexChanged, and
        /// rbStable, okButton, evaluateButton, cleanUpQueueButton and the grid tooltip to their
        /// handlers. The grid columns bind to NfzQueueItem properties through DataPropertyName, and
        /// the combo boxes display QueueTitle and PeriodText.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NfzQueues));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ControlSettings controlSettings1 = new ControlSettings();
            defaultPanel1 = new DefaultPanel();
            splitContainer1 = new SplitContainer();
            defaultLabel11 = new DefaultLabel();
            queuesComboBox = new DefaultComboBox();
            defaultNavigator1 = new DefaultNavigator();
            kryptonPage1 = new KryptonPage();
            evaluateButton = new DefaultButton();
            pnStats = new DefaultPanel();
            lbNLabel2 = new DefaultLabel();
            lbNLabel3 = new DefaultLabel();
            lbNLabel5 = new DefaultLabel();
            lbNLabel4 = new DefaultLabel();
            lbNLabel1 = new DefaultLabel();
            lbStats2 = new DefaultLabel();
            lbStats3 = new DefaultLabel();
            lbStats5 = new DefaultLabel();
            lbStats4 = new DefaultLabel();
            defaultLabel19 = new DefaultLabel();
            defaultLabel20 = new DefaultLabel();
            lbStats1 = new DefaultLabel();
            defaultLabel21 = new DefaultLabel();
            defaultLabel23 = new DefaultLabel();
            defaultLabel22 = new DefaultLabel();
            defaultLabel1 = new DefaultLabel();
            rtbStatsMessage = new RichTextBox();
            periodsComboBox = new DefaultComboBox();
            pbStatsWarning = new PictureBox();
            kryptonPage2 = new KryptonPage();
            itemsDataGridView = new DefaultDataGridView();
            statusColumn = new DataGridViewImageColumn();
            ordinarNumberColumn = new DataGridViewTextBoxColumn();
            clDate = new DataGridViewTextBoxColumn();
            patientNameColumn = new DataGridViewTextBoxColumn();
            termDateColumn = new DataGridViewTextBoxColumn();
            waitingDaysColumn = new DataGridViewTextBoxColumn();
            deleteDateColumn = new DataGridViewTextBoxColumn();
            deleteReasonColumn = new DataGridViewTextBoxColumn();
            defaultPanel3 = new DefaultPanel();
            wi = new DefaultPanel();
            cleanUpQueueButton = new DefaultButton();
            rbUrgent = new DefaultRadioButton();
            rbStable = new DefaultRadioButton();
            kryptonPage5 = new KryptonPage();
            defaultLabel3 = new DefaultLabel();
            lbQueuesForCell = new DefaultLabel();
            defaultButton6 = new DefaultButton();
            defaultButton5 = new DefaultButton();
            dgQueues = new DefaultDataGridView();
            clQueueName = new DataGridViewTextBoxColumn();
            clQueueId = new DataGridViewTextBoxColumn();
            defaultButton2 = new DefaultButton();
            ((ISupportInitialize)mainPicture).BeginInit();
            ((ISupportInitialize)kryptonSplitContainer2).BeginInit();
            ((ISupportInitialize)kryptonSplitContainer2.Panel1).BeginInit();
            kryptonSplitContainer2.Panel1.SuspendLayout();
            ((ISupportInitialize)kryptonSplitContainer2.Panel2).BeginInit();
            kryptonSplitContainer2.Panel2.SuspendLayout();
            kryptonSplitContainer2.SuspendLayout();
            ((ISupportInitialize)kryptonSplitContainer1).BeginInit();
            ((ISupportInitialize)kryptonSplitContainer1.Panel1).BeginInit();
            kryptonSplitContainer1.Panel1.SuspendLayout();
            ((ISupportInitialize)kryptonSplitContainer1.Panel2).BeginInit();
            kryptonSplitContainer1.Panel2.SuspendLayout();
            kryptonSplitContainer1.SuspendLayout();
            ((ISupportInitialize)defaultPanel1).BeginInit();
            defaultPanel1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)queuesComboBox).BeginInit();
            ((ISupportInitialize)defaultNavigator1).BeginInit();
            defaultNavigator1.SuspendLayout();
            ((ISupportInitialize)kryptonPage1).BeginInit();
            kryptonPage1.SuspendLayout();
            ((ISupportInitialize)pnStats).BeginInit();
            pnStats.SuspendLayout();
            ((ISupportInitialize)periodsComboBox).BeginInit();
            ((ISupportInitialize)pbStatsWarning).BeginInit();
            ((ISupportInitialize)kryptonPage2).BeginInit();
            kryptonPage2.SuspendLayout();
            ((ISupportInitialize)itemsDataGridView).BeginInit();
            ((ISupportInitialize)defaultPanel3).BeginInit();
            ((ISupportInitialize)wi).BeginInit();
            wi.SuspendLayout();
            ((ISupportInitialize)kryptonPage5).BeginInit();
            kryptonPage5.SuspendLayout();
            ((ISupportInitialize)dgQueues).BeginInit();
            SuspendLayout();
            // 
            // addInfLabel
            // 
            addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            titleLabel.Size = new Size(284, 26);
            titleLabel.Values.Text = "Kolejki oczekujących na świadczenia medyczne";
            // 
            // mainPicture
            // 
            mainPicture.Image = (Image)resources.GetObject("mainPicture.Image");
            mainPicture.Location = new Point(722, 0);
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Top;
            cancelButton.Location = new Point(137, 7);
            cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Top;
            okButton.Location = new Point(567, 7);
            okButton.Values.Text = "OK";
            okButton.Click += new EventHandler(okButton_Click);
            // 
            // kryptonSplitContainer2
            // 
            kryptonSplitContainer2.Panel1.Controls.Add(defaultPanel1);
            kryptonSplitContainer2.Size = new Size(794, 510);
            kryptonSplitContainer2.SplitterDistance = 470;
            // 
            // kryptonSplitContainer1
            // 
            kryptonSplitContainer1.Size = new Size(794, 572);
            // 
            // defaultPanel1
            // 
            defaultPanel1.Controls.Add(splitContainer1);
            defaultPanel1.Dock = DockStyle.Fill;
            defaultPanel1.ImeMode = ImeMode.NoControl;
            defaultPanel1.Location = new Point(0, 0);
            defaultPanel1.Name = "defaultPanel1";
            defaultPanel1.PanelBackStyle = PaletteBackStyle.ControlClient;
            defaultPanel1.Size = new Size(794, 470);
            defaultPanel1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.BackColor = SystemColors.ControlLightLight;
            splitContainer1.Panel1.Controls.Add(defaultLabel11);
            splitContainer1.Panel1.Controls.Add(queuesComboBox);
            splitContainer1.Panel2.Controls.Add(defaultNavigator1);
            splitContainer1.Size = new Size(794, 470);
            splitContainer1.SplitterDistance = 40;
            splitContainer1.TabIndex = 3;
            // 
            // defaultLabel11
            // 
            defaultLabel11.ControlCode = null;
            defaultLabel11.Location = new Point(6, 8);
            defaultLabel11.Name = "defaultLabel11";
            defaultLabel11.Size = new Size(50, 20);
            defaultLabel11.TabIndex = 7;
            defaultLabel11.Values.Text = "Kolejka";
            // 
            // queuesComboBox
            // 
            queuesComboBox.AllowNull = false;
            queuesComboBox.AllowTextEditing = false;
            queuesComboBox.AlwaysActive = false;
            queuesComboBox.ControlCode = null;
            queuesComboBox.DisplayMember = "QueueTitle";
            queuesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            queuesComboBox.DropDownWidth = 209;
            queuesComboBox.IsRequired = false;
            queuesComboBox.Location = new Point(119, 6);
            queuesComboBox.Name = "queuesComboBox";
            queuesComboBox.ShowClearButton = false;
            queuesComboBox.Size = new Size(647, 23);
            queuesComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
            queuesComboBox.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            queuesComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            queuesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            queuesComboBox.StateCommon.ComboBox.Border.Width = 1;
            queuesComboBox.TabIndex = 8;
            queuesComboBox.ToolTip = "";
            queuesComboBox.SelectedIndexChanged += new EventHandler(cbCell_SelectedIndexChanged);
            // 
            // defaultNavigator1
            // 
            defaultNavigator1.AllowPageReorder = false;
            defaultNavigator1.Button.ButtonDisplayLogic = ButtonDisplayLogic.None;
            defaultNavigator1.Button.CloseButtonDisplay = ButtonDisplay.Hide;
            defaultNavigator1.Dock = DockStyle.Fill;
            defaultNavigator1.Location = new Point(0, 0);
            defaultNavigator1.Name = "defaultNavigator1";
            defaultNavigator1.Pages.AddRange(new KryptonPage[] { kryptonPage1, kryptonPage2, kryptonPage5 });
            defaultNavigator1.SelectedIndex = 1;
            defaultNavigator1.Size = new Size(794, 426);
            defaultNavigator1.TabIndex = 2;
            defaultNavigator1.Text = "defaultNavigator1";
            // 
            // kryptonPage1
            // 
            kryptonPage1.AutoHiddenSlideSize = new Size(200, 200);
            kryptonPage1.Controls.Add(evaluateButton);
            kryptonPage1.Controls.Add(pnStats);
            kryptonPage1.Controls.Add(defaultLabel1);
            kryptonPage1.Controls.Add(rtbStatsMessage);
            kryptonPage1.Controls.Add(periodsComboBox);
            kryptonPage1.Controls.Add(pbStatsWarning);
            kryptonPage1.Flags = 65534;
            kryptonPage1.LastVisibleSet = true;
            kryptonPage1.MinimumSize = new Size(50, 50);
            kryptonPage1.Name = "kryptonPage1";
            kryptonPage1.Size = new Size(792, 399);
            kryptonPage1.Text = "Statystki";
            kryptonPage1.ToolTipTitle = "Page ToolTip";
            kryptonPage1.UniqueName = "DF97B191060D4964CD9CA263C3824C02";
            // 
            // evaluateButton
            // 
            evaluateButton.ControlCode = null;
            evaluateButton.Location = new Point(649, 281);
            evaluateButton.Name = "evaluateButton";
            evaluateButton.Size = new Size(116, 25);
            evaluateButton.TabIndex = 24;
            evaluateButton.Values.Text = "Wprowadź wyniki";
            evaluateButton.Click += new EventHandler(evaluateButton_Click);
            // 
            // pnStats
            // 
            pnStats.Controls.Add(lbNLabel2);
            pnStats.Controls.Add(lbNLabel3);
            pnStats.Controls.Add(lbNLabel5);
            pnStats.Controls.Add(lbNLabel4);
            pnStats.Controls.Add(lbNLabel1);
            pnStats.Controls.Add(lbStats2);
            pnStats.Controls.Add(lbStats3);
            pnStats.Controls.Add(lbStats5);
            pnStats.Controls.Add(lbStats4);
            pnStats.Controls.Add(defaultLabel19);
            pnStats.Controls.Add(defaultLabel20);
            pnStats.Controls.Add(lbStats1);
            pnStats.Controls.Add(defaultLabel21);
            pnStats.Controls.Add(defaultLabel23);
            pnStats.Controls.Add(defaultLabel22);
            pnStats.Location = new Point(12, 46);
            pnStats.Name = "pnStats";
            pnStats.PanelBackStyle = PaletteBackStyle.PanelClient;
            pnStats.Size = new Size(726, 197);
            pnStats.TabIndex = 23;
            // 
            // lbNLabel2
            // 
            lbNLabel2.ControlCode = null;
            lbNLabel2.LabelStyle = LabelStyle.TitleControl;
            lbNLabel2.Location = new Point(637, 33);
            lbNLabel2.Name = "lbNLabel2";
            lbNLabel2.Size = new Size(58, 26);
            lbNLabel2.TabIndex = 27;
            lbNLabel2.Values.Text = "0 ( b.d.)";
            // 
            // lbNLabel3
            // 
            lbNLabel3.ControlCode = null;
            lbNLabel3.LabelStyle = LabelStyle.TitleControl;
            lbNLabel3.Location = new Point(637, 61);
            lbNLabel3.Name = "lbNLabel3";
            lbNLabel3.Size = new Size(58, 26);
            lbNLabel3.TabIndex = 26;
            lbNLabel3.Values.Text = "0 ( b.d.)";
            // 
            // lbNLabel5
            // 
            lbNLabel5.ControlCode = null;
            lbNLabel5.LabelStyle = LabelStyle.TitleControl;
            lbNLabel5.Location = new Point(637, 117);
            lbNLabel5.Name = "lbNLabel5";
            lbNLabel5.Size = new Size(58, 26);
            lbNLabel5.TabIndex = 25;
            lbNLabel5.Values.Text = "0 ( b.d.)";
            // 
            // lbNLabel4
            // 
            lbNLabel4.ControlCode = null;
            lbNLabel4.LabelStyle = LabelStyle.TitleControl;
            lbNLabel4.Location = new Point(637, 89);
            lbNLabel4.Name = "lbNLabel4";
            lbNLabel4.Size = new Size(58, 26);
            lbNLabel4.TabIndex = 24;
            lbNLabel4.Values.Text = "0 ( b.d.)";
            // 
            // lbNLabel1
            // 
            lbNLabel1.ControlCode = null;
            lbNLabel1.LabelStyle = LabelStyle.TitleControl;
            lbNLabel1.Location = new Point(637, 3);
            lbNLabel1.Name = "lbNLabel1";
            lbNLabel1.Size = new Size(58, 26);
            lbNLabel1.TabIndex = 23;
            lbNLabel1.Values.Text = "0 ( b.d.)";
            // 
            // lbStats2
            // 
            lbStats2.ControlCode = null;
            lbStats2.LabelStyle = LabelStyle.TitleControl;
            lbStats2.Location = new Point(554, 31);
            lbStats2.Name = "lbStats2";
            lbStats2.Size = new Size(58, 26);
            lbStats2.TabIndex = 22;
            lbStats2.Values.Text = "0 ( b.d.)";
            // 
            // lbStats3
            // 
            lbStats3.ControlCode = null;
            lbStats3.LabelStyle = LabelStyle.TitleControl;
            lbStats3.Location = new Point(554, 59);
            lbStats3.Name = "lbStats3";
            lbStats3.Size = new Size(58, 26);
            lbStats3.TabIndex = 21;
            lbStats3.Values.Text = "0 ( b.d.)";
            // 
            // lbStats5
            // 
            lbStats5.ControlCode = null;
            lbStats5.LabelStyle = LabelStyle.TitleControl;
            lbStats5.Location = new Point(554, 115);
            lbStats5.Name = "lbStats5";
            lbStats5.Size = new Size(58, 26);
            lbStats5.TabIndex = 20;
            lbStats5.Values.Text = "0 ( b.d.)";
            // 
            // lbStats4
            // 
            lbStats4.ControlCode = null;
            lbStats4.LabelStyle = LabelStyle.TitleControl;
            lbStats4.Location = new Point(554, 87);
            lbStats4.Name = "lbStats4";
            lbStats4.Size = new Size(58, 26);
            lbStats4.TabIndex = 19;
            lbStats4.Values.Text = "0 ( b.d.)";
            // 
            // defaultLabel19
            // 
            defaultLabel19.ControlCode = null;
            defaultLabel19.Location = new Point(3, 31);
            defaultLabel19.Name = "defaultLabel19";
            defaultLabel19.Size = new Size(139, 20);
            defaultLabel19.TabIndex = 18;
            defaultLabel19.Values.Text = "średni czas oczekiwania";
            // 
            // defaultLabel20
            // 
            defaultLabel20.ControlCode = null;
            defaultLabel20.Location = new Point(3, 59);
            defaultLabel20.Name = "defaultLabel20";
            defaultLabel20.Size = new Size(210, 20);
            defaultLabel20.TabIndex = 17;
            defaultLabel20.Values.Text = "łączna liczba osób skreślonych z listy";
            // 
            // lbStats1
            // 
            lbStats1.ControlCode = null;
            lbStats1.LabelStyle = LabelStyle.TitleControl;
            lbStats1.Location = new Point(554, 3);
            lbStats1.Name = "lbStats1";
            lbStats1.Size = new Size(58, 26);
            lbStats1.TabIndex = 12;
            lbStats1.Values.Text = "0 ( b.d.)";
            // 
            // defaultLabel21
            // 
            defaultLabel21.ControlCode = null;
            defaultLabel21.Location = new Point(3, 87);
            defaultLabel21.Name = "defaultLabel21";
            defaultLabel21.Size = new Size(359, 20);
            defaultLabel21.TabIndex = 16;
            defaultLabel21.Values.Text = "liczba osób skreślonych z listy z powodu wykonania świadczenia";
            // 
            // defaultLabel23
            // 
            defaultLabel23.ControlCode = null;
            defaultLabel23.Location = new Point(3, 3);
            defaultLabel23.Name = "defaultLabel23";
            defaultLabel23.Size = new Size(336, 20);
            defaultLabel23.TabIndex = 14;
            defaultLabel23.Values.Text = "liczba oczekujących, według stanu na ostatni dzień miesiąca";
            // 
            // defaultLabel22
            // 
            defaultLabel22.ControlCode = null;
            defaultLabel22.Location = new Point(3, 115);
            defaultLabel22.Name = "defaultLabel22";
            defaultLabel22.Size = new Size(497, 20);
            defaultLabel22.TabIndex = 15;
            defaultLabel22.Values.Text = "liczba osób skreślonych z listy z powodu wykonania świadczenia w ostatnich 6 miesiącach";
            // 
            // defaultLabel1
            // 
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new Point(5, 13);
            defaultLabel1.Name = "defaultLabel1";
            defaultLabel1.Size = new Size(113, 20);
            defaultLabel1.TabIndex = 0;
            defaultLabel1.Values.Text = "Statystyki za okres:";
            // 
            // rtbStatsMessage
            // 
            rtbStatsMessage.BackColor = SystemColors.ControlLightLight;
            rtbStatsMessage.BorderStyle = BorderStyle.None;
            rtbStatsMessage.Location = new Point(61, 312);
            rtbStatsMessage.Name = "rtbStatsMessage";
            rtbStatsMessage.ReadOnly = true;
            rtbStatsMessage.Size = new Size(720, 31);
            rtbStatsMessage.TabIndex = 11;
            rtbStatsMessage.Text = "";
            // 
            // periodsComboBox
            // 
            periodsComboBox.AllowNull = false;
            periodsComboBox.AllowTextEditing = false;
            periodsComboBox.AlwaysActive = false;
            periodsComboBox.ControlCode = null;
            periodsComboBox.DisplayMember = "PeriodText";
            periodsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            periodsComboBox.DropDownWidth = 209;
            periodsComboBox.IsRequired = false;
            periodsComboBox.Location = new Point(118, 11);
            periodsComboBox.Name = "periodsComboBox";
            periodsComboBox.ShowClearButton = false;
            periodsComboBox.Size = new Size(647, 23);
            periodsComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
            periodsComboBox.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            periodsComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            periodsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            periodsComboBox.StateCommon.ComboBox.Border.Width = 1;
            periodsComboBox.TabIndex = 2;
            periodsComboBox.ToolTip = "";
            periodsComboBox.SelectedIndexChanged += new EventHandler(cbMonth_SelectedIndexChanged);
            // 
            // pbStatsWarning
            // 
            pbStatsWarning.Image = (Image)resources.GetObject("pbStatsWarning.Image");
            pbStatsWarning.Location = new Point(29, 313);
            pbStatsWarning.Name = "pbStatsWarning";
            pbStatsWarning.Size = new Size(22, 21);
            pbStatsWarning.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatsWarning.TabIndex = 6;
            pbStatsWarning.TabStop = false;
            pbStatsWarning.Visible = false;
            // 
            // kryptonPage2
            // 
            kryptonPage2.AutoHiddenSlideSize = new Size(200, 200);
            kryptonPage2.Controls.Add(itemsDataGridView);
            kryptonPage2.Controls.Add(defaultPanel3);
            kryptonPage2.Controls.Add(wi);
            kryptonPage2.Flags = 65534;
            kryptonPage2.LastVisibleSet = true;
            kryptonPage2.MinimumSize = new Size(50, 50);
            kryptonPage2.Name = "kryptonPage2";
            kryptonPage2.Size = new Size(792, 399);
            kryptonPage2.Text = "Lista pacjentów oczekujących";
            kryptonPage2.ToolTipTitle = "Page ToolTip";
            kryptonPage2.UniqueName = "7B3208C7C4B44229849146BD1CC2308E";
            // 
            // itemsDataGridView
            // 
            itemsDataGridView.AllowUserToAddRows = false;
            itemsDataGridView.AllowUserToDeleteRows = false;
            itemsDataGridView.AllowUserToOrderColumns = true;
            itemsDataGridView.AllowUserToResizeRows = false;
            itemsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            itemsDataGridView.Columns.AddRange(new DataGridViewColumn[] { statusColumn, ordinarNumberColumn, clDate, patientNameColumn, termDateColumn, waitingDaysColumn, deleteDateColumn, deleteReasonColumn });
            itemsDataGridView.Dock = DockStyle.Fill;
            itemsDataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            itemsDataGridView.HideOuterBorders = true;
            itemsDataGridView.Location = new Point(0, 48);
            itemsDataGridView.Name = "itemsDataGridView";
            itemsDataGridView.ReadOnly = true;
            itemsDataGridView.RowHeadersVisible = false;
            itemsDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            itemsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            itemsDataGridView.Size = new Size(792, 303);
            itemsDataGridView.TabIndex = 5;
            itemsDataGridView.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(itemsDataGridView_CellToolTipTextNeeded);
            // 
            // statusColumn
            // 
            statusColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            statusColumn.DataPropertyName = "StatusImage";
            statusColumn.HeaderText = "";
            statusColumn.Name = "statusColumn";
            statusColumn.ReadOnly = true;
            statusColumn.Width = 25;
            // 
            // ordinarNumberColumn
            // 
            ordinarNumberColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            ordinarNumberColumn.DataPropertyName = "OrdinarNumber";
            ordinarNumberColumn.HeaderText = "Lp.";
            ordinarNumberColumn.Name = "ordinarNumberColumn";
            ordinarNumberColumn.ReadOnly = true;
            ordinarNumberColumn.Width = 55;
            // 
            // clDate
            // 
            clDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            clDate.DataPropertyName = "AdditionDate";
            dataGridViewCellStyle1.Format = "G";
            dataGridViewCellStyle1.NullValue = null;
            clDate.DefaultCellStyle = dataGridViewCellStyle1;
            clDate.HeaderText = "Data wpisu";
            clDate.Name = "clDate";
            clDate.ReadOnly = true;
            clDate.Width = 120;
            // 
            // patientNameColumn
            // 
            patientNameColumn.DataPropertyName = "PatientFullName";
            patientNameColumn.FillWeight = 161.039F;
            patientNameColumn.HeaderText = "Imię i nazwisko";
            patientNameColumn.Name = "patientNameColumn";
            patientNameColumn.ReadOnly = true;
            // 
            // termDateColumn
            // 
            termDateColumn.DataPropertyName = "TermStart";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            termDateColumn.DefaultCellStyle = dataGridViewCellStyle2;
            termDateColumn.FillWeight = 38.96104F;
            termDateColumn.HeaderText = "Termin wizyty";
            termDateColumn.Name = "termDateColumn";
            termDateColumn.ReadOnly = true;
            // 
            // waitingDaysColumn
            // 
            waitingDaysColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            waitingDaysColumn.DataPropertyName = "WaitingDays";
            waitingDaysColumn.HeaderText = "Czas ocz.";
            waitingDaysColumn.Name = "waitingDaysColumn";
            waitingDaysColumn.ReadOnly = true;
            waitingDaysColumn.Width = 60;
            // 
            // deleteDateColumn
            // 
            deleteDateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            deleteDateColumn.DataPropertyName = "DeletedDate";
            deleteDateColumn.HeaderText = "Data usunięcia";
            deleteDateColumn.Name = "deleteDateColumn";
            deleteDateColumn.ReadOnly = true;
            deleteDateColumn.Width = 120;
            // 
            // deleteReasonColumn
            // 
            deleteReasonColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            deleteReasonColumn.DataPropertyName = "DeleteCodeReason";
            deleteReasonColumn.HeaderText = "Powód usunięcia";
            deleteReasonColumn.Name = "deleteReasonColumn";
            deleteReasonColumn.ReadOnly = true;
            deleteReasonColumn.Width = 50;
            // 
            // defaultPanel3
            // 
            defaultPanel3.Dock = DockStyle.Bottom;
            defaultPanel3.Location = new Point(0, 351);
            defaultPanel3.Name = "defaultPanel3";
            defaultPanel3.Size = new Size(792, 48);
            defaultPanel3.TabIndex = 7;
            // 
            // wi
            // 
            wi.Controls.Add(cleanUpQueueButton);
            wi.Controls.Add(rbUrgent);
            wi.Controls.Add(rbStable);
            wi.Dock = DockStyle.Top;
            wi.Location = new Point(0, 0);
            wi.Name = "wi";
            wi.Size = new Size(792, 48);
            wi.TabIndex = 6;
            // 
            // cleanUpQueueButton
            // 
            cleanUpQueueButton.ControlCode = null;
            cleanUpQueueButton.Location = new Point(587, 20);
            cleanUpQueueButton.Name = "cleanUpQueueButton";
            cleanUpQueueButton.Size = new Size(194, 25);
            cleanUpQueueButton.TabIndex = 27;
            cleanUpQueueButton.Values.Text = "Usuń pacjentów \"po terminie\"";
            cleanUpQueueButton.Click += new EventHandler(cleanUpQueueButton_Click);
            // 
            // rbUrgent
            // 
            rbUrgent.Location = new Point(140, 9);
            rbUrgent.Name = "rbUrgent";
            rbUrgent.Size = new Size(106, 20);
            rbUrgent.TabIndex = 26;
            rbUrgent.Values.Text = "przypadki pilne";
            // 
            // rbStable
            // 
            rbStable.Checked = true;
            rbStable.Location = new Point(14, 9);
            rbStable.Name = "rbStable";
            rbStable.Size = new Size(121, 20);
            rbStable.TabIndex = 25;
            rbStable.Values.Text = "przypadki stabilne";
            rbStable.CheckedChanged += new EventHandler(rbStable_CheckedChanged);
            // 
            // kryptonPage5
            // 
            kryptonPage5.AutoHiddenSlideSize = new Size(200, 200);
            kryptonPage5.Controls.Add(defaultLabel3);
            kryptonPage5.Controls.Add(lbQueuesForCell);
            kryptonPage5.Controls.Add(defaultButton6);
            kryptonPage5.Controls.Add(defaultButton5);
            kryptonPage5.Controls.Add(dgQueues);
            kryptonPage5.Controls.Add(defaultButton2);
            kryptonPage5.Flags = 65534;
            kryptonPage5.LastVisibleSet = true;
            kryptonPage5.MinimumSize = new Size(50, 50);
            kryptonPage5.Name = "kryptonPage5";
            kryptonPage5.Size = new Size(792, 399);
            kryptonPage5.Text = "Konfiguracja";
            kryptonPage5.ToolTipTitle = "Page ToolTip";
            kryptonPage5.UniqueName = "574BEC11FA45426D0A97148A54BD55FF";
            // 
            // defaultLabel3
            // 
            defaultLabel3.ControlCode = null;
            defaultLabel3.Location = new Point(3, 11);
            defaultLabel3.Name = "defaultLabel3";
            defaultLabel3.Size = new Size(190, 20);
            defaultLabel3.TabIndex = 22;
            defaultLabel3.Values.Text = "Kolejki oczekujących dla komórki ";
            // 
            // lbQueuesForCell
            // 
            lbQueuesForCell.ControlCode = null;
            lbQueuesForCell.LabelStyle = LabelStyle.TitleControl;
            lbQueuesForCell.Location = new Point(189, 8);
            lbQueuesForCell.Name = "lbQueuesForCell";
            lbQueuesForCell.Size = new Size(65, 26);
            lbQueuesForCell.TabIndex = 21;
            lbQueuesForCell.Values.Text = "Komórka";
            // 
            // defaultButton6
            // 
            defaultButton6.ControlCode = null;
            defaultButton6.Location = new Point(189, 223);
            defaultButton6.Name = "defaultButton6";
            defaultButton6.Size = new Size(170, 25);
            defaultButton6.TabIndex = 20;
            defaultButton6.Values.Text = "Usuń kolejkę";
            // 
            // defaultButton5
            // 
            defaultButton5.ControlCode = null;
            defaultButton5.Location = new Point(8, 223);
            defaultButton5.Name = "defaultButton5";
            defaultButton5.Size = new Size(170, 25);
            defaultButton5.TabIndex = 19;
            defaultButton5.Values.Text = "Dodaj kolejkę";
            // 
            // dgQueues
            // 
            dgQueues.AllowUserToAddRows = false;
            dgQueues.AllowUserToDeleteRows = false;
            dgQueues.AllowUserToOrderColumns = true;
            dgQueues.AllowUserToResizeRows = false;
            dgQueues.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgQueues.Columns.AddRange(new DataGridViewColumn[] { clQueueName, clQueueId });
            dgQueues.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgQueues.Location = new Point(8, 34);
            dgQueues.Name = "dgQueues";
            dgQueues.ReadOnly = true;
            dgQueues.RowHeadersVisible = false;
            dgQueues.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgQueues.Size = new Size(757, 183);
            dgQueues.TabIndex = 18;
            // 
            // clQueueName
            // 
            clQueueName.DataPropertyName = "NameForCombo";
            clQueueName.FillWeight = 159.3909F;
            clQueueName.HeaderText = "Nazwa";
            clQueueName.Name = "clQueueName";
            clQueueName.ReadOnly = true;
            // 
            // clQueueId
            // 
            clQueueId.DataPropertyName = "QueueId";
            clQueueId.FillWeight = 40.60914F;
            clQueueId.HeaderText = "Identyfikator";
            clQueueId.Name = "clQueueId";
            clQueueId.ReadOnly = true;
            // 
            // defaultButton2
            // 
            defaultButton2.ControlCode = null;
            defaultButton2.Location = new Point(368, 223);
            defaultButton2.Name = "defaultButton2";
            defaultButton2.Size = new Size(169, 25);
            defaultButton2.TabIndex = 11;
            defaultButton2.Values.Text = "Import danych archiwalnych";
            // 
            // NfzQueues
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(794, 572);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            ControlSettingsObject = controlSettings1;
            Image = (Image)resources.GetObject("$this.Image");
            Name = "NfzQueues";
            TextExtra = "";
            Title = "Kolejki oczekujących na świadczenia medyczne";
            ((ISupportInitialize)mainPicture).EndInit();
            ((ISupportInitialize)kryptonSplitContainer2.Panel1).EndInit();
            kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((ISupportInitialize)kryptonSplitContainer2.Panel2).EndInit();
            kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)kryptonSplitContainer2).EndInit();
            kryptonSplitContainer2.ResumeLayout(false);
            ((ISupportInitialize)kryptonSplitContainer1.Panel1).EndInit();
            kryptonSplitContainer1.Panel1.ResumeLayout(false);
            kryptonSplitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)kryptonSplitContainer1.Panel2).EndInit();
            kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)kryptonSplitContainer1).EndInit();
            kryptonSplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)defaultPanel1).EndInit();
            defaultPanel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)queuesComboBox).EndInit();
            ((ISupportInitialize)defaultNavigator1).EndInit();
            defaultNavigator1.ResumeLayout(false);
            ((ISupportInitialize)kryptonPage1).EndInit();
            kryptonPage1.ResumeLayout(false);
            kryptonPage1.PerformLayout();
            ((ISupportInitialize)pnStats).EndInit();
            pnStats.ResumeLayout(false);
            pnStats.PerformLayout();
            ((ISupportInitialize)periodsComboBox).EndInit();
            ((ISupportInitialize)pbStatsWarning).EndInit();
            ((ISupportInitialize)kryptonPage2).EndInit();
            kryptonPage2.ResumeLayout(false);
            ((ISupportInitialize)itemsDataGridView).EndInit();
            ((ISupportInitialize)defaultPanel3).EndInit();
            ((ISupportInitialize)wi).EndInit();
            wi.ResumeLayout(false);
            wi.PerformLayout();
            ((ISupportInitialize)kryptonPage5).EndInit();
            kryptonPage5.ResumeLayout(false);
            kryptonPage5.PerformLayout();
            ((ISupportInitialize)dgQueues).EndInit();
            ResumeLayout(false);
        }
    }
}
