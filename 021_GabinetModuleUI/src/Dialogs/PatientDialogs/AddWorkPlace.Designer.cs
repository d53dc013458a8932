namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    partial class AddWorkPlace
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.workPlaceTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel22 = new renneMex.Controls.Controls.DefaultLabel();
            this.workNipTextBox = new GabinetModule.UI.Controls.ValidatingControls.NipTextBox();
            this.defaultLabel23 = new renneMex.Controls.Controls.DefaultLabel();
            this.workAddressTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel26 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(91, 26);
            this.titleLabel.Values.Text = "Miejsce pracy";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(473, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.workAddressTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel26);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.workNipTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel23);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.workPlaceTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel22);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(573, 141);
            this.kryptonSplitContainer2.SplitterDistance = 101;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(573, 203);
            // 
            // workPlaceTextBox
            // 
            this.workPlaceTextBox.AlwaysActive = false;
            this.workPlaceTextBox.ControlCode = null;
            this.workPlaceTextBox.IsRequired = false;
            this.workPlaceTextBox.Location = new System.Drawing.Point(137, 10);
            this.workPlaceTextBox.MaxLength = 50;
            this.workPlaceTextBox.Name = "workPlaceTextBox";
            this.workPlaceTextBox.ShortcutsEnabled = false;
            this.workPlaceTextBox.Size = new System.Drawing.Size(424, 22);
            this.workPlaceTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.workPlaceTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.workPlaceTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.workPlaceTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.workPlaceTextBox.StateCommon.Border.Rounding = 2;
            this.workPlaceTextBox.StateCommon.Border.Width = 1;
            this.workPlaceTextBox.TabIndex = 2;
            this.workPlaceTextBox.ToolTip = "";
            // 
            // defaultLabel22
            // 
            this.defaultLabel22.ControlCode = null;
            this.defaultLabel22.Location = new System.Drawing.Point(13, 12);
            this.defaultLabel22.Name = "defaultLabel22";
            this.defaultLabel22.Size = new System.Drawing.Size(87, 20);
            this.defaultLabel22.TabIndex = 1;
            this.defaultLabel22.Values.Text = "Miejsce pracy:";
            // 
            // workNipTextBox
            // 
            this.workNipTextBox.AllowButtonSpecToolTips = true;
            this.workNipTextBox.AlwaysActive = false;
            this.workNipTextBox.ControlCode = null;
            this.workNipTextBox.HidePromptOnLeave = true;
            this.workNipTextBox.IsRequired = false;
            this.workNipTextBox.Location = new System.Drawing.Point(137, 36);
            this.workNipTextBox.Mask = "9999999999";
            this.workNipTextBox.Name = "workNipTextBox";
            this.workNipTextBox.Size = new System.Drawing.Size(424, 22);
            this.workNipTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.workNipTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.workNipTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.workNipTextBox.StateCommon.Border.Rounding = 2;
            this.workNipTextBox.StateCommon.Border.Width = 1;
            this.workNipTextBox.TabIndex = 4;
            // 
            // defaultLabel23
            // 
            this.defaultLabel23.ControlCode = null;
            this.defaultLabel23.Location = new System.Drawing.Point(13, 38);
            this.defaultLabel23.Name = "defaultLabel23";
            this.defaultLabel23.Size = new System.Drawing.Size(111, 20);
            this.defaultLabel23.TabIndex = 3;
            this.defaultLabel23.Values.Text = "NIP zakładu pracy:";
            // 
            // workAddressTextBox
            // 
            this.workAddressTextBox.AlwaysActive = false;
            this.workAddressTextBox.ControlCode = null;
            this.workAddressTextBox.IsRequired = false;
            this.workAddressTextBox.Location = new System.Drawing.Point(137, 62);
            this.workAddressTextBox.MaxLength = 50;
            this.workAddressTextBox.Name = "workAddressTextBox";
            this.workAddressTextBox.ShortcutsEnabled = false;
            this.workAddressTextBox.Size = new System.Drawing.Size(424, 22);
            this.workAddressTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.workAddressTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.workAddressTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.workAddressTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.workAddressTextBox.StateCommon.Border.Rounding = 2;
            this.workAddressTextBox.StateCommon.Border.Width = 1;
            this.workAddressTextBox.TabIndex = 6;
            this.workAddressTextBox.ToolTip = "";
            // 
            // defaultLabel26
            // 
            this.defaultLabel26.ControlCode = null;
            this.defaultLabel26.Location = new System.Drawing.Point(13, 64);
            this.defaultLabel26.Name = "defaultLabel26";
            this.defaultLabel26.Size = new System.Drawing.Size(123, 20);
            this.defaultLabel26.TabIndex = 5;
            this.defaultLabel26.Values.Text = "Adres zakładu pracy:";
            // 
            // AddWorkPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 203);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "AddWorkPlace";
            this.Title = "Miejsce pracy";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultTextBox workPlaceTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel22;
        private GabinetModule.UI.Controls.ValidatingControls.NipTextBox workNipTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel23;
        private renneMex.Controls.Controls.DefaultTextBox workAddressTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel26;
    }
}
