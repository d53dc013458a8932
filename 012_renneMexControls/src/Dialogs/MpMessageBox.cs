using System;
using System.Data.SqlClient;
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

        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None);
        }

        public static DialogResult ShowError(string text)
        {
            return Show(text, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The error's title heads the box; with showDetails the exception's message follows the text.
        /// </summary>
        public static DialogResult ShowError(string title, string text, Exception ex = null, bool showDetails = false)
        {
            if (showDetails && ex != null)
                text += "\n\n" + ex.Message;
            return Show(text, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// An error of the database server: the details are the server's own message (the SqlException
        /// that the data layer wraps), not the wrapper's.
        /// </summary>
        public static DialogResult ShowSqlError(string title, string text, Exception ex = null, bool showDetails = false)
        {
            Exception sql = ex;
            while (sql != null && !(sql is SqlException))
                sql = sql.InnerException;
            return ShowError(title, text, sql ?? ex, showDetails);
        }
    }
}
