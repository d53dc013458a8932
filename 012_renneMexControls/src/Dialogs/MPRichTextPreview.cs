/*
 * Shows the given string in a read-only rich text box inside a modal dialog with one OK button
 * that closes it; any exception is logged and reported as Cancel.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls.Controls;

namespace renneMex.Controls.Dialogs
{
    public partial class MPRichTextPreview : OsDependantForm
    {
        public MPRichTextPreview()
        {
            InitializeComponent();
        }

        public DialogResult ShowPreviewDialog(string text)
        {
            try
            {
                rtbText.Text = text;

                // Blocks until the dialog is closed, then passes its result back to the caller.
                return ShowDialog();
            }
            catch (Exception error)
            {
                SelteTix.SelteTix.LogError(error);
                return DialogResult.Cancel;
            }
        }

        #region Closing this form

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion 
    }
}
