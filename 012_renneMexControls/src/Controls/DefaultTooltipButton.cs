/*
 * A low-profile button that shows the Symbol_Help2 icon and never shows caption text. The hidden
 * Text property ignores writes, and any change to Values.Text is reset to empty. TextToDisplay
 * holds the help message, which a click shows in a message box. Once a ToolTip is attached through
 * CurrentToolTip, the same message also appears on hover. The two properties can be set in either
 * order.
 */
using System;
using total = System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Icons;

namespace renneMex.Controls.Controls
{
    public class DefaultTooltipButton : DefaultButton
    {
        private ToolTip _currentToolTip;
        private String _textToDisplay;

        public DefaultTooltipButton()
            : base()
        {
            ButtonStyle = ButtonStyle.LowProfile;
            ControlCode = null;
            // Position, name, size and tab index are fixed defaults here; a container can
            // overwrite them after construction.
            this.Location = new System.Drawing.Point(539, 22);
            this.Name = "nfzTooltipButton";
            this.Size = new System.Drawing.Size(24, 25);
            this.TabIndex = 6;
            Values.Text = "";
            Values.Image = Icons.MPIcons.Symbol_Help2;
            this.Click += new System.EventHandler(DefaultTooltipButton_Click);
            this.Values.TextChanged += new EventHandler(Values_TextChanged);
        }

        private void DefaultTooltipButton_Click(object sender, EventArgs e)
        {
            // With null or empty help text, a click does nothing.
            if (!String.IsNullOrEmpty(_textToDisplay))
            {
                Dialogs.MpMessageBox.Show(_textToDisplay, "Podpowiedź", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

		void Values_TextChanged(object sender, EventArgs e)
		{
             Values.Text = String.Empty;
		}

        /// <summary>
        /// Declared with new, so it hides the base Text only when the button is used through this
        /// type; references typed as a base class still reach the inherited Text.
        /// </summary>
        public new string Text
        {
            get
            {
                return String.Empty;
            }
            set
            {
                
            }
        }

        public String TextToDisplay
        {
            get { return _textToDisplay; }
            set
            {
                _textToDisplay = value;
                if (_currentToolTip != null)
                {
                    // Null text is passed as empty, which clears this button's tooltip.
                    _currentToolTip.SetToolTip(this, _textToDisplay ?? String.Empty);
                }
            }
        }

        public ToolTip CurrentToolTip
        {
            get { return _currentToolTip; }
            set
            {
                _currentToolTip = value;
                if (_currentToolTip != null)
                {
                    _currentToolTip.ToolTipTitle = "Podpowiedź";
                }
                if (!String.IsNullOrEmpty(_textToDisplay) && _currentToolTip != null)
                {
                    _currentToolTip.SetToolTip(this, _textToDisplay);
                }
            }
        }
    }
}
