namespace GabinetModule.UI.Dialogs.NFZ
{
    partial class NfzQueuesArchiveImport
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NfzQueuesArchiveImport));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rbUrgent = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbStable = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.lbQueuesStart = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.rtbImportWarning = new System.Windows.Forms.RichTextBox();
            this.pbImportWarning = new System.Windows.Forms.PictureBox();
            this.lbMonth2 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbMonth3 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbMonth5 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbMonth4 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbMonth1 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbMonth2 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.tbMonth5 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.tbMonth3 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.tbMonth4 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.tbMonth1 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImportWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(624, 26);
            this.titleLabel.Values.Text = "Import danych z okresu przed rozpoczęciem korzystania z kolejek oczekujących w programie eMPendium";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(706, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 80);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(678, 80);
            this.okButton.Values.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)61;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(778, 438);
            this.kryptonSplitContainer2.SplitterDistance = 261;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(778, 500);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainer1.Panel1.Controls.Add(this.rbUrgent);
            this.splitContainer1.Panel1.Controls.Add(this.rbStable);
            this.splitContainer1.Panel1.Controls.Add(this.defaultButton2);
            this.splitContainer1.Panel1.Controls.Add(this.lbQueuesStart);
            this.splitContainer1.Panel1.Controls.Add(this.defaultLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.rtbImportWarning);
            this.splitContainer1.Panel1.Controls.Add(this.pbImportWarning);
            this.splitContainer1.Panel1.Controls.Add(this.lbMonth2);
            this.splitContainer1.Panel1.Controls.Add(this.lbMonth3);
            this.splitContainer1.Panel1.Controls.Add(this.lbMonth5);
            this.splitContainer1.Panel1.Controls.Add(this.lbMonth4);
            this.splitContainer1.Panel1.Controls.Add(this.lbMonth1);
            this.splitContainer1.Panel1.Controls.Add(this.tbMonth2);
            this.splitContainer1.Panel1.Controls.Add(this.tbMonth5);
            this.splitContainer1.Panel1.Controls.Add(this.tbMonth3);
            this.splitContainer1.Panel1.Controls.Add(this.tbMonth4);
            this.splitContainer1.Panel1.Controls.Add(this.tbMonth1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainer1.Panel2.Controls.Add(this.richTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.defaultButton1);
            this.splitContainer1.Panel2.Controls.Add(this.defaultLabel10);
            this.splitContainer1.Size = new System.Drawing.Size(540, 273);
            this.splitContainer1.SplitterDistance = 178;
            this.splitContainer1.TabIndex = 4;
            // 
            // rbUrgent
            // 
            this.rbUrgent.Location = new System.Drawing.Point(388, 62);
            this.rbUrgent.Name = "rbUrgent";
            this.rbUrgent.Size = new System.Drawing.Size(106, 20);
            this.rbUrgent.TabIndex = 41;
            this.rbUrgent.Values.Text = "przypadki pilne";
            this.rbUrgent.CheckedChanged += new System.EventHandler(this.rbUrgent_CheckedChanged);
            // 
            // rbStable
            // 
            this.rbStable.Checked = true;
            this.rbStable.Location = new System.Drawing.Point(187, 62);
            this.rbStable.Name = "rbStable";
            this.rbStable.Size = new System.Drawing.Size(121, 20);
            this.rbStable.TabIndex = 40;
            this.rbStable.Values.Text = "przypadki stabilne";
            // 
            // defaultButton2
            // 
            this.defaultButton2.ControlCode = null;
            this.defaultButton2.Location = new System.Drawing.Point(639, 231);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.Size = new System.Drawing.Size(116, 25);
            this.defaultButton2.TabIndex = 35;
            this.defaultButton2.Values.Text = "Zapisz";
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
            // 
            // lbQueuesStart
            // 
            this.lbQueuesStart.ControlCode = null;
            this.lbQueuesStart.Location = new System.Drawing.Point(183, 98);
            this.lbQueuesStart.Name = "lbQueuesStart";
            this.lbQueuesStart.Size = new System.Drawing.Size(81, 20);
            this.lbQueuesStart.TabIndex = 39;
            this.lbQueuesStart.Values.Text = "styczeń 2012";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(22, 98);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(155, 20);
            this.defaultLabel9.TabIndex = 38;
            this.defaultLabel9.Values.Text = "Kolejka zainicjalizowana w:";
            // 
            // rtbImportWarning
            // 
            this.rtbImportWarning.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rtbImportWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbImportWarning.Location = new System.Drawing.Point(54, 17);
            this.rtbImportWarning.Name = "rtbImportWarning";
            this.rtbImportWarning.ReadOnly = true;
            this.rtbImportWarning.Size = new System.Drawing.Size(666, 30);
            this.rtbImportWarning.TabIndex = 32;
            this.rtbImportWarning.Text = resources.GetString("rtbImportWarning.Text");
            // 
            // pbImportWarning
            // 
            this.pbImportWarning.Image = ((System.Drawing.Image)(resources.GetObject("pbImportWarning.Image")));
            this.pbImportWarning.Location = new System.Drawing.Point(26, 17);
            this.pbImportWarning.Name = "pbImportWarning";
            this.pbImportWarning.Size = new System.Drawing.Size(22, 21);
            this.pbImportWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImportWarning.TabIndex = 31;
            this.pbImportWarning.TabStop = false;
            // 
            // lbMonth2
            // 
            this.lbMonth2.ControlCode = null;
            this.lbMonth2.Location = new System.Drawing.Point(183, 150);
            this.lbMonth2.Name = "lbMonth2";
            this.lbMonth2.Size = new System.Drawing.Size(153, 20);
            this.lbMonth2.TabIndex = 37;
            this.lbMonth2.Values.Text = "Import osób oczekujących";
            // 
            // lbMonth3
            // 
            this.lbMonth3.ControlCode = null;
            this.lbMonth3.Location = new System.Drawing.Point(183, 178);
            this.lbMonth3.Name = "lbMonth3";
            this.lbMonth3.Size = new System.Drawing.Size(153, 20);
            this.lbMonth3.TabIndex = 36;
            this.lbMonth3.Values.Text = "Import osób oczekujących";
            // 
            // lbMonth5
            // 
            this.lbMonth5.ControlCode = null;
            this.lbMonth5.Location = new System.Drawing.Point(183, 234);
            this.lbMonth5.Name = "lbMonth5";
            this.lbMonth5.Size = new System.Drawing.Size(153, 20);
            this.lbMonth5.TabIndex = 35;
            this.lbMonth5.Values.Text = "Import osób oczekujących";
            // 
            // lbMonth4
            // 
            this.lbMonth4.ControlCode = null;
            this.lbMonth4.Location = new System.Drawing.Point(183, 206);
            this.lbMonth4.Name = "lbMonth4";
            this.lbMonth4.Size = new System.Drawing.Size(153, 20);
            this.lbMonth4.TabIndex = 34;
            this.lbMonth4.Values.Text = "Import osób oczekujących";
            // 
            // lbMonth1
            // 
            this.lbMonth1.ControlCode = null;
            this.lbMonth1.Location = new System.Drawing.Point(183, 123);
            this.lbMonth1.Name = "lbMonth1";
            this.lbMonth1.Size = new System.Drawing.Size(52, 20);
            this.lbMonth1.TabIndex = 25;
            this.lbMonth1.Values.Text = "Styczeń";
            // 
            // tbMonth2
            // 
            this.tbMonth2.AlwaysActive = false;
            this.tbMonth2.ControlCode = null;
            this.tbMonth2.IsRequired = false;
            this.tbMonth2.Location = new System.Drawing.Point(462, 147);
            this.tbMonth2.Name = "tbMonth2";
            this.tbMonth2.Size = new System.Drawing.Size(50, 22);
            this.tbMonth2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMonth2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMonth2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMonth2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMonth2.StateCommon.Border.Rounding = 2;
            this.tbMonth2.StateCommon.Border.Width = 1;
            this.tbMonth2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMonth2.TabIndex = 30;
            this.tbMonth2.ToolTip = "";
            // 
            // tbMonth5
            // 
            this.tbMonth5.AlwaysActive = false;
            this.tbMonth5.ControlCode = null;
            this.tbMonth5.IsRequired = false;
            this.tbMonth5.Location = new System.Drawing.Point(462, 231);
            this.tbMonth5.Name = "tbMonth5";
            this.tbMonth5.Size = new System.Drawing.Size(50, 22);
            this.tbMonth5.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMonth5.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMonth5.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMonth5.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMonth5.StateCommon.Border.Rounding = 2;
            this.tbMonth5.StateCommon.Border.Width = 1;
            this.tbMonth5.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMonth5.TabIndex = 28;
            this.tbMonth5.ToolTip = "";
            // 
            // tbMonth3
            // 
            this.tbMonth3.AlwaysActive = false;
            this.tbMonth3.ControlCode = null;
            this.tbMonth3.IsRequired = false;
            this.tbMonth3.Location = new System.Drawing.Point(462, 175);
            this.tbMonth3.Name = "tbMonth3";
            this.tbMonth3.Size = new System.Drawing.Size(50, 22);
            this.tbMonth3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMonth3.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMonth3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMonth3.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMonth3.StateCommon.Border.Rounding = 2;
            this.tbMonth3.StateCommon.Border.Width = 1;
            this.tbMonth3.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMonth3.TabIndex = 29;
            this.tbMonth3.ToolTip = "";
            // 
            // tbMonth4
            // 
            this.tbMonth4.AlwaysActive = false;
            this.tbMonth4.ControlCode = null;
            this.tbMonth4.IsRequired = false;
            this.tbMonth4.Location = new System.Drawing.Point(462, 203);
            this.tbMonth4.Name = "tbMonth4";
            this.tbMonth4.Size = new System.Drawing.Size(50, 22);
            this.tbMonth4.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMonth4.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMonth4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMonth4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMonth4.StateCommon.Border.Rounding = 2;
            this.tbMonth4.StateCommon.Border.Width = 1;
            this.tbMonth4.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMonth4.TabIndex = 27;
            this.tbMonth4.ToolTip = "";
            // 
            // tbMonth1
            // 
            this.tbMonth1.AlwaysActive = false;
            this.tbMonth1.ControlCode = null;
            this.tbMonth1.IsRequired = false;
            this.tbMonth1.Location = new System.Drawing.Point(462, 119);
            this.tbMonth1.Name = "tbMonth1";
            this.tbMonth1.Size = new System.Drawing.Size(50, 22);
            this.tbMonth1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMonth1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMonth1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMonth1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMonth1.StateCommon.Border.Rounding = 2;
            this.tbMonth1.StateCommon.Border.Width = 1;
            this.tbMonth1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMonth1.TabIndex = 26;
            this.tbMonth1.ToolTip = "";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(54, 33);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(666, 42);
            this.richTextBox1.TabIndex = 34;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(26, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 21);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(639, 96);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(116, 25);
            this.defaultButton1.TabIndex = 3;
            this.defaultButton1.Values.Text = "Importuj listę osób";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click_1);
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)6;
            this.defaultLabel10.Location = new System.Drawing.Point(6, 4);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(164, 26);
            this.defaultLabel10.TabIndex = 2;
            this.defaultLabel10.Values.Text = "Import osób oczekujących";
            // 
            // NfzQueuesArchiveImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 500);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NfzQueuesArchiveImport";
            this.Title = "Import danych z okresu przed rozpoczęciem korzystania z kolejek oczekujących w programie eMPendium";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbImportWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private renneMex.Controls.Controls.DefaultLabel lbQueuesStart;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private System.Windows.Forms.RichTextBox rtbImportWarning;
        private System.Windows.Forms.PictureBox pbImportWarning;
        private renneMex.Controls.Controls.DefaultLabel lbMonth2;
        private renneMex.Controls.Controls.DefaultLabel lbMonth3;
        private renneMex.Controls.Controls.DefaultLabel lbMonth5;
        private renneMex.Controls.Controls.DefaultLabel lbMonth4;
        private renneMex.Controls.Controls.DefaultLabel lbMonth1;
        private renneMex.Controls.Controls.DefaultDigitsTextBox tbMonth2;
        private renneMex.Controls.Controls.DefaultDigitsTextBox tbMonth5;
        private renneMex.Controls.Controls.DefaultDigitsTextBox tbMonth3;
        private renneMex.Controls.Controls.DefaultDigitsTextBox tbMonth4;
        private renneMex.Controls.Controls.DefaultDigitsTextBox tbMonth1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private renneMex.Controls.Controls.DefaultButton defaultButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbUrgent;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbStable;
    }
}
