using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.TaskDialogs
{
    /// <summary>What the database encryption key is and why a copy of it may be stored (the info button of SendKeyTwoTasksDialog).</summary>
    public class CryptKeyInfoDialog : UIBaseDialogOneButton
    {
        public CryptKeyInfoDialog()
        {
            Text = "Klucz szyfrujący";
            Title = "Klucz szyfrujący bazy danych";
            Size = new System.Drawing.Size(520, 330);
            kryptonSplitContainer2.Panel1.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(10),
                Text = "Dane modułu Gabinet są w bazie danych zaszyfrowane kluczem szyfrującym. " +
                       "Klucz jest zapisany w bazie zaszyfrowany hasłem użytkownika, dlatego w przypadku utraty hasła " +
                       "dostęp do danych modułu Gabinet będzie niemożliwy.\r\n\r\n" +
                       "Przechowywana kopia klucza pozwala w takim przypadku odzyskać dostęp do danych. " +
                       "Opcję wysłania klucza znajdziesz pod przyciskiem Konfiguracja w menu Narzędzia Administratora."
            });
        }
    }
}
