/*
 * Text box that drops every typed character except digits and control characters such as
 * Backspace.
 */
using System.Windows.Forms;

namespace renneMex.Controls.Controls
{
    public class DefaultDigitsTextBox : DefaultTextBox
    {
        public DefaultDigitsTextBox()
        {
            this.KeyPress += DefaultDigitsTextBox_KeyPress;
        }

        private static void DefaultDigitsTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes the handler attached in the constructor before base disposal.
            this.KeyPress -= DefaultDigitsTextBox_KeyPress;

            base.Dispose(disposing);
        }
    }
}
