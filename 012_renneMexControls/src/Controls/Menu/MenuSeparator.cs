#region Using Directives

using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace renneMex.Controls.Controls.Menu
{
    /// <summary>
    /// Represents a MenuSeparator.
    /// </summary>
    public sealed class MenuSeparator : KryptonBorderEdge, IMiniModeControl
    {
        /// <summary>
        /// Created in InitializeComponent and released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuSeparator"/> class.
        /// </summary>
        public MenuSeparator()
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
            // Separators keep the same size and look in both layouts, so there is nothing to
            // switch; the method exists only to satisfy IMiniModeControl.
            return;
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

            this.Orientation = Orientation.Vertical;
            this.Size = new Size(1, 72);
            this.StateCommon.Color2 = Color.White;
            this.StateCommon.ColorStyle = PaletteColorStyle.TopLeftDiagonal;
        }

        #endregion
    }
}
