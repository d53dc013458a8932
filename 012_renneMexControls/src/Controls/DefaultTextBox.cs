/*
 * Krypton text box that keeps its watermark inside the base Text itself, drawn in WatermarkColor,
 * and hides it from callers: HasText separates real text from the watermark, and the Text getter
 * returns empty while only the watermark shows. Focus drives the cycle: OnEnter clears the
 * watermark and shows the help button, and OnLeave hides the button and restores the watermark
 * when nothing was typed. Setting ToolTip builds that help button, whose click repeats the hint in
 * a message box. IsRequired is stored as the border width.
 */
using System;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Dialogs;
using renneMex.Icons;

namespace renneMex.Controls.Controls
{
    public class DefaultTextBox : KryptonTextBox, IControlDescription
    {
        private string _controlCode;
        private bool _isInitialized = false;
        private string _text;
        /// <summary>
        /// Help button built by updateTooltip for the first non-empty ToolTip and reused
        /// afterwards; it is visible only while the box has focus.
        /// </summary>
        private ButtonSpecAny _btnSpecAny = null;
        private string _watermarkText;
        private string _toolTip = string.Empty;

        public DefaultTextBox()
        {
            this.StateActive.Border.Color1 = DefaultSettings.ActiveControlBorder;
            this.AlwaysActive = false;
            this.StateCommon.Back.Color1 = Color.White;
            this.StateCommon.Border.Rounding = DefaultSettings.CommonRounding;
            this.StateDisabled.Back.Color1 = Color.WhiteSmoke;

            this.AcceptsTab = false;

            this.WatermarkColor = Color.Silver;
        }

        /// <summary>
        /// Removes the help button from ButtonSpecs and detaches its click handler before the base
        /// disposes the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_btnSpecAny != null)
            {
                if (ButtonSpecs.Contains(_btnSpecAny))
                {
                    ButtonSpecs.Remove(_btnSpecAny);
                }
                _btnSpecAny.Click -= new System.EventHandler(this._btnSpecAny_Click);
            }
  	        base.Dispose(disposing);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (_btnSpecAny != null)
            {
                _btnSpecAny.Visible = true;
            }

            // Real text is left untouched; otherwise the watermark is cleared and the text colour
            // restored, so typing starts in an empty box.
            if (this.HasText)
            {
                return;
            }

            this.StateCommon.Content.Color1 = this.TextColor;
            this.Text = string.Empty;
        }

        public bool IsRequired
        {
            get
            {
                return this.StateCommon.Border.Width == DefaultSettings.RequiredBorderWidth;
            }

            set
            {
                this.StateCommon.Border.Width = value ? DefaultSettings.RequiredBorderWidth : 1;
            }
        }

        public string WatermarkText
        {
            get { return _watermarkText; }
            set
            {
                // Clears the old watermark before storing the new one: a base Text equal to the
                // old watermark counts as empty, so it is wiped and the new watermark is shown.
                if (!this.HasText)
                {
                    base.Text = string.Empty;
                }
                _watermarkText = value;
                this.ShowWatermark();
            }
        }

        public Color WatermarkColor { get; set; }

        private Color TextColor { get; set; }

        private bool HasText
        {
            // Text equal to the watermark counts as empty, so typing exactly the watermark is
            // treated as no text.
            get { return !string.IsNullOrEmpty(base.Text) && base.Text != this.WatermarkText; }
        }

        public string ControlCode
        {
            get { return _controlCode; }
            set { _controlCode = value; }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set
            {
                _toolTip = value;
                updateTooltip();
            }
        }

        private void updateTooltip()
        {
            // An empty ToolTip removes the button but keeps the instance. A non-empty one creates
            // it once, updates its body and adds it if absent. Any exception here is swallowed.
            try
            {
                if (string.IsNullOrEmpty(_toolTip))
                {
                    if (_btnSpecAny != null && this.ButtonSpecs.Contains(_btnSpecAny))
                    {
                        this.ButtonSpecs.Remove(_btnSpecAny);
                    }
                }
                else
                {
                    if (_btnSpecAny == null)
                    {
                        _btnSpecAny = new ButtonSpecAny();
                        _btnSpecAny.Image = MPIcons.Symbol_Help2;
                        _btnSpecAny.ToolTipStyle = LabelStyle.SuperTip;
                        _btnSpecAny.ToolTipTitle = "Podpowiedź";
                        _btnSpecAny.Visible = false;
                        _btnSpecAny.Click += new System.EventHandler(this._btnSpecAny_Click);
                    }
                    _btnSpecAny.ToolTipBody = _toolTip;
                    this.AllowButtonSpecToolTips = true;
                    if (!this.ButtonSpecs.Contains(_btnSpecAny))
                    {
                        this.ButtonSpecs.Add(_btnSpecAny);
                    }
                }
            }
            catch (Exception) { }
        }

        void _btnSpecAny_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_toolTip))
            {
                return;
            }
            MpMessageBox.Show(_toolTip, "Podpowiedź", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        public override string Text
        {
            get
            {
                // The setter writes straight through, which is how ShowWatermark places the
                // watermark into the base text.
                return this.HasText ? base.Text : string.Empty;
            }
            set
            {
                base.Text = value;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Only real text restores TextColor. ShowWatermark sets WatermarkColor before
            // assigning the text, so this check keeps the watermark in its own colour.
            if (this.HasText)
            {
                this.StateCommon.Content.Color1 = TextColor;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (_btnSpecAny != null)
            {
                _btnSpecAny.Visible = false;
            }
            this.ShowWatermark();
        }

        private void ShowWatermark()
        {
            // Does nothing when real text is present; a null watermark leaves the box empty but
            // still in WatermarkColor.
            if (this.HasText)
            {
                return;
            }
            this.StateCommon.Content.Color1 = this.WatermarkColor;
            this.Text = this.WatermarkText == null ? string.Empty : this.WatermarkText;
        }

        public void InitializeControl()
        {
            if (_isInitialized)
            {
                return;
            }

            ControlsManager.InitializeControl(this);
            _isInitialized = true;
        }
    }
}
