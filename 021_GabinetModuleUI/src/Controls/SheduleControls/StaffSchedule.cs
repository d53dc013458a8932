/*
 * Shows one day of schedule terms for a staff cell, or for a whole cell, in a grid. From that grid
 * the user books, edits, moves or deletes visits, manages visit notifications and checks patient
 * insurance in eWUŚ. LoadData is the central refresh: it fetches the terms into _list, builds one
 * row per term and stores each Term in the Tag of the clButton cell, where every action handler
 * reads it back. _staffCell and _selectedDate hold the view that was loaded last, and each
 * successful action calls LoadData again with them. Ribbon commands arrive through the
 * GlobalEvents subscriptions made in the constructor, while grid clicks, hovering and scrolling
 * arrive through the grid event handlers wired in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using SelteTix;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Nfz;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Dialogs.OnlineServices;
using GabinetModule.UI.Dialogs.PatientDialogs;
using GabinetModule.UI.Dialogs.Schedule;
using GabinetModule.UI.Dialogs.TaskDialogs;
using NfzeWUS;
using Results = NfzeWUS.NfzEwusResponse.Results;
using PluginBase;
using Validators_MP;

namespace GabinetModule.UI.Controls.SheduleControls
{
    /// <summary>
    /// A user control for displaying and adding new schedule terms for staff cell
    /// </summary>
    public class StaffSchedule : UIControlBase
    {
        /// <summary>
        /// When true, LoadData skips timed terms whose TermID is above zero, so only unbooked slots
        /// are listed. It is set by the ShowOnlyFreeTerms global event and stays in force for every
        /// later reload until that event sets it again.
        /// </summary>
        private bool _onlyFree;
        private DefaultComboBox _medicalCategoriesCombo;
        /// <summary>
        /// Timing marks written by AddTime and read by LogTest. Each key joins a name with counter,
        /// so the same name can be recorded repeatedly without a key collision. LoadData clears it
        /// at the start of every load.
        /// </summary>
        private Dictionary<string, DateTime> test = new Dictionary<string, DateTime>();
        private int counter;
        /// <summary>
        /// Terms from the most recent LoadData, including those hidden from the grid by _onlyFree.
        /// It is assigned only when LoadData gets a non-null staff cell. The whole-day eWUŚ check
        /// filters this list rather than the grid rows.
        /// </summary>
        private List<Term> _list;
        /// <summary>
        /// The staff cell of the current view. Every reload passes it back to LoadData. A
        /// StaffCellID of 0 together with a non-zero CellID means the view lists all staff of that
        /// cell.
        /// </summary>
        private StaffCell _staffCell;
        /// <summary>
        /// The view's staff cell, saved while addVisitOnTerm points _staffCell at the term's own
        /// staff cell. It is used to reload and restore the original view afterwards.
        /// </summary>
        private StaffCell _emptyStaffCell;
        /// <summary>
        /// Set by addVisitOnTerm while _staffCell is temporarily swapped. Each exit path of that
        /// method resets it to false after restoring _staffCell from _emptyStaffCell.
        /// </summary>
        private bool _needWholeCell;
        /// <summary>
        /// The day of the current view. LoadData stores it, and each handler reuses it together
        /// with _staffCell to reload after a change.
        /// </summary>
        private DateTime _selectedDate;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public StaffSchedule()
        {
            // Must run before the RowTemplate line below, because it creates kryptonDataGridView1
            // and sets its designer row height of 28, which that line then replaces.
            InitializeComponent();
            // The ribbon delete, change and edit commands and the eWUŚ and free-terms toggles all
            // arrive as static GlobalEvents. Each handler works on the grid's current row or on
            // _list of this instance.
            GlobalEvents.OnTermsDeleteVisitClicked +=GlobalEvents_OnTermsDeleteVisitClicked;
            GlobalEvents.OnTermsChangeVisitClicked +=new Delegates.RibbonButtonClicked(GlobalEvents_OnTermsChangeVisitClicked);
            GlobalEvents.OnTermsEditVisitClicked +=new Delegates.RibbonButtonClicked(GlobalEvents_OnTermsEditVisitClicked);
            GlobalEvents.OnEwusWholeDayCheckRequired += new Delegates.WholeDayEwusCheck(GlobalEvents_OnEwusWholeDayCheckRequired);
            GlobalEvents.OnShowOnlyFreeTerms += new Delegates.ShowFreeTerms(GlobalEvents_OnShowOnlyFreeTerms);
            // The row height scales with DPI. Multiplying before dividing keeps the integer
            // arithmetic precise: 27*96/96 gives 27 at 96 DPI, and 27*120/96 = 3240/96 gives 33 at
            // 120 DPI after truncation.
            kryptonDataGridView1.RowTemplate.Height = 27 * CommonSessionSettings.CurrentDPI / 96;
        }

        /// <summary>
        /// Defines the access right list and description that every permission check in this
        /// control uses. AccessAction1Rights feeds CurrentHasPermission, and
        /// AccessAction1Description is shown by ShowPermissionWarning when access is refused.
        /// </summary>
        public override void CreateSettingsObject()
        {
            ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings();
            ControlSettingsObject.AccessAction1Rights = new List<string>();
            ControlSettingsObject.AccessAction1Rights.Add("(10)");
            ControlSettingsObject.AccessAction1Description = "edycji terminarza globalnego";
        }

        /// <summary>
        /// Stores the flag and reloads the current cell and day at once, so the grid switches
        /// between all terms and free terms without another user action.
        /// </summary>
        void GlobalEvents_OnShowOnlyFreeTerms(bool onlyFree)
        {
            _onlyFree = onlyFree;
            LoadData(_staffCell, _selectedDate);
        }

        /// <summary>
        /// When set and visible, addVisitOnTerm requires a selected item and opens the NFZ term
        /// dialog with its SelectedIndex. Otherwise the plain add dialog is used.
        /// </summary>
        public DefaultComboBox MedicalCategoriesCombo
        {
            get { return _medicalCategoriesCombo; }
            set { _medicalCategoriesCombo = value; }
        }

        /// <summary>
        /// Checks insurance for every patient of the loaded day who still has a NaN (not checked)
        /// result, in one eWUŚ request.
        /// </summary>
        void GlobalEvents_OnEwusWholeDayCheckRequired()
        {
            try
            {
                // This filter must stay identical to the one used to fill the PESEL map below:
                // correct PESEL, result NaN, and ValidateEwusAccount not set.
                if (_list.Count == 0 || !_list.Any(t => t.PatientPesel.IsCorrectPeselNumber(false)
                                                        && t.EwusCheckResult == Results.NaN
                                                        && !t.ValidateEwusAccount))
                {
                    MpMessageBox.Show("Brak pacjentów do sprawdzenia");
                    return;
                }

                // A null result from GetEwusAccount is treated as a program error. A missing or
                // invalid inner Account instead leads to the login prompt below, and cancelling
                // that prompt ends the check without a message.
                NfzEwusInsAccount account = StaffManager.GetEwusAccount();
                if (account == null)
                {
                    MpMessageBox.ShowError(@"Wystąpił błąd programu");
                    return;
                }
                
                NfzeWUS.NfzEwusAccount ewusAccount = account.Account;
                if (ewusAccount == null || !ewusAccount.IsValid())
                {
                    ewusAccount = NfzEwusLogin.ShowLogin();
                    if (ewusAccount == null)
                    {
                        return;
                    }
                }
                

                // Adds a wait-cursor task before the request. The finally block resets the tasks
                // on every exit after this point, including the early return for an expired
                // password.
                WaitCursorsManager.RaiseAddTask();
                // The map is keyed by PatientIDX, so a patient with several terms that day is sent
                // only once, with the PESEL of the first matching term. For example, three terms
                // of two patients give two entries.
                Dictionary<int, string> pesels = new Dictionary<int, string>();
                foreach (var term in _list.Where(t => t.PatientPesel.IsCorrectPeselNumber(false)
                                                        && t.EwusCheckResult == Results.NaN
                                                        && !t.ValidateEwusAccount))
                {
                    if (!pesels.ContainsKey(term.PatientIDX))
                    {
                        pesels.Add(term.PatientIDX, term.PatientPesel);
                    }
                }
                Results result = default(Results);
                // Only the PESEL values are sent. The full map goes to SaveEwusConfirmations,
                // together with the responses, so that each answer can be tied back to a patient
                // ID.
                var responses = EWusManager.CheckPesels(pesels.Values.ToList(), ewusAccount, out result);
                // PasswordExpired is checked before responses, so such an answer is never saved.
                if (result == Results.PasswordExpired)
                {
                    MpMessageBox.ShowError("Brak możliwości zalogowania do konta eWUŚ - konto wymaga zmiany hasła");
                    return;
                }
                else if (responses != null)
                {
                    // The grid is reloaded only when saving reports success. The new
                    // EwusCheckResult values then come back through TermsManager, which also
                    // removes those patients from the NaN filter on the next run.
                    if (PatientsManager.SaveEwusConfirmations(pesels, responses, ewusAccount.Login))
                    {
                        LoadData(_staffCell, _selectedDate);
                    }
                }
               
            }
            catch (Exception ex)
            {
                WaitCursorsManager.ResetTasks();
                ControlsManager.CatchException(ex, @"Wystąpił błąd podczas sprawdzania danych w systemie eWUŚ");
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Sets the icon, tooltip and Tag of one notification cell from the term's SMS and e-mail
        /// states. The Tag is the NotificationStatus that CellClick switches on, so the icon and
        /// the click action always agree.
        /// </summary>
        private void GenerateNotifButton(DataGridViewImageCell btnNotif, Term term)
        {
            btnNotif.Style.BackColor = Color.White;
            // This sets the default fore colour of the whole clNotif column, not just this cell,
            // and it is repeated for every booked row.
            clNotif.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(@"#CD7F32");

            // The term stores both statuses as numbers. They are cast to NotificationStatus here
            // so that the tests below can compare them with the enum members.
            NotificationStatus smsStatus = (NotificationStatus)term.SmsNotificationStatus;
            NotificationStatus mailStatus = (NotificationStatus)term.MailNotificationStatus;

            // The order of these tests sets precedence between the SMS and e-mail states: nothing
            // selected, then Accepted from either channel, then Rejected, Sent, CannotSentUserDataMissig,
            // SMS NonRecognizedAnswer, and finally Waiting. Reordering changes both the icon and the
            // Tag that CellClick dispatches on.
            if (smsStatus == NotificationStatus.NonDefined
                && mailStatus == NotificationStatus.NonDefined)
            {
                btnNotif.Value = MPIcons.Add16_16;
                btnNotif.ToolTipText = @"Dodaj powiadomienie do wizyty.";
                btnNotif.Tag = NotificationStatus.NonDefined;
            }
            else if (smsStatus == NotificationStatus.Accepted
                     || mailStatus == NotificationStatus.Accepted)
            {
                btnNotif.Value = MPIcons.Symbol_Check16_16;
                btnNotif.ToolTipText = @"Pacjent potwierdził obecność.";
                btnNotif.Tag = NotificationStatus.Accepted;
            }
            else if (smsStatus == NotificationStatus.Rejected
                     || mailStatus == NotificationStatus.Rejected)
            {
                btnNotif.Value = MPIcons.Symbol_Delete16_16;
                btnNotif.ToolTipText = @"Pacjent nie pojawi się na wizycie.";
                btnNotif.Tag = NotificationStatus.Rejected;
            }
            else if (smsStatus == NotificationStatus.Sent
                     || mailStatus == NotificationStatus.Sent)
            {
                // When both channels are Sent, the SMS text comes first and the e-mail text is
                // appended after a blank line. The icon stays History and the Tag stays Sent
                // unless the e-mail is still Waiting.
                if (smsStatus == NotificationStatus.Sent)
                {
                    DateTime send = term.SmsNotificationSent;
                    btnNotif.Value = MPIcons.History16_16;
                    btnNotif.Tag = NotificationStatus.Sent;
                    // A send time in the past means the message has gone out and a reply is
                    // awaited. A future time means it is only scheduled, so the tooltip offers
                    // cancelling; CellClick uses the same past-or-future test through
                    // GetTermSendDate.
                    if (send < DateTime.Now)
                    {
                        btnNotif.ToolTipText = string.Format("Powiadomienie sms wysłano {0} o godzinie: {1}.\nOczekiwanie na odpowiedź pacjenta."
                            , send.ToString(@"dd.MM.yyyy r.")
                            , send.ToString(@"HH:mm"));
                    }
                    else
                    {
                        btnNotif.ToolTipText = string.Format("Powiadomienie sms zostanie wysłane {0} o godzinie: {1}.\nKlikniej aby anulować powiadomienie.", 
                            send.ToString(@"dd.MM.yyyy r."),
                            send.ToString(@"HH:mm"));
                    }
                    if (mailStatus == NotificationStatus.Sent)
                    {
                        DateTime mail = term.MailNotificationSent;
                        if (mail < DateTime.Now)
                        {
                            btnNotif.ToolTipText += string.Format(
                                "\n\nPowiadomienie email wysłano {0} o godzinie: {1}.\nOczekiwanie na odpowiedź pacjenta.", 
                            mail.ToString(@"dd.MM.yyyy r."),
                            mail.ToString(@"HH:mm"));
                        }
                        else
                        {
                            btnNotif.ToolTipText += string.Format(
                                "\n\nPowiadomienie email zostanie wysłane {0} o godzinie: {1}.\nKliknij aby anulować powiadomienie.", 
                            mail.ToString(@"dd.MM.yyyy r."),
                            mail.ToString(@"HH:mm"));
                        }
                    }
                    else if (mailStatus == NotificationStatus.Waiting)
                    {
                        btnNotif.ToolTipText += string.Format(
                            @"Powiadomienie email oczekuje na wysłanie na serwer."
                            ); 
                        btnNotif.Value = MPIcons.Stop16_16; 
                        btnNotif.Tag = NotificationStatus.Waiting;
                    }
                   
                }
                else if (mailStatus == NotificationStatus.Sent)
                {
                    btnNotif.Value = MPIcons.History16_16;
                    DateTime mail = term.MailNotificationSent;
                    btnNotif.Tag = NotificationStatus.Sent;
                    if (mail < DateTime.Now)
                    {
                        btnNotif.ToolTipText = string.Format("Powiadomienie email wysłano {0} o godzinie: {1}.\nOczekiwanie na odpowiedź pacjenta.", 
                            mail.ToString(@"dd.MM.yyyy r."),
                            mail.ToString(@"HH:mm"));
                    }
                    else
                    {
                        btnNotif.ToolTipText = string.Format("Powiadomienie email zostanie wysłane {0} o godzinie: {1}.\nKlikniej aby anulować powiadomienie.", 
                            mail.ToString(@"dd.MM.yyyy r."),
                            mail.ToString(@"HH:mm"));
                    }
                    // A waiting SMS turns the whole cell into Waiting. A missing-data SMS turns it
                    // into CannotSentUserDataMissig, which makes CellClick open the contact data
                    // editor instead.
                    if (smsStatus == NotificationStatus.Waiting)
                    {
                        btnNotif.ToolTipText += string.Format(
                            "\n\nPowiadomienie sms oczekuje na wysłanie na serwer."
                            ); 
                        btnNotif.Value = MPIcons.Stop16_16; 
                        btnNotif.Tag = NotificationStatus.Waiting;
                    }
                    else if (smsStatus == NotificationStatus.CannotSentUserDataMissig)
                    {
                        btnNotif.ToolTipText += string.Format(
                    "\n\nNie można wysłać powiadomienia sms.\nUzupełnij adres email lub numer telefonu pacjenta lub zgodę na otrzymywanie powiadomień."
);
                        btnNotif.Value = MPIcons.User_Home_Boy_Error16_16;
                        btnNotif.Tag = NotificationStatus.CannotSentUserDataMissig;
                    }
                }
            }
            else if (smsStatus == NotificationStatus.CannotSentUserDataMissig
                     || mailStatus == NotificationStatus.CannotSentUserDataMissig)
            {
                btnNotif.Value = MPIcons.User_Home_Boy_Error16_16;
                btnNotif.ToolTipText =
"Nie można wysłać powiadomienia.\nUzupełnij adres email lub numer telefonu pacjenta lub zgodę na otrzymywanie powiadomień.";
                btnNotif.Tag = NotificationStatus.CannotSentUserDataMissig;
            }
            else if (smsStatus == NotificationStatus.NonRecognizedAnswer)
            {
                btnNotif.Value = MPIcons.Symbol_Help16_16;
                string answer = NotificationsManager.GetPatientUnrecognizedAnswer(term.TermID);
                btnNotif.ToolTipText =
                    string.Format(
"Nie udało się automatycznie rozpoznać odpowiedzi pacjenta:\n\"{0}\"", answer);
                btnNotif.Tag = NotificationStatus.NonRecognizedAnswer;
            }
            else if (smsStatus == NotificationStatus.Waiting
                     || mailStatus == NotificationStatus.Waiting)
            {
                btnNotif.ToolTipText = @"Powiadomienie oczekuje na wysłanie na serwer.";
                btnNotif.Value = MPIcons.Stop16_16;
                btnNotif.Tag = NotificationStatus.Waiting;
            }
        }

        /// <summary>
        /// Records the current time under a name. Any exception from Add is swallowed, so timing
        /// marks can never interrupt the caller; counter rises only after a successful Add.
        /// </summary>
        public void AddTime(string name)
        {
            try
            {
                test.Add(string.Format("{0}{1}", name, counter), DateTime.Now);
                counter++;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds one line per timing mark with the milliseconds since the previous mark. The first
        /// mark gets 0, so marks at .000 and .250 of the same second give d values of 0 and 250.
        /// </summary>
        private void LogTest()
        {
            StringBuilder sb = new StringBuilder();
            DateTime? last = null;
            double diff;
            foreach (var pair in test)
            {
                diff = 0;
                if (last.HasValue)
                {
                    diff = (pair.Value - last.Value).TotalMilliseconds;
                }
                last = pair.Value;
                sb.AppendLine(string.Format("t: {0}, e: {1}, d: {2}", pair.Key, pair.Value, diff));
            }
        }
        /// <summary>
        /// Marks a slot that is pre-reserved online. The caption is replaced and the fill is set to
        /// a faint blue with alpha 35, while CellClick ignores clicks on such terms because
        /// IsInBookingProgress is set.
        /// </summary>
        private void DisableButton(KryptonDataGridViewButtonCell button)
        {

            button.Value = "termin został wstępnie zarezerwowany w terminarzu online";
            Color c = Color.FromArgb(35, 100, 149, 237);
            button.Style.BackColor = c;
        }

        /// <summary>
        /// Loads the schedule data for the selected day and staff cell.
        /// </summary>
        /// <param name="staffCell">The staff cell.</param>
        /// <param name="date">The date.</param>
        public void LoadData(StaffCell staffCell, DateTime date)
        {
            // Clears the timing marks, then raises the eWUŚ button event before the null check.
            // The ribbon button is enabled only when the date is today, and it follows the day
            // even when no cell is given.
            test.Clear();
            GlobalEvents.RaiseEwusButtonEnableChanged(date.Date == DateTime.Now.Date);
            _staffCell = staffCell;
            kryptonDataGridView1.StateCommon.DataCell.Border.Color1 = Color.FromArgb(30, 0, 0, 0);
            kryptonDataGridView1.StateCommon.DataCell.Border.Width = 1;
            _selectedDate = date;
            // Free slots use fillColor2, which is more opaque than fillColor. Selected cells get a
            // translucent gold, and finished visits get a translucent green.
            Color fillColor = Color.FromArgb(65, 100, 149, 237);
            Color fillColor2 = Color.FromArgb(85, 90, 149, 237);
            Color selectedColor = Color.FromArgb(100, 255, 215, 0);
            Color visitPlaceColor = Color.FromArgb(100, 34, 139, 34);
            // Rows are cleared before the null check, so a null staff cell leaves an empty grid
            // with _staffCell set to null.
            kryptonDataGridView1.Rows.Clear();
            if (_staffCell == null)
            {
                return;
            }
            // Column visibility follows the cell's settings. The booking column shows only when
            // the cell uses online booking, and the notification column shows when either SMS or
            // e-mail notifications are enabled.
            clBooking.Visible = staffCell.CellUseBooking;
            clNotif.Visible = staffCell.CellUseMailNotifications ||
                              staffCell.CellUseSmsNotifications;

            var btnStyle = ButtonStyle.Command;
            try
            {
                // Days before today disable the whole grid. No clicks reach CellClick there, so
                // past terms can only be viewed.
                if (date < DateTime.Today)
                {
                    kryptonDataGridView1.Enabled = false;
                }
                else
                {
                    kryptonDataGridView1.Enabled = true;
                }
                _list = new List<Term>();

                // A zero StaffCellID with a non-zero CellID selects the whole-cell view, which
                // loads the terms of every staff member of that cell. Any other combination loads
                // by StaffCellID.
                if (staffCell.StaffCellID == 0 && staffCell.CellID != 0)
                {
                    _list = TermsManager.GetAllForCell(staffCell.CellID, date, true);
                }
                else
                {
                    _list = TermsManager.GetAll(staffCell.StaffCellID, date, true);
                }
                // Timed terms are added first and out-of-queue terms, which have no hour, in a
                // second pass. This keeps every out-of-queue row below the timed ones.
                foreach (var te in _list.Where(te => te.HasHour))
                {
                    // The free-only filter applies to timed terms only. The second pass does not
                    // check _onlyFree, so out-of-queue rows are always listed.
                    if (_onlyFree
                        && te.TermID > 0)
                    {
                        continue;
                    }
                    kryptonDataGridView1.Rows.Add();
                    // Rows.Add() appends an empty row, and the last index retrieves that row so
                    // its cells can be filled.
                    DataGridViewRow row = kryptonDataGridView1.Rows[kryptonDataGridView1.Rows.Count - 1];

                    row.Cells[clTerm.Index].Value = te.HourLabelText;

                    DataGridViewImageCell btnHeader = (DataGridViewImageCell)row.Cells[clHeader.Index];
                    DataGridViewImageCell btnBooking = (DataGridViewImageCell)row.Cells[clBooking.Index];
                    KryptonDataGridViewButtonCell btnButton = (KryptonDataGridViewButtonCell)row.Cells[clButton.Index];
                    // Some cells are fetched by column name and others by column Index. Renaming a
                    // column in the designer therefore breaks these name lookups at run time.
                    DataGridViewImageCell btnNotif = (DataGridViewImageCell)row.Cells["clNotif"];
                    DataGridViewImageCell btnInfo = (DataGridViewImageCell) row.Cells["clInfo"];
                    DataGridViewImageCell clIsFirst = (DataGridViewImageCell)row.Cells["isFirstColumn"];

                    btnHeader.Style.BackColor = fillColor;
                    
                    btnHeader.Style.SelectionBackColor = selectedColor;
                    btnBooking.Style.SelectionBackColor = selectedColor;
                    btnInfo.Style.SelectionBackColor = selectedColor;
                    row.Cells[clTerm.Index].Style.SelectionBackColor = selectedColor;
                    btnNotif.Style.SelectionBackColor = selectedColor;
                    
                    btnButton.ButtonStyle = btnStyle;
                    btnButton.Style.BackColor = fillColor;
                    btnButton.Style.SelectionBackColor = selectedColor;
                    // The size falls as DPI rises: 10.0*96/96 = 10 at 96 DPI, 8.0 at 120 DPI.
                    btnButton.Style.Font = new Font("Microsoft Sans Serif", (float)(10.0 * 96 / CommonSessionSettings.CurrentDPI));
                    // The eWUŚ cell holds the Term in its Tag so that CellClick can check and
                    // update it, and EwusImage draws the current result.
                    DataGridViewImageCell btnEwus = (DataGridViewImageCell)row.Cells["cwuColumn"];
                    btnEwus.Value = te.EwusImage;
                    btnEwus.Tag = te;
                    btnEwus.Style.SelectionBackColor = selectedColor;
                    if (te.IsFirst)
                    {
                        clIsFirst.Value = MPIcons.first_time_patient;
                    }
                    else
                    {
                        clIsFirst.Value = Resources.empty;
                    }
                    // Only booked terms get a notification button. For free slots the cell is made
                    // read-only, and the branch below also clears its image.
                    if (te.TermID > 0)
                    {
                        GenerateNotifButton(btnNotif, te);
                    }
                    else
                    {
                        btnNotif.ReadOnly = true;
                    }
                    btnButton.ToolTipText = te.Commentary;
                    btnButton.Value = te.TitleShort;
                    // The booking icon reflects the online state of a booked term. An unrecognised
                    // registrant gets a help icon, a pre-reservation gets a progress icon, and any
                    // other online booking gets a check.
                    if (te.BookedOnline)
                    {
                        if (te.IsOnlineInvalidatedTerm)
                        {
                            btnBooking.Value = MPIcons.User_Home_Girl_Help;
                            btnBooking.ToolTipText = "Nie udało się rozpoznać zapisane pacjenta. \nKliknij aby zobaczyć jego dane.";
                        }
                        else if (te.IsInBookingProgress)
                        {
                            btnBooking.Value = MPIcons.Symbol_Progress;
                            btnBooking.ToolTipText = @"Termin został wstępnie zarezerwowany.";
                        }
                        else if (te.TermID >= 0)
                        {
                            btnBooking.Value = MPIcons.User_Home_Boy_Check;
                            btnBooking.ToolTipText = @"Pacjent zapisał się za pomocą zapisów online.";
                        }
                        else
                        {
                            btnBooking.Value = MPIcons.User_Home_Boy_Check;
                            btnBooking.ToolTipText = @"Pacjent zapisał się za pomocą zapisów online.";
                        }
                        // A patient message left with the online booking is appended to the
                        // tooltip in quotes.
                        if (!string.IsNullOrEmpty(te.OnlineMessage))
                        {
                            btnBooking.ToolTipText += "\n\"" + te.OnlineMessage + "\"";
                        }
                    }
                    else
                    {
                        btnBooking.Value = Resources.empty;
                    }
                    // This Tag is the Term that the ribbon handlers, CellClick and the
                    // notification path all cast back from the current row.
                    btnButton.Tag = te;
                    btnHeader.Value = Resources.empty;

                    // Free slot. Info and notification cells are cleared, and the info Tag is set
                    // to null so that hovering shows no panel.
                    if (te.TermID <= 0)
                    {
                        btnNotif.Value = Resources.empty;
                        btnNotif.ReadOnly = true;
                        btnInfo.Value = Resources.empty;
                        btnInfo.Tag = null;
                        if (te.IsOnlineTerm)
                        {
                            // An online booking whose patient could not be matched. The button
                            // shows the registrant's name, e-mail and phone, and continue skips
                            // the free-slot fill colour and the register caption below.
                            if (te.IsOnlineInvalidatedTerm)
                            {
                                btnBooking.Value = MPIcons.User_Home_Girl_Help;
                                btnBooking.ToolTipText = "Nie udało się rozpoznać pacjenta.\nKliknij aby potwierdzić wizytę.";
                                btnButton.Value = string.Format(
                                    "Zapisany pacjent: {0}, email: {1}, telefon: {2}"
                                    , te.PatientName
                                    , te.PatientMail
                                    , te.PatientPhone);
                                if (!string.IsNullOrEmpty(te.OnlineMessage))
                                {
                                    btnBooking.ToolTipText += "\n\"" + te.OnlineMessage + "\"";
                                }
                                continue;
                            }
                            else if (te.IsInBookingProgress)
                            {
                                btnBooking.Value = MPIcons.Symbol_Progress;
                                btnBooking.ToolTipText = @"Termin został wstępnie zarezerwowany.";
                                DisableButton(btnButton);
                                continue;
                            }
                            else
                            {
                                btnBooking.Value = MPIcons.Window_Online;
                                btnBooking.ToolTipText = @"Termin jest dostępny w zapisach online";
                                if (!string.IsNullOrEmpty(te.OnlineMessage))
                                {
                                    btnBooking.ToolTipText += "\n\"" + te.OnlineMessage + "\"";
                                }
                            }
                        }
                        else
                        {
                            btnBooking.Value = Resources.empty;
                        }
                        btnButton.Style.BackColor = fillColor2;
                        btnHeader.Style.BackColor = fillColor2;

                        // Terms that need a doctor name get a caption with the title, name and
                        // surname, for example "Zarejestruj do dr Jan Kowalski"; all other free
                        // slots show just "Zarejestruj".
                        if (te.NeedDoctorName)
                        {
                            btnButton.Value = string.Format("Zarejestruj do {0} {1} {2}",
                                te.DoctorTitle, te.DoctorName, te.DoctorSurname);
                        }
                        else
                        {
                            btnButton.Value = string.Format("Zarejestruj");
                        }
                    }
                    else
                    {
                        // Booked term. A TermInfo built from the term and the staff cell goes into
                        // the info cell's Tag, and CellMouseEnter reads it to fill the hover
                        // panel.
                        btnInfo.Value = MPIcons.search16;
                        TermInfo info = new TermInfo();
                        info.PatientName = te.PatientName;
                        info.Notes = te.Commentary;
                        // A term with no visit kind shows "brak" in the panel.
                        info.VisitKind = te.VisitKind != null ? te.VisitKind.Name : "brak";
                        info.VisitCategory = te.VisitCategory;
                        info.PatientId = te.PatientIDX;
                        // The result has the form "dd.MM.yyyy, godzina: HH:mm - HH:mm", taken from
                        // TermStart for the day and start time and from TermEnd for the end time.
                        info.TermTime = string.Format("{0}, godzina: {1} - {2}"
                            ,te.TermStart.ToString(@"dd.MM.yyyy")
                            ,te.TermStart.ToString(@"HH:mm")
                            ,te.TermEnd.ToString(@"HH:mm"));
                        info.CellName = staffCell.CellName;
                        info.DoctorName = staffCell.StaffFullNamename;
                        info.PatientPhone = te.PatientPhoneInfo;
                        btnInfo.Tag = info;
                        // Finished visits turn green and become read-only. The header shows a
                        // closed lock for Closed and an open one otherwise.
                        if (te.HadVisit)
                        {
                            btnButton.Value = "Wizyta odbyła się: " + btnButton.Value;
                            btnButton.Style.BackColor = visitPlaceColor;
                            btnHeader.Style.BackColor = visitPlaceColor;

                            btnButton.ReadOnly = true;
                            if (te.TermStatus == Term.VisitStatus.Closed)
                            {
                                btnHeader.Value = Resources.Symbol_Security1;
                            }
                            else
                            {
                                btnHeader.Value = Resources.Symbol_Security_Unlocked;
                            }
                        }
                    }
                }
                // Second pass for out-of-queue terms. These rows skip the online booking and
                // notification logic and use a smaller button font.
                foreach (var te in _list.Where(te => !te.HasHour))
                {
                    kryptonDataGridView1.Rows.Add();
                    DataGridViewRow row = kryptonDataGridView1.Rows[kryptonDataGridView1.Rows.Count - 1];
                    DataGridViewImageCell btnHeader = (DataGridViewImageCell)row.Cells[clHeader.Index];
                    DataGridViewImageCell btnBooking = (DataGridViewImageCell)row.Cells[clBooking.Index];
                    KryptonDataGridViewButtonCell btnButton = (KryptonDataGridViewButtonCell)row.Cells[clButton.Index];
                    DataGridViewImageCell btnNotif = (DataGridViewImageCell)row.Cells["clNotif"];
                    DataGridViewImageCell btnInfo = (DataGridViewImageCell)row.Cells["clInfo"];
                    DataGridViewImageCell clEwus = ((DataGridViewImageCell) row.Cells["cwuColumn"]);
                    DataGridViewImageCell clIsFirst = (DataGridViewImageCell) row.Cells["isFirstColumn"];
                    clEwus.Value = te.EwusImage;
                    clEwus.Tag = te;
                    btnInfo.Style.SelectionBackColor = selectedColor;
                    if (te.IsFirst)
                    {
                        clIsFirst.Value = MPIcons.first_time_patient;
                    }
                    else
                    {
                        clIsFirst.Value = Resources.empty;
                    }
                    btnHeader.Style.BackColor = fillColor;
                    btnHeader.Style.SelectionBackColor = selectedColor;
                    btnHeader.Style.BackColor = fillColor;
                    clEwus.Style.SelectionBackColor = selectedColor;

                    btnBooking.Value = Resources.empty;
                    btnHeader.Style.SelectionBackColor = selectedColor;
                    btnBooking.Style.SelectionBackColor = selectedColor;
                    row.Cells[clTerm.Index].Style.SelectionBackColor = selectedColor;
                    btnNotif.Style.SelectionBackColor = selectedColor;
                    
                    // Out-of-queue rows show the fixed label "Poza kolejką" in place of an hour.
                    row.Cells[clTerm.Index].Value = @"Poza kolejką";

                    btnButton.Style.BackColor = fillColor;
                    btnButton.Style.SelectionBackColor = selectedColor;

                    // The notification cell gets no Tag here, so CellClick ignores notification
                    // clicks on out-of-queue rows.
                    row.Cells[clNotif.Index].Value = Resources.empty;

                    // Smaller than the timed rows, and also scaled inversely with DPI: 6.5 at 96
                    // DPI and 6.5*96/120 = 5.2 at 120 DPI.
                    btnButton.Style.Font = new Font("Microsoft Sans Serif", (float)(6.5 * 96 / CommonSessionSettings.CurrentDPI));
                    btnButton.ToolTipText = te.Commentary;
                    btnButton.Value = te.TitleShort;
                    btnButton.Tag = te;
                    btnButton.ButtonStyle = ButtonStyle.Command;
                    btnHeader.Value = Resources.empty;
                    if (te.TermID <= 0)
                    {
                        btnInfo.Value = Resources.empty;
                        btnInfo.Tag = null;
                    }
                    else
                    {
                        btnInfo.Value = Resources.search16;
                        TermInfo info = new TermInfo();
                        info.PatientName = te.PatientName;
                        info.Notes = te.Commentary;
                        info.VisitKind = te.VisitKind != null ? te.VisitKind.Name : "brak";
                        info.VisitCategory = te.VisitCategory;
                        info.PatientId = te.PatientIDX;
                        // Out-of-queue terms have no real hour, so the panel shows only the date
                        // followed by the out-of-queue wording.
                        info.TermTime = string.Format("{0}, godzina: poza kolejnością"
                            , te.TermStart.ToString(@"dd.MM.yyyy"));
                        info.CellName = staffCell.CellName;
                        info.DoctorName = staffCell.StaffFullNamename;
                        info.PatientPhone = te.PatientPhoneInfo;
                        btnInfo.Tag = info;
                        if (te.HadVisit)
                        {
                            btnButton.Value = "Wizyta odbyła się: " + btnButton.Value;
                            btnButton.Style.BackColor = visitPlaceColor;
                            btnHeader.Style.BackColor = visitPlaceColor;

                            btnButton.ReadOnly = true;
                            if (te.TermStatus == Term.VisitStatus.Closed)
                            {
                                btnHeader.Value = Resources.Symbol_Security1;
                            }
                            else
                            {
                                btnHeader.Value = Resources.Symbol_Security_Unlocked;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported once. The grid keeps whatever rows were
                // already added before the exception.
                SelteTix.SelteTix.LogError(ex, "Exception in StaffSchedule.LoadData");
                MpMessageBox.ShowError("Błąd podczas pobierania danych");
            }
        }

        void GlobalEvents_OnTermsChangeVisitClicked()
        {
            // The ribbon command acts on the grid's current row. Without a current row the user is
            // asked to select a term first.
            if (kryptonDataGridView1.CurrentRow == null)
            {
                MpMessageBox.Show(@"Zaznacz termin, który chcesz edytować.");
                return;
            }
            DataGridViewButtonCell currentButton = (DataGridViewButtonCell)kryptonDataGridView1.CurrentRow.Cells[clButton.Index];
            var te = (Term)currentButton.Tag;
            // Changing a free slot starts the booking flow, just as clicking it does.
            if (te.TermID <= 0)
            {
                addVisitOnTerm(te, kryptonDataGridView1.CurrentRow.Index, null);
                return;
            }
            if (te.HadVisit)
            {
                MpMessageBox.Show("W wybranym terminie odbyła się już wizyta. Dalsza modyfikacja terminu jest niemożliwa.");
                return;
            }

            // A term that is on the NFZ queue is moved through the queue change dialog. Any other
            // term is moved through ChangeTermDate, and either path reloads only when the change
            // succeeds.
            if (NfzQueuesManager.CheckIfTermIsOnQueue(te, _staffCell))
            {
                ScheduleChangeQueueTerm dlg = new ScheduleChangeQueueTerm();
                if (dlg.ShowChangeDialog((int)te.StaffCellIDX, te) == DialogResult.OK)
                {
                    LoadData(_staffCell, _selectedDate);
                }
            }
            else
            {
                if (ChangeTermDate(te))
                {
                    LoadData(_staffCell, _selectedDate);
                }
            }
        }

        void GlobalEvents_OnTermsEditVisitClicked()
        {
            if (kryptonDataGridView1.CurrentRow == null)
            {
                MpMessageBox.Show(@"Zaznacz termin, który chcesz edytować.");
                return;
            }
            DataGridViewButtonCell currentButton = (DataGridViewButtonCell)kryptonDataGridView1.CurrentRow.Cells[clButton.Index];
            var te = (Term)currentButton.Tag;
            // Editing a free slot also starts booking. For a booked, unfinished term the edit
            // dialog is opened through ChangeTerm.
            if (te.TermID <= 0)
            {
                addVisitOnTerm(te, kryptonDataGridView1.CurrentRow.Index, null);
                return;
            }
            if (te.HadVisit)
            {
                MpMessageBox.Show("W wybranym terminie odbyła się już wizyta. Dalsza modyfikacja terminu jest niemożliwa.");
                return;
            }
            if (ChangeTerm(te))
            {
                LoadData(_staffCell, _selectedDate);
            }
        }

        void GlobalEvents_OnTermsDeleteVisitClicked()
        {
            if (kryptonDataGridView1.CurrentRow == null)
            {
                MpMessageBox.Show(@"Zaznacz termin, który chcesz usunąć.");
                return;
            }
            DataGridViewButtonCell currentButton = (DataGridViewButtonCell)kryptonDataGridView1.CurrentRow.Cells[clButton.Index];
            var te = (Term)currentButton.Tag;
            // Only booked terms can be deleted, and finished visits are refused below.
            if (te.TermID <= 0)
            {
                MpMessageBox.Show(@"Zaznaczony termin nie zawiera umówionej wizyty.");
                return;
            }
            if (te.HadVisit)
            {
                MpMessageBox.Show("W wybranym terminie odbyła się już wizyta. Dalsza modyfikacja terminu jest niemożliwa.");
                return;
            }
            //check whether a term is on the queue
            if (CommonGabinetSettings.UseNfzQueues)
            {
                bool queue = NfzQueuesManager.CheckIfTermIsOnQueue(te, _staffCell);
                if (queue)
                {
                    ScheduleRemoveTerm dlg = new ScheduleRemoveTerm();
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        //delete a term and update a queue
                        RemoveTerm(te);
                        // The term is removed first, and then its queue entry, using the reason
                        // chosen in the removal dialog. Each of the two calls runs its own
                        // permission check.
                        RemoveTermFromQueue(te, dlg.SelectedReason, dlg.OtherReason);
                        LoadData(_staffCell, _selectedDate);
                    }
                }
                else
                {
                    if (MpMessageBox.Show(@"Czy na pewno chcesz usunąć wybrany termin wizyty?"
                        , @"Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        RemoveTerm(te);
                        LoadData(_staffCell, _selectedDate);
                    }
                }
            }
            else
            {
                if (MpMessageBox.Show(@"Czy na pewno chcesz usunąć wybrany termin wizyty?"
                    , @"Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    RemoveTerm(te);
                    LoadData(_staffCell, _selectedDate);
                }
            }
        }

        /// <summary>
        /// Collects the patient's name, age, first mobile number, first landline and e-mail, and
        /// the cell's SMS and e-mail settings. It then lets the user choose and schedule the
        /// notifications in a dialog.
        /// </summary>
        private void AddTermNotification(Term term)
        {
            try
            {
                if (_staffCell == null) return;
                string pFirstName = PatientsManager.GetPatientFirstName(term.PatientIDX);
                string pLastName = PatientsManager.GetPatientLastName(term.PatientIDX);
                int pAge = PatientsManager.GetPatientAge(term.PatientIDX);
                var pPhones = PatientsManager.GetPatientPhone(term.PatientIDX);
                PatientsManager.PatientPhone phone = pPhones.Where(c => c.IsMobile).FirstOrDefault();
                bool mailCanReceive = PatientsManager.PatientCanReceiveMailNotifications(term.PatientIDX);
                bool smsCanReceive = PatientsManager.PatientCanReceiveSmsNotifications(term.PatientIDX);

                string pNumber = string.Empty;
                if (phone != null) pNumber = phone.Number;

                var landPhoen = pPhones.Where(c => !c.IsMobile).FirstOrDefault();
                string landPhoenNumber = string.Empty;
                if (landPhoen != null) landPhoenNumber = landPhoen.Number;

                string pMail = PatientsManager.GetPatientMail(term.PatientIDX);
                bool smsCell = OnlineSettingsManager.CellUseSmsNotif(_staffCell.CellID);
                bool mailCell = OnlineSettingsManager.CellUseEmailNotif(_staffCell.CellID);
                // The dialog opens only when the cell allows at least one channel. If neither is
                // enabled, the click does nothing.
                if (smsCell || mailCell)
                {
                    SelectNotificationToSend dlg = new SelectNotificationToSend();
                    // Passes true for the mobile-is-primary argument when there is no landline or
                    // the landline is not primary. Only a primary landline makes it false.
                    if (dlg.ShowChooseDialog((int)term.StaffCellIDX, smsCell, mailCell, landPhoenNumber, pNumber
                        , landPhoen != null ? !landPhoen.Primary : true, pMail, _staffCell.CellID, pFirstName, pLastName, pAge, term.TermStart
                        , mailCanReceive, smsCanReceive) == DialogResult.OK)
                    {
                        // Contact data is saved only when something changed. That means a landline
                        // or mobile number edited or newly entered, the e-mail changed, or the
                        // primary flag moved away from a number that had it.
                        if ((landPhoen != null
                                && landPhoen.Number != dlg.phone)
                            || (landPhoen == null
                                && !string.IsNullOrEmpty(dlg.phone))
                            || pMail != dlg.mail
                            || (phone != null
                                && dlg.mobilePhone != phone.Number)
                            || (phone == null
                                && !string.IsNullOrEmpty(dlg.mobilePhone))
                            || (phone != null
                                && phone.Primary
                                && !dlg.CellPrimary)
                            || (landPhoen != null
                                && landPhoen.Primary
                                && !dlg.CellPrimary))
                        {
                            PatientsManager.SavePatientContactData(
                               term.PatientIDX, dlg.phone, dlg.CellPrimary, dlg.mobilePhone, dlg.mail);
                        }
                        // The online permission record is written on every confirmed dialog and
                        // always marked Active. Its mail and SMS permissions come from the
                        // dialog's checkboxes.
                        OnlineSettingsManager.SavePatientOnlinePermission(
                            new PatientOnlinePermission
                            {
                                Active = true,
                                AllowMail = dlg.AllowMail,
                                AllowSms = dlg.AllowSms,
                                PatientId = term.PatientIDX
                            });

                        // One notification is added for each selected channel. The SMS entry gets
                        // empty sender, reply-to and title fields, while the e-mail entry carries
                        // all of them.
                        if (dlg.SmsSelected)
                        {
                            NotificationsManager.AddTermNotifiaction(term.TermID, true, dlg.smsText, string.Empty, string.Empty, dlg.smsDate, string.Empty);
                        
                        }
                        if (dlg.MailSelected)
                        { 
                            NotificationsManager.AddTermNotifiaction(term.TermID, false, dlg.mailText, dlg.sendFrom, dlg.replyTo, dlg.mailDate, dlg.mailTitle);
                        
                        }
                        LoadData(_staffCell, _selectedDate);

                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged. The user sees no message, and the grid is not
                // reloaded.
                SelteTix.SelteTix.LogError(ex, @"Error in StaffSchedule.AddTermNotification");
            }
        }

        private void addVisitOnTerm(Term te, int rowIndex, TimeSpan? to)
        {
            // Editing is allowed with access right "(10)", or when the displayed staff cell is the
            // logged-in user's own; the comparison is by ID.
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights) &&
                !(_staffCell == null ? GabinetCurrent.CurrentStaffCell == null : GabinetCurrent.CurrentStaffCell != null && _staffCell.StaffCellID == GabinetCurrent.CurrentStaffCell.StaffCellID))
            {
                //permission denied
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
                return;
            }
            List<OnlineDateTime> termsToRemove = new List<OnlineDateTime>();
            termsToRemove.Add(new OnlineDateTime(te.TermEnd, te.IsOnlineTerm, te.ScheduleId));
            int ii = rowIndex + 1;
            int nextColumn = 5;
            DateTime lastDate = te.TermEnd;
            if (to.HasValue && to.Value != TimeSpan.MinValue)
            {
                termsToRemove = new List<OnlineDateTime>();
                termsToRemove.Add(new OnlineDateTime(new DateTime(te.TermStart.Year, te.TermStart.Month, te.TermStart.Day,
                    to.Value.Hours, to.Value.Minutes, 0)
                    , te.IsOnlineTerm
                    , te.ScheduleId));
            }
            else
            {
                while (ii < kryptonDataGridView1.Rows.Count)
                {
                    //check if a term is free
                    Term t = (Term)((DataGridViewButtonCell)kryptonDataGridView1.Rows[ii].Cells[nextColumn]).Tag;
                    if (t.TermStart == lastDate)
                    {
                        if (t.TermID <= 0)
                        {
                            termsToRemove.Add(new OnlineDateTime(t.TermEnd, t.IsOnlineTerm, te.ScheduleId));
                            lastDate = t.TermEnd;
                            ii++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }

            
            // When the view shows the whole cell, or the term belongs to another staff member,
            // _staffCell is pointed at the term's own staff cell. The add dialog then works for
            // the right person; the view is saved first so that it can be restored.
            if (_staffCell != null
                && (_staffCell.StaffCellID == 0
                    || (_staffCell.StaffCellID != te.StaffCellIDX
                        && te.StaffCellIDX != 0)
                ))
            {
                _emptyStaffCell = _staffCell;
                _needWholeCell = true;
                //we are adding a term on "all" staff view
                _staffCell = StaffCellsManager.GetByID(te.StaffCellIDX);
            }
            if (MedicalCategoriesCombo != null &&
                MedicalCategoriesCombo.Visible)
            {
                // A visible category combo without a selection stops the booking. The swapped
                // staff cell is restored before returning, so the view stays consistent.
                if (MedicalCategoriesCombo.SelectedItem == null)
                {
                    MpMessageBox.Show("Wybierz kategorię medyczną wizyty.", "Gabinet",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (_needWholeCell)
                    {
                        _staffCell = _emptyStaffCell;
                        _needWholeCell = false;
                    }
                    return;
                }
                using (var dlg = new ScheduleAddNewTermCombo())
                {
                    // The NFZ dialog gets -1 as the patient, so the user picks one in the dialog.
                    // The combo's SelectedIndex is passed as the category.
                    if (dlg.ShowNfzTermDialog(_staffCell != null ? _staffCell.StaffCellID : -1, -1, te, null, null
                        , MedicalCategoriesCombo.SelectedIndex, false, string.Empty) == DialogResult.OK)
                    {
                        // After a successful add in the swapped state, the original whole-cell
                        // view is reloaded rather than the single staff cell that the dialog used.
                        if (_needWholeCell)
                        {
                            LoadData(_emptyStaffCell, _selectedDate);
                            _needWholeCell = false;
                        }
                        else
                        {
                            LoadData(_staffCell, _selectedDate);
                        }
                    }
                }
            }
            else
            {
                using (var dlg = new ScheduleAddNewTermCombo())
                {
                    // Without a category combo, the plain add dialog is used, with the same -1
                    // patient and the same reload rules.
                    if (dlg.ShowAddDialog(_staffCell != null ? _staffCell.StaffCellID : -1, -1, te, -1, false) == DialogResult.OK)
                    {
                        if (_needWholeCell)
                        {
                            LoadData(_emptyStaffCell, _selectedDate);
                            _needWholeCell = false;
                        }
                        else
                        {
                            LoadData(_staffCell, _selectedDate);
                        }
                    }
                }
            }
            // Restores the view after a cancelled dialog as well, since the reload branches above
            // only clear the flag after a confirmed add.
            if (_needWholeCell)
            {
                _staffCell = _emptyStaffCell;
                _needWholeCell = false;
            }
            // Raised whether or not a term was added, so any listener refreshes after every
            // booking attempt.
            GlobalEvents.RaiseOnStableTermsListChanged();
        }

        private bool RemoveTerm(Term te)
        {
            // Same access rule as in addVisitOnTerm: the edit right, or the user's own staff cell
            // compared by ID.
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights) &&
                !(_staffCell == null ? GabinetCurrent.CurrentStaffCell == null : GabinetCurrent.CurrentStaffCell != null && _staffCell.StaffCellID == GabinetCurrent.CurrentStaffCell.StaffCellID))
            {
                //permission denied
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
                return false;
            }
            // A failed removal shows an error and returns false. The callers shown here reload the
            // grid whatever is returned.
            if (!TermsManager.RemoveTerm(te))
            {
                MpMessageBox.ShowError("Błąd podczas usuwania terminu");
                return false;
            }
            return true;
        }

        private bool RemoveTermFromQueue(Term te, NfzDeleteTermReason reason, string otherReason)
        {
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights) &&
                !(_staffCell == null ? GabinetCurrent.CurrentStaffCell == null : GabinetCurrent.CurrentStaffCell != null && _staffCell.StaffCellID == GabinetCurrent.CurrentStaffCell.StaffCellID))
            {
                //permission denied
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
                return false;
            }
            // Removes the term's entry from the NFZ queue with the reason chosen in
            // ScheduleRemoveTerm. A failure shows a plain message and returns false.
            if (!NfzQueuesManager.RemoveFromQueue(te, reason))
            {
                MpMessageBox.Show("Błąd podczas usuwania terminu z kolejki Nfz");
                return false;
            }
            return true;
        }

        private bool ChangeTermDate(Term te)
        {
            // Like the other permission checks, this one compares StaffCellID values, but it reads
            // _staffCell directly, without their null checks.
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights)
                && _staffCell.StaffCellID != GabinetCurrent.CurrentStaffCell.StaffCellID)
            {
                //permission denied
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
                return false;
            }
            // Moving a date is done by creating a new term and then removing the old one, so for a
            // short time both terms exist.
            ScheduleAddNewTermCombo dlg = new ScheduleAddNewTermCombo();
            int nfz = -1;
            // The category code of the term picks the index passed to the NFZ dialog. "01" gives
            // 0, "02" gives 1, and any other code gives -1.
            if (te.VisitCategoryCode == "01")
            {
                nfz = 0;
            }
            else if (te.VisitCategoryCode == "02")
            {
                nfz = 1;
            }
            // The dialog is opened with the term's staff cell, patient and comment, and the move
            // flag set to true. When OK is clicked, the old term is removed after the new one was
            // added.
            if (dlg.ShowNfzTermDialog(te.StaffCellIDX, te.PatientIDX, null, null, null, nfz, true
                ,te.Commentary) == DialogResult.OK)
            {
                try
                {
                    if (!TermsManager.RemoveTerm(te))
                    {
                        throw new InvalidOperationException("Error during removing of term");
                    }
                }
                catch (Exception)
                {
                    // The new term stays in place, the user is told the old one could not be
                    // removed, and false prevents the caller's reload.
                    MpMessageBox.Show("Nowy termin został dodany, błąd podczas usuwania starego terminu");
                    return false;
                }
            }
            // A cancelled dialog also returns true, so callers reload the unchanged day.
            return true;
        }
        private bool ChangeTerm(Term te)
        {
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights) &&
              _staffCell != GabinetDAO.Common.GabinetCurrent.CurrentStaffCell)
            {
                //permission denied
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
                return false;
            }
            // Edits the term in place. True is returned only when the edit dialog ends with OK,
            // which lets the caller reload.
            TermAddDialog dlg = new TermAddDialog();
            if (dlg.ShowEditDialog(te) == DialogResult.OK)
            {
                return true;
            }
            return false;
        }


        private void kryptonDataGridView1_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                // Supplies the eWUŚ column tooltip from the row's term text. Any exception is
                // logged, and the tooltip is left as it was.
                if (e.RowIndex >= 0 && e.ColumnIndex == cwuColumn.Index)
                {
                    var btnIsFirst = (Term) kryptonDataGridView1.Rows[e.RowIndex].DataBoundItem;
                    e.ToolTipText = btnIsFirst.EwusText;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        private void kryptonDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row carry a negative row index and are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (e.RowIndex >= 0 && e.ColumnIndex == cwuColumn.Index)
                {
                    // The eWUŚ cell stores the row's Term in its Tag, as set by LoadData.
                    var term = (Term) kryptonDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    // Free slots have no patient to check.
                    if (term.TermID <= 0)
                    {
                        return;
                    }
                    // Insurance can be checked only on the day of the visit. Terms on any other
                    // day get a message instead of a query.
                    if (term.TermStart.Date != DateTime.Now.Date)
                    {
                        MpMessageBox.Show("Sprawdzenie statusu ubezpieczenia w systemie eWUŚ jest możliwe tylko w dniu, w którym wizyta ma się odbyć");
                        return;
                    }
                    if (!term.PatientPesel.IsCorrectPeselNumber(false))
                    {
                        MpMessageBox.ShowError("Brak poprawnego numeru PESEL dla pacjenta. Sprawdzenie statusu ubezpieczenia nie jest możliwe");
                        return;
                    }
                    // A null account object from GetEwusAccount is a program error here. A missing
                    // or invalid inner account leads to the login prompt further down.
                    var ewusAccount = StaffManager.GetEwusAccount();
                    if (ewusAccount == null)
                    {
                        MpMessageBox.ShowError(@"Wystąpił błąd programu");
                        return;
                    }
                    // When the stored result is anything but NaN, no new query is
                    // sent; the saved-documents preview opens instead. Only Insured, NotExistsInCWU or
                    // Uninsured chosen there are taken over.
                    if (term.EwusCheckResult != Results.NaN)
                    {
                        Results newRes;
                        if (PatientEwusPreview.ShowPreviewDialog(new PatientSearchResult { PatientID = term.PatientIDX, Pesel = term.PatientPesel }, out newRes) == DialogResult.OK)                            
                        {
                            if (newRes == Results.Insured
                                || newRes == Results.NotExistsInCWU
                                || newRes == Results.Uninsured)
                            term.EwusCheckResult = newRes;
                        }
                        return;
                    }
                    
                    NfzeWUS.NfzEwusAccount account = ewusAccount.Account;
                    // Login is asked for when no account is stored or the stored one is invalid;
                    // cancelling the login stops the check.
                    if (account == null || !account.IsValid())
                    {
                        account = NfzEwusLogin.ShowLogin();
                        if (account == null)
                        {
                            return;
                        }
                    }
                    // The wait cursor is released in the finally block, so it resets before any
                    // message below and also before an unexpected result is rethrown.
                    WaitCursorsManager.RaiseAddTask();
                    NfzEwusResponse response;
                    Results result = default(Results);
                    try
                    {
                        // The protocol follows the Ewus3 flag of the account used for the check.
                        if (account.Ewus3)
                        {
                            response = EWus3Manager.CheckPesel(term.PatientPesel, account, out result);
                        }
                        else
                        {
                            response = EWusManager.CheckPesel(term.PatientPesel, account, out result);
                        }
                        // The four data results, Insured, NaN, Uninsured and NotExistsInCWU, save
                        // the response as a confirmation for the patient. Every error result shows
                        // a message, and an unlisted value throws, which the outer catch logs.
                        switch (result)
                        {
                            case Results.Insured:
                            case Results.NaN:
                            case Results.Uninsured:
                            case Results.NotExistsInCWU:
                                PatientsManager.SaveEwusConfirmation(response, term.PatientIDX, account.Login);
                                break;
                            case Results.AuthenticationException:
                                MpMessageBox.ShowError("Wystąpił błąd podczas logowania do systemu eWUŚ");
                                break;
                            case Results.AuthorizationException:
                                MpMessageBox.ShowError("Wystąpił błąd podczas logowania do systemu eWUŚ");
                                break;
                            case Results.ServiceException:
                                MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                break;
                            case Results.SessionException:
                                MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                break;
                            case Results.InputException:
                                MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                break;
                            case Results.ServerException:
                                MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                break;
                            case Results.UnknowkException:
                                MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                break;
                            case Results.AuthTokenException:
                                MpMessageBox.ShowError("Wystąpił błąd podczas weryfikacji danych");
                                break;
                            case Results.PasswordExpired:
                                MpMessageBox.ShowError("Brak możliwości zalogowania do konta eWUŚ - konto wymaga zmiany hasła");
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    finally
                    {
                        WaitCursorsManager.ResetTasks();
                    }
                    // A response stores its result on the term and repaints the grid. An insured
                    // patient then gets the confirmation preview, and anyone else gets the
                    // two-choice dialog below.
                    if (response != null)
                    {
                        term.EwusCheckResult = response.Result;
                        kryptonDataGridView1.Refresh();
                        if (response.Insured)
                        {
                            PatientEwusInsuredDialog.ShowPreviewDialog(response, term.PatientIDX);
                        }
                        else
                        {
                            var taskForm = new MpTwoTasksDialog();
                            taskForm.DialogTitle = @"Brak potwierdzenia ubezpieczenia";
                            taskForm.TitleLabel = @"System eWUŚ nie potwierdził ubezpieczenia";
                            taskForm.SaveBtn.Text = @"Pokaż dokumenty potwierdzające ubezpieczenie";
                            // The extra description appears only when the PESEL is not found in
                            // the register. For other uninsured answers it stays empty.
                            taskForm.DescLabel = response.Result == Results.NotExistsInCWU ?
                                 @"Podany numer PESEL nie znajduje się w eWUŚ"
                                : string.Empty;
                            taskForm.DialogImage = Resources.Symbol_Warning_2;
                            taskForm.TwoButtons = true;
                            taskForm.SaveBtn.Values.ExtraText = @"Przejdź do dokumentów potwierdzające ubezpieczenie pacjenta";
                            taskForm.DontSaveBtn.Text = @"Zamknij okno";
                            taskForm.DontSaveBtn.Values.ExtraText = @"Wprowadź dodatkowy dokument potwierdzający ubezpieczenie później";
                            DialogResult answer = taskForm.ShowDialog();
                            switch (answer)
                            {
                                // Yes opens the saved-documents preview. As in the branch above,
                                // only Insured, NotExistsInCWU or Uninsured chosen there replace
                                // the stored result.
                                case DialogResult.Yes:
                                    Results newRes;
                                    if (PatientEwusPreview.ShowPreviewDialog(new PatientSearchResult { PatientID = term.PatientIDX, Pesel = term.PatientPesel }, out newRes) == DialogResult.OK)                            
                                    {
                                        if (newRes == Results.Insured
                                            || newRes == Results.NotExistsInCWU
                                            || newRes == Results.Uninsured)
                                        term.EwusCheckResult = newRes;
                                    }
                                    break;
                                case DialogResult.No:

                                    break;
                                default:

                                    break;
                            }
                        }
                    }
                    // The cell image is refreshed from the term, so it shows the result of the
                    // query or of the manual choice made in the preview.
                    kryptonDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = term.EwusImage;
                    if (response != null)
                    {
                        term.EwusCheckResult = response.Result;
                    }
                }
                // Clicking the main button of a row books a free slot, resolves an unmatched
                // online booking, or opens the change, edit and delete choices for a booked term.
                if (e.ColumnIndex == clButton.Index)
                {
                    var cell = (DataGridViewButtonCell)kryptonDataGridView1.Rows[e.RowIndex].Cells[clButton.Index];
                    var te = (Term)cell.Tag;
                    if (te.TermID <= 0)
                    {
                        // Pre-reserved online slots cannot be used until the reservation finishes
                        // or lapses.
                        if (te.IsInBookingProgress)
                        {
                            return;
                        }
                        if (te.IsOnlineInvalidatedTerm)
                        {
                            using (var acceptDlg = new AcceptUnknownPatient())
                            {
                                DialogResult result = acceptDlg.ShowChooseDialog(te.PatientName,
                                    te.PatientPhone, te.PatientMail, te.OnlineMessage, te);
                                // OK accepts the online booking and Abort rejects it. Both store a
                                // term, active for OK and inactive for Abort, and any other result
                                // leaves everything unchanged.
                                if (result == DialogResult.OK || result == DialogResult.Abort)
                                {
                                    int patientId = -1;
                                    // A patient chosen in the dialog (ID zero or more) is reused.
                                    // Otherwise a new base patient is created from the
                                    // registrant's data, active for OK and inactive for Abort.
                                    if (acceptDlg.PatientId >= 0)
                                    {
                                        patientId = acceptDlg.PatientId;
                                    }
                                    else if (result == DialogResult.OK)
                                    {
                                        patientId = PatientsManager.AddBasePatient(te.PatientFirstName,
                                            te.PatientSurname, te.PatientMail, te.PatientPhone);
                                    }
                                    else
                                    {
                                        patientId = PatientsManager.AddInactiveBasePatient(te.PatientFirstName,
                                            te.PatientSurname, te.PatientMail, te.PatientPhone);
                                    }
                                    if (result == DialogResult.OK)
                                    {
                                        // The unmatched record is deactivated only after the new
                                        // term was stored. A failed add leaves it visible for
                                        // another attempt.
                                        if (TermsManager.AddTerm(te.TermStart, te.TermEnd, patientId, te.StaffCellIDX))
                                        {
                                            TermsManager.DeactivateInvalidatedTerm(te.InvalidateTermId);
                                            LoadData(_staffCell, _selectedDate);
                                        }
                                    }
                                    else if (result == DialogResult.Abort)
                                    {
                                        //delete the invalidated term
                                        if (TermsManager.AddInactiveTerm(te.TermStart, te.TermEnd, patientId, te.StaffCellIDX))
                                        {
                                            TermsManager.DeactivateInvalidatedTerm(te.InvalidateTermId);
                                            LoadData(_staffCell, _selectedDate);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            int ii = e.RowIndex;
                            TimeSpan? to = null;
                            List<DateTime> termsToRemove = new List<DateTime>();
                            termsToRemove.Add(te.TermEnd);
                            int nextColumn = 5;
                            DateTime lastDate = te.TermEnd;
                            while (ii + 1 < kryptonDataGridView1.Rows.Count)
                            {
                                //check if a term is free
                                Term t = (Term)((DataGridViewButtonCell)kryptonDataGridView1.Rows[ii + 1].Cells[nextColumn])
                                    .Tag;
                                if (t.TermStart == lastDate)
                                {
                                    if (t.TermID <= 0
                                        && (te.IsOnlineTerm || !t.IsOnlineTerm))
                                    {
                                        termsToRemove.Add(t.TermEnd);
                                        lastDate = t.TermEnd;
                                        ii++;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                            // Books the slot through addVisitOnTerm with no end time, so that
                            // method's own permission check, staff-cell swap and reload apply.
                            addVisitOnTerm(te, e.RowIndex, to);
                        }
                    }
                    else
                    {
                        // Only NotClosed visits can be changed here, which is stricter than
                        // the HadVisit test used by the ribbon commands.
                        if (te.TermStatus != Term.VisitStatus.NotClosed)
                        {
                            MpMessageBox.Show(
                                "W wybranym terminie odbyła się już wizyta. Dalsza modyfikacja terminu jest niemożliwa.");
                            return;
                        }
                        // The same access rule as the other checks, but here it compares the staff
                        // cell objects themselves rather than their IDs.
                        if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights) &&
                            _staffCell != GabinetDAO.Common.GabinetCurrent.CurrentStaffCell)
                        {
                            //permission denied
                            TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
                            return;
                        }
                        // The three-way question chooses the action: Yes moves the term to another
                        // date, No edits it, and Abort deletes it.
                        DialogResult dResult = TaskDialogManager.ShowTermQuestionDialog();
                        if (dResult == DialogResult.Yes)
                        {
                            if (NfzQueuesManager.CheckIfTermIsOnQueue(te, _staffCell))
                            {
                                ScheduleChangeQueueTerm dlg = new ScheduleChangeQueueTerm();
                                if (dlg.ShowChangeDialog((int)te.StaffCellIDX, te) == DialogResult.OK)
                                {
                                    LoadData(_staffCell, _selectedDate);
                                }
                            }
                            else
                            {
                                if (ChangeTermDate(te))
                                {
                                    LoadData(_staffCell, _selectedDate);
                                }
                            }
                        }
                        else if (dResult == DialogResult.No)
                        {
                            if (ChangeTerm(te))
                            {
                                LoadData(_staffCell, _selectedDate);
                            }
                        }
                        else if (dResult == DialogResult.Abort) //delete
                        {
                            // Deleting from this dialog checks the NFZ queue only when queues are
                            // enabled. Otherwise it asks the shorter release question.
                            if (CommonGabinetSettings.UseNfzQueues && NfzQueuesManager.CheckIfTermIsOnQueue(te, _staffCell))
                            {
                                ScheduleRemoveTerm dlg = new ScheduleRemoveTerm();
                                if (dlg.ShowDialog() == DialogResult.OK)
                                {
                                    RemoveTerm(te);
                                    RemoveTermFromQueue(te, dlg.SelectedReason, dlg.OtherReason);
                                    LoadData(_staffCell, _selectedDate);
                                }
                            }
                            else if (MpMessageBox.Show("Czy na pewno zwolnić termin?", "Gabinet",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                RemoveTerm(te);
                                LoadData(_staffCell, _selectedDate);
                            }
                        }
                    }
                }
                //notifications
                if (e.ColumnIndex == clNotif.Index)
                {
                    DataGridViewImageCell btnNotif = (DataGridViewImageCell)kryptonDataGridView1.Rows[e.RowIndex].Cells[clNotif.Index];
                    // A null Tag marks rows without a notification button, that is free slots,
                    // out-of-queue rows and unmatched states, so the click is ignored.
                    if (btnNotif.Tag == null)
                    {
                        return;
                    }
                    DataGridViewButtonCell cell = (DataGridViewButtonCell)kryptonDataGridView1.Rows[e.RowIndex].Cells[clButton.Index];
                    var te = (Term)cell.Tag;
                    var statusCell = (NotificationStatus?)btnNotif.Tag;
                    // No notification yet, so the selection dialog for adding one opens.
                    if (statusCell == null || statusCell == NotificationStatus.NonDefined)
                    {
                        AddTermNotification(te);

                    }
                    else if (statusCell == NotificationStatus.CannotSentUserDataMissig)
                    {
                        var phones = PatientsManager.GetPatientPhone(te.PatientIDX);
                        bool primary = false;
                        var phone = phones.Where(c => c.IsMobile).FirstOrDefault();
                        string number = string.Empty;
                        if (phone != null)
                        {
                            number = phone.Number;
                            primary = phone.Primary;
                        }
                        var phone2 = phones.Where(c => !c.IsMobile).FirstOrDefault();
                        string number2 = string.Empty;
                        if (phone2 != null)
                        {
                            number2 = phone2.Number;
                        }
                        string mail = PatientsManager.GetPatientMail(te.PatientIDX);
                        string str = PatientsManager.GetPatientFirstLastNameWithAgeByID(te.PatientIDX);
                        var noticeKind = NotificationsManager.CheckNotificationKind(te.TermID);
                        bool mailCanReceive = PatientsManager.PatientCanReceiveMailNotifications(te.PatientIDX);
                        bool smsCanReceive = PatientsManager.PatientCanReceiveSmsNotifications(te.PatientIDX);
                        using (var updateData = new UpdatePatientData(te.TermID))
                        {
                            if (updateData.ShowEditDialog(str, number2, number, primary, mail, noticeKind
                                    , smsCanReceive, mailCanReceive)
                                == DialogResult.OK)
                            {
                                // On OK the consent record and the contact data are saved, and
                                // then the notifications still waiting for missing data are
                                // re-evaluated before the grid reloads.
                                OnlineSettingsManager.SavePatientOnlinePermission(new PatientOnlinePermission
                                {
                                    Active = true,
                                    AllowMail = updateData.CanReveiveMail,
                                    AllowSms = updateData.CanReveiveSms,
                                    PatientId = te.PatientIDX
                                });
                                PatientsManager.SavePatientContactData(te.PatientIDX, updateData.SelectedPhone,
                                    updateData.CellPrimary, updateData.SelectedMobilePhone, updateData.SelectedMail);
                                NotificationsManager.UpdateMissingDataNotifications();
                                LoadData(_staffCell, _selectedDate);
                            }
                        }
                    }
                    else if (statusCell == NotificationStatus.Waiting
                        || (statusCell == NotificationStatus.Sent 
                            && NotificationsManager.GetTermSendDate(te.TermID, null).CompareTo(DateTime.Now) > 0 
                        )
                    )
                    {
                        //delete notification
                        using (var dlg = new ManuallyAcceptTerm(te.TermID, true))
                        {
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                LoadData(_staffCell, _selectedDate);
                            }
                        }
                    }
                    else if (statusCell== NotificationStatus.Rejected
                        || statusCell== NotificationStatus.Accepted
                        || statusCell== NotificationStatus.Sent
                        || statusCell==NotificationStatus.NonRecognizedAnswer)
                    {
                        using (var dlg = new ManuallyAcceptTerm(te.TermID, false))
                        {
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                LoadData(_staffCell, _selectedDate);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        /// <summary>
        /// Data shown in the hover panel. LoadData creates one per booked term and stores it in the
        /// info cell's Tag, and UpdateTermInfo copies it to the labels.
        /// </summary>
        private class TermInfo
        {
            public int PatientId { get; set; }
            public string PatientName { get; set; }
            public List<string> Chronics { get; set; }
            public List<string> ChronicMeds { get; set; }
            public string VisitKind { get; set; }
            public string VisitCategory { get; set; }
            public string Notes { get; set; }
            public string CellName { get; set; }
            public string DoctorName { get; set; }
            public string TermTime { get; set; }
            public string PatientPhone { get; set; }
        }

        /// <summary>
        /// The row whose info cell is currently highlighted, or -1 when none is. CellMouseEnter
        /// uses it to clear the old highlight before setting a new one.
        /// </summary>
        private int _lastInfoRowIndex = -1;
        private void kryptonDataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid has nothing to highlight, so the panel is left as it is.
            if (kryptonDataGridView1.Rows.Count <= 0)
            {
                return;
            }
            Color selectedColor = Color.FromArgb(100, 255, 215, 0);
            // The old row may no longer exist after a reload removed rows, so its index is checked
            // against the row count first.
            if (_lastInfoRowIndex >= 0
                && kryptonDataGridView1.Rows.Count > _lastInfoRowIndex)
            {
                DataGridViewImageCell cell = (DataGridViewImageCell) kryptonDataGridView1.Rows[_lastInfoRowIndex]
                    .Cells[clInfo.Index];
                cell.Style.BackColor = Color.White;
            }
            if (e.ColumnIndex == clInfo.Index
                && e.RowIndex >= 0)
            {
                DataGridViewImageCell cell = (DataGridViewImageCell) kryptonDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell.Tag is TermInfo)
                {
                    var info = cell.Tag as TermInfo;
                    UpdateTermInfo(info);
                    pnInfo.Visible = true;
                    // The panel appears to the left of the hovered cell. If it would reach past
                    // the grid's bottom, it is raised: with rect.Y 300, a panel height of 281, a
                    // row height of 28 and a grid height of 403, 300+281 > 403, so y = 300-281+28
                    // = 47.
                    int topShift = kryptonDataGridView1.Rows[0].Height;
                    var rect = kryptonDataGridView1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    if (rect.Y + pnInfo.Height > kryptonDataGridView1.Height)
                    {
                        pnInfo.Location = new Point(kryptonDataGridView1.Location.X + rect.X - pnInfo.Size.Width,
                        kryptonDataGridView1.Location.Y + rect.Y - pnInfo.Size.Height + topShift);
                    }
                    else
                    {
                        pnInfo.Location = new Point(kryptonDataGridView1.Location.X + rect.X - pnInfo.Size.Width,
                        kryptonDataGridView1.Location.Y + rect.Y);
                    }
                    cell.Style.BackColor = selectedColor;
                    _lastInfoRowIndex = e.RowIndex;
                }
                else
                {
                    // Info cells without a TermInfo (free slots) and every other column hide the
                    // panel.
                    pnInfo.Visible = false;
                }
            }
            else
            {
                pnInfo.Visible = false;
            }
        }

        /// <summary>
        /// Copies a TermInfo into the hover panel. The NFZ and phone sections hide when their
        /// values are empty; because those panels dock to the top, the sections below move up and
        /// the auto-sized pnInfo shrinks.
        /// </summary>
        private void UpdateTermInfo(TermInfo info)
        {
            lbPatientData.Text = info.PatientName;
            lbVisitKind.Text = info.VisitKind;
            if (string.IsNullOrEmpty(info.VisitCategory))
            {
                pnNfz.Visible = false;
            }
            else
            {
                pnNfz.Visible = true;
                lbVisitCategory.Text = info.VisitCategory;
            }
            if (string.IsNullOrEmpty(info.PatientPhone))
            {
                phonePanel.Visible = false;
            }
            else
            {
                phonePanel.Visible = true;
                lbPhone.Text = info.PatientPhone;
            }
            // An empty note shows "brak", matching the placeholder LoadData uses for a missing
            // visit kind.
            lbNotes.Text = string.IsNullOrEmpty(info.Notes) ? "brak" : info.Notes;
            lbCell.Text = info.CellName;
            lbStaff.Text = info.DoctorName;
            lbTerm.Text = info.TermTime;
        }

        private void ewusButton_Click(object sender, EventArgs e)
        {

        }

        

        /// <summary>
        /// The panel is placed relative to a cell's display rectangle. Scrolling would leave it
        /// beside the wrong row, so it is hidden.
        /// </summary>
        private void kryptonDataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            pnInfo.Visible = false;
        }

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Releases the designer components when disposing, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with eight columns in this order: header, booking, eWUŚ, term,
        /// notification, button, info and first-visit, which puts clButton at index 5. pnInfo is
        /// added to Controls before the grid, so it draws on top of it. The grid is read-only,
        /// single-select and full-row, so all actions go through the click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StaffSchedule));
            kryptonDataGridView1 = new DefaultDataGridView();
            clHeader = new DataGridViewImageColumn();
            clBooking = new DataGridViewImageColumn();
            cwuColumn = new DataGridViewImageColumn();
            clTerm = new DataGridViewTextBoxColumn();
            clNotif = new DataGridViewImageColumn();
            clButton = new KryptonDataGridViewButtonColumn();
            clInfo = new DataGridViewImageColumn();
            isFirstColumn = new DataGridViewImageColumn();
            pnInfo = new KryptonPanel();
            kryptonPanel8 = new KryptonPanel();
            lbNotes = new KryptonWrapLabel();
            kryptonLabel11 = new KryptonLabel();
            pnNfz = new KryptonPanel();
            lbVisitCategory = new KryptonLabel();
            kryptonLabel9 = new KryptonLabel();
            kryptonPanel6 = new KryptonPanel();
            lbVisitKind = new KryptonLabel();
            kryptonLabel7 = new KryptonLabel();
            kryptonPanel4 = new KryptonPanel();
            lbTerm = new KryptonLabel();
            kryptonLabel6 = new KryptonLabel();
            kryptonPanel3 = new KryptonPanel();
            lbStaff = new KryptonLabel();
            kryptonLabel4 = new KryptonLabel();
            kryptonPanel2 = new KryptonPanel();
            lbCell = new KryptonLabel();
            kryptonLabel2 = new KryptonLabel();
            kryptonBorderEdge5 = new KryptonBorderEdge();
            kryptonBorderEdge4 = new KryptonBorderEdge();
            kryptonBorderEdge2 = new KryptonBorderEdge();
            kryptonPanel1 = new KryptonPanel();
            lbPatientData = new KryptonLabel();
            pictureBox1 = new PictureBox();
            phonePanel = new KryptonPanel();
            lbPhone = new KryptonLabel();
            label = new KryptonLabel();
            ((ISupportInitialize)kryptonDataGridView1).BeginInit();
            ((ISupportInitialize)pnInfo).BeginInit();
            pnInfo.SuspendLayout();
            ((ISupportInitialize)kryptonPanel8).BeginInit();
            kryptonPanel8.SuspendLayout();
            ((ISupportInitialize)pnNfz).BeginInit();
            pnNfz.SuspendLayout();
            ((ISupportInitialize)kryptonPanel6).BeginInit();
            kryptonPanel6.SuspendLayout();
            ((ISupportInitialize)kryptonPanel4).BeginInit();
            kryptonPanel4.SuspendLayout();
            ((ISupportInitialize)kryptonPanel3).BeginInit();
            kryptonPanel3.SuspendLayout();
            ((ISupportInitialize)kryptonPanel2).BeginInit();
            kryptonPanel2.SuspendLayout();
            ((ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)phonePanel).BeginInit();
            phonePanel.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonDataGridView1
            // 
            kryptonDataGridView1.AllowUserToAddRows = false;
            kryptonDataGridView1.AllowUserToDeleteRows = false;
            kryptonDataGridView1.AllowUserToOrderColumns = true;
            kryptonDataGridView1.AllowUserToResizeColumns = false;
            kryptonDataGridView1.AllowUserToResizeRows = false;
            kryptonDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            kryptonDataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                clHeader,
                clBooking,
                cwuColumn,
                clTerm,
                clNotif,
                clButton,
                clInfo,
                isFirstColumn});
            kryptonDataGridView1.Dock = DockStyle.Fill;
            kryptonDataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            kryptonDataGridView1.GridStyles.Style = DataGridViewStyle.Mixed;
            kryptonDataGridView1.GridStyles.StyleBackground = PaletteBackStyle.FormMain;
            kryptonDataGridView1.HideOuterBorders = true;
            kryptonDataGridView1.Location = new Point(0, 0);
            kryptonDataGridView1.MultiSelect = false;
            kryptonDataGridView1.Name = "kryptonDataGridView1";
            kryptonDataGridView1.ReadOnly = true;
            kryptonDataGridView1.RowHeadersVisible = false;
            kryptonDataGridView1.RowTemplate.Height = 28;
            kryptonDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            kryptonDataGridView1.Size = new Size(599, 403);
            kryptonDataGridView1.TabIndex = 0;
            kryptonDataGridView1.CellClick += new DataGridViewCellEventHandler(kryptonDataGridView1_CellClick);
            kryptonDataGridView1.CellMouseEnter += new DataGridViewCellEventHandler(kryptonDataGridView1_CellMouseEnter);
            kryptonDataGridView1.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(kryptonDataGridView1_CellToolTipTextNeeded);
            kryptonDataGridView1.Scroll += new ScrollEventHandler(kryptonDataGridView1_Scroll);
            // 
            // clHeader
            // 
            clHeader.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            clHeader.HeaderText = "";
            clHeader.Name = "clHeader";
            clHeader.ReadOnly = true;
            clHeader.Width = 30;
            // 
            // clBooking
            // 
            clBooking.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            clBooking.FillWeight = 24F;
            clBooking.HeaderText = "Z";
            clBooking.Name = "clBooking";
            clBooking.ReadOnly = true;
            clBooking.Resizable = DataGridViewTriState.False;
            clBooking.ToolTipText = "Zapisy online";
            clBooking.Width = 24;
            // 
            // cwuColumn
            // 
            cwuColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            cwuColumn.DataPropertyName = "EwusImage";
            cwuColumn.HeaderText = "E";
            cwuColumn.Name = "cwuColumn";
            cwuColumn.ReadOnly = true;
            cwuColumn.Resizable = DataGridViewTriState.True;
            cwuColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            cwuColumn.ToolTipText = "Status eWUŚ";
            cwuColumn.Width = 24;
            // 
            // clTerm
            // 
            clTerm.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            clTerm.FillWeight = 73.60406F;
            clTerm.HeaderText = "Termin";
            clTerm.Name = "clTerm";
            clTerm.ReadOnly = true;
            clTerm.Width = 150;
            // 
            // clNotif
            // 
            clNotif.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            clNotif.FillWeight = 24F;
            clNotif.HeaderText = "P";
            clNotif.Name = "clNotif";
            clNotif.ReadOnly = true;
            clNotif.Resizable = DataGridViewTriState.False;
            clNotif.ToolTipText = "Powiadomienia o wizytach.";
            clNotif.Width = 24;
            // 
            // clButton
            // 
            clButton.FillWeight = 74.98902F;
            clButton.HeaderText = "";
            clButton.Name = "clButton";
            clButton.ReadOnly = true;
            clButton.Resizable = DataGridViewTriState.True;
            // 
            // clInfo
            // 
            clInfo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            clInfo.FillWeight = 24F;
            clInfo.HeaderText = "";
            clInfo.Name = "clInfo";
            clInfo.ReadOnly = true;
            clInfo.Width = 24;
            // 
            // isFirstColumn
            // 
            isFirstColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            isFirstColumn.DataPropertyName = "IsFirstImage";
            isFirstColumn.FillWeight = 24F;
            isFirstColumn.HeaderText = "";
            isFirstColumn.Name = "isFirstColumn";
            isFirstColumn.ReadOnly = true;
            isFirstColumn.Resizable = DataGridViewTriState.False;
            isFirstColumn.ToolTipText = "Czy pacjent jest pierwszorazowy?";
            isFirstColumn.Width = 24;
            // 
            // pnInfo
            // 
            pnInfo.AutoSize = true;
            pnInfo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnInfo.Controls.Add(kryptonPanel8);
            pnInfo.Controls.Add(phonePanel);
            pnInfo.Controls.Add(pnNfz);
            pnInfo.Controls.Add(kryptonPanel6);
            pnInfo.Controls.Add(kryptonPanel4);
            pnInfo.Controls.Add(kryptonPanel3);
            pnInfo.Controls.Add(kryptonPanel2);
            pnInfo.Controls.Add(kryptonBorderEdge5);
            pnInfo.Controls.Add(kryptonBorderEdge4);
            pnInfo.Controls.Add(kryptonBorderEdge2);
            pnInfo.Controls.Add(kryptonPanel1);
            pnInfo.Location = new Point(175, 51);
            pnInfo.MinimumSize = new Size(328, 0);
            pnInfo.Name = "pnInfo";
            pnInfo.PanelBackStyle = PaletteBackStyle.ControlClient;
            pnInfo.Size = new Size(328, 281);
            pnInfo.TabIndex = 1;
            pnInfo.Visible = false;
            // 
            // kryptonPanel8
            // 
            kryptonPanel8.AutoSize = true;
            kryptonPanel8.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            kryptonPanel8.Controls.Add(lbNotes);
            kryptonPanel8.Controls.Add(kryptonLabel11);
            kryptonPanel8.Dock = DockStyle.Top;
            kryptonPanel8.Location = new Point(1, 206);
            kryptonPanel8.Name = "kryptonPanel8";
            kryptonPanel8.Padding = new Padding(0, 0, 0, 5);
            kryptonPanel8.PanelBackStyle = PaletteBackStyle.ControlClient;
            kryptonPanel8.Size = new Size(326, 74);
            kryptonPanel8.TabIndex = 14;
            // 
            // lbNotes
            // 
            lbNotes.Font = new Font("Segoe UI", 9F);
            lbNotes.ForeColor = Color.FromArgb(30, 57, 91);
            lbNotes.Location = new Point(20, 24);
            lbNotes.MaximumSize = new Size(288, 45);
            lbNotes.Name = "lbNotes";
            lbNotes.Size = new Size(288, 45);
            lbNotes.Text = "kryptonWrapLabel1 kryptonWrapLabel1 kryptonWrap\r\nkryptonWrapLabel1 kryptonWrapLabel1 kryptonWrap\r\nkryptonWrapLabel1 kryptonWrapLabel1 kryptonWrap";
            // 
            // kryptonLabel11
            // 
            kryptonLabel11.Location = new Point(8, 5);
            kryptonLabel11.Name = "kryptonLabel11";
            kryptonLabel11.Size = new Size(57, 20);
            kryptonLabel11.StateCommon.ShortText.Color1 = Color.Gray;
            kryptonLabel11.TabIndex = 4;
            kryptonLabel11.Values.Text = "Notatka:";
            // 
            // pnNfz
            // 
            pnNfz.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnNfz.Controls.Add(lbVisitCategory);
            pnNfz.Controls.Add(kryptonLabel9);
            pnNfz.Dock = DockStyle.Top;
            pnNfz.Location = new Point(1, 146);
            pnNfz.Name = "pnNfz";
            pnNfz.PanelBackStyle = PaletteBackStyle.ControlClient;
            pnNfz.Size = new Size(326, 30);
            pnNfz.TabIndex = 13;
            // 
            // lbVisitCategory
            // 
            lbVisitCategory.Location = new Point(103, 5);
            lbVisitCategory.Name = "lbVisitCategory";
            lbVisitCategory.Size = new Size(97, 20);
            lbVisitCategory.TabIndex = 6;
            lbVisitCategory.Values.Text = "przypadek pilny";
            // 
            // kryptonLabel9
            // 
            kryptonLabel9.Location = new Point(8, 5);
            kryptonLabel9.Name = "kryptonLabel9";
            kryptonLabel9.Size = new Size(65, 20);
            kryptonLabel9.StateCommon.ShortText.Color1 = Color.Gray;
            kryptonLabel9.TabIndex = 4;
            kryptonLabel9.Values.Text = "Kategoria:";
            // 
            // kryptonPanel6
            // 
            kryptonPanel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            kryptonPanel6.Controls.Add(lbVisitKind);
            kryptonPanel6.Controls.Add(kryptonLabel7);
            kryptonPanel6.Dock = DockStyle.Top;
            kryptonPanel6.Location = new Point(1, 116);
            kryptonPanel6.Name = "kryptonPanel6";
            kryptonPanel6.PanelBackStyle = PaletteBackStyle.ControlClient;
            kryptonPanel6.Size = new Size(326, 30);
            kryptonPanel6.TabIndex = 12;
            // 
            // lbVisitKind
            // 
            lbVisitKind.Location = new Point(103, 5);
            lbVisitKind.Name = "lbVisitKind";
            lbVisitKind.Size = new Size(182, 20);
            lbVisitKind.TabIndex = 6;
            lbVisitKind.Values.Text = "ambulatoryjno - specjalistyczna";
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.Location = new Point(8, 5);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new Size(70, 20);
            kryptonLabel7.StateCommon.ShortText.Color1 = Color.Gray;
            kryptonLabel7.TabIndex = 4;
            kryptonLabel7.Values.Text = "Typ wizyty:";
            // 
            // kryptonPanel4
            // 
            kryptonPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            kryptonPanel4.Controls.Add(lbTerm);
            kryptonPanel4.Controls.Add(kryptonLabel6);
            kryptonPanel4.Dock = DockStyle.Top;
            kryptonPanel4.Location = new Point(1, 86);
            kryptonPanel4.Name = "kryptonPanel4";
            kryptonPanel4.PanelBackStyle = PaletteBackStyle.ControlClient;
            kryptonPanel4.Size = new Size(326, 30);
            kryptonPanel4.TabIndex = 20;
            // 
            // lbTerm
            // 
            lbTerm.Location = new Point(103, 5);
            lbTerm.Name = "lbTerm";
            lbTerm.Size = new Size(193, 20);
            lbTerm.TabIndex = 6;
            lbTerm.Values.Text = "12.02.2013, godzina 12:00 - 12.30";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.Location = new Point(8, 5);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new Size(88, 20);
            kryptonLabel6.StateCommon.ShortText.Color1 = Color.Gray;
            kryptonLabel6.TabIndex = 4;
            kryptonLabel6.Values.Text = "Termin wizyty:";
            // 
            // kryptonPanel3
            // 
            kryptonPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            kryptonPanel3.Controls.Add(lbStaff);
            kryptonPanel3.Controls.Add(kryptonLabel4);
            kryptonPanel3.Dock = DockStyle.Top;
            kryptonPanel3.Location = new Point(1, 56);
            kryptonPanel3.Name = "kryptonPanel3";
            kryptonPanel3.PanelBackStyle = PaletteBackStyle.ControlClient;
            kryptonPanel3.Size = new Size(326, 30);
            kryptonPanel3.TabIndex = 19;
            // 
            // lbStaff
            // 
            lbStaff.Location = new Point(103, 5);
            lbStaff.Name = "lbStaff";
            lbStaff.Size = new Size(84, 20);
            lbStaff.TabIndex = 6;
            lbStaff.Values.Text = "dr Adam Przykładowy";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new Point(8, 5);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new Size(48, 20);
            kryptonLabel4.StateCommon.ShortText.Color1 = Color.Gray;
            kryptonLabel4.TabIndex = 4;
            kryptonLabel4.Values.Text = "Lekarz:";
            // 
            // kryptonPanel2
            // 
            kryptonPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            kryptonPanel2.Controls.Add(lbCell);
            kryptonPanel2.Controls.Add(kryptonLabel2);
            kryptonPanel2.Dock = DockStyle.Top;
            kryptonPanel2.Location = new Point(1, 26);
            kryptonPanel2.Name = "kryptonPanel2";
            kryptonPanel2.PanelBackStyle = PaletteBackStyle.ControlClient;
            kryptonPanel2.Size = new Size(326, 30);
            kryptonPanel2.TabIndex = 18;
            // 
            // lbCell
            // 
            lbCell.Location = new Point(103, 5);
            lbCell.Name = "lbCell";
            lbCell.Size = new Size(182, 20);
            lbCell.TabIndex = 6;
            lbCell.Values.Text = "ambulatoryjno - specjalistyczna";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new Point(8, 5);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new Size(62, 20);
            kryptonLabel2.StateCommon.ShortText.Color1 = Color.Gray;
            kryptonLabel2.TabIndex = 4;
            kryptonLabel2.Values.Text = "Komórka:";
            // 
            // kryptonBorderEdge5
            // 
            kryptonBorderEdge5.Dock = DockStyle.Right;
            kryptonBorderEdge5.Location = new Point(327, 26);
            kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            kryptonBorderEdge5.Size = new Size(1, 254);
            kryptonBorderEdge5.StateCommon.Color1 = Color.Gray;
            kryptonBorderEdge5.StateCommon.Width = 1;
            kryptonBorderEdge5.Text = "kryptonBorderEdge5";
            // 
            // kryptonBorderEdge4
            // 
            kryptonBorderEdge4.Dock = DockStyle.Left;
            kryptonBorderEdge4.Location = new Point(0, 26);
            kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            kryptonBorderEdge4.Size = new Size(1, 254);
            kryptonBorderEdge4.StateCommon.Color1 = Color.Gray;
            kryptonBorderEdge4.StateCommon.Width = 1;
            kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // kryptonBorderEdge2
            // 
            kryptonBorderEdge2.Dock = DockStyle.Bottom;
            kryptonBorderEdge2.Location = new Point(0, 280);
            kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            kryptonBorderEdge2.Size = new Size(328, 1);
            kryptonBorderEdge2.StateCommon.Color1 = Color.Gray;
            kryptonBorderEdge2.StateCommon.Width = 1;
            kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(lbPatientData);
            kryptonPanel1.Controls.Add(pictureBox1);
            kryptonPanel1.Dock = DockStyle.Top;
            kryptonPanel1.Location = new Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new Size(328, 26);
            kryptonPanel1.StateCommon.Color1 = Color.FromArgb(100, 255, 215, 0);
            kryptonPanel1.TabIndex = 2;
            // 
            // lbPatientData
            // 
            lbPatientData.LabelStyle = LabelStyle.TitleControl;
            lbPatientData.Location = new Point(21, 1);
            lbPatientData.Name = "lbPatientData";
            lbPatientData.Size = new Size(282, 26);
            lbPatientData.StateCommon.ShortText.Color1 = Color.FromArgb(64, 64, 64);
            lbPatientData.TabIndex = 1;
            lbPatientData.Values.Text = "Ewa Przykładowa - Testowa, pesel: 00000000000";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.FromArgb(100, 255, 215, 0);
            pictureBox1.Dock = DockStyle.Left;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(22, 26);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // phonePanel
            // 
            phonePanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            phonePanel.Controls.Add(lbPhone);
            phonePanel.Controls.Add(label);
            phonePanel.Dock = DockStyle.Top;
            phonePanel.Location = new Point(1, 176);
            phonePanel.Name = "phonePanel";
            phonePanel.PanelBackStyle = PaletteBackStyle.ControlClient;
            phonePanel.Size = new Size(326, 30);
            phonePanel.TabIndex = 14;
            // 
            // lbPhone
            // 
            lbPhone.Location = new Point(103, 5);
            lbPhone.Name = "lbPhone";
            lbPhone.Size = new Size(70, 20);
            lbPhone.TabIndex = 6;
            lbPhone.Values.Text = "500000000";
            // 
            // label
            // 
            label.Location = new Point(8, 5);
            label.Name = "label";
            label.Size = new Size(75, 20);
            label.StateCommon.ShortText.Color1 = Color.Gray;
            label.TabIndex = 4;
            label.Values.Text = "Nr telefonu:";
            // 
            // StaffSchedule
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(pnInfo);
            Controls.Add(kryptonDataGridView1);
            Name = "StaffSchedule";
            Size = new Size(599, 403);
            ((ISupportInitialize)kryptonDataGridView1).EndInit();
            ((ISupportInitialize)pnInfo).EndInit();
            pnInfo.ResumeLayout(false);
            pnInfo.PerformLayout();
            ((ISupportInitialize)kryptonPanel8).EndInit();
            kryptonPanel8.ResumeLayout(false);
            kryptonPanel8.PerformLayout();
            ((ISupportInitialize)pnNfz).EndInit();
            pnNfz.ResumeLayout(false);
            pnNfz.PerformLayout();
            ((ISupportInitialize)kryptonPanel6).EndInit();
            kryptonPanel6.ResumeLayout(false);
            kryptonPanel6.PerformLayout();
            ((ISupportInitialize)kryptonPanel4).EndInit();
            kryptonPanel4.ResumeLayout(false);
            kryptonPanel4.PerformLayout();
            ((ISupportInitialize)kryptonPanel3).EndInit();
            kryptonPanel3.ResumeLayout(false);
            kryptonPanel3.PerformLayout();
            ((ISupportInitialize)kryptonPanel2).EndInit();
            kryptonPanel2.ResumeLayout(false);
            kryptonPanel2.PerformLayout();
            ((ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            kryptonPanel1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)phonePanel).EndInit();
            phonePanel.ResumeLayout(false);
            phonePanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The schedule grid that LoadData fills and every handler reads through its current row or
        /// the clicked cell.
        /// </summary>
        private DefaultDataGridView kryptonDataGridView1;
        /// <summary>
        /// Hover panel for a booked term, positioned and filled by CellMouseEnter and
        /// UpdateTermInfo and hidden on scroll.
        /// </summary>
        private KryptonPanel pnInfo;
        private KryptonPanel kryptonPanel1;
        private KryptonLabel lbPatientData;
        private PictureBox pictureBox1;
        private KryptonBorderEdge kryptonBorderEdge5;
        private KryptonBorderEdge kryptonBorderEdge4;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonPanel kryptonPanel8;
        private KryptonWrapLabel lbNotes;
        private KryptonLabel kryptonLabel11;
        private KryptonPanel pnNfz;
        private KryptonLabel lbVisitCategory;
        private KryptonLabel kryptonLabel9;
        private KryptonPanel kryptonPanel6;
        private KryptonLabel lbVisitKind;
        private KryptonLabel kryptonLabel7;
        private KryptonPanel kryptonPanel4;
        private KryptonLabel lbTerm;
        private KryptonLabel kryptonLabel6;
        private KryptonPanel kryptonPanel3;
        private KryptonLabel lbStaff;
        private KryptonLabel kryptonLabel4;
        private KryptonPanel kryptonPanel2;
        private KryptonLabel lbCell;
        private KryptonLabel kryptonLabel2;
        /// <summary>
        /// Handlers compare e.ColumnIndex with these columns' Index values. Index is the position
        /// in the column collection, so reordering columns on screen, which the grid allows, does
        /// not change the dispatch.
        /// </summary>
        private DataGridViewImageColumn clHeader;
        private DataGridViewImageColumn clBooking;
        private DataGridViewImageColumn cwuColumn;
        private DataGridViewTextBoxColumn clTerm;
        private DataGridViewImageColumn clNotif;
        private KryptonDataGridViewButtonColumn clButton;
        private DataGridViewImageColumn clInfo;
        private DataGridViewImageColumn isFirstColumn;
        private KryptonPanel phonePanel;
        private KryptonLabel lbPhone;
        private KryptonLabel label;
    }
}
