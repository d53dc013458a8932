/*
 * Shows a modal dialog that collects eWUŚ login data, checks it against the service and returns it
 * as an NfzEwusAccount. ShowLogin fills the payer list, shows the dialog and reads the fields
 * through getData only when the dialog ends with OK. The OK handler closes the dialog only after
 * validate passes: validate first checks the fields locally, then verifies the account through
 * EWus3Manager or EWusManager depending on cbNewEwus. Two handlers keep tbDocIdentifier enabled
 * and required only for the second account type with version 3.0 ticked.
 */
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.StafDataManagers;
using NfzeWUS;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using System;
using System.Windows.Forms;


namespace GabinetModule.UI.Dialogs.OnlineServices
{
    public partial class NfzEwusLogin : UIBaseDialog
    {
        public NfzEwusLogin()
        {
            InitializeComponent();
            // Pressing OK is routed through this handler, so DialogResult becomes OK only after
            // validate succeeds.
            OnOKButtonClicked += NfzEwusLogin_OnOKButtonClicked;
        }

        /// <summary>
        /// Metoda służy do pobrania danych do logowania do systemu usług NFZ
        /// </summary>
        /// <returns>Obiekt zawierający dane do logowania</returns>
        public static NfzEwusAccount ShowLogin()
        {
            try
            {
                using (NfzEwusLogin dialog = new NfzEwusLogin())
                {
                    // The payer list is loaded before ShowDialog so the combo box already has
                    // items when the window appears.
                    dialog.payersComboBox.DataSource = PayersManager.GetAllPayers(true);

                    // getData runs inside the using block, before Dispose, so the controls can
                    // still be read; any result other than OK yields null.
                    return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.getData() : null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from loading payers or showing the window is reported and turned
                // into null, so callers see it the same as a cancel.
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
                return null;
            }
        }


        /// <summary>
        /// Metoda zwraca obiekt z danymi do logowania wprowadzonymi w oknie
        /// </summary>
        private NfzEwusAccount getData()
        {
            // InstituteCode is filled only for the Institute type and DoctorIdentifier only when
            // version 3.0 is ticked; otherwise both are empty strings. SelectedPayer must be
            // non-null here, which validate checks first.
            return new NfzEwusAccount()
            {
                Login = loginTextBox.Text,
                Password = passwordTextBox.Text,
                InstituteCode = SelectedType == NfzEwusAccount.AccountTypes.Institute ? insCodeTextBox.Text : string.Empty,
                AccountType = SelectedType,
                PayerCode = SelectedPayer.NameAbbSH,
                DoctorIdentifier = cbNewEwus.Checked ? tbDocIdentifier.Text : string.Empty,
                Ewus3 = cbNewEwus.Checked
            };
        }


        /// <summary>
        /// Obsługa zdarzenia kliknięcia przycisku OK
        /// </summary>
        private void NfzEwusLogin_OnOKButtonClicked()
        {
            try
            {
                if (!validate())
                    return;

                // ShowDialog returns this value, which is what lets ShowLogin read the data.
                DialogResult = System.Windows.Forms.DialogResult.OK;

                Close();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
        }

        /// <summary>
        /// Metoda wykonuje walidację wprowadzonych danych do pól edycyjnych.
        /// </summary>
        private bool validate()
        {
            // The checks run in order; the first failure shows its message and returns false, so
            // the dialog stays open.
            if (payersComboBox.SelectedItem == null)
            {
                MpMessageBox.ShowError("Nie wybrano oddziału NFZ");
                return false;
            }

            if (typesComboBox.SelectedItem == null)
            {
                MpMessageBox.ShowError("Nie wybrano typu konta");
                return false;
            }

            // Trim makes a whitespace-only login count as empty.
            if (String.IsNullOrEmpty(loginTextBox.Text.Trim()))
            {
                MpMessageBox.ShowError("Nie podanu loginu użytkownika");
                return false;
            }

            if (String.IsNullOrEmpty(passwordTextBox.Text.Trim()))
            {
                MpMessageBox.ShowError("Nie podano hasła użytkownika");
                return false;
            }

            //Dla danego oddziału (01, 04, 05, 06, 08, 09, 11, 12) i dla świadczeniodawcy należy podać, 
            //oprócz loginu i hasła również identyfikator świadczeniodawcy
            if (SelectedType == NfzEwusAccount.AccountTypes.Institute)
            {
                // Each code is compared after Trim, so a padded value such as "05 " still matches.
                if (SelectedPayer.NameAbbSH.Trim() == "01" || SelectedPayer.NameAbbSH.Trim() == "04" || SelectedPayer.NameAbbSH.Trim() == "05" ||
                    SelectedPayer.NameAbbSH.Trim() == "06" || SelectedPayer.NameAbbSH.Trim() == "08" || SelectedPayer.NameAbbSH.Trim() == "09" ||
                    SelectedPayer.NameAbbSH.Trim() == "11" || SelectedPayer.NameAbbSH.Trim() == "12")
                {
                    if (String.IsNullOrEmpty(insCodeTextBox.Text.Trim()))
                    {
                        MpMessageBox.ShowError("Dla podanego typu konta i oddziału NFZ konieczne jest podanie identyfikatora świadczeniodawcy");
                        return false;
                    }
                }
            }

            // The account that is verified is built by the same getData that ShowLogin later
            // returns.
            NfzEwusAccount account = getData();
            NfzEwusResponse.Results result;

            if (cbNewEwus.Checked)
                result = EWus3Manager.CheckAccount(account);
            else
                result = EWusManager.CheckAccount(account);

            // Only these two results reject the data; every other result makes validate return
            // true.
            if (result == NfzEwusResponse.Results.UnknowkException)
            {
                MpMessageBox.ShowError("Wystąpił błąd podczas weryfikacji danych");
                return false;
            }
            else if (result == NfzEwusResponse.Results.AuthenticationException)
            {
                MpMessageBox.ShowError("Podane dane są nieprawidłowe");
                return false;
            }
            else if (result == NfzEwusResponse.Results.NaN && defaultCheckBox1.Checked)
            {
                // The account is saved only when the result is NaN and the remember box is ticked;
                // other accepted results are not saved.
                StaffManager.SaveEwusAccount(account);
            }
            
            return true;
        }

        private NfzEwusAccount.AccountTypes SelectedType
        {
            get
            {
                // Index 0 maps to Institute, and any other index, including -1 when nothing is
                // selected, maps to Doctor.
                return typesComboBox.SelectedIndex == 0 ? NfzEwusAccount.AccountTypes.Institute : NfzEwusAccount.AccountTypes.Doctor;
            }
        }

        private Payer SelectedPayer
        {
            get
            {
                // Returns null when nothing is selected.
                return payersComboBox.SelectedItem != null ? (Payer)payersComboBox.SelectedItem : null;
            }
        }

        /// <summary>
        /// obsługa zdarzenia wyboru elementu z listy Typy - aktywacja/deaktywacja pól w zależności od wybranego typu 
        /// używanego konta do logowania do systemu NFZ
        /// </summary>
        private void typesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (typesComboBox.SelectedItem == null)
                return;

            // The institute code field is enabled only for the Institute type.
            insCodeTextBox.Enabled = SelectedType == NfzEwusAccount.AccountTypes.Institute;

            // This is the same expression as in cbNewEwus_CheckedChanged, so changing either
            // control re-evaluates it; for example, choosing Lekarz without version 3.0 leaves the
            // field disabled.
            tbDocIdentifier.IsRequired = tbDocIdentifier.Enabled = typesComboBox.SelectedIndex == 1 && cbNewEwus.Checked;
        }

        private void payersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbNewEwus_CheckedChanged(object sender, EventArgs e)
        {
            // With version 3.0 ticked and Lekarz selected (index 1), the field becomes enabled and
            // required; unticking disables it again.
            tbDocIdentifier.IsRequired = tbDocIdentifier.Enabled = typesComboBox.SelectedIndex == 1 && cbNewEwus.Checked;
        }
    }
}
