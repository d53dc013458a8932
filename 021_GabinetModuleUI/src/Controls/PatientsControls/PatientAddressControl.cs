/*
 * Edits a patient's contact data: two AddressEdit editors for the main and the second address,
 * phone, cell phone and e-mail boxes, a newsletter checkbox and a drop-down of online-service
 * permissions. InitializePatient copies PatientEditObject into the fields and rebuilds the
 * permission menu, and ReadPatient writes the fields back. The constructor also installs lambdas
 * on the shared Delegates, so other code can pull the current address straight from the editors at
 * any time. Permission clicks change the Allow flags on PatientEditObject at once. Newsletter
 * clicks call NewslettersManager at once and use _blockSing to tell code-driven checkbox changes
 * from staff clicks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Controls.ConfigurationControls;
using GabinetModule.UI.Dialogs.OnlineServices;
using GabinetModule.UI.Dialogs.PatientDialogs;
using SelteTix;
using PluginBase;
using PluginBase.Tools;
using Validators_MP;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientAddressControl : PatientBaseControl
    {
        /// <summary>
        /// Filled by ReadNewsletters, which InitializePatient calls. cbNewsletter_CheckedChanged
        /// reads Count and element 0, so this must be assigned before the checkbox can change.
        /// </summary>
        private List<LocalPatientNewsletter> newslet;
        /// <summary>
        /// Set to true only for the span of a single code-driven assignment to cbNewsletter.Checked
        /// and reset right after. While it is true, cbNewsletter_CheckedChanged returns without
        /// doing anything.
        /// </summary>
        private bool _blockSing;

        /// <summary>
        /// Each permission menu item keeps one of these values in its Tag, and button_Click casts
        /// the Tag back. All stands for Schedule, Mails and Sms together.
        /// </summary>
        public enum OnlinePermission
        {
            All, Schedule, Mails, Sms
        }

        public PatientAddressControl()
        {
            InitializeComponent();
            // Opens the control on the main address tab.
            kryptonNavigator3.SelectedIndex = 0;

            // Reads the main editor into PatientEditObject before returning, so the formatted
            // address includes unsaved edits. As a side effect, PatientEditObject is changed by
            // the call.
            Delegates.GetPatientFormattedAddressFromEdit = () =>
            {
                addressEdit.ReadAddresses(PatientEditObject, true);
                return PatientEditObject.FormattedAddress;
            };

            // Does the address part of ReadPatient but leaves phone and e-mail alone. OneAddress
            // is taken from the checkbox before the second editor is read.
            Delegates.GetPatientAddressFromEdit = () =>
            {
                addressEdit.ReadAddresses(PatientEditObject, true);
                PatientEditObject.OneAddress = copyAddressCheckBox.Checked;
                addressForwEdit.ReadAddresses(PatientEditObject, false);
                return PatientEditObject;
            };

            // When the main address is outside Poland, the second tab becomes the residence
            // address in Poland (see addressEdit_OnSelectedIsPolandChanged). These getters then
            // return that address instead of the main one. For example, a foreign main address
            // with the residence city filled gives the residence city.
            Delegates.GetPatientCityFromEdit = () => (!addressEdit.IsSelectedPoland) ? addressForwEdit.City : this.addressEdit.City;
            Delegates.GetPatientHouseNumberFromEdit = () => (!addressEdit.IsSelectedPoland) ? addressForwEdit.HouseNumber : this.addressEdit.HouseNumber;
            Delegates.GetPatientPostalCodeFromEdit = () => (!addressEdit.IsSelectedPoland) ? addressForwEdit.TransCode : this.addressEdit.TransCode;
            Delegates.GetPatientStreetFromEdit = () => (!addressEdit.IsSelectedPoland) ? addressForwEdit.Street : this.addressEdit.Street;
            Delegates.GetPatientFlatNumberFromEdit = () => (!addressEdit.IsSelectedPoland) ? addressForwEdit.FlatNumber : this.addressEdit.FlatNumber;
            // Unlike the five getters above, the commune always comes from the main editor,
            // whatever country is selected.
            Delegates.GetPatientCommuneFromEdit = () => this.addressEdit.Commune;

            // The designer creates both editors with IsPatientAddress false, so this must run
            // after InitializeComponent.
            addressEdit.IsPatientAddress = true;
            addressForwEdit.IsPatientAddress = true;

            // All three contact boxes share one TextChanged handler.
            phoneTextBox.TextChanged += TextBox_TextChanged;
            cellPhoneTextBox.TextChanged += TextBox_TextChanged;
            emailTextBox.TextChanged += TextBox_TextChanged;
            // A change of country rewrites the second tab's title and the state of the copy
            // checkbox.
            addressEdit.OnSelectedIsPolandChanged += addressEdit_OnSelectedIsPolandChanged;

            // The newsletter button stays hidden in every case. The newsletter checkbox, the
            // online drop button, the details link and the hint panel are shown only when the
            // profile flag "testFunc" is true. InitializePatient hides the hint panel again.
            this.kryptonButton1.Visible = false;
            this.pnScheduleHint.Visible = cbNewsletter.Visible = dbtOnline.Visible = kryptonLinkLabel1.Visible = ProfileSettings.GetBool("testFunc");
        }

        /// <summary>
        /// Runs on every InitializePatient. If the current institute has online services active, it
        /// builds one item group in this order: All, a separator, then Schedule, Mails and Sms,
        /// each checked from PatientEditObject. Otherwise it disables the drop button and gives it
        /// an explanatory tooltip. Any exception is logged and not rethrown, which leaves the menu
        /// as far as it got.
        /// </summary>
        private void AddOnlineOptions()
        {
            try
            {
                if (OnlineSettingsManager.InstituteIsActivateOnline(GabinetCurrent.CurrentInstituteID))
                {
                    this.dbtOnline.Enabled = true;

                    var kontekst = new KryptonContextMenuItems { StandardStyle = false };
                    // AutoClose false keeps the menu open, so several permissions can be toggled
                    // in one visit. All starts checked only when all three flags are true: true,
                    // true, false gives unchecked.
                    var menuItem = new KryptonContextMenuItem("wszystkie usługi on-line")
                    {
                        Tag = OnlinePermission.All,
                        AutoClose = false,
                        StateNormal = { ItemTextAlternate = { LongText = { Color1 = Color.DarkSlateGray }, ShortText = { Color1 = Color.Black } } },
                        Checked = PatientEditObject.AllowSchedule && PatientEditObject.AllowMails && PatientEditObject.AllowSms,
                        ExtraText = "pacjent może zapisywać się na wizyty w terminarzu on-line oraz wyraża zgodę na otrzymywanie powiadomień e-mail oraz sms"
                    };
                    // The four items share one handler, which tells them apart by Tag. The
                    // separator gets no handler.
                    menuItem.Click += button_Click;
                    kontekst.Items.AddRange(new KryptonContextMenuItemBase[] { menuItem });

                    var separator = new KryptonContextMenuSeparator();
                    kontekst.Items.Add(separator);

                    var menuItem2 = new KryptonContextMenuItem("zapisy w terminarzu on-line")
                    {
                        Tag = OnlinePermission.Schedule,
                        AutoClose = false,
                        StateNormal = { ItemTextAlternate = { LongText = { Color1 = Color.DarkSlateGray }, ShortText = { Color1 = Color.Black } } },
                        Checked = PatientEditObject.AllowSchedule,
                        ExtraText = "pacjent może zapisywać się na wizyty w terminarzu on-line"
                    };
                    menuItem2.Click += button_Click;
                    kontekst.Items.AddRange(new KryptonContextMenuItemBase[] { menuItem2 });

                    var menuItem3 = new KryptonContextMenuItem("powiadomienia e-mail")
                    {
                        Tag = OnlinePermission.Mails,
                        AutoClose = false,
                        StateNormal = { ItemTextAlternate = { LongText = { Color1 = Color.DarkSlateGray }, ShortText = { Color1 = Color.Black } } },
                        Checked = PatientEditObject.AllowMails,
                        ExtraText = "pacjent zgadza się na otrzymywanie powiadomień e-mail"
                    };
                    menuItem3.Click += button_Click;
                    kontekst.Items.AddRange(new KryptonContextMenuItemBase[] { menuItem3 });

                    var menuItem4 = new KryptonContextMenuItem("powiadomienia sms")
                    {
                        Tag = OnlinePermission.Sms,
                        AutoClose = false,
                        StateNormal = { ItemTextAlternate = { LongText = { Color1 = Color.DarkSlateGray }, ShortText = { Color1 = Color.Black } } },
                        Checked = PatientEditObject.AllowSms,
                        ExtraText = "pacjent zgadza się na otrzymywanie powiadomień sms"
                    };
                    menuItem4.Click += button_Click;
                    kontekst.Items.AddRange(new KryptonContextMenuItemBase[] { menuItem4 });

                    // Clearing first keeps the menu at a single group when the control is reused
                    // for another patient.
                    this.cmOnline.Items.Clear();
                    this.cmOnline.Items.Add(kontekst);
                }
                else
                {
                    // While the button is disabled, defaultPanel2_MouseMove can show the hint
                    // panel over it.
                    this.dbtOnline.Enabled = false;
                    this.toolTip1.SetToolTip(this.dbtOnline,"Aktywuj usługi on-line w celu wysyłania powiadomień do pacjenta oraz umożliwienia mu zapisywania się w teminarzu on-line.");
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientAddressControl.AddOnlineOptions");
            }
        }

        /// <summary>
        /// Handles clicks on the four permission items. The Checked value read here is the state
        /// before the click, and the code sets the new state itself. All toggles every item and all
        /// three flags. A single item toggles only itself and its own flag, and unchecking it also
        /// unchecks All. Checking the last single item does not check All, so All is checked only
        /// by its own click or by the next AddOnlineOptions rebuild.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            var menuItem = sender as KryptonContextMenuItem;
            // The sender is always one of the four items built in AddOnlineOptions, since only
            // they have this handler. Each of them carries an OnlinePermission Tag.
            var permission = (OnlinePermission)menuItem.Tag;

            if (menuItem.Checked)
            {
                if (permission == OnlinePermission.All)
                {
                    // Only KryptonContextMenuItems groups are scanned. As built, cmOnline holds
                    // exactly one.
                    foreach (
                        var item in cmOnline.Items.Where(c => c is KryptonContextMenuItems).ToList())
                    {
                        // The type filter skips the separator, which has no Tag to cast.
                        foreach (var subItem in ((KryptonContextMenuItems)item).Items.Where(c => c is KryptonContextMenuItem))
                            ((KryptonContextMenuItem)subItem).Checked = false;
                    }

                    PatientEditObject.AllowMails = false;
                    PatientEditObject.AllowSms = false;
                    PatientEditObject.AllowSchedule = false;
                }
                else
                {
                    foreach (
                    var item in cmOnline.Items.Where(c => c is KryptonContextMenuItems).ToList())
                    {
                        foreach (var subItem in ((KryptonContextMenuItems)item).Items.Where(c => c is KryptonContextMenuItem))
                        {
                            if ((OnlinePermission)((KryptonContextMenuItem)subItem).Tag == OnlinePermission.All)
                                ((KryptonContextMenuItem)subItem).Checked = false;
                        }
                    }

                    menuItem.Checked = false;
                    if (permission == OnlinePermission.Mails) PatientEditObject.AllowMails = false;
                    if (permission == OnlinePermission.Sms) PatientEditObject.AllowSms = false;
                    if (permission == OnlinePermission.Schedule) PatientEditObject.AllowSchedule = false;
                }    
            }
            else
            {

                if (permission == OnlinePermission.All)
                {
                    foreach (
                        var item in cmOnline.Items.Where(c => c is KryptonContextMenuItems).ToList())
                    {
                        foreach (var subItem in ((KryptonContextMenuItems)item).Items.Where(c => c is KryptonContextMenuItem))
                        {
                            ((KryptonContextMenuItem)subItem).Checked = true;
                        }
                    }

                    PatientEditObject.AllowMails = true;
                    PatientEditObject.AllowSms = true;
                    PatientEditObject.AllowSchedule = true;
                }
                else
                {
                    menuItem.Checked = true;
                    if (permission == OnlinePermission.Mails) PatientEditObject.AllowMails = true;
                    if (permission == OnlinePermission.Sms) PatientEditObject.AllowSms = true;
                    if (permission == OnlinePermission.Schedule) PatientEditObject.AllowSchedule = true;
                }
            }
        }

        /// <summary>
        /// The copy checkbox is set after both editors are filled. Its value therefore ends as the
        /// stored OneAddress, whatever the editors changed before, and its handler sets whether the
        /// second editor is enabled. Null phone and e-mail values become empty strings.
        /// </summary>
        public override void InitializePatient()
        {
            addressEdit.SetAddress(PatientEditObject, true);
            addressForwEdit.SetAddress(PatientEditObject, false);
            
            this.copyAddressCheckBox.Checked = PatientEditObject.OneAddress;
            phoneTextBox.Text = PatientEditObject.Phone ?? string.Empty;
            cellPhoneTextBox.Text = PatientEditObject.CellPhone ?? string.Empty;
            emailTextBox.Text = PatientEditObject.Email ?? string.Empty;
            // Each load starts on the main address tab, even if another tab was open for the
            // previous patient.
            this.kryptonNavigator3.SelectedPage = this.kryptonPage3;

            ReadNewsletters();

            // Hides a hint left open from the previous patient before the menu is rebuilt.
            pnScheduleHint.Visible = false;
            AddOnlineOptions();
        }

        private void ReadNewsletters()
        {
            // Only the first newsletter entry is used. An empty list leaves cbNewsletter as it
            // was, and cbNewsletter_CheckedChanged then ignores every click because it checks
            // the same count.
            newslet = NewslettersManager.GetPatientNewsletters(PatientEditObject.PatientD);

            if (newslet.Count < 1)
                return;

            // _blockSing stays set while the code sets the box itself, so
            // cbNewsletter_CheckedChanged does not take this as a staff click and call the
            // newsletter service.
            _blockSing = true;

            if (newslet[0].Active)
                cbNewsletter.Checked = true;
            else
                cbNewsletter.Checked = false;

            _blockSing = false;
        }

        /// <summary>
        /// Writes the box texts back as they are, so an empty box gives an empty string, not null.
        /// OneAddress is stored after both editors have been read.
        /// </summary>
        public override void ReadPatient()
        {
            PatientEditObject.Phone = this.phoneTextBox.Text;
            PatientEditObject.CellPhone = this.cellPhoneTextBox.Text;
            PatientEditObject.Email = this.emailTextBox.Text;

            addressEdit.ReadAddresses(PatientEditObject, true);
            addressForwEdit.ReadAddresses(PatientEditObject, false);
            PatientEditObject.OneAddress = copyAddressCheckBox.Checked;
        }

        /// <summary>
        /// Checked means the second address is the main one, so the second editor is locked. The
        /// designer starts with the box checked and the editor disabled, which matches this.
        /// </summary>
        private void copyAddressCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.addressForwEdit.Enabled = !copyAddressCheckBox.Checked;
        }

        /// <summary>
        /// A Polish main address re-enables the copy checkbox and forces it checked, which locks
        /// the second editor through copyAddressCheckBox_CheckedChanged. Any other country unchecks
        /// and locks the checkbox, so the second editor opens for the residence address in Poland.
        /// </summary>
        private void addressEdit_OnSelectedIsPolandChanged(bool isPoland)
        {
            if (isPoland)
            {
                kryptonPage4.Text = "Adres korespondencyjny";
                this.copyAddressCheckBox.Enabled = true;
                this.copyAddressCheckBox.Checked = true;
            }
            else
            {
                kryptonPage4.Text = "Adres przebywania w Polsce";
                this.copyAddressCheckBox.Checked = false;
                this.copyAddressCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the newsletter dialog for this patient with the e-mail typed in the box, but only
        /// when that e-mail passes validation. Errors are logged. The constructor keeps this button
        /// hidden.
        /// </summary>
        private void kryptonButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!EmailAddressValidators.IsCorrectEmailAddress(emailTextBox.Text))
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Uzupełnij najpierw adres e-mail pacjenta", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                using (var f = new ManagePatientNewsletters(PatientEditObject.PatientD, false, emailTextBox.Text))
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientAddressControl.kryptonButton1_Click");
            }
        }

        /// <summary>
        /// Same steps as kryptonButton1_Click, down to the text written to the log.
        /// </summary>
        private void kryptonLinkLabel1_LinkClicked(object sender, System.EventArgs e)
        {
            try
            {
                if (!EmailAddressValidators.IsCorrectEmailAddress(emailTextBox.Text))
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Uzupełnij najpierw adres e-mail pacjenta", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                using (var f = new ManagePatientNewsletters(PatientEditObject.PatientD, false, emailTextBox.Text))
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientAddressControl.kryptonButton1_Click");
            }
        }

        /// <summary>
        /// Acts on the first newsletter only. Checking the box subscribes and unchecking it
        /// unsubscribes, each after a confirmation. Every path that rejects the change puts the box
        /// back under _blockSing, so the handler does not run again. A result not tested below
        /// leaves the box as clicked.
        /// </summary>
        private void cbNewsletter_CheckedChanged(object sender, EventArgs e)
        {
            if (newslet.Count < 1 || _blockSing)
                return;//prawdopodobnie pacjent bez zapisów lub tworzenie nowego pacjenta

            var item = newslet[0];

            if (cbNewsletter.Checked)
            {
                // The e-mail is taken from the box as typed, not from PatientEditObject, so an
                // unsaved address is used.
                var mail = emailTextBox.Text;

                if (!EmailAddressValidators.IsCorrectEmailAddress(mail))
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show(string.Format("Nie można zapisać pacjenta na newsletter \"{0}\" z powodu błędnego adresu e-mail. Uzupełnij poniżej adres pacjenta i spróbuj ponownie.", item.Name), "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    _blockSing = true;
                    cbNewsletter.Checked = false;
                    _blockSing = false;
                    return;
                }

                // Both stay -1 when no chooser is shown and are passed to AddPatientNewsletter as
                // they are.
                var staffCell = -1;
                var cell = -1;
                // The chooser opens for staff groups "2" and "3", or when no current staff cell is
                // set. Cancelling it undoes the check.
                if (GabinetCurrent.CurrentStaff.StaffType.StaffGroup == "2" || GabinetCurrent.CurrentStaff.StaffType.StaffGroup == "3" || GabinetCurrent.CurrentStaffCell == null)
                {
                    //użytkownicy przypisani do więcej niż 1 stanowiska program pyta o przypisanie do stanowiska
                    using (var f = new NewsletterAddedByChooser())
                    {
                        if (f.ShowChooseDialog(GabinetCurrent.CurrentInstituteID) == DialogResult.OK)
                        {
                            staffCell = f.SelectedStaffCellId;
                            cell = f.SelectedCellId;
                        }
                        else
                        {
                            _blockSing = true;
                            cbNewsletter.Checked = false;
                            _blockSing = false;
                            return;
                        }
                    }
                }

                if (renneMex.Controls.Dialogs.MpMessageBox.Show(string.Format("Czy chcesz zapisać pacjenta na newsletter \"{0}\"? Kolejne numery będą wysyłane na adres {1}.", item.Newsletter.Name, emailTextBox.Text), "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var ret = NewslettersManager.AddPatientNewsletter(PatientEditObject.PatientD, item.Newsletter, staffCell, cell, emailTextBox.Text);

                    // Only the unknown-error and failed-save results uncheck the box. No
                    // connection and server error leave it checked, because the messages say the
                    // sign-up will be done later.
                    if (ret == NewslettersManager.WebServiceOperationResult.WsUnknownError)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Wystąpił nieznany błąd w trakcie zapisu pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        _blockSing = true;
                        cbNewsletter.Checked = false;
                        _blockSing = false;
                        return;
                    }

                    if (ret == NewslettersManager.WebServiceOperationResult.WsLackOfConnectionError)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Nie udało się wykryć aktywnego połączenia z internetem. Pacjent zostanie automatycznie zapisany w momencie wykrycia dostępnego połączenia.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (ret == NewslettersManager.WebServiceOperationResult.WsSavingSucceeded)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Pomyślnie zapisano pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (ret == NewslettersManager.WebServiceOperationResult.WsSerrverError)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Nie udało się połączyć z serwerami firmy Nordmed. Pacjent zostanie automatycznie zapisany w momencie wykrycia dostępnego połączenia.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (ret == NewslettersManager.WebServiceOperationResult.WsSavigFailed)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Nie udało się zapisać pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        _blockSing = true;
                        cbNewsletter.Checked = false;
                        _blockSing = false;
                        return;
                    }
                }
                else
                {
                    _blockSing = true;
                    cbNewsletter.Checked = false;
                    _blockSing = false;
                    return;
                }
            }
            else
            {
                // Unsubscribe path. Unknown error and failed save re-check the box, and answering
                // No also restores it. No connection and server error leave it unchecked, matching
                // the deferred removal the messages announce.
                if (renneMex.Controls.Dialogs.MpMessageBox.Show(string.Format("Czy na pewnoe chcesz wypisać pacjenta z \"{0}\"?", item.Newsletter.Name), "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var ret = NewslettersManager.RemovePatientNewsletter(PatientEditObject.PatientD, item.Newsletter);

                    if (ret == NewslettersManager.WebServiceOperationResult.WsUnknownError)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Wystąpił nieznany błąd w trakcie usuwania zapisu pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        _blockSing = true;
                        cbNewsletter.Checked = true;
                        _blockSing = false;
                        return;
                    }

                    if (ret == NewslettersManager.WebServiceOperationResult.WsLackOfConnectionError)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Nie udało się wykryć aktywnego połączenia z internetem. Pacjent zostanie automatycznie wypisany w momencie wykrycia dostępnego połączenia.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        _blockSing = true;
                        // The box is already unchecked here, and the assignment runs under
                        // _blockSing like the other reverts.
                        cbNewsletter.Checked = false;
                        _blockSing = false;
                        return;
                    }

                    if (ret == NewslettersManager.WebServiceOperationResult.WsSavingSucceeded)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Pomyślnie wypisano pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (ret == NewslettersManager.WebServiceOperationResult.WsSerrverError)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Nie udało się połączyć z serwerami firmy Nordmed. Pacjent zostanie automatycznie wypisany w momencie wykrycia dostępnego połączenia.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (ret == NewslettersManager.WebServiceOperationResult.WsSavigFailed)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Nie udało się wypisać pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        _blockSing = true;
                        cbNewsletter.Checked = true;
                        _blockSing = false;
                        return;
                    }
                }
                else
                {
                    _blockSing = true;
                    cbNewsletter.Checked = true;
                    _blockSing = false;
                }
            }
        }

        /// <summary>
        /// Closes the hint, then allows only staff type codes "96", "97" and "99" to run the
        /// first-time setup wizard. When the wizard returns OK, only the drop button is enabled.
        /// Its menu items are built by AddOnlineOptions, so they match the new setting after the
        /// next InitializePatient.
        /// </summary>
        private void llActivateOS_LinkClicked_1(object sender, EventArgs e)
        {
            pnScheduleHint.Visible = false;

            if (GabinetCurrent.CurrentStaffType.Code!="96" && GabinetCurrent.CurrentStaffType.Code!="97" && GabinetCurrent.CurrentStaffType.Code!="99")
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Nie masz wystarczających uprawnień do pierwszego skonfigurowania usług on-line. Skontaktuj się z administratorem.");
                return;
            }
            using (var f = new OnlineNewConfigurationWizzard())
            {
                if (f.ShowConfigurationDialog(GabinetCurrent.CurrentInstituteID) == DialogResult.OK)
                {
                    this.dbtOnline.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Coordinates are relative to defaultPanel2, which is also the parent of dbtOnline, so the
        /// button's Location can be compared directly. With Location (581, 22) and size 37×25, the
        /// hint opens for X from 581 to 618 and Y from 22 to 47. The check runs only while the
        /// button is disabled.
        /// </summary>
        private void defaultPanel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (!ProfileSettings.GetBool("testFunc"))return;

            if (!this.dbtOnline.Enabled)
                if (e.X >= this.dbtOnline.Location.X)
                    if (e.X <= this.dbtOnline.Location.X+this.dbtOnline.Width)
                        if (e.Y >= this.dbtOnline.Location.Y)
                            if (e.Y <= this.dbtOnline.Location.Y+this.dbtOnline.Height)
                            {
                                // The earlier return already ensures "testFunc" is true here, so
                                // this shows the panel.
                                pnScheduleHint.Visible = ProfileSettings.GetBool("testFunc");
                            }
            
        }

        /// <summary>
        /// The hint panel's close link. It only hides the panel, and the next hover over the
        /// disabled button can show it again.
        /// </summary>
        private void kryptonLinkLabel2_LinkClicked(object sender, EventArgs e)
        {
            pnScheduleHint.Visible = false;
        }
    }
}
