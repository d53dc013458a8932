/*
 * Base for masked text boxes that check their value when focus leaves. Subclasses override IsValid
 * and GetErrorDescription. On failure, the base class shows a hidden error button and red borders,
 * and it clears both when focus returns.
 */
using System;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Resources.Properties;
using renneMex.Controls.Dialogs;
using System.Drawing;
namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Abstrakcyjna kotnrolka weryfikująca wartość.
    /// </summary>
    public abstract class AbstractValidationgTextBox : DefaultMaskedTextBox
    {
        internal ButtonSpecAny _errorButton;

        private Color _borderColor = Color.Empty;

        public AbstractValidationgTextBox()
        {
            // The error button is created once, hidden, and added to ButtonSpecs; later steps only
            // toggle its visibility and tooltip body.
            _errorButton = new ButtonSpecAny();

            _errorButton.Visible = false;
            _errorButton.Text = "";

            _errorButton.Image = Resources.Properties.Resources.error_symbol;
            _errorButton.ToolTipTitle = "Niepoprawna wartość";

            AllowButtonSpecToolTips = true;
            // Clicking the button shows the same error text in a warning box.
            _errorButton.Click += new EventHandler(errorButton_Click);

            ButtonSpecs.Add(_errorButton);
        }

        void errorButton_Click(object sender, EventArgs e)
        {
            MpMessageBox.Show(GetErrorDescription(), "Niepoprawna wartość", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }    

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            // Validation runs after the base handling, and the tooltip body is refreshed each time
            // so it matches the current value.
            if (!IsValid())
            {
                _errorButton.ToolTipBody = GetErrorDescription();
                _errorButton.Visible = true;

                StateActive.Border.Color1 = System.Drawing.Color.Red;
                StateCommon.Border.Color1 = System.Drawing.Color.Red;
            }
            else
            {
                // A valid value restores the same border colours that OnGotFocus sets.
                _errorButton.Visible = false;

                StateActive.Border.Color1 = DefaultSettings.ActiveControlBorder;
                StateCommon.Border.Color1 = Color.Empty;
            }        
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Entering the field always hides the error marker, so the red state lasts only while
            // focus is elsewhere.
            _errorButton.Visible = false;

            StateActive.Border.Color1 = DefaultSettings.ActiveControlBorder;
            StateCommon.Border.Color1 = Color.Empty;
        }

        /// <summary>
        /// The default accepts every value, so the base class alone never shows an error.
        /// </summary>
        public virtual bool IsValid()
        {
            return true;
        }

        public virtual string GetErrorDescription()
        {
            return "Niepoprawna wartość";
        }

        /// <summary>
        /// Shows the error state without calling IsValid, which lets callers mark the field from
        /// outside; the next focus change evaluates it again.
        /// </summary>
        public void InValidateControl()
        {
            _errorButton.ToolTipBody = GetErrorDescription();
            _errorButton.Visible = true;

            StateActive.Border.Color1 = System.Drawing.Color.Red;
            StateCommon.Border.Color1 = System.Drawing.Color.Red;
        }
    }
}
