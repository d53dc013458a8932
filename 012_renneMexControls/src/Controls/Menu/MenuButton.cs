/*
 * Lets a low-profile Krypton button collapse into an icon-only mini mode and return, as one
 * IMiniModeControl. SwitchState stores the current width, text and image in fields. It then blanks
 * the text, fixes the width at 50, shows MiniModeImage and centres it vertically. Leaving mini
 * mode writes the stored values back and aligns the image near again. InitializeComponent docks
 * the button left and centres multiline text.
 */
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;
using System.Windows.Forms;

namespace renneMex.Controls.Controls.Menu
{
    /// <summary>
    /// Represents a MenuButton.
    /// </summary>
    public sealed class MenuButton : KryptonButton, IMiniModeControl
    {
        #region Fields

        /// <summary>
        /// Tracks the current mode so SwitchState ignores a request for the mode the button is
        /// already in; otherwise a second true call would overwrite the saved width and text with
        /// mini-mode values.
        /// </summary>
        private bool _isInMiniMode;
        private int _previousWidth;
        private string _prevoiusText;
        private Image _miniModeBitmap;
        private Image _prevoiusBitmap;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the image in mini mode.
        /// </summary>
        /// <value>The mini mode image.</value>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        public Image MiniModeImage
        {
            get { return _miniModeBitmap; }
            set { _miniModeBitmap = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuButton"/> class.
        /// </summary>
        public MenuButton()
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
            if (miniMode != _isInMiniMode)
            {
                if (miniMode)
                {
                    _previousWidth = Width;
                    _prevoiusText = Values.Text;

                    // Once a normal image is stored it is kept; while the field is still null,
                    // each entry into mini mode reads Values.Image again.
                    if (_prevoiusBitmap == null)
                        _prevoiusBitmap = Values.Image;

                    // The width is fixed rather than derived: a 120-wide button becomes 50 and
                    // later returns to 120 from _previousWidth.
                    Width = 50;
                    Values.Text = "";
                    Values.Image = _miniModeBitmap;
                    this.StateCommon.Content.Image.ImageV = PaletteRelativeAlign.Center;
                }
                else
                {
                    Width = _previousWidth;
                    this.StateCommon.Content.Image.ImageV = PaletteRelativeAlign.Near;
                    Values.Text = _prevoiusText;
                    Values.Image = _prevoiusBitmap;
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
        }
    }
}
