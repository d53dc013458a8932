/*
 * Gives a Krypton drop button the same two-state mini mode as MenuButton, through
 * IMiniModeControl. Entering mini mode saves the width, text and image, clears the text, sets the
 * width to 65 and shows MiniModeImage centred. It also moves the drop-down arrow to the right.
 * Leaving restores the saved values, the bottom arrow and near image alignment, matching the
 * layout InitializeComponent sets.
 */
#region Using Directives

using ComponentFactory.Krypton.Toolkit;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace renneMex.Controls.Controls.Menu
{
    /// <summary>
    /// Represents the MenuDropButton.
    /// </summary>
    public sealed class MenuDropButton : KryptonDropButton, IMiniModeControl
    {
        #region Fields

        private bool _isInMiniMode;
        private int _previousWidth;
        private string _prevoiusText;
        private System.Drawing.Image _miniModeBitmap;
        private System.Drawing.Image _prevoiusBitmap;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the image in mini mode.
        /// </summary>
        /// <value>The mini mode image.</value>
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(true)]
        public Image MiniModeImage
        {
            get { return _miniModeBitmap; }
            set { _miniModeBitmap = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuDropButton"/> class.
        /// </summary>
        public MenuDropButton()
        {
            InitializeComponent();
        }

        #endregion

        #region Interface Implementations

        #region IMiniModeControl Members

        /// <summary>
        /// Switches the state.
        /// </summary>
        /// <param name="miniMode">if set to <c>true</c> [mini mode].</param>
        public void SwitchState(bool miniMode)
        {
            // Calls for the current state return without change, so the saved width and text are
            // not replaced by mini-mode values.
            if (miniMode != _isInMiniMode)
            {
                if (miniMode)
                {
                    _previousWidth = this.Width;
                    _prevoiusText = this.Values.Text;

                    // Once a non-null image is stored it is reused on every later switch; while
                    // the field is null, Values.Image is read again.
                    if (_prevoiusBitmap == null)
                        _prevoiusBitmap = this.Values.Image;

                    // The width is fixed, not derived: a 140-wide button becomes 65 and returns to
                    // 140 from _previousWidth.
                    this.Width = 65;
                    this.Values.Text = "";
                    this.Values.Image = _miniModeBitmap;
                    // The arrow sits on the right side while the button is narrow; leaving mini
                    // mode sets it back to Bottom, the value InitializeComponent uses.
                    this.DropDownPosition = VisualOrientation.Right;
                    this.StateCommon.Content.Image.ImageV = PaletteRelativeAlign.Center;
                }
                else
                {
                    this.Width = _previousWidth;
                    this.Values.Text = _prevoiusText;
                    this.Values.Image = _prevoiusBitmap;
                    this.DropDownPosition = VisualOrientation.Bottom;
                    this.StateCommon.Content.Image.ImageV = PaletteRelativeAlign.Near;
                }

                _isInMiniMode = miniMode;
            }
        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.ButtonStyle = ButtonStyle.LowProfile;
            this.Dock = System.Windows.Forms.DockStyle.Left;
            this.StateCommon.Content.Image.ImageV = PaletteRelativeAlign.Near;
            this.StateCommon.Content.ShortText.MultiLine = InheritBool.True;
            this.StateCommon.Content.ShortText.MultiLineH = PaletteRelativeAlign.Center;
            this.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            this.DropDownPosition = VisualOrientation.Bottom;
        }
    }
}
