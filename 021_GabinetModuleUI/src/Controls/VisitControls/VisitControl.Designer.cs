namespace GabinetModule.UI.Controls.VisitControls
{
    partial class VisitControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.visitNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.visitNavigator)).BeginInit();
            this.visitNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // visitNavigator
            // 
            this.visitNavigator.AllowTabFocus = false;
            this.visitNavigator.Bar.BarOrientation = ComponentFactory.Krypton.Toolkit.VisualOrientation.Left;
            this.visitNavigator.Bar.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.visitNavigator.Bar.ItemMaximumSize = new System.Drawing.Size(150, 200);
            this.visitNavigator.Bar.ItemMinimumSize = new System.Drawing.Size(110, 20);
            this.visitNavigator.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this.visitNavigator.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.SameWidthAndHeight;
            this.visitNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.SquareEqualSmall;
            this.visitNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.visitNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.visitNavigator.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.visitNavigator.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.visitNavigator.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.visitNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitNavigator.Location = new System.Drawing.Point(0, 0);
            this.visitNavigator.Name = "visitNavigator";
            this.visitNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.BarCheckButtonGroupOutside;
            this.visitNavigator.Size = new System.Drawing.Size(780, 775);
            this.visitNavigator.StateCommon.Bar.BarPaddingOutside = new System.Windows.Forms.Padding(2);
            this.visitNavigator.StateCommon.CheckButton.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.visitNavigator.StateCommon.CheckButton.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.visitNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.visitNavigator.TabIndex = 1;
            this.visitNavigator.Text = "kryptonNavigator1";
            this.visitNavigator.SelectedPageChanged += new System.EventHandler(this.visitNavigator_SelectedPageChanged);
            // 
            // VisitControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.visitNavigator);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "VisitControl";
            this.Size = new System.Drawing.Size(780, 775);
            ((System.ComponentModel.ISupportInitialize)(this.visitNavigator)).EndInit();
            this.visitNavigator.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultNavigator visitNavigator;
    }
}
