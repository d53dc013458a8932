/*
 * Shows the terms of the current staff cell for one chosen date in a grid, and lets staff book
 * free slots, start visits and check patients' insurance in eWUŚ. Every reload goes through
 * loadSchedule, which is triggered by date changes (picker, day buttons, today button), the
 * refresh button, a ten-minute timer and two global events. loadSchedule binds a filtered
 * List<Term> and sets _needRepaint, so the next Paint styles each row once. CreateSettingsObject
 * must run before the control is live: it sets today's date, which loads the list, starts the
 * timer and subscribes OnRefreshTerms. Dispose unsubscribes both global events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Threading;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Schedule;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Dialogs.OnlineServices;
using GabinetModule.UI.Dialogs.PatientDialogs;
using GabinetModule.UI.Dialogs.Schedule;
using SelteTix;
using NfzeWUS;
using PluginBase;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Resources.Properties;
using Validators_MP;
using NfzEwusResponse = NfzeWUS.NfzEwusResponse;

namespace GabinetModule.UI.Controls.StaffControls
{
    public partial class TodaysVisits : UIControlBase
    {
        /// <summary>
        /// Set by loadSchedule just before binding and cleared by termsDataGridView_Paint, so
        /// per-row icons and colours are applied once per load rather than on every paint.
        /// </summary>
        private bool _needRepaint;

        public TodaysVisits()
        {
            InitializeComponent();
            // The designer distance of 31 assumes 96 DPI and is scaled in integer arithmetic,
            // multiplying before dividing; at 144 DPI this gives 31*144/96 = 4464/96 = 46,
            // truncated from 46.5.
            this.kryptonSplitContainer1.SplitterDistance = this.kryptonSplitContainer1.SplitterDistance
                                                           *CommonSessionSettings.CurrentDPI/96;

            // The button images are assigned here rather than in the designer; their Values.Text
            // is empty, so they show only the icon.
            this.defaultButton1.Values.Image = renneMex.Resources.Properties.Resources.PrintHS;
            this.refreshButton.Values.Image = renneMex.Resources.Properties.Resources.Refresh;
            this.ewusButton.Values.Image = renneMex.Icons.MPIcons.ewusLogo;

            // Fires after each DataSource assignment in loadSchedule, so tooltips and row heights
            // are reapplied to every freshly bound list.
            termsDataGridView.DataBindingComplete += termsDataGridView_DataBindingComplete;
            
            // Subscribed at construction. OnRefreshTerms is only subscribed in
            // CreateSettingsObject. Dispose in the designer part removes both handlers.
            GabinetModule.Events.GlobalEvents.OnTermsChanged += GlobalEvents_OnTermsChanged;
        }

        #region [ DataGridView ]
            /// <summary>
            /// The designer binds the grid to the layout panel's ColumnStyles at first, so rows
            /// whose item is not a Term are skipped. Only Term rows get status and commentary
            /// tooltips and a fixed 30-pixel height.
            /// </summary>
            private void termsDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
            {
                foreach (DataGridViewRow item in termsDataGridView.Rows)
                {
                    if ((item.DataBoundItem as Term) != null)
                    {
                        Term term = (Term) item.DataBoundItem;
                        item.Cells[termStatusColumn.Index].ToolTipText = term.TermStatusText;
                        item.Cells[commentaryColumn.Index].ToolTipText = term.Commentary;
                        item.Height = 30;
                    }
                }
            }
        #endregion

        #region [ Load ]
            /// <summary>
            /// Order matters. Setting the picker to today raises ValueChanged when the value
            /// differs from the designer's fixed date, and that loads the list. Enabling the timer
            /// then starts the 600000 ms (ten-minute) quiet reloads.
            /// </summary>
            public override void CreateSettingsObject(){
                base.CreateSettingsObject();
                dateTimePicker.Value = DateTime.Today;
                toolTip1.SetToolTip(todayButton, "Ustaw dzisiejszą datę");
                toolTip1.SetToolTip(nextDayButton, "Następny dzień");
                toolTip1.SetToolTip(previousDayButton, "Poprzedni dzień");
                toolTip1.SetToolTip(refreshButton, "Odśwież listę wizyt");
                timer1.Enabled = true;
                tableLayoutPanel1.Focus();
                // Once subscribed, any raiser of OnRefreshTerms reloads this control with error
                // messages shown.
                GlobalEvents.OnRefreshTerms += GlobalEvents_OnRefreshTerms;
            }

            /// <summary>
            /// Reloads with showError true, so a failed fetch is reported to the user.
            /// </summary>
            void GlobalEvents_OnRefreshTerms()
            {
                loadSchedule(true);
            }
        #endregion

        #region [ Dostęp ]
            /// <summary>
            /// Returns true for every user, so this control never blocks access.
            /// </summary>
            public override bool HasAccess()
            {
                // dostęp domyślny
                return true;
            }
        #endregion

        #region [ ToolStipButtons events ]
            /// <summary>
            /// Assigns the current moment, time of day included, so SelectedDate carries a time
            /// part. The reload happens through dateTimePicker_ValueChanged.
            /// </summary>
            private void todayButton_Click(object sender, EventArgs e)
            {
                dateTimePicker.Value = DateTime.Now;
            }
        #endregion

        #region [ GlobalEvents ]

        /// <summary>
        /// Reloads quietly with showError false, and any exception is dropped, so external term
        /// changes never pop up an error.
        /// </summary>
        private void GlobalEvents_OnTermsChanged()
        {
            try
            {
                loadSchedule(false);
            }
            catch (Exception){}

        }

        #endregion


        /// <summary>
        /// A manual refresh shows errors. Exceptions that escape loadSchedule's own catch are
        /// logged and then reported with a message box.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            try
            {
                loadSchedule(true);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TodaysVisits.CreateSettingsObject => loadSchedule()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy wizyt");
            }
        }

        /// <summary>
        /// Every date change ends here, whether from the picker, the day buttons, the today button
        /// or CreateSettingsObject, and each one reloads with errors shown.
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                loadSchedule(true);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TodaysVisits.CreateSettingsObject => loadSchedule()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy wizyt");
            }
        }

        /// <summary>
        /// Moves back one day and keeps the time of day. The resulting ValueChanged reloads the
        /// list.
        /// </summary>
        private void previousDayButton_Click(object sender, EventArgs e)
        {
            dateTimePicker.Value = dateTimePicker.Value.AddDays(-1);
        }
        /// <summary>
        /// Moves forward one day and keeps the time of day. The resulting ValueChanged reloads the
        /// list.
        /// </summary>
        private void nextDayButton_Click(object sender, EventArgs e)
        {
            dateTimePicker.Value = dateTimePicker.Value.AddDays(1);
        }

        /// <summary>
        /// Runs every ten minutes once CreateSettingsObject has enabled the timer. It reloads
        /// quietly and swallows exceptions, so background refreshes never interrupt the user.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                loadSchedule(false);
            }
            catch (Exception){}
        }

        /// <summary>
        /// Builds a printable list for the current staff cell and the selected date. A null
        /// document is turned into an exception, so the user gets the same error message as for any
        /// other failure.
        /// </summary>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            try
            {
                FlowDocument doc = GabinetModule.UI.Controls.Prints.TermsList.GetTermsList(GabinetCurrent.CurrentStaffCell, SelectedDate);

                if (doc == null){
                    throw new InvalidOperationException("FlowDocument can't be null!!");
                }
                // The print dialog wrapper is disposed as soon as the dialog returns.
                using (GabinetModule.UI.Dialogs.FlowDocumentPrint editor = new GabinetModule.UI.Dialogs.FlowDocumentPrint()){
                    editor.ShowPrintDialog(doc, "Wizyty na dziś");
                }
            }
            catch(Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TodaysVisits.defaultButton1_click()");
                MpMessageBox.ShowError("Błąd podczas generowania terminarza przyjęć");
            }
        }

        /// <summary>
        /// Clicks on the header (row index -1) are ignored. Only the action column and the eWUŚ
        /// column react. Exceptions not caught by the inner eWUŚ block go to
        /// ControlsManager.CatchException.
        /// </summary>
        private void termsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;

                if (e.ColumnIndex == this.actionColumn.Index)
                {
                    Term term = (Term) termsDataGridView.Rows[e.RowIndex].DataBoundItem;
                    // A TermID of zero or less marks a free slot, so clicking it opens the booking
                    // flow in addTerm.
                    if (term.TermID <= 0)
                    {
                        addTerm(term, e.RowIndex);
                    }
                    else
                    {
                        // For a booked term, only status New starts a visit through the global
                        // event. Closed and NotClosed do nothing, OnlineProgress returns early,
                        // and any other status throws into the outer catch.
                        switch (term.TermStatus)
                        {
                            case Term.VisitStatus.Closed:
                            case Term.VisitStatus.NotClosed: 
                                break;
                            case Term.VisitStatus.New: 
                                GlobalEvents.RaiseStartVisit(term);
                                break;
                            case Term.VisitStatus.OnlineProgress: return;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }

                // A single-patient insurance check. It requires a patient on the term, a valid
                // PESEL and a term dated today, in that order, and each failed check returns after
                // a message, except a missing patient, which returns silently.
                if (e.ColumnIndex == this.ewusColumn.Index)
                {
                    Term term = termsDataGridView.Rows[e.RowIndex].DataBoundItem as Term;
                    if (term.PatientIDX <= 0) return;

                    if (!PeselValidator.IsCorrectPeselNumber(term.PatientPesel))
                    {
                        MpMessageBox.ShowError("Brak poprawnego numeru PESEL dla pacjenta. Sprawdzenie statusu ubezpieczenia nie jest możliwe");
                        return;
                    }

                    if (term.TermStart.Date != DateTime.Now.Date)
                    {
                        MpMessageBox.Show("Sprawdzenie statusu ubezpieczenia możliwe jest tylko w dniu udzielania świadczenia");
                        return;
                    }

                    NfzEwusResponse.Results ewusCheckResult;
                    // A term that already has a result (not NaN) only opens the preview dialog.
                    // The term adopts the returned result only when it is Insured, Uninsured or
                    // NotExistsInCWU and the dialog ended with OK.
                    if (term.EwusCheckResult != NfzEwusResponse.Results.NaN)
                    {
                        if (PatientEwusPreview.ShowPreviewDialog(new GabinetDAO.UIObjects.Patients.PatientSearchResult()
                        {
                            PatientID = term.PatientIDX,
                            Pesel = term.PatientPesel
                        }, out ewusCheckResult) == DialogResult.OK)
                        {
                            if (ewusCheckResult == NfzEwusResponse.Results.Insured || ewusCheckResult == NfzEwusResponse.Results.Uninsured || ewusCheckResult == NfzEwusResponse.Results.NotExistsInCWU)
                                term.EwusCheckResult = ewusCheckResult;
                        }
                        return;
                    }

                    // A null account cell is treated as a program error. A missing or invalid
                    // stored account triggers a login prompt, and cancelling that prompt (null)
                    // aborts the check.
                    var ewusAccountCell = StaffManager.GetEwusAccount();
                    if (ewusAccountCell == null)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd programu");
                        return;
                    }
                    var account = ewusAccountCell.Account;
                    if (account == null || !account.IsValid())
                    {
                        account = NfzEwusLogin.ShowLogin();
                        if (account == null)
                            return;
                    }
                    // Registers a busy task; the finally block resets the tasks on every exit from
                    // this try, including the early return after the two-task dialog.
                    WaitCursorsManager.RaiseAddTask();
                    try
                    {
                        NfzEwusResponse resp;
                        // The account's Ewus3 flag picks which manager performs the single-PESEL
                        // query. Both managers report the outcome through ewusCheckResult.
                        if (account.Ewus3)
                        {
                            resp = EWus3Manager.CheckPesel(term.PatientPesel, account, out ewusCheckResult);
                        }
                        else
                        {
                            resp = EWusManager.CheckPesel(term.PatientPesel, account, out ewusCheckResult);
                        }

                        // A definite answer (insured, uninsured or not in the registry) is saved
                        // as a confirmation for the patient under the account login. Every other
                        // result shows a message instead.
                        if (ewusCheckResult == NfzEwusResponse.Results.Insured ||
                            ewusCheckResult == NfzEwusResponse.Results.Uninsured ||
                            ewusCheckResult == NfzEwusResponse.Results.NotExistsInCWU ||
                            ewusCheckResult == NfzEwusResponse.Results.Uninsured)
                            PatientsManager.SaveEwusConfirmation(resp, term.PatientIDX, account.Login);
                        else
                        {
                            switch (ewusCheckResult)
                            {
                                case NfzEwusResponse.Results.UnknowkException:
                                    MpMessageBox.ShowError("Wystąpił błąd podczas logowania do systemu eWUŚ");
                                    break;
                                case NfzEwusResponse.Results.AuthenticationException:
                                    MpMessageBox.ShowError("Wystąpił błąd podczas logowania do systemu eWUŚ");
                                    break;
                                case NfzEwusResponse.Results.ServiceException:
                                    MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                    break;
                                case NfzEwusResponse.Results.AuthTokenException:
                                    MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                    break;
                                case NfzEwusResponse.Results.ServerException:
                                    MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                    break;
                                case NfzEwusResponse.Results.AuthorizationException:
                                    MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                    break;
                                case NfzEwusResponse.Results.SessionException:
                                    MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                    break;
                                case NfzEwusResponse.Results.InputException:
                                    MpMessageBox.ShowError("Wystąpił błąd podczas weryfikacji danych");
                                    break;
                                case NfzEwusResponse.Results.PasswordExpired:
                                    MpMessageBox.ShowError("Brak możliwości zalogowania do konta eWUŚ - konto wymaga zmiany hasła");
                                    break;
                                default:
                                    // An unlisted result code throws, and the inner catch turns
                                    // that into the eWUŚ communication message.
                                    throw new ArgumentOutOfRangeException();
                            }
                        }

                        // A response is used even if the result code led to an error message
                        // above. Its Result is stored on the term and the grid is refreshed, so
                        // the eWUŚ icon and tooltip update at once.
                        if (resp != null)
                        {
                            term.EwusCheckResult = resp.Result;
                            this.termsDataGridView.Refresh();
                            if (resp.Insured)
                            {
                                GabinetModule.UI.Dialogs.PatientDialogs.PatientEwusInsuredDialog.ShowPreviewDialog(resp, term.PatientIDX);
                            }
                            else
                            {
                                // When insurance is not confirmed, this dialog offers to open the
                                // insurance documents. DescLabel is filled only for NotExistsInCWU
                                // and is empty otherwise.
                                var dlg = new MpTwoTasksDialog();
                                dlg.DialogTitle = "Brak potwierdzenia ubezpieczenia";
                                dlg.TitleLabel = "System eWUŚ nie potwierdził ubezpieczenia";
                                dlg.SaveBtn.Text = "Pokaż dokumenty potwierdzające ubezpieczenie";
                                dlg.DescLabel = resp.Result == NfzEwusResponse.Results.NotExistsInCWU
                                                     ? "Podany numer PESEL nie znajduje się w eWUŚ"
                                                     : String.Empty;
                                dlg.DialogImage = Resources.Symbol_Warning_2;
                                dlg.TwoButtons = true;
                                dlg.SaveBtn.Values.ExtraText = "Przejdź do dokumentów potwierdzające ubezpieczenie pacjenta";
                                dlg.DontSaveBtn.Text = "Zamknij okno";
                                dlg.DontSaveBtn.Values.ExtraText = "Wprowadź dodatkowy dokument potwierdzający ubezpieczenie później";
                                // Only a Yes result continues to the document preview. Any other
                                // result returns, and the finally block still resets the busy
                                // tasks.
                                switch (dlg.ShowDialog())
                                {
                                    case DialogResult.Yes:break;
                                    default: return;
                                }

                                if (PatientEwusPreview.ShowPreviewDialog(new GabinetDAO.UIObjects.Patients.PatientSearchResult()
                                {
                                    PatientID = term.PatientIDX,
                                    Pesel = term.PatientPesel
                                }, out ewusCheckResult) == DialogResult.OK)
                                {
                                    // As in the earlier preview, the term adopts the returned
                                    // result only when it is definite.
                                    if (ewusCheckResult == NfzEwusResponse.Results.Insured || ewusCheckResult == NfzEwusResponse.Results.Uninsured || ewusCheckResult == NfzEwusResponse.Results.NotExistsInCWU)
                                        term.EwusCheckResult = ewusCheckResult;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MpMessageBox.Show("Błąd podczas komunikacji z eWUŚ");
                        SelteTix.SelteTix.LogError(ex, "Error in TodaysVisits.CheckEwus()");
                    }
                    finally
                    {
                        WaitCursorsManager.ResetTasks();
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }


        #region [ Load Schedule ]
            /// <summary>
            /// The picker value as it stands, so it may include the time of day set by
            /// todayButton_Click.
            /// </summary>
            private DateTime SelectedDate
            {
                get { return this.dateTimePicker.Value; }
            }
            /// <summary>
            /// Raises OnTermsListChanged first, even when no staff cell is selected. showError is
            /// passed to TermsManager and also decides whether this method shows messages and logs
            /// failures.
            /// </summary>
            private void loadSchedule(bool showError)
            {
                GlobalEvents.RaiseOnTermsListChanged();
                if (GabinetCurrent.CurrentStaffCell == null) return;

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    
                    List<Term> terms = TermsManager.GetAll(GabinetCurrent.CurrentStaffCellID, SelectedDate, showError);
                    // A null list means the fetch failed, and the current grid content is left
                    // unchanged.
                    if (terms == null)
                    {
                        Cursor.Current = Cursors.Default;
                        if (showError)
                            MpMessageBox.Show("Nie udało się pobrać aktualnej listy wizyt");
                        return;
                    }

                    // Set before binding so that the Paint triggered by the new rows applies the
                    // per-row styling.
                    _needRepaint = true;
                    // Free slots starting in hour 23 are hidden, but booked ones are kept; a free
                    // slot at 23:00 is dropped, while a booked 23:15 term stays. ToList yields the
                    // List<Term> that ewusButton_Click casts DataSource back to.
                    termsDataGridView.DataSource = terms.Where(c => (c.TermStart.Hour != 23 || c.TermID > 0)).ToList();
                    // The batch eWUŚ button is enabled only when viewing today and at least one
                    // term has a valid PESEL that has not been checked yet (NaN).
                    this.ewusButton.Enabled = this.dateTimePicker.Value.Date == DateTime.Now.Date && terms.Any(t => PeselValidator.IsCorrectPeselNumber(t.PatientPesel) && t.EwusCheckResult == NfzEwusResponse.Results.NaN);
                }
                catch (Exception ex)
                {
                    // On quiet reloads (timer, OnTermsChanged), failures are neither shown nor
                    // logged.
                    if (showError)
                    {
                        MpMessageBox.Show("Nie udało się pobrać aktualnej listy wizyt");
                        SelteTix.SelteTix.LogError(ex, "Error in TodaysVisits.loadSchedule");
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            /// <summary>
            /// Casts the bound item of a row. addTerm uses it to look at the rows following the
            /// clicked slot.
            /// </summary>
            private Term getTerm(int rowIndex)
            {
                return (Term) termsDataGridView.Rows[rowIndex].DataBoundItem;
            }
        #endregion

        #region [ Terms ]
                    /// <summary>
                    /// Runs only for free slots (TermID of zero or less). A successful dialog
                    /// reloads the list with errors shown. Exceptions are reported through
                    /// ControlsManager.CatchException.
                    /// </summary>
                    private void addTerm(Term te, int rowIndex)
                    {
                        try
                        {
                            if (te.TermID <= 0)
                            {
                                List<OnlineDateTime> dates = new List<OnlineDateTime>();

                                dates.Add(new OnlineDateTime(te.TermEnd, te.IsOnlineTerm, te.ScheduleId));
                                DateTime tempEnd = te.TermEnd;
                                for (int i = rowIndex + 1; i < termsDataGridView.Rows.Count; i++)
                                {
                                    Term t1 = getTerm(i);
                                    if (t1.TermID < 0 || t1.TermStart != tempEnd ||
                                        t1.TermID > 0 ||
                                        (!te.IsOnlineTerm && (te.IsOnlineTerm || t1.IsOnlineTerm)))
                                    {
                                        break;
                                    }
                                    dates.Add(new OnlineDateTime(t1.TermEnd, t1.IsOnlineTerm, te.ScheduleId));
                                    tempEnd = t1.TermEnd;
                                }

                                using(ScheduleAddNewTermCombo editor = new ScheduleAddNewTermCombo()){
                                    GabinetDAO.UIObjects.UnitData.CellBase cell = null;
                                    // The cell with its online settings and queues is loaded only
                                    // when NFZ queues are switched on and a current cell exists,
                                    // so otherwise cell stays null and the plain add dialog is
                                    // used.
                                    if (CommonGabinetSettings.UseNfzQueues && GabinetCurrent.CurrentCell != null){
                                        cell = GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetWithOnlineSettingsAndQueues(GabinetCurrent.CurrentCell.CellID);
                                    }

                                    // A cell with an NFZ queue id above zero gets the NFZ term
                                    // dialog. All other cases use the standard add dialog for the
                                    // current staff cell.
                                    if (cell != null && cell.NfzQueueId > 0){
                                        var dlgResult = editor.ShowNfzTermDialog(GabinetCurrent.CurrentStaffCellID, -1, te, null, null, 4, false, string.Empty);
                                        if(dlgResult == DialogResult.OK){
                                            loadSchedule(true);
                                        }
                                    }
                                    else if(editor.ShowAddDialog(GabinetCurrent.CurrentStaffCellID, -1, te, -1, false) == DialogResult.OK)
                                    {
                                        loadSchedule(true);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ControlsManager.CatchException(ex, "Wystąpił błąd podczas dodawania terminu wizyty");
                        }
                    }

        #endregion

        /// <summary>
        /// Runs on every grid paint but returns at once unless a load has set _needRepaint. Any
        /// repaint caused by the value and style changes below therefore does no extra work.
        /// </summary>
        private void termsDataGridView_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (!_needRepaint) return;

                // Color.FromArgb takes alpha first, so these colours are drawn semi-transparent,
                // with alpha 85, 65 or 100.
                Color color1 = Color.FromArgb(85, 90, 149, 237);
                Color color2 = Color.FromArgb(85, 90, 149, 237);
                //terms
                Color colTin = Color.FromArgb(100, 255, 215, 0);
                //terms finished
                Color colDoneLight = Color.FromArgb(100, 34, 139, 34);
                for (int i = 0; i < termsDataGridView.Rows.Count; i++)
                {
                    Term term = (Term) termsDataGridView.Rows[i].DataBoundItem;

                    // clOnline has no DataPropertyName, so its image and tooltip are filled in
                    // here from IsOnlineTerm. Non-online rows get an empty image rather than a
                    // null value.
                    if (term.IsOnlineTerm)
                    {
                        termsDataGridView.Rows[i].Cells[this.clOnline.Index].Value = renneMex.Icons.MPIcons.Window_Online;
                        termsDataGridView[this.clOnline.Index, i].ToolTipText = "Terminy są udostępnione online";
                    }else
                    {
                        termsDataGridView.Rows[i].Cells[this.clOnline.Index].Value = renneMex.Resources.Properties.Resources.empty;
                        termsDataGridView[this.clOnline.Index, i].ToolTipText = "";
                    }

                    var t = termsDataGridView.Rows[i].DataBoundItem as Term;
                    // The action cell is coloured by state: a booked term not yet visited, a term
                    // that had a visit, and a free slot each get their own colour.
                    if (t.TermID > 0 && !t.HadVisit)
                        termsDataGridView.Rows[i].Cells[actionColumn.Index].Style.BackColor = Color.FromArgb(65, 100, 149, 237);
                    else if (t.HadVisit)
                        termsDataGridView.Rows[i].Cells[actionColumn.Index].Style.BackColor = colDoneLight;
                    else
                        termsDataGridView.Rows[i].Cells[actionColumn.Index].Style.BackColor = color1;



                    // The same selection colour is used across the six visible columns, so a
                    // selected row is highlighted evenly.
                    termsDataGridView.Rows[i].Cells[actionColumn.Index].Style.SelectionBackColor = colTin;
                    termsDataGridView.Rows[i].Cells[clOnline.Index].Style.SelectionBackColor = colTin;
                    termsDataGridView.Rows[i].Cells[ewusColumn.Index].Style.SelectionBackColor = colTin;
                    termsDataGridView.Rows[i].Cells[hourColumn.Index].Style.SelectionBackColor = colTin;
                    termsDataGridView.Rows[i].Cells[commentaryColumn.Index].Style.SelectionBackColor = colTin;
                    termsDataGridView.Rows[i].Cells[termStatusColumn.Index].Style.SelectionBackColor = colTin;

                }
                _needRepaint = false;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TodaysVisite.Repaint");
            }
            finally
            {
                // Cleared again in finally, so a failure partway through is logged once instead of
                // being retried on every paint.
                _needRepaint = false;
            }
        }

        /// <summary>
        /// The eWUŚ tooltip is read on demand from the term's EwusText, so it reflects a result
        /// stored after binding without a rebind.
        /// </summary>
        private void termsDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == this.ewusColumn.Index){
                    var term = (Term) termsDataGridView.Rows[e.RowIndex].DataBoundItem;
                    e.ToolTipText = term.EwusText;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        /// <summary>
        /// A batch insurance check for every listed patient with a valid PESEL and no result yet.
        /// Success saves the confirmations and reloads the list with errors shown.
        /// </summary>
        private void ewusButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Relies on loadSchedule having bound a List<Term>. Before the first load,
                // DataSource is the designer's ColumnStyles and the cast throws into the catch.
                var terminarz = (List<Term>) this.termsDataGridView.DataSource;
                if (terminarz.Count == 0 ||
                    !terminarz.Any(t => PeselValidator.IsCorrectPeselNumber(t.PatientPesel) && t.EwusCheckResult == NfzEwusResponse.Results.NaN))
                {
                    MpMessageBox.Show("Brak pacjentów do sprawdzenia");
                    return;
                }

                var ewusAccountCell = StaffManager.GetEwusAccount();
                if (ewusAccountCell == null)
                {
                    MpMessageBox.ShowError("Wystąpił błąd programu");
                    return;
                }
                var account = ewusAccountCell.Account;
                // If the stored account is missing or invalid, the user is asked to log in, and
                // cancelling (null) returns before any busy task is registered.
                if (account == null || !account.IsValid())
                {
                    account = NfzEwusLogin.ShowLogin();
                    if (account == null)
                        return;
                }
                WaitCursorsManager.RaiseAddTask();

                // Keyed by patient id, so a patient with several visits that day is sent only
                // once. The PESEL of the first such term is kept.
                Dictionary<int, string> peselData = new Dictionary<int, string>();

                foreach (var term in terminarz.Where(t => PeselValidator.IsCorrectPeselNumber(t.PatientPesel) && t.EwusCheckResult == NfzEwusResponse.Results.NaN))
                {
                    if (!peselData.ContainsKey(term.PatientIDX))
                        peselData.Add(term.PatientIDX, term.PatientPesel);
                }

                NfzEwusResponse.Results ewusCheckResult;
                // Every collected PESEL is sent in one call. PasswordExpired is reported
                // separately, before the response is used.
                List<NfzEwusResponse> response = EWusManager.CheckPesels(peselData.Values.ToList(), account, out ewusCheckResult);
                if (ewusCheckResult == NfzEwusResponse.Results.PasswordExpired)
                {
                    MpMessageBox.ShowError("Brak możliwości zalogowania do konta eWUŚ - konto wymaga zmiany hasła");
                    return;
                }
                if (response != null)
                {
                    // The patient-to-PESEL map and the response list are passed together so the
                    // manager can pair the results with patients. The list is reloaded only if
                    // saving succeeds.
                    if (PatientsManager.SaveEwusConfirmations(peselData, response, account.Login))
                    {
                        loadSchedule(true);
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas sprawdzania danych w systemie eWUŚ");
            }
            finally
            {
                // Resets the busy tasks on every exit, including the early returns that happen
                // before RaiseAddTask.
                WaitCursorsManager.ResetTasks();
            }
        }

        private void termsDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
          
        }

    }
}
