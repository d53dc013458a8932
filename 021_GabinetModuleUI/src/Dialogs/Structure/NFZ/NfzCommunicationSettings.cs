/*
 * Lets the user edit one contract's NFZ communication settings on three tabs: general identifiers,
 * per-message configuration, and mail server settings. ShowEditDialog builds the dialog, calls
 * LoadData to put the contract's CommunicationSetting values into the controls, then shows it
 * modally. The OK handler checks the mail fields, copies the control values back into _settings
 * with GetDataToSave, and passes them with the contract to NfzSettingsManager.SaveSettings. The
 * dialog closes only if that save succeeds. The _isLoaded flag stops the radio-button and
 * combo-box handlers from refreshing the message preview while LoadData is still filling the
 * controls. A separate button asks the licence service for the sender system identifier and writes
 * the answer into its text box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using AlneLin.Email;
using renneMex.Controls.Dialogs;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.LicenseManagers;
using GabinetDAO;
using Nfz.Managers;
using NfzMessages.Commons;
using AlneLin.Data;
using renneMex.Icons;
using renneMex.Controls;
using NfzMessages.Contracts;

namespace GabinetModule.UI.Dialogs.Structure.NFZ
{
    public partial class NfzCommunicationSettings : UIBaseDialog
    {
        #region Full declaration

        private AdvancedList<NfzContractInDB> _contracts;
        /// <summary>
        /// The contract given to LoadData; it is passed back to SaveSettings together with the
        /// edited settings.
        /// </summary>
        private NfzContractInDB _contract;
        /// <summary>
        /// Settings read by every load method and overwritten by GetDataToSave. It stays null until
        /// LoadData runs, which is why showMessagePreview checks it.
        /// </summary>
        private NfzCommunicationSetting _settings;
        /// <summary>
        /// Set to true only as the last step of LoadData, so control events raised while loading
        /// skip their handler body.
        /// </summary>
        private bool _isLoaded;

        #endregion

        #region Constructors

        public NfzCommunicationSettings()
        {
            // Must run before any control is touched, because the fields are created there.
            InitializeComponent();
            mainPicture.Image = MPIcons.Network_Folder_Configuration72;
            // Binding the list can raise SelectedIndexChanged, but its handler returns early
            // because _isLoaded is still false here.
            messageTypeComboBox.DataSource = NfzMessageSetting.MESSAGE_TYPES_CODES;
            OnOKButtonClicked += NfzCommunicationSettings_OnOKButtonClicked;
        }

        /// <summary>
        /// A non-empty validation list is shown and keeps the dialog open. Otherwise the result of
        /// SaveSettings decides: true sets DialogResult.OK and closes, false shows an error and
        /// leaves the dialog open. Exceptions are reported and the dialog stays open.
        /// </summary>
        void NfzCommunicationSettings_OnOKButtonClicked()
        {
            try
            {
                List<string> validationResult = validate();
                if (validationResult.Count > 0)
                {
                    MpValidationDialog.ShowValidationDialog(validationResult);
                    return;
                }
                NfzCommunicationSetting settings = GetDataToSave();
                if (NfzSettingsManager.SaveSettings(_contract, settings))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MpMessageBox.ShowError("Błąd podczas zapisu danych");
                }

            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas zapisu danych");
            }
        }

        /// <summary>
        /// Only the mail checks from ValidateSmtp are added, so an empty result means just those
        /// four fields are filled.
        /// </summary>
        private List<string> validate()
        {
            List<string> result = new List<string>();
            result.AddRange(ValidateSmtp());
            return result;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The using block disposes the dialog after ShowDialog returns. Any exception in LoadData
        /// or during display gives DialogResult.Abort. For example, a null contract throws when
        /// CommunicationSetting is read.
        /// </summary>
        public static DialogResult ShowEditDialog(NfzContractInDB contract)
        {
            try
            {
                using (NfzCommunicationSettings dialog = new NfzCommunicationSettings())
                {
                    dialog.LoadData(contract);
                    return dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas konfiguracji ustawień");
                return DialogResult.Abort;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Sends a test message from the entered address to itself, using only the outgoing-server
        /// fields. The POP fields play no part in this.
        /// </summary>
        private void smtpTestButton_Click(object sender, EventArgs e)
        {
            try
            {

                List<string> validationResult = ValidateSmtp();

                if (validationResult.Count > 0)
                {
                    MpValidationDialog.ShowValidationDialog("Następujące dane są wypełnione niepoprawnie:", validationResult);
                    return;
                }
                bool result = false;
                // The inner try turns any exception from sending into a false result. Its finally
                // always hides the splash before a message box appears.
                try
                {
                    LoadingInfo.ShowSplash();
                    // The cast is in range because the designer limits the port control to
                    // 1..65535.
                    result = SendMailManager.SendMail(step3EmailTextBox.Text,
                        step3EmailTextBox.Text,
                        "Test ustawień",
                        "Testowa wiadomość wysłana z programu eMPendium",
                        false,
                        step3SmtpServerTextBox.Text,
                        (int)step3StmpPortNumericUpDown.Value,
                        step3SmtpSslCheckBox.Checked,
                        step3UserNameTextBox.Text,
                        step3PasswordTextBox.Text);
                }
                catch (Exception)
                {
                    result = false;
                }
                finally
                {
                    LoadingInfo.Fadeout();
                }

                if (result)
                    MpMessageBox.Show("Wiadomość została poprawnie wysłana");
                else
                    MpMessageBox.ShowError("Błąd podczas wysyłania wiadomości testowej");
            }
            catch (Exception)
            {
                ;
            }
        }

        /// <summary>
        /// Only this radio button's CheckedChanged event is handled. Before loading finishes, it
        /// does nothing.
        /// </summary>
        private void useDefaultRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
                return;
            showMessagePreview();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter ignores the assigned value and chooses a radio button from
        /// _settings.UseCommonSetting, so _settings must already be set.
        /// </summary>
        private bool UseDefaultMessageConfiguration
        {
            get
            {
                return useDefaultRadioButton.Checked;
            }
            set
            {
                if (_settings.UseCommonSetting)
                    useDefaultRadioButton.Checked = true;
                else
                    advancedRadioButton.Checked = true;
            }
        }
        #endregion

        #region UI methods

        /// <summary>
        /// Order matters: _contract and _settings must be set before the load methods read them,
        /// and _isLoaded is set last. loadMessageSettings draws the first preview itself, because
        /// the event handlers skip it until then.
        /// </summary>
        private void LoadData(NfzContractInDB contract)
        {
            _contract = contract;
            _settings = contract.CommunicationSetting;
            loadGeneralSettings();
            loadMessageSettings();
            loadSmtpSettings();
            _isLoaded = true;
        }

        /// <summary>
        /// Checks only for null or empty text, so whitespace passes. The POP server is not checked.
        /// Ports need no check because their controls cannot leave 1..65535.
        /// </summary>
        private List<string> ValidateSmtp()
        {
            List<string> result = new List<string>();
            if (String.IsNullOrEmpty(step3EmailTextBox.Text))
                result.Add("Niepoprawny adres e-mail");
            if (String.IsNullOrEmpty(step3UserNameTextBox.Text))
                result.Add("Niepoprawna nazwa użytkownika e-mail");
            if (String.IsNullOrEmpty(step3PasswordTextBox.Text))
                result.Add("Niepoprawne hasło e-mail");
            if (String.IsNullOrEmpty(step3SmtpServerTextBox.Text))
                result.Add("Niepoprawny adres serwera poczty wychodzącej");
            return result;
        }

        private void loadSmtpSettings()
        {
            step3EmailTextBox.Text = _settings.Email;
            step3UserNameTextBox.Text = _settings.AccountName;
            step3PasswordTextBox.Text = _settings.AccountPassword;

            step3SmtpServerTextBox.Text = _settings.SmtpServer;
            step3SmtpSslCheckBox.Checked = _settings.SmtpUseSsl;
            // The stored port goes straight to a control whose range the designer sets to
            // 1..65535.
            step3StmpPortNumericUpDown.Value = _settings.SmtpPort;

            step3PopServerTextBox.Text = _settings.PopServer;
            step3PopSslCheckBox.Checked = _settings.PopUseSsl;
            step3PopPortNumericUpDown.Value = _settings.PopPort;
        }

        void loadMessageSettings()
        {
            UseDefaultMessageConfiguration = _settings.UseCommonSetting;
            showMessagePreview();
        }

        /// <summary>
        /// Changes the selection only when the value is non-empty and already in the list;
        /// otherwise the current selection stays.
        /// </summary>
        private void setValue(DefaultComboBox cmb, string value)
        {
            if (!String.IsNullOrEmpty(value) && cmb.Items.Contains(value))
                cmb.SelectedItem = value;
        }

        /// <summary>
        /// Writes every control value into _settings and returns that same reference.
        /// MessageSettings is not set here.
        /// </summary>
        private NfzCommunicationSetting GetDataToSave()
        {
            _settings.UseCommonSetting = useDefaultRadioButton.Checked;
            _settings.InstalationID = step1InstalationIDTextBox.Text;
            _settings.InstituteContact = step1InstituteContactTextBox.Text;
            _settings.SenderInfID = step1SystemIDTextBox.Text;
            _settings.InstituteID = step1InstituteIDTextBox.Text;
            _settings.Email = step3EmailTextBox.Text;
            _settings.AccountName = step3UserNameTextBox.Text;
            _settings.AccountPassword = step3PasswordTextBox.Text;
            _settings.SmtpServer = step3SmtpServerTextBox.Text;
            _settings.SmtpUseSsl = step3SmtpSslCheckBox.Checked;
            _settings.SmtpPort = (int)step3StmpPortNumericUpDown.Value;
            _settings.PopServer = step3PopServerTextBox.Text;
            _settings.PopUseSsl = step3PopSslCheckBox.Checked;
            _settings.PopPort = (int)step3PopPortNumericUpDown.Value;
            return _settings;
        }
        
        /// <summary>
        /// Shows the per-message editor only when a message type is selected and settings are
        /// loaded; otherwise it hides the editor. ReadSettings is called on the editor before it
        /// receives the newly selected type's entry and the current default-or-advanced choice.
        /// </summary>
        private void showMessagePreview()
        {
            if (messageTypeComboBox.SelectedItem != null && _settings != null)
            {
                instituteEditNfzMessage1.ReadSettings();
                instituteEditNfzMessage1.SetData(_settings.MessageSettings[messageTypeComboBox.SelectedItem.ToString()], UseDefaultMessageConfiguration);
                instituteEditNfzMessage1.Visible = true;
            }
            else
                instituteEditNfzMessage1.Visible = false;
        }

        /// <summary>
        /// Same load gate as the radio handler: changes made while loading do not refresh the
        /// preview.
        /// </summary>
        private void messageTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
                return;
            showMessagePreview();
        }

        private void loadGeneralSettings()
        {
            step1InstalationIDTextBox.Text = _settings.InstalationID;
            step1InstituteContactTextBox.Text = _settings.InstituteContact;
            step1SystemIDTextBox.Text = _settings.SenderInfID;
            step1InstituteIDTextBox.Text = _settings.InstituteID;        
        }

        #endregion

        /// <summary>
        /// Trims the institute code and installation id, looks up a licence id for the code, and
        /// stops with a message if any of the three is empty. It then sends a SEND_INSTALLATION_ID
        /// request with those three attributes. A non-zero error code shows the service's message;
        /// otherwise the reply XML is parsed and its senderInstallationId value goes into the
        /// system ID box.
        /// </summary>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            try
            {
                WaitCursorsManager.RaiseAddTask();
                string instituteId = step1InstituteIDTextBox.Text.Trim();
                string insallationId = step1InstalationIDTextBox.Text.Trim();
                // The licence lookup runs before the emptiness checks, so it is called even when
                // the code is empty.
                string licenseId = LicenseManagerGabinet.NfzLicenseId(step1InstituteIDTextBox.Text.Trim());
                if (String.IsNullOrEmpty(instituteId))
                {
                    MpMessageBox.ShowError("Kod Świadczeniodawcy nie może być pusty.");
                    return;
                }
                if (String.IsNullOrEmpty(insallationId))
                {
                    MpMessageBox.ShowError("Identyfikator instalacji nie może być pusty.");
                    return;
                }
                if (String.IsNullOrEmpty(licenseId))
                {
                    MpMessageBox.ShowError("Brak ważnej licencji dla podanego kodu świadczeniodawcy.");
                    return;
                }
                
                // This is the second RaiseAddTask call on the success path; the finally block
                // clears both together.
                WaitCursorsManager.RaiseAddTask();
                LicenseRequestManager request = new LicenseRequestManager(LicenseRequestManager.RquestType.SEND_INSTALLATION_ID);
                RequestItem item = new RequestItem();
                item.addAttribute("idNFZ", step1InstituteIDTextBox.Text.Trim());
                item.addAttribute("licenseId", licenseId);
                item.addAttribute("idInstNFZ", step1InstalationIDTextBox.Text.Trim());
                request.addItem(item);
                
                ErrorLogger.XmlRequestOutput xml = request.sendRequest();
                
                if (request.getErrCode() != 0)
                {
                    string errMessage = request.getErrMessage();
                    MpMessageBox.ShowError(errMessage);
                    return;
                }

                //parse XML
                var xmlEl = System.Xml.Linq.XElement.Parse(xml.Output);
                // If the reply has no Items or senderInstallationId element, this throws a
                // NullReferenceException. The catch below reports it.
                var itemsEl = xmlEl.Element("Items");
                var senderInstallationIdEl = itemsEl.Element("senderInstallationId");
                step1SystemIDTextBox.Text = senderInstallationIdEl.Value;
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas pobierania identyfikatora systemu");
            }
            finally
            {
                // Runs on every exit, including the early returns after failed checks, so the wait
                // cursor never stays on.
                WaitCursorsManager.ResetTasks();
            }
        }
    }
}
