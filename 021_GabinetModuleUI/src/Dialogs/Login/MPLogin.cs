using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Login
{
    /// <summary>Asks for the e-mail and password of the user's account on the publisher's portal.</summary>
    public partial class MPLogin : UIBaseDialog
    {
        public MPLogin()
        {
            InitializeComponent();
            OnOKButtonClicked += MPLogin_OnOKButtonClicked;
        }

        public string Email
        {
            get { return emailTextBox.Text.Trim(); }
        }

        public string Password
        {
            get { return passwordTextBox.Text; }
        }

        public DialogResult ShowLoginDialog()
        {
            return ShowDialog();
        }

        private void MPLogin_OnOKButtonClicked()
        {
            if (Email.Length == 0 || Password.Length == 0)
            {
                MpMessageBox.Show("Podaj adres e-mail i hasło");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
