/*
 * The warning counterpart of the help button: a low-profile 32x33 button showing Symbol_Warning_16
 * with its caption forced empty. A click opens a warning message box with TextToDisplay, and an
 * attached ToolTip shows the same text under a fixed title.
 */
using System;
using total = System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Icons;

namespace renneMex.Controls.Controls
{
    public class DefaultWarningButton : DefaultButton
    {
        private ToolTip _currentToolTip;
        private String _textToDisplay;

        public DefaultWarningButton() : base()
        {
            ButtonStyle = ButtonStyle.LowProfile;
            ControlCode = null;
            this.Location = new System.Drawing.Point(539, 22);
            this.Name = "nfzTooltipButton";
            this.Size = new System.Drawing.Size(32, 33);
            this.TabIndex = 6;
            Values.Text = "";
            Values.Image = Icons.MPIcons.Symbol_Warning_16;
            this.Click += new System.EventHandler(DefaultWarningButton_Click);
            this.Values.TextChanged += new EventHandler(Values_TextChanged);
        }

        private void DefaultWarningButton_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(_textToDisplay))
            {
                Dialogs.MpMessageBox.Show(_textToDisplay, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void Values_TextChanged(object sender, EventArgs e)
        {
            // Any caption set through Values is undone, which keeps the button icon-only.
            Values.Text = String.Empty;
        }

        /// <summary>
        /// The getter always returns empty, and the setter is private and empty, so callers cannot
        /// set a caption through this type.
        /// </summary>
        public new string Text
        {
            get
            {
                return String.Empty;
            }
            private set
            {

            }
        }

        public String TextToDisplay
        {
            get { return _textToDisplay; }
            // Setting the text updates an attached tooltip at once; without a tooltip, the text is
            // only stored for later.
            set
            {
                _textToDisplay = value;
                if (_currentToolTip != null)
                {
                    _currentToolTip.SetToolTip(this, _textToDisplay ?? String.Empty);
                }
            }
        }

        public ToolTip CurrentToolTip
        {
            get { return _currentToolTip; }
            // Attaching a tooltip sets its title and, if text was stored earlier, registers that
            // text. Passing null only clears the stored reference.
            set
            {
                _currentToolTip = value;
                if (_currentToolTip != null)
                {
                    _currentToolTip.ToolTipTitle = "Ostrzeżenie";
                }
                if (!String.IsNullOrEmpty(_textToDisplay) && _currentToolTip != null)
                {
                    _currentToolTip.SetToolTip(this, _textToDisplay);
                }
            }
        }
    }
}
