namespace GabinetModule.UI.Controls.Structure
{
    partial class OtherStaffData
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

        private void InitializeComponent()
        {
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.staffPeselTextBox = new GabinetModule.UI.Controls.ValidatingControls.PeselTextBox();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.staffProfGroupComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.buttonSpecAny2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.staffWorkNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.staffTypeComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.staffSurnameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.staffNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffProfGroupComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffTypeComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.staffPeselTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel13);
            this.defaultPanel1.Controls.Add(this.staffProfGroupComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel7);
            this.defaultPanel1.Controls.Add(this.staffWorkNumberTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel12);
            this.defaultPanel1.Controls.Add(this.defaultLabel9);
            this.defaultPanel1.Controls.Add(this.staffTypeComboBox);
            this.defaultPanel1.Controls.Add(this.staffSurnameTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel11);
            this.defaultPanel1.Controls.Add(this.staffNameTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel10);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(575, 97);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // staffPeselTextBox
            // 
            this.staffPeselTextBox.AllowButtonSpecToolTips = true;
            this.staffPeselTextBox.AlwaysActive = false;
            this.staffPeselTextBox.ControlCode = null;
            this.staffPeselTextBox.HidePromptOnLeave = true;
            this.staffPeselTextBox.IsRequired = false;
            this.staffPeselTextBox.Location = new System.Drawing.Point(327, 67);
            this.staffPeselTextBox.Mask = "99999999999";
            this.staffPeselTextBox.Name = "staffPeselTextBox";
            this.staffPeselTextBox.Size = new System.Drawing.Size(242, 22);
            this.staffPeselTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.staffPeselTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                           | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffPeselTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                           | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffPeselTextBox.StateCommon.Border.Rounding = 2;
            this.staffPeselTextBox.StateCommon.Border.Width = 1;
            this.staffPeselTextBox.TabIndex = 87;
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(280, 68);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(41, 20);
            this.defaultLabel13.TabIndex = 86;
            this.defaultLabel13.Values.Text = "Pesel:";
            // 
            // staffProfGroupComboBox
            // 
            this.staffProfGroupComboBox.AllowNull = false;
            this.staffProfGroupComboBox.AllowTextEditing = false;
            this.staffProfGroupComboBox.AlwaysActive = false;
            this.staffProfGroupComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                        | System.Windows.Forms.AnchorStyles.Right)));
            this.staffProfGroupComboBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1,
            this.buttonSpecAny2});
            this.staffProfGroupComboBox.ControlCode = "STAFFPROFGROUP";
            this.staffProfGroupComboBox.DisplayMember = "DisplayName";
            this.staffProfGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staffProfGroupComboBox.DropDownWidth = 153;
            this.staffProfGroupComboBox.IsRequired = true;
            this.staffProfGroupComboBox.Location = new System.Drawing.Point(327, 36);
            this.staffProfGroupComboBox.Name = "staffProfGroupComboBox";
            this.staffProfGroupComboBox.ShowClearButton = false;
            this.staffProfGroupComboBox.Size = new System.Drawing.Size(242, 25);
            this.staffProfGroupComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.staffProfGroupComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                                                | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                                               | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffProfGroupComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                                                | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                                               | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffProfGroupComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.staffProfGroupComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.staffProfGroupComboBox.TabIndex = 85;
            this.staffProfGroupComboBox.ToolTip = "";
            this.staffProfGroupComboBox.ValueMember = "StaffProfGroupID";
            this.staffProfGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.staffProfGroupComboBox_SelectedIndexChanged);
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.UniqueName = "812DF48429D3402C44B309525BE4F24D";
            // 
            // buttonSpecAny2
            // 
            this.buttonSpecAny2.UniqueName = "E143204820E144AADA9657E6F097D28F";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = "STAFFPROFGROUP";
            this.defaultLabel7.Location = new System.Drawing.Point(275, 38);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(46, 20);
            this.defaultLabel7.TabIndex = 84;
            this.defaultLabel7.Values.Text = "Grupa:";
            // 
            // staffWorkNumberTextBox
            // 
            this.staffWorkNumberTextBox.AlwaysActive = false;
            this.staffWorkNumberTextBox.ControlCode = null;
            this.staffWorkNumberTextBox.IsRequired = true;
            this.staffWorkNumberTextBox.Location = new System.Drawing.Point(61, 66);
            this.staffWorkNumberTextBox.MaxLength = 50;
            this.staffWorkNumberTextBox.Name = "staffWorkNumberTextBox";
            this.staffWorkNumberTextBox.Size = new System.Drawing.Size(189, 24);
            this.staffWorkNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.staffWorkNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                              | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                             | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffWorkNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.staffWorkNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                              | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                             | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffWorkNumberTextBox.StateCommon.Border.Rounding = 2;
            this.staffWorkNumberTextBox.StateCommon.Border.Width = 2;
            this.staffWorkNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.staffWorkNumberTextBox.TabIndex = 83;
            this.staffWorkNumberTextBox.ToolTip = "";
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(10, 68);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(48, 20);
            this.defaultLabel12.TabIndex = 82;
            this.defaultLabel12.Values.Text = "NPWZ:";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(25, 38);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(33, 20);
            this.defaultLabel9.TabIndex = 81;
            this.defaultLabel9.Values.Text = "Typ:";
            // 
            // staffTypeComboBox
            // 
            this.staffTypeComboBox.AllowNull = false;
            this.staffTypeComboBox.AllowTextEditing = false;
            this.staffTypeComboBox.AlwaysActive = false;
            this.staffTypeComboBox.ControlCode = null;
            this.staffTypeComboBox.DisplayMember = "Name";
            this.staffTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staffTypeComboBox.DropDownWidth = 221;
            this.staffTypeComboBox.IsRequired = true;
            this.staffTypeComboBox.Location = new System.Drawing.Point(61, 36);
            this.staffTypeComboBox.Name = "staffTypeComboBox";
            this.staffTypeComboBox.ShowClearButton = false;
            this.staffTypeComboBox.Size = new System.Drawing.Size(189, 25);
            this.staffTypeComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.staffTypeComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                                                | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                                               | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffTypeComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                                                | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                                               | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffTypeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.staffTypeComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.staffTypeComboBox.TabIndex = 80;
            this.staffTypeComboBox.ToolTip = "";
            this.staffTypeComboBox.ValueMember = "Type";
            // 
            // staffSurnameTextBox
            // 
            this.staffSurnameTextBox.AlwaysActive = false;
            this.staffSurnameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.staffSurnameTextBox.ControlCode = null;
            this.staffSurnameTextBox.IsRequired = true;
            this.staffSurnameTextBox.Location = new System.Drawing.Point(327, 5);
            this.staffSurnameTextBox.MaxLength = 50;
            this.staffSurnameTextBox.Name = "staffSurnameTextBox";
            this.staffSurnameTextBox.Size = new System.Drawing.Size(242, 24);
            this.staffSurnameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.staffSurnameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                             | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffSurnameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.staffSurnameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                             | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffSurnameTextBox.StateCommon.Border.Rounding = 2;
            this.staffSurnameTextBox.StateCommon.Border.Width = 2;
            this.staffSurnameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.staffSurnameTextBox.TabIndex = 79;
            this.staffSurnameTextBox.ToolTip = "";
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(256, 7);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(65, 20);
            this.defaultLabel11.TabIndex = 78;
            this.defaultLabel11.Values.Text = "Nazwisko:";
            // 
            // staffNameTextBox
            // 
            this.staffNameTextBox.AlwaysActive = false;
            this.staffNameTextBox.ControlCode = null;
            this.staffNameTextBox.IsRequired = true;
            this.staffNameTextBox.Location = new System.Drawing.Point(61, 5);
            this.staffNameTextBox.MaxLength = 50;
            this.staffNameTextBox.Name = "staffNameTextBox";
            this.staffNameTextBox.Size = new System.Drawing.Size(189, 24);
            this.staffNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.staffNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                           | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.staffNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                                                                                            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                                                                                           | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffNameTextBox.StateCommon.Border.Rounding = 2;
            this.staffNameTextBox.StateCommon.Border.Width = 2;
            this.staffNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.staffNameTextBox.TabIndex = 77;
            this.staffNameTextBox.ToolTip = "";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(21, 7);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel10.TabIndex = 76;
            this.defaultLabel10.Values.Text = "Imię:";
            // 
            // OtherStaffData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "OtherStaffData";
            this.Size = new System.Drawing.Size(575, 97);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffProfGroupComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffTypeComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
        private renneMex.Controls.Controls.DefaultComboBox staffProfGroupComboBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultTextBox staffWorkNumberTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel12;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultComboBox staffTypeComboBox;
        private renneMex.Controls.Controls.DefaultTextBox staffSurnameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultTextBox staffNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private GabinetModule.UI.Controls.ValidatingControls.PeselTextBox staffPeselTextBox;
    }
}
