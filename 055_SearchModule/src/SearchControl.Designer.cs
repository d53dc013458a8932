using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace SearchModule
{
    public partial class SearchControl
    {
        #region Instance Variables (2)

        private KryptonHeaderGroup seekGroup;
        private System.ComponentModel.IContainer components;

        #endregion Instance Variables

        #region Methods (1)

        // Protected Methods (1) 

        protected override void
            Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            seekGroup = new KryptonHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)(seekGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seekGroup.Panel)).BeginInit();
            seekGroup.SuspendLayout();
            SuspendLayout();
            // 
            // seekGroup
            // 
            seekGroup.AutoCollapseArrow = false;
            seekGroup.Dock = DockStyle.Fill;
            seekGroup.HeaderVisiblePrimary = false;
            seekGroup.HeaderVisibleSecondary = false;
            seekGroup.Location = new Point(0, 0);
            seekGroup.Name = "seekGroup";
            // 
            // seekGroup.Panel
            // 
            seekGroup.Panel.AutoScroll = true;
            seekGroup.Panel.Padding = new Padding(25, 0, 25, 0);
            seekGroup.Size = new Size(874, 550);
            seekGroup.StateCommon.Border.DrawBorders = PaletteDrawBorders.TopLeft;
            seekGroup.StateCommon.HeaderPrimary.Border.DrawBorders = PaletteDrawBorders.TopBottomLeft;
            seekGroup.TabIndex = 1;
            seekGroup.ValuesPrimary.Heading = "Wyniki wyszukiwania";
            seekGroup.ValuesPrimary.Image = null;
            seekGroup.ValuesSecondary.Heading = "Wpisz szukaną frazę i wciśnij szukaj aby rozpocząć wyszukiwanie";
            // 
            // SearchControl
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.White;
            Controls.Add(seekGroup);
            Name = "SearchControl";
            Size = new Size(874, 550);
            ((System.ComponentModel.ISupportInitialize)(seekGroup.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seekGroup)).EndInit();
            seekGroup.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
