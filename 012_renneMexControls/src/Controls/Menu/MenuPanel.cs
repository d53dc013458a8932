using ComponentFactory.Krypton.Toolkit;
using renneMex.Icons;
using System.ComponentModel;
using System.Windows.Forms;

namespace renneMex.Controls.Controls.Menu
{
    /// <summary>
    /// Represents a MenuPanel.
    /// </summary>
    public sealed class MenuPanel : KryptonPanel, IMiniModeControl
    {
        /// <summary>
        /// Starts false, matching the full layout and height of 74 set at construction.
        /// </summary>
        private bool _isInMiniMode;
        private System.ComponentModel.IContainer components;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuPanel"/> class.
        /// </summary>
        public MenuPanel()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the color schema.
        /// </summary>
        /// <param name="colorSchema">The color schema.</param>
        public void SetColorSchema(int colorSchema)
        {
            // A value of 4 selects the first background image; every other value, including
            // unknown ones, selects the second.
            if(colorSchema == 4)
            {
                this.StateCommon.Image = MPIcons.smallmenularge;
            }
            else
            {
                this.StateCommon.Image = MPIcons.smallmenularge2;
            }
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
            // The panel only propagates a change, so children are switched once per real mode
            // change and stay in step with the panel.
            if (_isInMiniMode != miniMode)
            {
                // Only direct children that implement IMiniModeControl are switched; other
                // controls and nested descendants are left unchanged.
                foreach (Control c in Controls)
                {
                    var ic = c as IMiniModeControl;
                    if (ic != null)
                        ic.SwitchState(miniMode);
                }

                // Heights 36 and 74 are fixed; 74 matches the height set in InitializeComponent,
                // so leaving compact mode returns to the initial layout.
                if (miniMode)
                    Height = 36;
                else
                    Height = 74;

                _isInMiniMode = miniMode;
            }

        }

        #endregion

        #endregion

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control"/> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.Dock = DockStyle.Top;
            this.Height = 74;
            this.StateCommon.Image = MPIcons.smallmenularge;
            this.StateCommon.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.Padding = new Padding(0, 1, 0, 1);
        }

        #endregion
    }
}
