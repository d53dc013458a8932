namespace GabinetModule.UI.Dialogs.Settings
{
    partial class PrescPrintSettings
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrescPrintSettings));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonSplitContainer4 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.profilesListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.printSettingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.deletePrintBtn = new renneMex.Controls.Controls.DefaultButton();
            this.newPrintBtn = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.defaultTable3 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultPanel4 = new renneMex.Controls.Controls.DefaultPanel();
            this.isPublicCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.profileNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.printSettingControl1 = new GabinetModule.UI.Controls.Settings.PrintSettingControl();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel1)).BeginInit();
            this.kryptonSplitContainer4.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel2)).BeginInit();
            this.kryptonSplitContainer4.Panel2.SuspendLayout();
            this.kryptonSplitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printSettingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).BeginInit();
            this.kryptonHeaderGroup2.Panel.SuspendLayout();
            this.kryptonHeaderGroup2.SuspendLayout();
            this.defaultTable3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).BeginInit();
            this.defaultPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(136, 26);
            this.titleLabel.Values.Text = "Edycja profili druków";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(898, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(225, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel1);
            this.kryptonSplitContainer2.Panel1MinSize = 445;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(970, 486);
            this.kryptonSplitContainer2.SplitterDistance = 446;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(970, 548);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonSplitContainer4);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(970, 446);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonSplitContainer4
            // 
            this.kryptonSplitContainer4.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.kryptonSplitContainer4.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer4.Name = "kryptonSplitContainer4";
            // 
            // kryptonSplitContainer4.Panel1
            // 
            this.kryptonSplitContainer4.Panel1.Controls.Add(this.kryptonHeaderGroup1);
            // 
            // kryptonSplitContainer4.Panel2
            // 
            this.kryptonSplitContainer4.Panel2.Controls.Add(this.kryptonHeaderGroup2);
            this.kryptonSplitContainer4.Size = new System.Drawing.Size(970, 446);
            this.kryptonSplitContainer4.SplitterDistance = 175;
            this.kryptonSplitContainer4.TabIndex = 5;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.profilesListBox);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.defaultPanel3);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(175, 446);
            this.kryptonHeaderGroup1.TabIndex = 5;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Profile druków";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // profilesListBox
            // 
            this.profilesListBox.DataSource = this.printSettingBindingSource;
            this.profilesListBox.DisplayMember = "ProfileName";
            this.profilesListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profilesListBox.Location = new System.Drawing.Point(0, 29);
            this.profilesListBox.Name = "profilesListBox";
            this.profilesListBox.Size = new System.Drawing.Size(173, 394);
            this.profilesListBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.profilesListBox.TabIndex = 4;
            this.profilesListBox.SelectedIndexChanged += new System.EventHandler(this.profilesListBox_SelectedIndexChanged);
            // 
            // printSettingBindingSource
            // 
            this.printSettingBindingSource.DataSource = typeof(GabinetDAO.UIObjects.PrintSetting);
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.deletePrintBtn);
            this.defaultPanel3.Controls.Add(this.newPrintBtn);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(173, 29);
            this.defaultPanel3.TabIndex = 1;
            // 
            // deletePrintBtn
            // 
            this.deletePrintBtn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.deletePrintBtn.ControlCode = null;
            this.deletePrintBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.deletePrintBtn.Location = new System.Drawing.Point(96, 0);
            this.deletePrintBtn.Name = "deletePrintBtn";
            this.deletePrintBtn.Size = new System.Drawing.Size(66, 29);
            this.deletePrintBtn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deletePrintBtn.TabIndex = 3;
            this.deletePrintBtn.Values.Image = ((System.Drawing.Image)(resources.GetObject("deletePrintBtn.Values.Image")));
            this.deletePrintBtn.Values.Text = "Usuń\r\n";
            this.deletePrintBtn.Click += new System.EventHandler(this.deletePrintBtn_Click);
            // 
            // newPrintBtn
            // 
            this.newPrintBtn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.newPrintBtn.ControlCode = null;
            this.newPrintBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.newPrintBtn.Location = new System.Drawing.Point(0, 0);
            this.newPrintBtn.Name = "newPrintBtn";
            this.newPrintBtn.Size = new System.Drawing.Size(96, 29);
            this.newPrintBtn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.newPrintBtn.TabIndex = 2;
            this.newPrintBtn.Values.Image = ((System.Drawing.Image)(resources.GetObject("newPrintBtn.Values.Image")));
            this.newPrintBtn.Values.Text = "Nowy profil";
            this.newPrintBtn.Click += new System.EventHandler(this.newPrintBtn_Click);
            // 
            // kryptonHeaderGroup2
            // 
            this.kryptonHeaderGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup2.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup2.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup2.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
            // 
            // kryptonHeaderGroup2.Panel
            // 
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.defaultTable3);
            this.kryptonHeaderGroup2.Size = new System.Drawing.Size(790, 446);
            this.kryptonHeaderGroup2.TabIndex = 5;
            this.kryptonHeaderGroup2.ValuesPrimary.Heading = "Edycja profilu";
            this.kryptonHeaderGroup2.ValuesPrimary.Image = null;
            // 
            // defaultTable3
            // 
            this.defaultTable3.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable3.ColumnCount = 1;
            this.defaultTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable3.Controls.Add(this.defaultPanel4, 0, 0);
            this.defaultTable3.Controls.Add(this.printSettingControl1, 0, 1);
            this.defaultTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable3.Location = new System.Drawing.Point(0, 0);
            this.defaultTable3.Name = "defaultTable3";
            this.defaultTable3.RowCount = 2;
            this.defaultTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.defaultTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.defaultTable3.Size = new System.Drawing.Size(788, 423);
            this.defaultTable3.TabIndex = 4;
            // 
            // defaultPanel4
            // 
            this.defaultPanel4.Controls.Add(this.isPublicCheckBox);
            this.defaultPanel4.Controls.Add(this.profileNameTextBox);
            this.defaultPanel4.Controls.Add(this.defaultLabel12);
            this.defaultPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel4.Location = new System.Drawing.Point(3, 3);
            this.defaultPanel4.Name = "defaultPanel4";
            this.defaultPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.defaultPanel4.Size = new System.Drawing.Size(782, 29);
            this.defaultPanel4.TabIndex = 2;
            // 
            // isPublicCheckBox
            // 
            this.isPublicCheckBox.Location = new System.Drawing.Point(345, 5);
            this.isPublicCheckBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.isPublicCheckBox.Name = "isPublicCheckBox";
            this.isPublicCheckBox.Size = new System.Drawing.Size(107, 20);
            this.isPublicCheckBox.TabIndex = 2;
            this.isPublicCheckBox.Values.Text = "Profil publiczny";
            this.isPublicCheckBox.CheckedChanged += new System.EventHandler(this.isPublicCheckBox_CheckedChanged);
            // 
            // profileNameTextBox
            // 
            this.profileNameTextBox.AlwaysActive = false;
            this.profileNameTextBox.ControlCode = null;
            this.profileNameTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.profileNameTextBox.IsRequired = true;
            this.profileNameTextBox.Location = new System.Drawing.Point(47, 0);
            this.profileNameTextBox.MaxLength = 50;
            this.profileNameTextBox.Name = "profileNameTextBox";
            this.profileNameTextBox.Size = new System.Drawing.Size(289, 24);
            this.profileNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.profileNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.profileNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.profileNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.profileNameTextBox.StateCommon.Border.Rounding = 2;
            this.profileNameTextBox.StateCommon.Border.Width = 2;
            this.profileNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.profileNameTextBox.TabIndex = 1;
            this.profileNameTextBox.ToolTip = "";
            this.profileNameTextBox.TextChanged += new System.EventHandler(this.profileNameTextBox_TextChanged);
            this.profileNameTextBox.Leave += new System.EventHandler(this.profileNameTextBox_Leave);
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.defaultLabel12.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(47, 29);
            this.defaultLabel12.TabIndex = 0;
            this.defaultLabel12.Values.Text = "Nazwa";
            // 
            // printSettingControl1
            // 
            this.printSettingControl1.BackColor = System.Drawing.Color.White;
            this.printSettingControl1.ControlSettingsObject = null;
            this.printSettingControl1.CurrentSetting = null;
            this.printSettingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printSettingControl1.Location = new System.Drawing.Point(0, 35);
            this.printSettingControl1.Margin = new System.Windows.Forms.Padding(0);
            this.printSettingControl1.Name = "printSettingControl1";
            this.printSettingControl1.Size = new System.Drawing.Size(788, 388);
            this.printSettingControl1.TabIndex = 3;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(13, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(62, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Drukarka:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.ControlCode = null;
            this.kryptonLabel2.Location = new System.Drawing.Point(81, 13);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(6, 2);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "";
            // 
            // PrescPrintSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(970, 548);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(904, 581);
            this.Name = "PrescPrintSettings";
            this.Title = "Edycja profili druków";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrescPrintSettings_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel1)).EndInit();
            this.kryptonSplitContainer4.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel2)).EndInit();
            this.kryptonSplitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4)).EndInit();
            this.kryptonSplitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printSettingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).EndInit();
            this.kryptonHeaderGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
            this.kryptonHeaderGroup2.ResumeLayout(false);
            this.defaultTable3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).EndInit();
            this.defaultPanel4.ResumeLayout(false);
            this.defaultPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
        private renneMex.Controls.Controls.DefaultTable defaultTable3;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private System.Windows.Forms.BindingSource printSettingBindingSource;
        private renneMex.Controls.Controls.DefaultButton deletePrintBtn;
        private renneMex.Controls.Controls.DefaultButton newPrintBtn;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel4;
        private renneMex.Controls.Controls.DefaultTextBox profileNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel12;
        private renneMex.Controls.Controls.DefaultCheckBox isPublicCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox profilesListBox;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer4;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup2;
        private GabinetModule.UI.Controls.Settings.PrintSettingControl printSettingControl1;
    }
}
