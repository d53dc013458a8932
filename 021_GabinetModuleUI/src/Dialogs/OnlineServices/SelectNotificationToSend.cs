/*
 * Runs a modal wizard that lets the user send an appointment reminder by e-mail, SMS or both,
 * check the patient's contact details, and set the text and send time for each channel.
 * ShowChooseDialog loads the caller's data, enters the Patient step and shows the form. btOk_Click
 * and btCancel_Click then move between steps through ChangeStep, which loads the cell's mail or
 * SMS settings on first use, fills in tag-replaced text and proposes a send date and half-hour
 * slot. A worker thread queries the SMS balance and enables the SMS checkbox through BeginInvoke.
 * Once the dialog closes with OK, the caller reads the chosen channels, texts, dates and addresses
 * from the public properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.Settings;
using GabinetDAO.UIObjects.Staff;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs.Settings;
using GabinetDAO.Common;
using GabinetDAO.UnitDataManagers;
using CommonModule;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    public class SelectNotificationToSend : KryptonForm
    {
        
        /// <summary>
        /// ChangeStep shows pgSelect for Patient, pgMail for Mail and pgSms for Sms; Permissions
        /// has branches only in the button handlers.
        /// </summary>
        private enum SendStep
        {
            Permissions,
            Patient,
            Mail,
            Sms
        }
        /// <summary>
        /// Chooses which branch btOk_Click and btCancel_Click take. ChangeStep sets it as its last
        /// statement.
        /// </summary>
        private SendStep currentStep;
        /// <summary>
        /// Stays null until the first Mail step loads it for cellId; later visits reuse it. While
        /// it is null, replyTo and sendFrom return an empty string.
        /// </summary>
        OnlineSettingMail mailSettings;
        /// <summary>
        /// Loaded lazily on the first Sms step and reused after that, like mailSettings.
        /// </summary>
        OnlineSettingSms smsSettings;
        /// <summary>
        /// Set by ShowChooseDialog. Used to load the channel settings and to find the institute
        /// whose SMS balance is queried.
        /// </summary>
        private int cellId;
        private string patientFirstName, patientName;
        private DateTime termDate;
        /// <summary>
        /// ReplaceTags resolves this to a staff id to fill in the doctor's title and name.
        /// </summary>
        private int staffCellId;
        public SelectNotificationToSend()
        {
            this.InitializeComponent();
        }
        public bool AllowMail { get { return cbAllowMail.Checked; } }
        public bool AllowSms { get { return cbAllowSms.Checked; } }
        /// <summary>
        /// Returns the SMS page label, which ChangeStep fills with the tag-replaced text; it is not
        /// an editable box.
        /// </summary>
        public string smsText
        {
            get {return kryptonWrapLabel3.Text;}
        }
        public string mailText
        {
            get { return rtbMailText.Text; }
        }
        public string mailTitle
        {
            get { return rtbMailTitle.Text; }
        }
        /// <summary>
        /// Joins the picker's day with the combo's "HH:mm" item, with seconds set to zero; for
        /// example, item "11:30" gives 11:30:00 on the picked day. An item must be selected,
        /// because SelectedItem.ToString() is called directly.
        /// </summary>
        public DateTime smsDate
        {
            get 
            { 
                TimeSpan ts = TimeSpan.Parse(dtSmsTime.SelectedItem.ToString());
                return new DateTime(dtSmsDate.Value.Year,dtSmsDate.Value.Month,dtSmsDate.Value.Day,ts.Hours,ts.Minutes,0);
            }
        }
        public DateTime mailDate
        {
            get 
            {
                TimeSpan ts = TimeSpan.Parse(dtTimeMail.SelectedItem.ToString());
                return new DateTime(dtDateMail.Value.Year, dtDateMail.Value.Month, dtDateMail.Value.Day, ts.Hours, ts.Minutes, 0); 
            }
        }
        /// <summary>
        /// Empty until the Mail step has loaded mailSettings.
        /// </summary>
        public string replyTo
        {
            get 
            { 
                if(mailSettings != null)
                    return mailSettings.ReplyTo;
                return string.Empty;
            }
        }
        public string sendFrom
        {
            get
            {
                if (mailSettings != null)
                    return mailSettings.SendFrom;
                return string.Empty;
            }
        }
        public string mail { get { return tbMail.Text; } }
        /// <summary>
        /// True when the mobile number radio is chosen. btOk_Click then checks tbMobile instead of
        /// tbPhone.
        /// </summary>
        public bool CellPrimary
        {
            get { return rbMobile.Checked; }
        }
        public string phone { get { return tbPhone.Text; } }
        public string mobilePhone { get { return tbMobile.Text; } }

        /// <summary>
        /// Copies the caller's data into fields and controls, then shows the form modally and
        /// returns its result. The SMS box is made visible but left unchecked and disabled until
        /// the balance check enables it. The mail box is enabled and checked only when useMail is
        /// true. OK is returned only when the Mail or Sms step finishes.
        /// </summary>
        public DialogResult ShowChooseDialog(
            int staffCellId,
            bool useSms,
            bool useMail,
            string patientPhone,
            string patientMobile,
            bool cellPrimary,
            string patientMail,
            int cellId,
            string patientFirstName,
            string patientName,
            int patientAge,
            DateTime termDate,
            bool patientReceiveMail, 
            bool patientReceiveSms)
        {
            this.cbAllowMail.Checked = patientReceiveMail;
            this.cbAllowSms.Checked = patientReceiveSms;
            // Group mode shows the selected page without tab headers, so the page changes only
            // when code sets SelectedPage.
            kryptonNavigator1.NavigatorMode = NavigatorMode.Group;
            this.cellId = cellId;
            this.staffCellId = staffCellId;
            this.patientFirstName = patientFirstName;
            this.patientName = patientName;
            this.termDate = termDate;
            rbMobile.Checked = cellPrimary;
            rbNormal.Checked = !cellPrimary;
            this.cbSms.Enabled = false;
            this.cbSms.Visible = true;
            cbSms.Checked = false;
            cbMail.Enabled = useMail;
            if (useMail)
                cbMail.Checked = true;
            else
                cbMail.Checked = false;
            // Shows the first name, surname and age, using the "lat" suffix.
            lbPatient.Text = string.Format("{0} {1}, lat: {2}", patientFirstName, patientName, patientAge);
            tbMail.Text = patientMail;
            tbMobile.Text = patientMobile;
            tbPhone.Text = patientPhone;
            // The window handle must exist before the credit check thread starts, so that its
            // control updates are marshalled to this thread.
            if (!IsHandleCreated) CreateHandle();
            // Starts the first SMS balance check and selects pgSelect. The assignment on the next
            // line repeats what ChangeStep already sets.
            ChangeStep(SendStep.Patient);
            currentStep = SendStep.Patient;
            return ShowDialog();
        }
        /// <summary>
        /// Requires the box to be enabled as well as checked. A box left checked while the balance
        /// check keeps it disabled counts as not selected.
        /// </summary>
        public bool SmsSelected
        {
            get
            {
                if (cbSms.Enabled && cbSms.Checked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Same rule as SmsSelected. cbMail is disabled when mail is not used or when mail consent
        /// is cleared.
        /// </summary>
        public bool MailSelected
        {
            get
            {
                if (cbMail.Enabled && cbMail.Checked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Replaces each known tag in turn and returns the result; null or empty input gives an
        /// empty string. Tags not listed here, such as the confirmation link tags, stay as written.
        /// Double-angle tags are replaced first, so a leftover &lt;&lt;TELEFON&gt;&gt; would have
        /// its inner &lt;TELEFON&gt; replaced, leaving the phone number between single angle
        /// brackets. On any exception the error is logged and the partly replaced text is returned,
        /// because toReplace is reassigned after each step.
        /// </summary>
        private string ReplaceTags(string toReplace)
        {
            try
            {
                if (string.IsNullOrEmpty(toReplace))
                    return string.Empty;
                // The staff id is looked up on every call; each of the three staff lookups after
                // it uses this one id.
                int staffId = StaffCellsManager.GetStaffIdBySCId(staffCellId);
                toReplace = toReplace.Replace("<<TYTUL>>", StaffManager.GetStaffTitle(staffId));
                // A two-digit day and month and a four-digit year, followed by the literal " r.",
                // because neither 'r' nor '.' is a custom format specifier here.
                toReplace = toReplace.Replace("<<TERMIN_DATA>>", termDate.ToString("dd.MM.yyyy r."));
                // HH is the 24-hour clock, so 14:05 prints as "14:05".
                toReplace = toReplace.Replace("<<TERMIN_GODZINA>>", termDate.ToString("HH:mm"));
                toReplace = toReplace.Replace("<<LEKARZ_IMIE>>", StaffManager.GetStaffName(staffId));
                toReplace = toReplace.Replace("<<LEKARZ_NAZWISKO>>", StaffManager.GetStaffSurname(staffId));
                toReplace = toReplace.Replace("<<PACJENT_IMIE>>", patientFirstName);
                toReplace = toReplace.Replace("<<PACJENT_NAZWISKO>>", patientName);
                toReplace = toReplace.Replace("<INST>", GabinetCurrent.CurrentCell.Name);
                toReplace = toReplace.Replace("<WYSYL>", GabinetCurrent.CurrentStaff.FirstLastName);
                toReplace = toReplace.Replace("<TELEFON>", CellsManager.GetCellPhone(GabinetCurrent.CurrentCell.CellID));
                return toReplace;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SelectNotificationToSend.ReplaceTags");
                return toReplace;
            }
        }
        /// <summary>
        /// Each branch sets the button captions, fills its page and selects it. If the Mail or Sms
        /// settings come back null, the branch does nothing and the page does not change, yet
        /// currentStep is still set to stepToGo at the end.
        /// </summary>
        private void ChangeStep(SendStep stepToGo)
        {
            if (stepToGo == SendStep.Patient)
            {
                btCancel.Text = "anuluj";
                btOk.Text = "dalej";
                // OK depends on the Checked state of the channel boxes. Disabling cbSms on the
                // next line does not clear its Checked state.
                btOk.Enabled = cbSms.Checked || cbMail.Checked;
                cbSms.Enabled = false;
                // Every entry into this step starts a new check, including a return through the
                // back button. That check's first UI update unchecks cbSms, so returning here
                // clears an earlier SMS choice.
                Thread thread = new Thread(CheckAvailableSms);
                thread.Start();
                kryptonNavigator1.SelectedPage = pgSelect;
            }
            if (stepToGo == SendStep.Mail)
            {
                if (mailSettings == null)
                {
                    mailSettings = OnlineSettingsManager.GetEmailSettingForCell(cellId);
                }
                if (mailSettings != null)
                {
                    btCancel.Text = "wstecz";
                    // When SMS is also checked, OK leads on to the Sms step; otherwise OK closes
                    // the dialog from this page.
                    if (cbSms.Checked)
                        btOk.Text = "dalej";
                    else
                        btOk.Text = "zakończ";
                    rtbMailTitle.Text = mailSettings.Title;
                    if (mailSettings.UseDefaultText)
                    {
                        // Default body used when the settings ask for it. The link tags
                        // <<OBECNOSC_POTWIERDZENIE>> and <<OBECNOSC_ODMOWA>> are not handled by
                        // ReplaceTags and reach the text unchanged.
                        string mailText =
                            "Dzień dobry\r\n" +
                            "Uprzejmie przypominamy, że w dniu <<TERMIN_DATA>> o godzinie <<TERMIN_GODZINA>> jest zaplanowana wizyta lekarska w <INST> u <<TYTUL>> <<LEKARZ_IMIE>> <<LEKARZ_NAZWISKO>>.\r\n" +
                            "\r\n" +
                            "Aby potwierdzić ten termin, proszę kliknąć na poniższy link:\r\n" +
                            "<<OBECNOSC_POTWIERDZENIE>>\r\n" +
                            "\r\n" +
                            "Jeśli chce Pan/Pani odwołać powyższą wizytę, proszę kliknąć na poniższy link:\r\n" +
                            "<<OBECNOSC_ODMOWA>>\r\n" +
                            "\r\n" +
                            "W razie wszelkich pytań i wątpliwości prosimy o kontakt telefoniczny z rejestracją pod numerem telefonu <TELEFON>\r\n" +
                            "\r\n" +
                            "\r\n" +
                            "<INST>";
                        rtbMailText.Text = ReplaceTags(mailText);
                    }
                    else
                    {
                        rtbMailText.Text = ReplaceTags(mailSettings.NotificationText);
                    }
                    // This picks the slot index in dtTimeMail, whose items run every half hour
                    // from 08:00 (index 0) to 21:00 (index 26). Any minute other than 30 counts as
                    // the full hour. The +2 moves the choice one hour later. For example, 10:30
                    // gives slot 5 and index 7, which is "11:30".
                    DateTime dt = NotificationTools.CalculateTimeToSend(mailSettings.SendTerm, termDate);
                    // The proposed date comes from the calculated time. The fallback below can
                    // move it one day forward.
                    dtDateMail.Value = dt.Date;
                    int godzina = dt.Hour;
                    int minuta = dt.Minute;
                    // Integer slot arithmetic. The hour must be 8 or later for slot to be
                    // non-negative. The range check below handles everything else.
                    int slot = 2 * (godzina - 8) + (minuta == 30 ? 1 : 0);
                    // Index 0 maps back to 08:00, so a 07:00 result gives slot -2 and index 0.
                    // Results at or after 20:30 fall outside the 27 items; for example, 21:00
                    // gives slot 26 and index 28. Such cases, and hours before 07:00, fall back to
                    // 08:00 on the next day.
                    if (slot + 2 >= 0 && slot + 2 < dtTimeMail.Items.Count)
                    {
                        dtTimeMail.SelectedIndex = slot + 2;
                    }
                    else if (dtTimeMail.Items.Count > 0)
                    {
                        dtTimeMail.SelectedIndex = 0;
                        dtDateMail.Value = dtDateMail.Value.AddDays(1);
                    }
                    kryptonNavigator1.SelectedPage = pgMail;
                }
            }
            if (stepToGo == SendStep.Sms)
            {
                if (smsSettings == null)
                {
                    smsSettings = OnlineSettingsManager.GetSmsSettingForCell(cellId);
                }
                if (smsSettings != null)
                {
                    btCancel.Text = "wstesz";
                    btOk.Text = "zakończ";
                    if (smsSettings.UseDefaultText)
                    {
                        // In default mode the <<TELEFON>> placeholder takes the SMS settings'
                        // NotificationText before ReplaceTags runs. This replacement has to come
                        // first, or ReplaceTags would change its inner <TELEFON> instead.
                        string smsText = "Przypomnienie o wizycie <<TERMIN_DATA>> r. o godz. <<TERMIN_GODZINA>>. \r\n" +
                            "Odeslij smsa o tresci TAK lub NIE aby potwierdzic lub odwolac wizyte \r\n" +
                            "albo zadzwon pod nr <<TELEFON>>. ";
                        smsText = smsText.Replace("<<TELEFON>>", smsSettings.NotificationText); 
                        kryptonWrapLabel3.Text = ReplaceTags(smsText);
                        
                    }
                    else
                    {
                        kryptonWrapLabel3.Text = ReplaceTags(smsSettings.NotificationText);
                    }
                    // Uses the same half-hour slot arithmetic and next-day fallback as the Mail
                    // branch, applied to the SMS pickers.
                    DateTime dt = NotificationTools.CalculateTimeToSend(smsSettings.SendTerm, termDate);
                    dtSmsDate.Value = dt.Date;
                    int godzina = dt.Hour;
                    int minuta = dt.Minute;
                    int slot = 2 * (godzina - 8) + (minuta == 30 ? 1 : 0);
                    if (slot + 2 >= 0 && slot + 2 < dtSmsTime.Items.Count)
                    {
                        dtSmsTime.SelectedIndex = slot + 2;
                    }
                    else if (dtSmsTime.Items.Count > 0)
                    {
                        dtSmsTime.SelectedIndex = 0;
                        dtSmsDate.Value = dtSmsDate.Value.AddDays(1);
                    }
                    kryptonNavigator1.SelectedPage = pgSms;
                }
            }
            currentStep = stepToGo;
        }

        /// <summary>
        /// Runs on a worker thread. It first resets the SMS box and shows a "checking" text, then
        /// asks the service for the institute's available SMS count. An empty Message means
        /// success, and AdditionalObject is unboxed to int; anything else gives -1. After a
        /// one-second pause, a count of zero or more is shown and enables cbSms, while -1 shows a
        /// failure text and keeps it disabled. Exceptions, including a failed unboxing, are only
        /// logged, so the label keeps its "checking" text.
        /// </summary>
        private void CheckAvailableSms()
        {
            try
            {
                MethodInvoker methodInvoker0 = new MethodInvoker(delegate
                {
                    cbSms.Checked = false;
                    lbAvailableSms.Text = "trwa sprawdzanie..";
                });
                // On the worker thread InvokeRequired is true because ShowChooseDialog created the
                // handle. BeginInvoke queues the update and does not wait for it.
                if (InvokeRequired)
                    BeginInvoke(methodInvoker0);
                else
                    methodInvoker0.Invoke();
                BckServicePipeManager.BckServiceAnswer answer =
                    BckServicePipeManager.GetAvailableSmsNumber(InstituteManager.GetByCell(cellId).InstituteID);
                int smsNumber = -1;
                if (string.IsNullOrEmpty(answer.Message))
                    smsNumber = (int)answer.AdditionalObject;
                else
                    smsNumber = -1;
                // Sleeps on the worker thread, so only the result is delayed; the UI thread is not
                // blocked.
                System.Threading.Thread.Sleep(1000);
                MethodInvoker methodInvoker = new MethodInvoker(delegate
                {
                    if (smsNumber >= 0)
                    {
                        this.lbAvailableSms.Text = smsNumber.ToString();
                        this.cbSms.Enabled = true;
                    }
                    else
                    {
                        this.lbAvailableSms.Text = "nie udało się sprawdzić";
                        this.cbSms.Enabled = false;
                    }
                });
                if (InvokeRequired)
                    BeginInvoke(methodInvoker);
                else
                    methodInvoker.Invoke();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SelectNotificationToSend.CheckAvailableSms"); 
            }
        }

        /// <summary>
        /// Acts according to currentStep. On the Patient step, each enabled channel's contact field
        /// is checked in order, and the first failure shows its warning icon and stops. After that
        /// the wizard goes to Mail if mail is checked, otherwise to Sms.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (currentStep == SendStep.Patient)
            {
                if (cbMail.Checked)
                {
                    // Only checks that the text is non-empty and contains "@".
                    if (string.IsNullOrEmpty(tbMail.Text) || !tbMail.Text.Contains("@"))
                    {
                        this.wnMail.Visible = true;
                        return;
                    }
                }
                this.wnMail.Visible = false;
                if (cbSms.Checked && rbMobile.Checked)
                {
                    // A number must be exactly 11 characters long and start with "48"; the other
                    // characters are not checked. For example, "48" followed by nine digits
                    // passes, but a nine-digit number without the prefix fails.
                    if (string.IsNullOrEmpty(tbMobile.Text) ||
                            tbMobile.Text.Length != 11 ||
                            tbMobile.Text.Substring(0, 2) != "48")
                    {
                        this.wnMobile.Visible = true;
                        return;
                    }
                }
                this.wnMobile.Visible = false;
                // The landline field is checked when SMS is wanted and the mobile radio is not
                // selected.
                if (cbSms.Checked && !rbMobile.Checked)
                {
                    if (string.IsNullOrEmpty(tbPhone.Text) ||
                            tbPhone.Text.Length != 11 ||
                            tbPhone.Text.Substring(0, 2) != "48")
                    {
                        this.wnPhone.Visible = true;
                        return;
                    }
                }
                this.wnPhone.Visible = false;

                if (cbMail.Checked)
                    ChangeStep(SendStep.Mail);
                else if (cbSms.Checked)
                    ChangeStep(SendStep.Sms);
                else
                {
                    // Reached only when neither channel is checked, and closes the dialog as
                    // cancelled.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            else if (currentStep == SendStep.Permissions)
            {
                // Shows the SMS count labels, makes the mail box follow the mail consent and
                // starts a balance check when SMS consent is given. ChangeStep(Patient) then
                // starts another check of its own. If neither consent is checked, the click does
                // nothing.
                lbAvailableSms.Visible = kryptonLabel10.Visible = true;
                if (cbAllowMail.Checked || cbAllowSms.Checked)
                {
                    cbMail.Enabled = cbAllowMail.Checked;
                    if (!cbAllowMail.Checked)
                        cbMail.Checked = false;
                    if (cbAllowSms.Checked)
                    {
                        cbSms.Enabled = false;
                        Thread thread = new Thread(CheckAvailableSms);
                        thread.Start();
                    }
                    else
                    {
                        cbSms.Enabled = false;
                    }
                    ChangeStep(SendStep.Patient);
                }
            }
            else if (currentStep == SendStep.Mail)
            {
                if (cbSms.Checked)
                {
                    ChangeStep(SendStep.Sms);
                }
                else
                {
                    // Finishing on the Mail page requires a send time at least one hour from now.
                    // For example, at 10:15 a choice of 11:00 is rejected because it is before
                    // 11:15, while 11:30 is accepted.
                    TimeSpan ts = TimeSpan.Parse(dtTimeMail.SelectedItem.ToString());
                    DateTime mailDateTime = new DateTime(
                        dtDateMail.Value.Year,
                        dtDateMail.Value.Month,
                        dtDateMail.Value.Day,
                        ts.Hours,
                        ts.Minutes,
                        0);
                    if (mailDateTime < DateTime.Now.AddHours(1))
                    {
                        MpMessageBox.Show("Wybierz późniejszą godzinę wysłania powiadomienia", "Gabinet", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
            else if (currentStep == SendStep.Sms)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// On the Patient or Permissions step this cancels the dialog. From Mail it returns to
        /// Patient, which restarts the balance check. From Sms it returns to Mail if mail is
        /// checked, otherwise to Patient.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            if (currentStep == SendStep.Patient)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (currentStep == SendStep.Permissions)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (currentStep == SendStep.Mail)
            {
                ChangeStep(SendStep.Patient);
            }
            else if (currentStep == SendStep.Sms)
            {
                if (cbMail.Checked)
                    ChangeStep(SendStep.Mail);
                else
                    ChangeStep(SendStep.Patient);
            }
        }

        /// <summary>
        /// Keeps OK enabled only while at least one channel box is checked.
        /// </summary>
        private void cbSms_CheckedChanged(object sender, EventArgs e)
        {
            btOk.Enabled = cbSms.Checked || cbMail.Checked;
        }

        private void cbMail_CheckedChanged(object sender, EventArgs e)
        {
            btOk.Enabled = cbSms.Checked || cbMail.Checked;
        }

        /// <summary>
        /// Handles tbMobile.TextChanged. OK is disabled only while SMS is checked and the mobile
        /// field is empty; any other case enables OK.
        /// </summary>
        private void tbPhone_TextChanged(object sender, EventArgs e)
        {
            if (cbSms.Checked && tbMobile.Visible && tbMobile.Text == string.Empty)
            {
                btOk.Enabled = false;
            }
            else
            {
                btOk.Enabled = true;
            }
        }
        /// <summary>
        /// Works like the mobile handler: OK is disabled only while mail is checked and the address
        /// is empty, and enabled in every other case.
        /// </summary>
        private void tbMail_TextChanged(object sender, EventArgs e)
        {
            if (cbMail.Checked && tbMail.Visible && tbMail.Text == string.Empty)
            {
                btOk.Enabled = false;
            }
            else
            {
                btOk.Enabled = true;
            }
        }

        private void kryptonLabel7_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Integer division counts 140 characters per SMS plus one, so 139 characters gives 1 and
        /// 140 gives 2.
        /// </summary>
        private void rtbSmsText_TextChanged(object sender, EventArgs e)
        {
            kryptonWrapLabel3.Text = string.Format("Liczba znaków: {0} (liczba smsów: {1})",
                kryptonWrapLabel3.Text.Length, kryptonWrapLabel3.Text.Length / 140 + 1);
        }

        /// <summary>
        /// Makes only the selected number field editable and sets OK from whether that field is
        /// empty while SMS is checked.
        /// </summary>
        private void rbNormal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNormal.Checked)
            {
                if (cbSms.Checked && tbPhone.Visible && tbPhone.Text == string.Empty)
                {
                    btOk.Enabled = false;
                }
                else
                {
                    btOk.Enabled = true;
                }
                tbMobile.Enabled = false;
                tbPhone.Enabled = true;
            }
            else
            {
                if (cbSms.Checked && tbMobile.Visible && tbMobile.Text == string.Empty)
                {
                    btOk.Enabled = false;
                }
                else
                {
                    btOk.Enabled = true;
                }
                tbMobile.Enabled = true;
                tbPhone.Enabled = false;
            }
        }

        /// <summary>
        /// Handles tbPhone.TextChanged and applies the empty-field rule to the landline field.
        /// </summary>
        private void tbPhone_TextChanged_1(object sender, EventArgs e)
        {
            if (cbSms.Checked && tbPhone.Visible && tbPhone.Text == string.Empty)
            {
                btOk.Enabled = false;
            }
            else
            {
                btOk.Enabled = true;
            }
        }

        private void rbMobile_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbAllowMail_CheckedChanged(object sender, EventArgs e)
        {
            btOk.Enabled = cbAllowMail.Checked || cbAllowSms.Checked;
        }

        private void cbAllowSms_CheckedChanged(object sender, EventArgs e)
        {
            btOk.Enabled = cbAllowMail.Checked || cbAllowSms.Checked;
        }

        /// <summary>
        /// The hint panel is visible only while the pointer is over the link label.
        /// </summary>
        private void kryptonLinkLabel2_MouseEnter(object sender, EventArgs e)
        {
            pnScheduleHint.Visible = true;
        }

        private void kryptonLinkLabel2_MouseLeave(object sender, EventArgs e)
        {
            pnScheduleHint.Visible = false;
        }

        /// <summary>
        /// Clearing mail consent disables cbMail without unchecking it. MailSelected then reports
        /// false because it requires the box to be enabled.
        /// </summary>
        private void cbAllowMail_CheckedChanged_1(object sender, EventArgs e)
        {
            cbMail.Enabled = cbAllowMail.Checked;
        }

        /// <summary>
        /// Enables the SMS box only with consent and a positive count parsed from the balance
        /// label. While the label shows a text such as "checking", TryParse fails and the box is
        /// left as it is.
        /// </summary>
        private void cbAllowSms_CheckedChanged_1(object sender, EventArgs e)
        {
            int smsCount = 0;
            if (int.TryParse(lbAvailableSms.Text, out smsCount))
            {
                cbSms.Enabled = cbAllowSms.Checked && smsCount > 0;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four navigator pages and wires the handlers; tbMobile's text changes go to
        /// tbPhone_TextChanged and tbPhone's go to tbPhone_TextChanged_1. Both time combos list 27
        /// half-hour items from 08:00 to 21:00, and the slot arithmetic in ChangeStep relies on
        /// that order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectNotificationToSend));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonNavigator1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.pgSelect = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultArrowPicture2 = new renneMex.Controls.Controls.DefaultArrowPicture();
            this.lbAvailableSms = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.cbMail = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbSms = new renneMex.Controls.Controls.DefaultCheckBox();
            this.wnPhon = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.cbAllowMail = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbAllowSms = new renneMex.Controls.Controls.DefaultCheckBox();
            this.rbMobile = new renneMex.Controls.Controls.DefaultRadioButton();
            this.wnPhone = new renneMex.Controls.Controls.DefaultWarningButton();
            this.tbMobile = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbPhone = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonHeader2 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.wnMobile = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnMail = new renneMex.Controls.Controls.DefaultWarningButton();
            this.rbNormal = new renneMex.Controls.Controls.DefaultRadioButton();
            this.tbMail = new renneMex.Controls.Controls.DefaultTextBox();
            this.lbPatient = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pgMail = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonHeader3 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.dtTimeMail = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtDateMail = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.rtbMailTitle = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rtbMailText = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pgSms = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultArrowPicture1 = new renneMex.Controls.Controls.DefaultArrowPicture();
            this.kryptonWrapLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonHeader4 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.dtSmsTime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtSmsDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pgAllowSend = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.kryptonHeader5 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.pnScheduleHint = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonWrapLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgSelect)).BeginInit();
            this.pgSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wnPhon)).BeginInit();
            this.wnPhon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgMail)).BeginInit();
            this.pgMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTimeMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgSms)).BeginInit();
            this.pgSms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSmsTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgAllowSend)).BeginInit();
            this.pgAllowSend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnScheduleHint)).BeginInit();
            this.pnScheduleHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btCancel);
            this.kryptonPanel1.Controls.Add(this.btOk);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 343);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(444, 28);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(3, 1);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 25);
            this.btCancel.TabIndex = 1;
            this.btCancel.Values.Text = "anuluj";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(351, 1);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 25);
            this.btOk.TabIndex = 0;
            this.btOk.Values.Text = "dalej";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonNavigator1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(444, 343);
            this.kryptonPanel2.TabIndex = 2;
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.pgSelect,
            this.pgMail,
            this.pgSms,
            this.pgAllowSend});
            this.kryptonNavigator1.SelectedIndex = 1;
            this.kryptonNavigator1.Size = new System.Drawing.Size(444, 343);
            this.kryptonNavigator1.TabIndex = 2;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // pgSelect
            // 
            this.pgSelect.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgSelect.Controls.Add(this.kryptonPanel3);
            this.pgSelect.Controls.Add(this.wnPhon);
            this.pgSelect.Flags = 65534;
            this.pgSelect.LastVisibleSet = true;
            this.pgSelect.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgSelect.Name = "pgSelect";
            this.pgSelect.Size = new System.Drawing.Size(442, 316);
            this.pgSelect.Text = "kryptonPage1";
            this.pgSelect.ToolTipTitle = "Page ToolTip";
            this.pgSelect.UniqueName = "DAAE830482FE46A4E2B5593BE7C687A7";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.defaultArrowPicture2);
            this.kryptonPanel3.Controls.Add(this.lbAvailableSms);
            this.kryptonPanel3.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel3.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel3.Controls.Add(this.cbMail);
            this.kryptonPanel3.Controls.Add(this.cbSms);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 219);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel3.Size = new System.Drawing.Size(442, 94);
            this.kryptonPanel3.TabIndex = 30;
            // 
            // defaultArrowPicture2
            // 
            this.defaultArrowPicture2.BackColor = System.Drawing.Color.Transparent;
            this.defaultArrowPicture2.Image = ((System.Drawing.Image)(resources.GetObject("defaultArrowPicture2.Image")));
            this.defaultArrowPicture2.Location = new System.Drawing.Point(259, 56);
            this.defaultArrowPicture2.Name = "defaultArrowPicture2";
            this.defaultArrowPicture2.Size = new System.Drawing.Size(7, 7);
            this.defaultArrowPicture2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.defaultArrowPicture2.TabIndex = 34;
            this.defaultArrowPicture2.TabStop = false;
            // 
            // lbAvailableSms
            // 
            this.lbAvailableSms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lbAvailableSms.Location = new System.Drawing.Point(264, 66);
            this.lbAvailableSms.Name = "lbAvailableSms";
            this.lbAvailableSms.Size = new System.Drawing.Size(121, 26);
            this.lbAvailableSms.TabIndex = 33;
            this.lbAvailableSms.Values.Text = "trwa sprawdzanie..";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(264, 50);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(154, 20);
            this.kryptonLabel10.TabIndex = 32;
            this.kryptonLabel10.Values.Text = "dostępnych powiadomień:";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(442, 22);
            this.kryptonHeader1.TabIndex = 31;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Rodzaj powiadomienia";
            this.kryptonHeader1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader1.Values.Image")));
            // 
            // cbMail
            // 
            this.cbMail.Location = new System.Drawing.Point(46, 32);
            this.cbMail.Name = "cbMail";
            this.cbMail.Size = new System.Drawing.Size(178, 20);
            this.cbMail.TabIndex = 1;
            this.cbMail.Values.Text = "wyślij powiadomienie e-mail";
            this.cbMail.CheckedChanged += new System.EventHandler(this.cbMail_CheckedChanged);
            // 
            // cbSms
            // 
            this.cbSms.Enabled = false;
            this.cbSms.Location = new System.Drawing.Point(243, 31);
            this.cbSms.Name = "cbSms";
            this.cbSms.Size = new System.Drawing.Size(164, 20);
            this.cbSms.TabIndex = 0;
            this.cbSms.Values.Text = "wyślij powiadomienie sms";
            this.cbSms.Visible = false;
            this.cbSms.CheckedChanged += new System.EventHandler(this.cbSms_CheckedChanged);
            // 
            // wnPhon
            // 
            this.wnPhon.Controls.Add(this.kryptonLinkLabel2);
            this.wnPhon.Controls.Add(this.cbAllowMail);
            this.wnPhon.Controls.Add(this.cbAllowSms);
            this.wnPhon.Controls.Add(this.rbMobile);
            this.wnPhon.Controls.Add(this.wnPhone);
            this.wnPhon.Controls.Add(this.tbMobile);
            this.wnPhon.Controls.Add(this.tbPhone);
            this.wnPhon.Controls.Add(this.kryptonHeader2);
            this.wnPhon.Controls.Add(this.wnMobile);
            this.wnPhon.Controls.Add(this.wnMail);
            this.wnPhon.Controls.Add(this.rbNormal);
            this.wnPhon.Controls.Add(this.tbMail);
            this.wnPhon.Controls.Add(this.lbPatient);
            this.wnPhon.Controls.Add(this.kryptonLabel2);
            this.wnPhon.Dock = System.Windows.Forms.DockStyle.Top;
            this.wnPhon.Location = new System.Drawing.Point(0, 0);
            this.wnPhon.Name = "wnPhon";
            this.wnPhon.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.wnPhon.Size = new System.Drawing.Size(442, 219);
            this.wnPhon.TabIndex = 31;
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(361, 30);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(59, 22);
            this.kryptonLinkLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
            this.kryptonLinkLabel2.TabIndex = 52;
            this.kryptonLinkLabel2.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLinkLabel2.Values.Image")));
            this.kryptonLinkLabel2.Values.Text = "więcej";
            this.kryptonLinkLabel2.MouseEnter += new System.EventHandler(this.kryptonLinkLabel2_MouseEnter);
            this.kryptonLinkLabel2.MouseLeave += new System.EventHandler(this.kryptonLinkLabel2_MouseLeave);
            // 
            // cbAllowMail
            // 
            this.cbAllowMail.Location = new System.Drawing.Point(41, 157);
            this.cbAllowMail.Name = "cbAllowMail";
            this.cbAllowMail.Size = new System.Drawing.Size(353, 20);
            this.cbAllowMail.TabIndex = 50;
            this.cbAllowMail.Values.Text = "pacjent wyraził zgodę na otrzymywanie powiadomień e-mail";
            this.cbAllowMail.CheckedChanged += new System.EventHandler(this.cbAllowMail_CheckedChanged_1);
            // 
            // cbAllowSms
            // 
            this.cbAllowSms.Location = new System.Drawing.Point(41, 189);
            this.cbAllowSms.Name = "cbAllowSms";
            this.cbAllowSms.Size = new System.Drawing.Size(339, 20);
            this.cbAllowSms.TabIndex = 49;
            this.cbAllowSms.Values.Text = "pacjent wyraził zgodę na otrzymywanie powiadomień sms";
            this.cbAllowSms.CheckedChanged += new System.EventHandler(this.cbAllowSms_CheckedChanged_1);
            // 
            // rbMobile
            // 
            this.rbMobile.Checked = true;
            this.rbMobile.Location = new System.Drawing.Point(41, 88);
            this.rbMobile.Name = "rbMobile";
            this.rbMobile.Size = new System.Drawing.Size(139, 20);
            this.rbMobile.TabIndex = 34;
            this.rbMobile.Values.Text = "numer telefonu kom.:";
            this.rbMobile.CheckedChanged += new System.EventHandler(this.rbMobile_CheckedChanged);
            // 
            // wnPhone
            // 
            this.wnPhone.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnPhone.ControlCode = null;
            this.wnPhone.CurrentToolTip = null;
            this.wnPhone.Location = new System.Drawing.Point(361, 119);
            this.wnPhone.Name = "wnPhone";
            this.wnPhone.Size = new System.Drawing.Size(24, 25);
            this.wnPhone.TabIndex = 37;
            this.wnPhone.TextToDisplay = "W celu wysłania powiadomienia sms wymagane jest podanie numeru w formacie \"48xxxxxxxxx\"";
            this.wnPhone.Values.Image = ((System.Drawing.Image)(resources.GetObject("wnPhone.Values.Image")));
            this.wnPhone.Values.Text = "";
            this.wnPhone.Visible = false;
            // 
            // tbMobile
            // 
            this.tbMobile.AlwaysActive = false;
            this.tbMobile.ControlCode = null;
            this.tbMobile.IsRequired = false;
            this.tbMobile.Location = new System.Drawing.Point(201, 88);
            this.tbMobile.Name = "tbMobile";
            this.tbMobile.Size = new System.Drawing.Size(154, 22);
            this.tbMobile.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMobile.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbMobile.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMobile.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbMobile.StateCommon.Border.Rounding = 2;
            this.tbMobile.StateCommon.Border.Width = 1;
            this.tbMobile.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMobile.TabIndex = 25;
            this.tbMobile.ToolTip = "";
            this.tbMobile.TextChanged += new System.EventHandler(this.tbPhone_TextChanged);
            // 
            // tbPhone
            // 
            this.tbPhone.AlwaysActive = false;
            this.tbPhone.ControlCode = null;
            this.tbPhone.Enabled = false;
            this.tbPhone.IsRequired = false;
            this.tbPhone.Location = new System.Drawing.Point(201, 119);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(154, 22);
            this.tbPhone.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPhone.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPhone.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPhone.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPhone.StateCommon.Border.Rounding = 2;
            this.tbPhone.StateCommon.Border.Width = 1;
            this.tbPhone.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPhone.TabIndex = 36;
            this.tbPhone.ToolTip = "";
            this.tbPhone.TextChanged += new System.EventHandler(this.tbPhone_TextChanged_1);
            // 
            // kryptonHeader2
            // 
            this.kryptonHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader2.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader2.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader2.Name = "kryptonHeader2";
            this.kryptonHeader2.Size = new System.Drawing.Size(442, 22);
            this.kryptonHeader2.TabIndex = 32;
            this.kryptonHeader2.Values.Description = "";
            this.kryptonHeader2.Values.Heading = "Dane pacjenta";
            this.kryptonHeader2.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader2.Values.Image")));
            // 
            // wnMobile
            // 
            this.wnMobile.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnMobile.ControlCode = null;
            this.wnMobile.CurrentToolTip = null;
            this.wnMobile.Location = new System.Drawing.Point(361, 87);
            this.wnMobile.Name = "wnMobile";
            this.wnMobile.Size = new System.Drawing.Size(24, 25);
            this.wnMobile.TabIndex = 6;
            this.wnMobile.TextToDisplay = "W celu wysłania powiadomienia sms wymagane jest podanie numeru w formacie \"48xxxxxxxxx\"";
            this.wnMobile.Values.Image = ((System.Drawing.Image)(resources.GetObject("wnMobile.Values.Image")));
            this.wnMobile.Values.Text = "";
            this.wnMobile.Visible = false;
            // 
            // wnMail
            // 
            this.wnMail.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnMail.ControlCode = null;
            this.wnMail.CurrentToolTip = null;
            this.wnMail.Location = new System.Drawing.Point(361, 54);
            this.wnMail.Name = "wnMail";
            this.wnMail.Size = new System.Drawing.Size(24, 25);
            this.wnMail.TabIndex = 30;
            this.wnMail.TextToDisplay = "W celu wysłania powiadomienia e-mail wymagane jest podania prawidłowego adresu";
            this.wnMail.Values.Image = ((System.Drawing.Image)(resources.GetObject("wnMail.Values.Image")));
            this.wnMail.Values.Text = "";
            this.wnMail.Visible = false;
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(41, 119);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(109, 20);
            this.rbNormal.TabIndex = 35;
            this.rbNormal.Values.Text = "numer telefonu:";
            this.rbNormal.CheckedChanged += new System.EventHandler(this.rbNormal_CheckedChanged);
            // 
            // tbMail
            // 
            this.tbMail.AlwaysActive = false;
            this.tbMail.ControlCode = null;
            this.tbMail.IsRequired = false;
            this.tbMail.Location = new System.Drawing.Point(201, 57);
            this.tbMail.Name = "tbMail";
            this.tbMail.Size = new System.Drawing.Size(154, 22);
            this.tbMail.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMail.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbMail.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMail.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbMail.StateCommon.Border.Rounding = 2;
            this.tbMail.StateCommon.Border.Width = 1;
            this.tbMail.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMail.TabIndex = 26;
            this.tbMail.ToolTip = "";
            this.tbMail.TextChanged += new System.EventHandler(this.tbMail_TextChanged);
            // 
            // lbPatient
            // 
            this.lbPatient.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lbPatient.Location = new System.Drawing.Point(12, 30);
            this.lbPatient.Name = "lbPatient";
            this.lbPatient.Size = new System.Drawing.Size(87, 26);
            this.lbPatient.TabIndex = 20;
            this.lbPatient.Values.Text = "Jan Kowalski";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(52, 59);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel2.TabIndex = 22;
            this.kryptonLabel2.Values.Text = "adres e-mail:";
            // 
            // pgMail
            // 
            this.pgMail.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgMail.Controls.Add(this.kryptonHeader3);
            this.pgMail.Controls.Add(this.dtTimeMail);
            this.pgMail.Controls.Add(this.kryptonLabel6);
            this.pgMail.Controls.Add(this.dtDateMail);
            this.pgMail.Controls.Add(this.rtbMailTitle);
            this.pgMail.Controls.Add(this.kryptonLabel23);
            this.pgMail.Controls.Add(this.rtbMailText);
            this.pgMail.Controls.Add(this.kryptonLabel17);
            this.pgMail.Flags = 65534;
            this.pgMail.LastVisibleSet = true;
            this.pgMail.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgMail.Name = "pgMail";
            this.pgMail.Size = new System.Drawing.Size(442, 316);
            this.pgMail.Text = "kryptonPage2";
            this.pgMail.ToolTipTitle = "Page ToolTip";
            this.pgMail.UniqueName = "42C7E6EDC9BC428CE58FC5B58074B830";
            // 
            // kryptonHeader3
            // 
            this.kryptonHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader3.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader3.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader3.Name = "kryptonHeader3";
            this.kryptonHeader3.Size = new System.Drawing.Size(442, 22);
            this.kryptonHeader3.TabIndex = 38;
            this.kryptonHeader3.Values.Description = "";
            this.kryptonHeader3.Values.Heading = "Powiadomienie e-mail";
            this.kryptonHeader3.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader3.Values.Image")));
            // 
            // dtTimeMail
            // 
            this.dtTimeMail.DropDownWidth = 108;
            this.dtTimeMail.Items.AddRange(new object[] {
            "08:00",
            "08:30",
            "09:00",
            "09:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30",
            "12:00",
            "12:30",
            "13:00",
            "13:30",
            "14:00",
            "14:30",
            "15:00",
            "15:30",
            "16:00",
            "16:30",
            "17:00",
            "17:30",
            "18:00",
            "18:30",
            "19:00",
            "19:30",
            "20:00",
            "20:30",
            "21:00"});
            this.dtTimeMail.Location = new System.Drawing.Point(46, 237);
            this.dtTimeMail.Name = "dtTimeMail";
            this.dtTimeMail.Size = new System.Drawing.Size(108, 21);
            this.dtTimeMail.TabIndex = 37;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(28, 211);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel6.TabIndex = 36;
            this.kryptonLabel6.Values.Text = "Data wysłania:";
            // 
            // dtDateMail
            // 
            this.dtDateMail.Location = new System.Drawing.Point(160, 237);
            this.dtDateMail.Name = "dtDateMail";
            this.dtDateMail.Size = new System.Drawing.Size(145, 21);
            this.dtDateMail.TabIndex = 35;
            // 
            // rtbMailTitle
            // 
            this.rtbMailTitle.EnableAutoDragDrop = true;
            this.rtbMailTitle.Location = new System.Drawing.Point(46, 54);
            this.rtbMailTitle.Name = "rtbMailTitle";
            this.rtbMailTitle.Size = new System.Drawing.Size(350, 40);
            this.rtbMailTitle.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.rtbMailTitle.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.rtbMailTitle.TabIndex = 34;
            this.rtbMailTitle.Text = "";
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new System.Drawing.Point(27, 32);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(115, 20);
            this.kryptonLabel23.TabIndex = 33;
            this.kryptonLabel23.Values.Text = "Temat wiadomości:";
            // 
            // rtbMailText
            // 
            this.rtbMailText.EnableAutoDragDrop = true;
            this.rtbMailText.Location = new System.Drawing.Point(46, 123);
            this.rtbMailText.Name = "rtbMailText";
            this.rtbMailText.Size = new System.Drawing.Size(350, 81);
            this.rtbMailText.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.rtbMailText.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.rtbMailText.TabIndex = 32;
            this.rtbMailText.Text = "";
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(25, 99);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(128, 20);
            this.kryptonLabel17.TabIndex = 31;
            this.kryptonLabel17.Values.Text = "Treść powiadomienia:";
            // 
            // pgSms
            // 
            this.pgSms.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgSms.Controls.Add(this.defaultArrowPicture1);
            this.pgSms.Controls.Add(this.kryptonWrapLabel3);
            this.pgSms.Controls.Add(this.kryptonHeader4);
            this.pgSms.Controls.Add(this.dtSmsTime);
            this.pgSms.Controls.Add(this.kryptonLabel7);
            this.pgSms.Controls.Add(this.dtSmsDate);
            this.pgSms.Controls.Add(this.kryptonLabel9);
            this.pgSms.Flags = 65534;
            this.pgSms.LastVisibleSet = true;
            this.pgSms.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgSms.Name = "pgSms";
            this.pgSms.Size = new System.Drawing.Size(442, 316);
            this.pgSms.Text = "kryptonPage3";
            this.pgSms.ToolTipTitle = "Page ToolTip";
            this.pgSms.UniqueName = "13C283D6BE174B009489F8CF8D356C69";
            // 
            // defaultArrowPicture1
            // 
            this.defaultArrowPicture1.BackColor = System.Drawing.Color.Transparent;
            this.defaultArrowPicture1.Image = ((System.Drawing.Image)(resources.GetObject("defaultArrowPicture1.Image")));
            this.defaultArrowPicture1.Location = new System.Drawing.Point(36, 65);
            this.defaultArrowPicture1.Name = "defaultArrowPicture1";
            this.defaultArrowPicture1.Size = new System.Drawing.Size(7, 7);
            this.defaultArrowPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.defaultArrowPicture1.TabIndex = 48;
            this.defaultArrowPicture1.TabStop = false;
            // 
            // kryptonWrapLabel3
            // 
            this.kryptonWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel3.Location = new System.Drawing.Point(44, 62);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.Size = new System.Drawing.Size(573, 30);
            this.kryptonWrapLabel3.Text = "Przypomnienie o wizycie <<TERMIN_DATA>> r. o godz. <<TERMIN_GODZINA>>. \r\nOdeslij smsa o tresci TAK lub NIE aby potwierdzic lub odwolac wizyte albo zadzwon pod nr <<TELEFON>>. ";
            // 
            // kryptonHeader4
            // 
            this.kryptonHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader4.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader4.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader4.Name = "kryptonHeader4";
            this.kryptonHeader4.Size = new System.Drawing.Size(442, 22);
            this.kryptonHeader4.TabIndex = 46;
            this.kryptonHeader4.Values.Description = "";
            this.kryptonHeader4.Values.Heading = "Powiadomienie sms";
            this.kryptonHeader4.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader4.Values.Image")));
            // 
            // dtSmsTime
            // 
            this.dtSmsTime.DropDownWidth = 108;
            this.dtSmsTime.Items.AddRange(new object[] {
            "08:00",
            "08:30",
            "09:00",
            "09:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30",
            "12:00",
            "12:30",
            "13:00",
            "13:30",
            "14:00",
            "14:30",
            "15:00",
            "15:30",
            "16:00",
            "16:30",
            "17:00",
            "17:30",
            "18:00",
            "18:30",
            "19:00",
            "19:30",
            "20:00",
            "20:30",
            "21:00"});
            this.dtSmsTime.Location = new System.Drawing.Point(47, 209);
            this.dtSmsTime.Name = "dtSmsTime";
            this.dtSmsTime.Size = new System.Drawing.Size(108, 21);
            this.dtSmsTime.TabIndex = 45;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(29, 183);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel7.TabIndex = 44;
            this.kryptonLabel7.Values.Text = "Data wysłania:";
            this.kryptonLabel7.Paint += new System.Windows.Forms.PaintEventHandler(this.kryptonLabel7_Paint);
            // 
            // dtSmsDate
            // 
            this.dtSmsDate.Location = new System.Drawing.Point(161, 209);
            this.dtSmsDate.Name = "dtSmsDate";
            this.dtSmsDate.Size = new System.Drawing.Size(145, 21);
            this.dtSmsDate.TabIndex = 43;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(26, 39);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(128, 20);
            this.kryptonLabel9.TabIndex = 39;
            this.kryptonLabel9.Values.Text = "Treść powiadomienia:";
            // 
            // pgAllowSend
            // 
            this.pgAllowSend.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgAllowSend.Controls.Add(this.kryptonPanel6);
            this.pgAllowSend.Controls.Add(this.kryptonHeader5);
            this.pgAllowSend.Flags = 65534;
            this.pgAllowSend.LastVisibleSet = true;
            this.pgAllowSend.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgAllowSend.Name = "pgAllowSend";
            this.pgAllowSend.Size = new System.Drawing.Size(442, 316);
            this.pgAllowSend.Text = "kryptonPage1";
            this.pgAllowSend.ToolTipTitle = "Page ToolTip";
            this.pgAllowSend.UniqueName = "055E1F7834554B962797AB1F984B75FE";
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.kryptonBorderEdge3);
            this.kryptonPanel6.Controls.Add(this.kryptonBorderEdge4);
            this.kryptonPanel6.Controls.Add(this.kryptonWrapLabel2);
            this.kryptonPanel6.Controls.Add(this.pictureBox2);
            this.kryptonPanel6.Location = new System.Drawing.Point(31, 36);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonNavigatorOverflow;
            this.kryptonPanel6.Size = new System.Drawing.Size(380, 40);
            this.kryptonPanel6.TabIndex = 46;
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 39);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(380, 1);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(380, 1);
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(25, 5);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(321, 30);
            this.kryptonWrapLabel2.Text = "W celu wysyłania powiadomień do pacjenta, należy uzyskać\r\njego zgodę na ich otrzymywanie.";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(5, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // kryptonHeader5
            // 
            this.kryptonHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader5.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader5.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader5.Name = "kryptonHeader5";
            this.kryptonHeader5.Size = new System.Drawing.Size(442, 22);
            this.kryptonHeader5.TabIndex = 32;
            this.kryptonHeader5.Values.Description = "";
            this.kryptonHeader5.Values.Heading = "Zgoda pacjenta";
            this.kryptonHeader5.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader5.Values.Image")));
            // 
            // pnScheduleHint
            // 
            this.pnScheduleHint.Controls.Add(this.kryptonWrapLabel1);
            this.pnScheduleHint.Controls.Add(this.kryptonLabel3);
            this.pnScheduleHint.Controls.Add(this.kryptonLabel1);
            this.pnScheduleHint.Controls.Add(this.kryptonBorderEdge1);
            this.pnScheduleHint.Controls.Add(this.kryptonBorderEdge2);
            this.pnScheduleHint.Controls.Add(this.kryptonBorderEdge5);
            this.pnScheduleHint.Controls.Add(this.kryptonWrapLabel15);
            this.pnScheduleHint.Controls.Add(this.kryptonPanel4);
            this.pnScheduleHint.Location = new System.Drawing.Point(152, 79);
            this.pnScheduleHint.Name = "pnScheduleHint";
            this.pnScheduleHint.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.pnScheduleHint.Size = new System.Drawing.Size(265, 248);
            this.pnScheduleHint.TabIndex = 52;
            this.pnScheduleHint.Visible = false;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.Black;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(2, 198);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(254, 45);
            this.kryptonWrapLabel1.StateCommon.TextColor = System.Drawing.Color.Black;
            this.kryptonWrapLabel1.Text = "Usługa powiadomień sms wymaga wykupienia\r\npakietów sms. W tym celu należy udać się do \r\nkofiguracji \"Usług on-line\".\r\n";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(1, 169);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(128, 26);
            this.kryptonLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
            this.kryptonLabel3.TabIndex = 28;
            this.kryptonLabel3.Values.Text = "Powiadomienia sms";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(1, 30);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(106, 26);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
            this.kryptonLabel1.TabIndex = 23;
            this.kryptonLabel1.Values.Text = "Dane pacjentów";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 26);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(1, 221);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(264, 26);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(1, 221);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge5.Location = new System.Drawing.Point(0, 247);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Size = new System.Drawing.Size(265, 1);
            this.kryptonBorderEdge5.Text = "kryptonBorderEdge5";
            // 
            // kryptonWrapLabel15
            // 
            this.kryptonWrapLabel15.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel15.ForeColor = System.Drawing.Color.Black;
            this.kryptonWrapLabel15.Location = new System.Drawing.Point(4, 59);
            this.kryptonWrapLabel15.Name = "kryptonWrapLabel15";
            this.kryptonWrapLabel15.Size = new System.Drawing.Size(255, 120);
            this.kryptonWrapLabel15.StateCommon.TextColor = System.Drawing.Color.Black;
            this.kryptonWrapLabel15.Text = resources.GetString("kryptonWrapLabel15.Text");
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(265, 26);
            this.kryptonPanel4.StateCommon.Color1 = System.Drawing.Color.FromArgb(100, 255, 215, 0);
            this.kryptonPanel4.TabIndex = 2;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel14.Location = new System.Drawing.Point(1, 1);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(165, 26);
            this.kryptonLabel14.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel14.TabIndex = 22;
            this.kryptonLabel14.Values.Text = "Przypomnienia o wizytach";
            // 
            // SelectNotificationToSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 371);
            this.Controls.Add(this.pnScheduleHint);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectNotificationToSend";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gabinet";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgSelect)).EndInit();
            this.pgSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wnPhon)).EndInit();
            this.wnPhon.ResumeLayout(false);
            this.wnPhon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgMail)).EndInit();
            this.pgMail.ResumeLayout(false);
            this.pgMail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTimeMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgSms)).EndInit();
            this.pgSms.ResumeLayout(false);
            this.pgSms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSmsTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgAllowSend)).EndInit();
            this.pgAllowSend.ResumeLayout(false);
            this.pgAllowSend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnScheduleHint)).EndInit();
            this.pnScheduleHint.ResumeLayout(false);
            this.pnScheduleHint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOk;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private renneMex.Controls.Controls.DefaultCheckBox cbSms;
        private renneMex.Controls.Controls.DefaultCheckBox cbMail;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgSelect;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgMail;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgSms;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel wnPhon;
        private renneMex.Controls.Controls.DefaultTextBox tbMail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPatient;
        private renneMex.Controls.Controls.DefaultTextBox tbMobile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox rtbMailTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox rtbMailText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox dtTimeMail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker dtDateMail;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox dtSmsTime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker dtSmsDate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private renneMex.Controls.Controls.DefaultWarningButton wnMail;
        private renneMex.Controls.Controls.DefaultWarningButton wnMobile;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader3;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader4;
        private renneMex.Controls.Controls.DefaultTextBox tbPhone;
        private renneMex.Controls.Controls.DefaultRadioButton rbNormal;
        private renneMex.Controls.Controls.DefaultRadioButton rbMobile;
        private renneMex.Controls.Controls.DefaultWarningButton wnPhone;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgAllowSend;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader5;
        private renneMex.Controls.Controls.DefaultArrowPicture defaultArrowPicture1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel3;
        private renneMex.Controls.Controls.DefaultArrowPicture defaultArrowPicture2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAvailableSms;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private renneMex.Controls.Controls.DefaultCheckBox cbAllowMail;
        private renneMex.Controls.Controls.DefaultCheckBox cbAllowSms;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnScheduleHint;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge5;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
    }
}
