/*
 * Runs a modal, step-by-step setup of online services for one institute: accepting the terms,
 * checking a mail account, choosing organisational cells, a first data synchronisation and a
 * closing page. The next and previous button handlers read _currentStep and call ChangeStep, which
 * from then on sets the visible page, button states and header text. ChangeStep for the
 * synchronisation step calls SynchronizeData, which in turn calls ChangeStep for the last step, so
 * the whole synchronisation runs synchronously inside one button click. The institute id from
 * ShowFirstDialog and the entered e-mail and password feed every call to the managers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using renneMex.Controls.Dialogs;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using GabinetModule.Managers;
using GabinetDAO.DataManagers.UnitDataManager;
using SelteTix;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.Settings;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using GabinetDAO;
using System.Data;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Diagnostics;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    /// <summary>
    /// Configuration wizzard for online services. 
    /// </summary>
    public partial class OnlineConfigurationWizzard : KryptonForm
    {
        #region Private fields

        /// <summary>
        /// Step the wizard is on; both button handlers switch on it. ChangeStep sets it for every
        /// step, but for Synchronization only after the admin match succeeds, so a failed match
        /// leaves it at CellsSelection.
        /// </summary>
        WizzardStep _currentStep;
        /// <summary>
        /// Institute being configured, set by ShowFirstDialog before the form is shown; used when
        /// loading cells and by every activation and synchronisation call.
        /// </summary>
        int _instituteId;
        /// <summary>
        /// Result of the first synchronisation, written by SynchronizeData and read when the end
        /// page is built; true only when the service answered with an empty message.
        /// </summary>
        bool synchrSucced;
        /// <summary>
        /// Message from the synchronisation answer, inserted into the end page's failure text;
        /// reset to empty when the failure came from an exception.
        /// </summary>
        string synchStatus = String.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OnlineConfigurationWizzard"/> class.
        /// </summary>
        public OnlineConfigurationWizzard()
        {
            InitializeComponent();
            // Panel mode shows only the page contents, without tabs, so pages change solely
            // through the wizard buttons.
            mainNavigator.NavigatorMode = NavigatorMode.Panel;
            // ShowFirstDialog selects this page again through ChangeStep, which also disables the
            // next button.
            mainNavigator.SelectedPage = pgLicence;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Shows the current dialog.
        /// </summary>
        /// <param name="instituteId">The institute id.</param>
        /// <returns>Result of showing the form</returns>
        public DialogResult ShowFirstDialog(int instituteId)
        {
            // An id of -1 returns Cancel without showing the form.
            if (instituteId == -1) return DialogResult.Cancel;
            this._instituteId = instituteId;
            // Prepares the licence page state, with the next button disabled until the terms box
            // is checked, before the modal loop starts.
            ChangeStep(WizzardStep.LicenceAgreement);
            return this.ShowDialog();
        }
        #endregion
        #region Private methods
  #region select and change data
        /// <summary>
        /// Changes the current wizzard step.
        /// </summary>
        /// <param name="currentStep">Current step of wizzard.</param>
        private void ChangeStep(WizzardStep currentStep)
        {
            // Callers pass the target step, not the current one; each case selects its page,
            // updates buttons and header text, and records the step.
            switch (currentStep)
            {
                case WizzardStep.LicenceAgreement:
                    //new step licence agreenent
                    _currentStep = WizzardStep.LicenceAgreement;
                    mainNavigator.SelectedPage = pgLicence;
                    // Re-enabled by the acceptance checkbox handler.
                    btNext.Enabled = false;
                    btPrev.Text = "anuluj";
                    lbStatus.Text = "Akceptacja regulaminu usług online";

                    break;
                case WizzardStep.AdminMatching:
                    //new step: matching admin
                    _currentStep = WizzardStep.AdminMatching;
                    // The back label replaces the cancel label; btPrev_Click decides from
                    // _currentStep what the button does.
                    btPrev.Text = "wstecz";
                    mainNavigator.SelectedPage = pgAdmin;
                    lbStatus.Text = "Autoryzacja konta pocztowego portal.example";

                    break;
                case WizzardStep.CellsSelection:
                    //new step cells selection
                    _currentStep = WizzardStep.CellsSelection;
                    kryptonCheckedListBox1.Visible = true;
                    // The list is rebuilt on every entry, so cells the user unchecked earlier come
                    // back checked.
                    LoadCells();
                    mainNavigator.SelectedPage = pgCellsSelection;
                    lbStatus.Text = "Wybór komórek, dla których usługi zostaną włączone";


                    break;
                case WizzardStep.Synchronization:
                    //new step- synchronization
                    try
                    {
                        // The admin and database match runs first; on failure a message is shown
                        // and the wizard stays on the cell selection page with its buttons
                        // unchanged.
                        if (MatchAdmin())
                        {
                            _currentStep = WizzardStep.Synchronization;
                            btNext.Enabled = false;
                            btPrev.Enabled = false;
                            kryptonCheckedListBox1.Visible = false;
                            mainNavigator.SelectedPage = pgSynchronize;
                            // Forces the synchronisation page to paint now, because
                            // SynchronizeData blocks the UI thread until it finishes.
                            mainNavigator.Refresh();
                            lbStatus.Text = "Synchronizacja danych";
                           
                            // Returns only after it has moved the wizard to EndConfiguration.
                            SynchronizeData();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions here are only logged, so the wizard stays on whatever page it
                        // had reached.
                        SelteTix.SelteTix.LogError(ex, "Error in OnlineConfigurationWizzard.Synchronize");
                    }

                    break;
                case WizzardStep.EndConfiguration:
                    //new step: end of configuration
                    _currentStep = WizzardStep.EndConfiguration;
                    if (!synchrSucced)
                    {
                        // The failure text goes in front of the existing label text, so the
                        // success instructions still show below it; e.g. with synchStatus
                        // "timeout" the label reads the failure line, then "timeout", then the
                        // retry hint, then the original text.
                        kryptonWrapLabel4.Text = String.Format("Synchronizacja danych nie powiodła się.\r\n{0} \r\nSpróbuj ponownie zsynchronizować dane później.\r\n", synchStatus) + kryptonWrapLabel4.Text;
                    }
                    // Synchronization disabled this button, so it is re-enabled and relabelled
                    // here; btNext_Click then closes the form with OK.
                    btNext.Visible = true;
                    btNext.Enabled = true;
                    lbStatus.Text = "Kończenie konfiguracji";
                    btNext.Text = "zakończ";
                    mainNavigator.SelectedPage = pgEnd;
                    break;
                default:
                    return; 
            }
        }

        /// <summary>
        /// Synchronizes the  data.
        /// </summary>
        private void SynchronizeData()
        {
            // Order matters: the institute is activated and the admin e-mail saved before per-cell
            // mail settings are written and the institute is synchronised. AddCellsServices
            // catches and logs its own errors, so a failure there does not stop the
            // synchronisation call.
            try
            {
                
                // Zmiana statusu instytucji
                OnlineSettingsManager.ActivateInstitute(_instituteId);
                //zapisz email admina
                OnlineAdminsManager.SaveAdmin(emailTextBox.Text, _instituteId);
              
                AddCellsServices();
                var answer = BckServicePipeManager.SynchronizeInstitute(_instituteId);
                synchStatus = answer.Message;
                // An empty answer message counts as success; any text is kept as the failure
                // reason for the end page.
                if (String.IsNullOrEmpty(answer.Message))
                {
                    synchrSucced = true;
                }
                else
                {
                    synchrSucced = false;
                }
                // This path and the catch path end on the same page; only synchrSucced and
                // synchStatus differ.
                ChangeStep(WizzardStep.EndConfiguration);
                
            }
            catch (Exception ex)
            {
                // If any step before EndConfiguration throws, the wizard moves to the last page
                // and shows the synchronisation failure there.
                SelteTix.SelteTix.LogError(ex, "Error in OnlineConfigurationWizzard.SynchronizeData");
                synchStatus = String.Empty;
                synchrSucced = false;
                ChangeStep(WizzardStep.EndConfiguration);
            }
        }
        #endregion
        #region change step

        private void btPrev_Click(object sender, EventArgs e)
        {
            // Previous maps each step to the one before it and cancels the dialog from the first
            // step; Synchronization has no case, so a click then does nothing.
            switch (_currentStep)
            {
                case WizzardStep.LicenceAgreement:
                    // ShowDialog, and so ShowFirstDialog, returns Cancel to the caller.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;

                case WizzardStep.AdminMatching:
                    ChangeStep(WizzardStep.LicenceAgreement);
                    break;
                case WizzardStep.CellsSelection:
                    ChangeStep(WizzardStep.AdminMatching);
                    break;
                case WizzardStep.EndConfiguration:
                    ChangeStep(WizzardStep.Synchronization);
                    break;
                default:
                    return;
            }
        }
        #endregion
        private void kryptonCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The next button is enabled exactly while the terms are accepted.
            if (kryptonCheckBox1.Checked)
                btNext.Enabled = true;
            else
                btNext.Enabled = false;
        }
        private void btNext_Click(object sender, EventArgs e)
        {
            switch (_currentStep)
            {
                case WizzardStep.LicenceAgreement:
                    ChangeStep(WizzardStep.AdminMatching);
                    break;
                case WizzardStep.AdminMatching:
                    // Stays on the admin page when the mail account check fails; AuthorizeUser has
                    // already shown the reason.
                    if (AuthorizeUser())
                        ChangeStep(WizzardStep.CellsSelection);
                    break;
                case WizzardStep.CellsSelection:
                    ChangeStep(WizzardStep.Synchronization);
                    break;
                case WizzardStep.EndConfiguration:
                    // The only place in this class that sets OK as the dialog result.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Loads the cells.
        /// </summary>
        private void LoadCells()
        {
            // Each cell becomes a CellObject holding its display name and id; AddCellsServices
            // later reads the id from the checked items.
            var list = CellsManager.GetAllByInstitute(_instituteId);
            kryptonCheckedListBox1.Items.Clear();
            list.ForEach(c => kryptonCheckedListBox1.Items.Add(new CellObject(c.FullName, c.CellID)));
            for (int i = 0; i < kryptonCheckedListBox1.Items.Count; i++)
            {
                // All cells start checked, so by default services are enabled for every listed
                // cell.
                kryptonCheckedListBox1.SetItemChecked(i, true);
            }
        }


        /// <summary>
        /// Adds the cells services.
        /// </summary>
        /// <returns></returns>
        private bool AddCellsServices()
        {
            try
            {
                // For each checked cell, mail is activated and mail settings saved with
                // notifications on and the admin e-mail as both sender and reply-to address.
                foreach (CellObject c in kryptonCheckedListBox1.CheckedItems)
                {
                    OnlineSettingsManager.ActivateCellMail(c.Id);
                    OnlineSettingsManager.SaveMailSettingsForCell(new OnlineSettingMail
                    {
                        NotificationActive = true,
                        SendFrom = emailTextBox.Text,
                        ReplyTo = emailTextBox.Text                        
                    }, c.Id);
                    
                }
                return true;
            }
            catch (Exception e)
            {
                // Cells handled before the exception keep their changes; the false result is the
                // only signal of the failure.
                SelteTix.SelteTix.LogError(e, "Error in OnlineConfigurationWizzard.AddCellsServies");
                return false;
            }
        }

        /// <summary>
        /// Authorizes the user.
        /// </summary>
        /// <returns></returns>
        private bool AuthorizeUser()
        {
            try
            {
                // Empty fields are rejected before any network call.
                if (String.IsNullOrEmpty(emailTextBox.Text) || String.IsNullOrEmpty(passwordTextBox.Text))
                {
                    MpMessageBox.Show("Uzupełnij wymagane dane",
                        "Gabinet",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return false;
                }
                else
                {
                    // Paired with RaiseFinishedTask in the finally block, which runs on every
                    // return path of this method.
                    WaitCursorsManager.RaiseAddTask();
                    var result = SendMessagesManager.VerifyMailAccount(emailTextBox.Text, passwordTextBox.Text);
                    // OK is the only result that lets the wizard advance; every other value shows
                    // a message and returns false.
                    switch (result)
                    {
                        case SendMessagesManager.SendMailResult.OK:
                            return true;
                        case SendMessagesManager.SendMailResult.ConnectionError:
                            MpMessageBox.Show("Nie udało się połączyć z serwisem",
                            "Operacja nieudana",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            return false;
                        case SendMessagesManager.SendMailResult.AuthorizationError:
                            MpMessageBox.Show("Login lub hasło niepoprawne",
                            "Operacja nieudana",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            return false;
                        case SendMessagesManager.SendMailResult.UnknownError:
                            MpMessageBox.Show("Błąd podczas walidacji danych",
                            "Operacja nieudana",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            return false;
                        case SendMessagesManager.SendMailResult.InternalError:
                            MpMessageBox.Show("Błąd podczas walidacji danych",
                            "Operacja nieudana",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            return false;
                        default:
                            MpMessageBox.Show("Błąd podczas sprawdzania danych",
                            "Operacja nieudana",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            return false;
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OnlineConfirgurationWizzard.AuthorizeUser");
                return false;
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

        /// <summary>
        /// Enables the broker.
        /// </summary>
        /// <param name="conn">The conn.</param>
        private void EnableBroker(SqlConnection conn)
        {
            // The command runs under the context set by ExecuteAsAdmin1, opening the connection if
            // needed, and Revert returns to the previous context afterwards.
            SQLConnectionManager.ExecuteAsAdmin1(conn);
            if (conn.State == ConnectionState.Closed)
                conn.Open();

            using (var command = conn.CreateCommand())
            {
                // WITH ROLLBACK IMMEDIATE rolls back open transactions of other sessions so the
                // ALTER gets the exclusive access it needs instead of waiting.
                command.CommandText = "ALTER DATABASE [gabonet] SET ENABLE_BROKER WITH ROLLBACK IMMEDIATE;";
                command.ExecuteNonQuery();
            }
            SQLConnectionManager.Revert(conn);

            ServiceController ctrl = new ServiceController("gabonetBackupService");
        }

       
        /// <summary>
        /// Matches the admin.
        /// </summary>
        /// <returns></returns>
        private bool MatchAdmin()
        {
            if (!emailTextBox.Text.Contains("@portal.example"))
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Podaj adres e-mail w domenie portal.example.",
                "Błędny adres e-mail",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                return false;
            }
            else if (passwordTextBox.Text.Length < 1)
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Wpisz hasło do konta.",
                "Brak hasła",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                return false;
            }
            // The backup service pipe checks the credentials against the institute's database; an
            // empty message means success, and any other message is shown to the user as the
            // reason.
            var result = BckServicePipeManager.AuthorizeUserAndMatchDB(_instituteId, emailTextBox.Text, passwordTextBox.Text);
            if (String.IsNullOrEmpty(result.Message))
                return true;
            else
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show(result.Message,
                "Włączenie usług online nie powiodło się.",
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
                return false;
            }
        }

        private void llTerms_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // Opens the terms page through the shell's default handler for the address; a
                // failure to start it is only logged.
                Process.Start("http://www.portal.example/regulaminy");
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err, "Error in OnlineConfigurationWizzard.llTerms_LinkClicked");
            }
        }

        #endregion
    }
}
