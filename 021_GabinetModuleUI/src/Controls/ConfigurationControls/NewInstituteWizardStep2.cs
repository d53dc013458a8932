/*
 * Backs the second step of a new-institute wizard. The designer puts four pages on one navigator:
 * group practice, individual practice, health-care institution, and a doctor-plus-login page.
 * SetView turns a type code into the page to show, and the selected page then drives everything
 * else. ValidateData and GetInstitute each branch on that page to check or copy only its fields.
 * Callers therefore need to call SetView first, then ValidateData, then GetInstitute.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Controls.DictionaryControls;
using GabinetObjects.Base;
using SelteTix;
using Validators_MP;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    public partial class NewInstituteWizardStep2 : UIControlBase
    {
        #region Constructor

        public NewInstituteWizardStep2()
        {
            InitializeComponent();
        }

        #endregion
        #region Methods
        /// <summary>
        /// Codes 02–04 select the group page, 05–10 the individual page, 12, 14 and 15 the
        /// institution page, and 99 the login page. There is no default, so any other code,
        /// including null, leaves the current page unchanged. The designer starts the navigator on
        /// index 2, the institution page.
        /// </summary>
        public void SetView(string code)
        {
            switch (code)
            {
                case "02":
                    showGroupPage(); 
                    break;
                case "03":
                    showGroupPage(); 
                    break;
                case "04":
                    showGroupPage();
                    break;
                case "05":
                    showIndPage();
                    break;
                case "06":
                    showIndPage();
                    break;
                case "07":
                    showIndPage();
                    break;
                case "08":
                    showIndPage();
                    break;
                case "09":
                    showIndPage();
                    break;
                case "10":
                    showIndPage();
                    break;
                case "12":
                    showZOZPage();
                    break;
                case "14":
                    showZOZPage();
                    break;
                case "15":
                    showZOZPage();
                    break;
                case "99":
                    showProFamPage();
                    break;
            }
        }
        /// <summary>
        /// Returns null if no known page is selected or building the object throws.
        /// </summary>
        public InstituteToAdd GetInstitute()
        {
            return getInstituteToAdd();
        }
        /// <summary>
        /// Only the selected page's fields are checked, so data typed on hidden pages is ignored.
        /// If no known page is selected, the last expression returns false.
        /// </summary>
        public bool ValidateData()
        {
            if (kryptonNavigator1.SelectedPage == step2GroupPage)
                return isValidGroupPage();
            if (kryptonNavigator1.SelectedPage == step2ZOZPage)
                return isValidZOZPage();
            if (kryptonNavigator1.SelectedPage == step2IndividualPage)
                return isValidIndividualPage();
            return (kryptonNavigator1.SelectedPage == step2BranoMexPage && isValidBranoMexPage());
        }
        #endregion

        #region Events

        /// <summary>
        /// The login panel starts disabled and the "add me as doctor" radio button starts checked.
        /// The panel becomes editable only while the new-user option is chosen.
        /// </summary>
        private void famNewLoginRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            famLoginPanel.Enabled = famNewLoginRadioButton.Checked;
        }

        #endregion

        #region private methods

        private void showZOZPage()
        {
            kryptonNavigator1.SelectedPage = step2ZOZPage;
        }

        private void showProFamPage()
        {
            kryptonNavigator1.SelectedPage = step2BranoMexPage;
        }

        private void showIndPage()
        {
            kryptonNavigator1.SelectedPage = step2IndividualPage;
        }

        private void showGroupPage()
        {
            kryptonNavigator1.SelectedPage = step2GroupPage;
        }

        /// <summary>
        /// The page order here differs from ValidateData, but only one page can be selected at a
        /// time, so the result is the same. Any exception from a builder is logged and turned into
        /// null, so callers must handle a null institute.
        /// </summary>
        private InstituteToAdd getInstituteToAdd()
        {
            try
            {
                if (kryptonNavigator1.SelectedPage == step2GroupPage)
                    return getInstituteToAddGroupPage();
                if (kryptonNavigator1.SelectedPage == step2IndividualPage)
                    return getInstituteToAddIndividualPage();
                if (kryptonNavigator1.SelectedPage == step2BranoMexPage)
                    return getInstituteToAddBranoMexPage();
                if (kryptonNavigator1.SelectedPage == step2ZOZPage)
                    return getInstituteToAddZOZPage();
                return null;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewInstituteWizardStep2.getInstituteToAdd()");
                return null;
            }
        }

        /// <summary>
        /// This is the only builder that fills Terit, ResCode1, DepCode, FinanceForm and Nfz. The
        /// three dictionary selections may be null because those combo boxes allow null.
        /// </summary>
        private InstituteToAdd getInstituteToAddZOZPage()
        {
            InstituteToAdd _newInstitute = new InstituteToAdd();
            _newInstitute.Company = companyCheckBox.Checked;
            _newInstitute.NonProfit = nonProfitCheckBox.Checked;
            _newInstitute.NameFull = ZozNameFullTextBox.Text;
            _newInstitute.NameShort = ZozNameShortTextBox.Text;
            _newInstitute.AccountName = ZozAccountNameTextBox.Text;
            _newInstitute.AccountNumber = ZozAccountNumberTextBox.Text;
            _newInstitute.ResCode1 = ZozRes1TextBox.Text;
            _newInstitute.Code = ZozCodeTextBox.Text;
            _newInstitute.Terit = ZozTerytTextBox.Text;
            // Both checkbox flags come from this page's controls. Every builder copies them, so on
            // other pages they hold whatever these boxes last held.
            _newInstitute.DepCode = ZozDepartmentCodes.SelectedDepartmentCode;
            _newInstitute.FinanceForm = ZozFinanceForms.SelectedFinanceForm;
            _newInstitute.Nfz = ZozPayers.SelectedPayer;
            _newInstitute.Nip = ZozNipTextBox.Text;
            _newInstitute.Regon = ZozRegonTextBox.Text;
            _newInstitute.IsVat = ZozVatCheckBox.Checked;
            return _newInstitute;
        }

        /// <summary>
        /// Joins the login page's short and full name boxes with one space. These sit under the
        /// first-name and surname labels, so "X" and "Y" give "X Y", and two empty boxes give a
        /// single space.
        /// </summary>
        public string GetCellName()
        {
            return famNameShortTextBox.Text + " " + famNameFullTextBox.Text;
        }

        /// <summary>
        /// Login and Password are filled only when the new-user option is checked. Otherwise they
        /// keep whatever InstituteToAdd sets by default. The password confirmation is never copied;
        /// it is only used during validation.
        /// </summary>
        private InstituteToAdd getInstituteToAddBranoMexPage()
        {
            InstituteToAdd _newInstitute = new InstituteToAdd();         
            _newInstitute.Company = companyCheckBox.Checked;
            _newInstitute.NonProfit = nonProfitCheckBox.Checked;
            _newInstitute.NameFull = famNameFullTextBox.Text;
            _newInstitute.NameShort = famNameShortTextBox.Text;
            _newInstitute.MedNumber = famNRMedRightTextBox.Text;
            _newInstitute.NewLogin = famNewLoginRadioButton.Checked;
            _newInstitute.MedRecNumber = famRecContractTextBox.Text;
            if(_newInstitute.NewLogin)
            {
                _newInstitute.Login = famLoginTextBox.Text;
                _newInstitute.Password = famPasswordTextBox.Text;
            }
            return _newInstitute;
        }
        /// <summary>
        /// Unlike the group builder, nothing here depends on the new-user choice. Both builders
        /// read the same set of fields, just from their own page's controls.
        /// </summary>
        private InstituteToAdd getInstituteToAddIndividualPage()
        {
            InstituteToAdd _newInstitute = new InstituteToAdd();
            _newInstitute.Company = companyCheckBox.Checked;
            _newInstitute.NonProfit = nonProfitCheckBox.Checked;
            _newInstitute.NameFull = indNameFullTextBox.Text;
            _newInstitute.NameShort = infNameShortTextBox.Text;
            _newInstitute.AccountName = indAccountNameTextBox.Text;
            _newInstitute.AccountNumber = indAccountTextBox.Text;
            _newInstitute.RegisterNumber = indRegNumberTextBox.Text;
            _newInstitute.Code = indCodeTextBox.Text;;
            _newInstitute.Nip = indNIPTextBox.Text;
            _newInstitute.Regon = IndRegonTextBox.Text;
            _newInstitute.IsVat = indIsVatCheckBox.Checked;
            return _newInstitute;
        }

        private InstituteToAdd getInstituteToAddGroupPage()
        {
            InstituteToAdd _newInstitute = new InstituteToAdd();
            _newInstitute.Company = companyCheckBox.Checked;
            _newInstitute.NonProfit = nonProfitCheckBox.Checked;
            _newInstitute.NameFull = groupNameFullTextBox.Text;
            _newInstitute.NameShort = groupNameShortTextBox.Text;
            _newInstitute.AccountName = groupAccountNameTextBox.Text;
            _newInstitute.AccountNumber = groupAccountTextBox.Text;
            _newInstitute.RegisterNumber = groupRegNumberTextBox.Text;
            _newInstitute.Code = groupCodeTextBox.Text;
            _newInstitute.Nip = groupNipTextBox.Text;
            _newInstitute.Regon = groupRegonTextBox.Text;
            _newInstitute.IsVat = groupIsVatCheckBox.Checked; 
            return _newInstitute;
        }
        /// <summary>
        /// Checks run in order and stop at the first failure. Each failure shows one message box
        /// and returns false, so the user sees one problem at a time.
        /// </summary>
        private bool isValidBranoMexPage()
        {
            if (String.IsNullOrEmpty(famNameShortTextBox.Text))
            {
                MpMessageBox.Show("Podaj imię");
                return false;
            }
            if (String.IsNullOrEmpty(famNameFullTextBox.Text))
            {
                MpMessageBox.Show("Podaj nazwisko");
                return false;
            }
            // Login and password are checked only for a new user, matching what
            // getInstituteToAddBranoMexPage copies.
            if (famNewLoginRadioButton.Checked)
            {
                if (String.IsNullOrEmpty(famLoginTextBox.Text))
                {
                    MpMessageBox.Show("Podaj login");
                    return false;
                }

                // The validator compares the password with its confirmation. Only the listed
                // result values block the step; any other value leaves the switch and reaches the
                // final return true.
                switch (PasswordValidator.IsCorrectPassword(famPasswordTextBox.Text, famPasswordComfTextBox5.Text))
                {
                    case PasswordValidator.PasswordValidationsResult.Success: { break; } //success
                    case PasswordValidator.PasswordValidationsResult.NewPasswordEmpty:
                    {
                        MpMessageBox.Show("Niepoprawne nowe hasło"); return false;
                    }
                    case PasswordValidator.PasswordValidationsResult.NewPasswordInvalidLength:
                    {
                        MpMessageBox.Show("Hasło musi mieć co najmniej 8 znaków"); return false;
                    }
                    case PasswordValidator.PasswordValidationsResult.PasswordContainsOnlyDigitsOrLetter:
                    {
                        MpMessageBox.Show("Hasło musi zawierać zarówno litery jak i cyfry");
                        return false;
                    }
                    case PasswordValidator.PasswordValidationsResult.PasswordConfirmationEmpty:
                    {
                        MpMessageBox.Show("Niepoprawne potwierdzenie nowego hasła"); return false;
                    }
                    case PasswordValidator.PasswordValidationsResult.NewPasswordNotEqualsWithPasswordConfirmation:
                    {
                        MpMessageBox.Show("Nowe hasło i potwierdzenie hasła są różne");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The order is full name, short name, REGON, then account number. NIP, the provider code
        /// and the register number are not checked here. Both validators receive true as their
        /// second argument.
        /// </summary>
        private bool isValidIndividualPage()
        {
            if (string.IsNullOrEmpty(indNameFullTextBox.Text))
            {
                MpMessageBox.Show("Podaj pełną nazwę");
                return false;
            }
            if (string.IsNullOrEmpty(infNameShortTextBox.Text))
            {
                MpMessageBox.Show("Podaj skróconą nazwę");
                return false;
            }
            if (!Validators.IsCorrectRegonNumber(IndRegonTextBox.Text, true))
            {
                MpMessageBox.Show("Niepoprawny numer REGON");
                return false;
            }
            // The masked box's Text, as the mask formats it, is what the validator sees.
            if (!Validators.IsCorrectAccountNumber(indAccountTextBox.Text, true))
            {
                MpMessageBox.Show("Niepoprawny numer konta");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The institution page adds fields such as Teryt and the dictionary choices, but only the
        /// same four checks as the other business pages are made.
        /// </summary>
        private bool isValidZOZPage()
        {
            if (string.IsNullOrEmpty(ZozNameFullTextBox.Text))
            {
                MpMessageBox.Show("Podaj pełną nazwę zakładu");
                return false;
            }
            if (string.IsNullOrEmpty(ZozNameShortTextBox.Text))
            {
                MpMessageBox.Show("Podaj skróconą nazwę zakładu");
                return false;
            }
            if (!Validators.IsCorrectRegonNumber(ZozRegonTextBox.Text, true))
            {
                MpMessageBox.Show("Niepoprawny numer REGON");
                return false;
            }
            if (!Validators.IsCorrectAccountNumber(ZozAccountNumberTextBox.Text, true))
            {
                MpMessageBox.Show("Niepoprawny numer konta");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same sequence as the individual page, read from the group page's controls.
        /// </summary>
        private bool isValidGroupPage()
        {
            if (string.IsNullOrEmpty(groupNameFullTextBox.Text))
            {
                MpMessageBox.Show("Podaj pełną nazwę");
                return false;
            }
            if (string.IsNullOrEmpty(groupNameShortTextBox.Text))
            {
                MpMessageBox.Show("Podaj skróconą nazwę");
                return false;
            }
            if (!Validators.IsCorrectRegonNumber(groupRegonTextBox.Text, true))
            {
                MpMessageBox.Show("Niepoprawny numer REGON");
                return false;
            }
            if (!Validators.IsCorrectAccountNumber(groupAccountTextBox.Text, true))
            {
                MpMessageBox.Show("Niepoprawny numer konta");
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// The state-treasury or local-government company checkbox, disabled in the designer,
        /// becomes enabled only for a finance form whose code starts with "13" or "14". For
        /// example, a code of "1305" enables it, while "12" or no selection disables it. Disabling
        /// does not clear Checked, so a tick made earlier is still copied.
        /// </summary>
        private void ZozFinanceForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                companyCheckBox.Enabled = ZozFinanceForms.SelectedFinanceForm != null &&
                                          (ZozFinanceForms.SelectedFinanceForm.Code.StartsWith("13") ||
                                           ZozFinanceForms.SelectedFinanceForm.Code.StartsWith("14"));
            }
            catch(Exception ex)
            {
                // A failure here, for example a null Code making StartsWith throw, is logged and
                // leaves Enabled unchanged.
                SelteTix.SelteTix.LogError(ex);
            }
        }
    }
}
