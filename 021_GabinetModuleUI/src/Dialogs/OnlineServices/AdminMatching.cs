using System.Collections.Generic;
using System.Windows.Forms;

namespace GabinetModule.Common
{
    /// <summary>
    /// Asks for an online-services address (an administrator's login or a sender's e-mail) and, where
    /// wanted, its password; the caller reads <see cref="Address"/> and <see cref="Password"/> after OK.
    /// </summary>
    public class AdminMatching : Form
    {
        private readonly Label _label = new Label { Dock = DockStyle.Top, Height = 40 };
        private readonly ComboBox _address = new ComboBox { Dock = DockStyle.Top };
        private readonly TextBox _password = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };
        private readonly Label _passwordLabel = new Label { Dock = DockStyle.Top, Text = "Hasło:" };

        public AdminMatching()
        {
            Text = "Usługi on-line";
            Size = new System.Drawing.Size(380, 210);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_password);
            Controls.Add(_passwordLabel);
            Controls.Add(_address);
            Controls.Add(_label);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string Address
        {
            get { return _address.Text.Trim(); }
        }

        public string Password
        {
            get { return _password.Text; }
        }

        /// <summary>Login and password of an online administrator (or a new sender address when <paramref name="withPassword"/>).</summary>
        public DialogResult ShowMPAuthorizeDialog(string title, string label, string current, bool withPassword)
        {
            Text = title;
            _label.Text = label + (string.IsNullOrEmpty(current) ? string.Empty : " " + current);
            _password.Visible = _passwordLabel.Visible = withPassword;
            return Ask(withPassword);
        }

        /// <summary>One of the institute's online administrators and his password.</summary>
        public DialogResult ShowMPAuthorizeDialogMultipleAdmins(List<string> admins)
        {
            Text = "Autoryzacja administratora usług on-line";
            _label.Text = "Wybierz administratora i podaj jego hasło:";
            _address.DropDownStyle = ComboBoxStyle.DropDownList;
            _address.Items.AddRange(admins.ToArray());
            if (admins.Count > 0) _address.SelectedIndex = 0;
            return Ask(true);
        }

        /// <summary>The sender address for the given staff member.</summary>
        public DialogResult ShowChooseMail(int staffId)
        {
            Text = "Adres e-mail";
            _label.Text = "Podaj zweryfikowany adres e-mail:";
            _password.Visible = _passwordLabel.Visible = false;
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
            Text = "Adres e-mail";
            _label.Text = label;
            _password.Visible = _passwordLabel.Visible = false;
            return Ask(false);
        }

        private DialogResult Ask(bool withPassword)
        {
            while (ShowDialog() == DialogResult.OK)
            {
                if (Address.Length > 0 && (!withPassword || Password.Length > 0))
                    return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }
    }
}
