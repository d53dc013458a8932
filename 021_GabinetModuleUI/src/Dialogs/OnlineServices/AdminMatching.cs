using System.Collections.Generic;
using System.Windows.Forms;
using GabinetModule.UI.Dialogs;

namespace GabinetModule.Common
{
    /// <summary>
    /// Asks for an online-services address (an administrator's login or a sender's e-mail) and, where
    /// wanted, its password; the caller reads <see cref="Address"/> and <see cref="Password"/> after OK.
    /// </summary>
    public partial class AdminMatching : UIBaseDialog
    {
        private bool _withPassword;

        public AdminMatching()
        {
            InitializeComponent();
            OnOKButtonClicked += AdminMatching_OnOKButtonClicked;
        }

        public string Address
        {
            get { return addressComboBox.Text.Trim(); }
        }

        public string Password
        {
            get { return passwordTextBox.Text; }
        }

        /// <summary>Login and password of an online administrator (or a new sender address when <paramref name="withPassword"/>).</summary>
        public DialogResult ShowMPAuthorizeDialog(string title, string label, string current, bool withPassword)
        {
            Title = title;
            AdditionalInformations = label + (string.IsNullOrEmpty(current) ? string.Empty : " " + current);
            passwordTextBox.Visible = passwordLabel.Visible = withPassword;
            return Ask(withPassword);
        }

        /// <summary>One of the institute's online administrators and his password.</summary>
        public DialogResult ShowMPAuthorizeDialogMultipleAdmins(List<string> admins)
        {
            Title = "Autoryzacja administratora usług on-line";
            AdditionalInformations = "Wybierz administratora i podaj jego hasło:";
            addressComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            addressComboBox.Items.AddRange(admins.ToArray());
            if (admins.Count > 0) addressComboBox.SelectedIndex = 0;
            return Ask(true);
        }

        /// <summary>The sender address for the given staff member.</summary>
        public DialogResult ShowChooseMail(int staffId)
        {
            Title = "Adres e-mail";
            AdditionalInformations = "Podaj zweryfikowany adres e-mail:";
            passwordTextBox.Visible = passwordLabel.Visible = false;
            return Ask(false);
        }

        /// <summary>A new sender address for a cell's mail settings.</summary>
        public DialogResult ShowAddNewMailDialog(int staffId, int mailSettingsId)
        {
            return ShowAddress("Podaj nowy adres e-mail nadawcy:");
        }

        /// <summary>A new sender address for the institute's patient notifications.</summary>
        public DialogResult ShowAddNewMailInstituteDialog(int staffId, int settingsId)
        {
            return ShowAddress("Podaj nowy adres e-mail nadawcy powiadomień pacjentów:");
        }

        private DialogResult ShowAddress(string label)
        {
            Title = "Adres e-mail";
            AdditionalInformations = label;
            passwordTextBox.Visible = passwordLabel.Visible = false;
            return Ask(false);
        }

        private DialogResult Ask(bool withPassword)
        {
            _withPassword = withPassword;
            return ShowDialog();
        }

        private void AdminMatching_OnOKButtonClicked()
        {
            if (Address.Length > 0 && (!_withPassword || Password.Length > 0))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
