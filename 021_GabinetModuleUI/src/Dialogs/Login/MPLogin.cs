using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Login
{
    /// <summary>Asks for the e-mail and password of the user's account on the publisher's portal.</summary>
    public class MPLogin : SimpleFieldsDialog
    {
        private readonly TextBox _email;
        private readonly TextBox _password;

        public MPLogin()
        {
            Text = "Logowanie do konta";
            _email = AddField("E-mail:", new TextBox());
            _password = AddField("Hasło:", new TextBox { UseSystemPasswordChar = true });
        }

        public string Email
        {
            get { return _email.Text.Trim(); }
        }

        public string Password
        {
            get { return _password.Text; }
        }

        public DialogResult ShowLoginDialog()
        {
            return ShowDialog();
        }

        protected override bool IsValid()
        {
            if (Email.Length > 0 && Password.Length > 0) return true;
            MpMessageBox.Show("Podaj adres e-mail i hasło");
            return false;
        }
    }
}
