namespace GabinetModule.UI.Dialogs.Visits
{
    partial class MedEditDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton noRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown noNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton lagRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown lagNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton ctCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton nzCheckButton;
        private System.Windows.Forms.DateTimePicker implTimePicker;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton ownDosageRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton defDosageRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ownDosageComboBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private renneMex.Controls.Controls.DefaultComboBox refundsComboBox;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedEditDialog));
            ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.noRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.noNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lagRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.lagNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.ctCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.nzCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.implTimePicker = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.ownDosageRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.defDosageRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.ownDosageComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.refundsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonPanel1)).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ownDosageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refundsComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(208, 20);
            this.addInfLabel.Values.Text = "Zmień informacje o leku na recepcie";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(49, 26);
            this.titleLabel.Values.Text = "Edycja";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(217, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cancelButton.Location = new System.Drawing.Point(10, 8);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(189, 8);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.refundsComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.ctCheckButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nzCheckButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.implTimePicker);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel7);
            this.kryptonSplitContainer2.Panel1.Controls.Add(kryptonPanel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroup1);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonSplitContainer2.Panel1MinSize = 193;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(289, 259);
            this.kryptonSplitContainer2.SplitterDistance = 219;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(289, 321);
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(this.noRadioButton);
            kryptonPanel1.Controls.Add(this.noNumericUpDown);
            kryptonPanel1.Controls.Add(this.lagRadioButton);
            kryptonPanel1.Controls.Add(this.lagNumericUpDown);
            kryptonPanel1.Location = new System.Drawing.Point(24, 18);
            kryptonPanel1.Name = "kryptonPanel2";
            kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            kryptonPanel1.Size = new System.Drawing.Size(241, 28);
            kryptonPanel1.TabIndex = 42;
            // 
            // noRadioButton
            // 
            this.noRadioButton.Location = new System.Drawing.Point(108, 4);
            this.noRadioButton.Name = "noRadioButton";
            this.noRadioButton.Size = new System.Drawing.Size(39, 20);
            this.noRadioButton.TabIndex = 12;
            this.noRadioButton.Values.Text = "No";
            // 
            // noNumericUpDown
            // 
            this.noNumericUpDown.Enabled = false;
            this.noNumericUpDown.Location = new System.Drawing.Point(153, 3);
            this.noNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.noNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.noNumericUpDown.Name = "noNumericUpDown";
            this.noNumericUpDown.Size = new System.Drawing.Size(47, 22);
            this.noNumericUpDown.TabIndex = 11;
            this.noNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lagRadioButton
            // 
            this.lagRadioButton.Checked = true;
            this.lagRadioButton.Location = new System.Drawing.Point(9, 4);
            this.lagRadioButton.Name = "lagRadioButton";
            this.lagRadioButton.Size = new System.Drawing.Size(39, 20);
            this.lagRadioButton.TabIndex = 10;
            this.lagRadioButton.Values.Text = "lag";
            this.lagRadioButton.CheckedChanged += new System.EventHandler(this.lagRadioButton_CheckedChanged);
            // 
            // lagNumericUpDown
            // 
            this.lagNumericUpDown.Location = new System.Drawing.Point(54, 3);
            this.lagNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lagNumericUpDown.Name = "lagNumericUpDown";
            this.lagNumericUpDown.Size = new System.Drawing.Size(44, 22);
            this.lagNumericUpDown.TabIndex = 9;
            this.lagNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ctCheckButton
            // 
            this.ctCheckButton.Location = new System.Drawing.Point(132, 187);
            this.ctCheckButton.Name = "ctCheckButton";
            this.ctCheckButton.Size = new System.Drawing.Size(41, 25);
            this.ctCheckButton.TabIndex = 47;
            this.ctCheckButton.Values.Text = "CT";
            // 
            // nzCheckButton
            // 
            this.nzCheckButton.Location = new System.Drawing.Point(83, 187);
            this.nzCheckButton.Name = "nzCheckButton";
            this.nzCheckButton.Size = new System.Drawing.Size(41, 25);
            this.nzCheckButton.TabIndex = 46;
            this.nzCheckButton.Values.Text = "NZ";
            // 
            // implTimePicker
            // 
            this.implTimePicker.Checked = false;
            this.implTimePicker.Location = new System.Drawing.Point(69, 161);
            this.implTimePicker.Name = "implTimePicker";
            this.implTimePicker.ShowCheckBox = true;
            this.implTimePicker.Size = new System.Drawing.Size(158, 20);
            this.implTimePicker.TabIndex = 44;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.ControlCode = null;
            this.kryptonLabel7.Location = new System.Drawing.Point(23, 140);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(131, 20);
            this.kryptonLabel7.TabIndex = 43;
            this.kryptonLabel7.Values.Text = "Data realizacji od dnia";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(24, 52);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.ownDosageRadioButton);
            this.kryptonGroup1.Panel.Controls.Add(this.defDosageRadioButton);
            this.kryptonGroup1.Panel.Controls.Add(this.ownDosageComboBox);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroup1.Size = new System.Drawing.Size(241, 58);
            this.kryptonGroup1.TabIndex = 41;
            // 
            // ownDosageRadioButton
            // 
            this.ownDosageRadioButton.Location = new System.Drawing.Point(84, 32);
            this.ownDosageRadioButton.Name = "ownDosageRadioButton";
            this.ownDosageRadioButton.Size = new System.Drawing.Size(18, 12);
            this.ownDosageRadioButton.TabIndex = 18;
            this.ownDosageRadioButton.Values.Text = "";
            // 
            // defDosageRadioButton
            // 
            this.defDosageRadioButton.Checked = true;
            this.defDosageRadioButton.Location = new System.Drawing.Point(8, 28);
            this.defDosageRadioButton.Name = "defDosageRadioButton";
            this.defDosageRadioButton.Size = new System.Drawing.Size(73, 20);
            this.defDosageRadioButton.TabIndex = 17;
            this.defDosageRadioButton.Values.Text = "wiadomo";
            this.defDosageRadioButton.CheckedChanged += new System.EventHandler(this.defDosageRadioButton_CheckedChanged);
            // 
            // ownDosageComboBox
            // 
            this.ownDosageComboBox.DropDownWidth = 95;
            this.ownDosageComboBox.Enabled = false;
            this.ownDosageComboBox.Location = new System.Drawing.Point(104, 28);
            this.ownDosageComboBox.Name = "ownDosageComboBox";
            this.ownDosageComboBox.Size = new System.Drawing.Size(95, 21);
            this.ownDosageComboBox.TabIndex = 16;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.ControlCode = null;
            this.kryptonLabel5.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(79, 20);
            this.kryptonLabel5.TabIndex = 14;
            this.kryptonLabel5.Values.Text = "Dawkowanie";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 218);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(289, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(289, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // refundsComboBox
            // 
            this.refundsComboBox.AllowNull = true;
            this.refundsComboBox.AllowTextEditing = false;
            this.refundsComboBox.AlwaysActive = false;
            this.refundsComboBox.ControlCode = null;
            this.refundsComboBox.DisplayMember = "TextToDisplay";
            this.refundsComboBox.DropDownHeight = 150;
            this.refundsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refundsComboBox.DropDownWidth = 400;
            this.refundsComboBox.IsRequired = false;
            this.refundsComboBox.Location = new System.Drawing.Point(24, 116);
            this.refundsComboBox.Name = "refundsComboBox";
            this.refundsComboBox.ShowClearButton = true;
            this.refundsComboBox.Size = new System.Drawing.Size(241, 23);
            this.refundsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.refundsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.refundsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.refundsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.refundsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.refundsComboBox.TabIndex = 48;
            this.refundsComboBox.ToolTip = "";
            // 
            // MedEditDialog
            // 
            this.AdditionalInformations = "Zmień informacje o leku na recepcie";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(289, 321);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings() {
                AccessAction1Description = null,
                AccessAction1Rights = null,
                AccessAction2Description = null,
                AccessAction2Rights = null,
                AccessAction3Description = null,
                AccessAction3Rights = null,
                VisibleRights = null
            }
            ;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "MedEditDialog";
            this.Title = "Edycja";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MedEditDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kryptonPanel1)).EndInit();
            kryptonPanel1.ResumeLayout(false);
            kryptonPanel1.PerformLayout();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ownDosageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refundsComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
