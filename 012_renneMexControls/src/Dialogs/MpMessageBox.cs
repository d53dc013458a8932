using System.Windows.Forms;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// The program's message box.
    /// </summary>
    public static class MpMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult ShowError(string text)
        {
            return Show(text, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
