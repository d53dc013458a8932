namespace GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs
{
    partial class HospitalisationDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HospitalisationDialog));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.hospRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.spaRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.fromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.toDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.recognTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.wardComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wardComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(205, 20);
            this.addInfLabel.Values.Text = "Możesz załączyć skan dokumentacji";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(231, 26);
            this.titleLabel.Values.Text = "Wprowadź informację o hospitalizacji";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(382, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(-70, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(515, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroup1);
            this.kryptonSplitContainer2.Panel1MinSize = 425;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(454, 462);
            this.kryptonSplitContainer2.SplitterDistance = 425;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(454, 524);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.hospRadioButton);
            this.kryptonGroup1.Panel.Controls.Add(this.spaRadioButton);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonGroup2);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultLabel5);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultLabel4);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultLabel3);
            this.kryptonGroup1.Panel.Controls.Add(this.fromDateTimePicker);
            this.kryptonGroup1.Panel.Controls.Add(this.toDateTimePicker);
            this.kryptonGroup1.Panel.Controls.Add(this.recognTextBox);
            this.kryptonGroup1.Panel.Controls.Add(this.wardComboBox);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultLabel2);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultLabel1);
            this.kryptonGroup1.Size = new System.Drawing.Size(454, 425);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottom;
            this.kryptonGroup1.TabIndex = 0;
            // 
            // hospRadioButton
            // 
            this.hospRadioButton.Checked = true;
            this.hospRadioButton.Location = new System.Drawing.Point(91, 6);
            this.hospRadioButton.Name = "hospRadioButton";
            this.hospRadioButton.Size = new System.Drawing.Size(97, 20);
            this.hospRadioButton.TabIndex = 18;
            this.hospRadioButton.Values.Text = "Hospitalizacja";
            // 
            // spaRadioButton
            // 
            this.spaRadioButton.Location = new System.Drawing.Point(205, 6);
            this.spaRadioButton.Name = "spaRadioButton";
            this.spaRadioButton.Size = new System.Drawing.Size(150, 20);
            this.spaRadioButton.TabIndex = 17;
            this.spaRadioButton.Values.Text = "Leczenie uzdrowiskowe";
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Location = new System.Drawing.Point(90, 231);
            this.kryptonGroup2.Name = "kryptonGroup2";
            this.kryptonGroup2.Size = new System.Drawing.Size(352, 190);
            this.kryptonGroup2.TabIndex = 16;
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(3, 233);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(92, 20);
            this.defaultLabel5.TabIndex = 11;
            this.defaultLabel5.Values.Text = "Dokumentacja:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(272, 206);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(29, 20);
            this.defaultLabel4.TabIndex = 8;
            this.defaultLabel4.Values.Text = "Do:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(90, 206);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(30, 20);
            this.defaultLabel3.TabIndex = 7;
            this.defaultLabel3.Values.Text = "Od:";
            // 
            // fromDateTimePicker
            // 
            this.fromDateTimePicker.AlwaysActive = false;
            this.fromDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 8, 25, 10, 6, 42, 747);
            this.fromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.fromDateTimePicker.ControlCode = null;
            this.fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateTimePicker.IsRequired = false;
            this.fromDateTimePicker.Location = new System.Drawing.Point(131, 203);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new System.Drawing.Size(135, 23);
            this.fromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fromDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fromDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.fromDateTimePicker.StateCommon.Border.Width = 1;
            this.fromDateTimePicker.TabIndex = 5;
            this.fromDateTimePicker.ValueNullable = new System.DateTime(2011, 8, 25, 10, 6, 42, 747);
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.AlwaysActive = false;
            this.toDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 8, 25, 10, 6, 42, 753);
            this.toDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.toDateTimePicker.ControlCode = null;
            this.toDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDateTimePicker.IsRequired = false;
            this.toDateTimePicker.Location = new System.Drawing.Point(307, 203);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new System.Drawing.Size(135, 23);
            this.toDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.toDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.toDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.toDateTimePicker.StateCommon.Border.Rounding = 2;
            this.toDateTimePicker.StateCommon.Border.Width = 1;
            this.toDateTimePicker.TabIndex = 4;
            this.toDateTimePicker.ValueNullable = new System.DateTime(2011, 8, 25, 10, 6, 42, 753);
            // 
            // recognTextBox
            // 
            this.recognTextBox.AlwaysActive = false;
            this.recognTextBox.ControlCode = null;
            this.recognTextBox.IsRequired = false;
            this.recognTextBox.Location = new System.Drawing.Point(90, 64);
            this.recognTextBox.Multiline = true;
            this.recognTextBox.Name = "recognTextBox";
            this.recognTextBox.Size = new System.Drawing.Size(352, 133);
            this.recognTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.recognTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.recognTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.recognTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.recognTextBox.StateCommon.Border.Rounding = 2;
            this.recognTextBox.StateCommon.Border.Width = 1;
            this.recognTextBox.TabIndex = 3;
            this.recognTextBox.ToolTip = "";
            // 
            // wardComboBox
            // 
            this.wardComboBox.AllowNull = true;
            this.wardComboBox.AllowTextEditing = true;
            this.wardComboBox.AlwaysActive = false;
            this.wardComboBox.ControlCode = null;
            this.wardComboBox.DropDownWidth = 332;
            this.wardComboBox.IsRequired = false;
            this.wardComboBox.Location = new System.Drawing.Point(90, 32);
            this.wardComboBox.Name = "wardComboBox";
            this.wardComboBox.ShowClearButton = true;
            this.wardComboBox.Size = new System.Drawing.Size(352, 23);
            this.wardComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.wardComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.wardComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.wardComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.wardComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.wardComboBox.TabIndex = 2;
            this.wardComboBox.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 67);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(83, 20);
            this.defaultLabel2.TabIndex = 1;
            this.defaultLabel2.Values.Text = "Rozpoznanie:";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 32);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(55, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Oddział:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Wszystkie pliki|*.*";
            this.openFileDialog1.SupportMultiDottedExtensions = true;
            this.openFileDialog1.Title = "Wybierz plik skanu";
            // 
            // HospitalisationDialog
            // 
            this.AdditionalInformations = "Możesz załączyć skan dokumentacji";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(454, 524);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "HospitalisationDialog";
            this.Title = "Wprowadź informację o hospitalizacji";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HospitalisationDialog_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wardComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultComboBox wardComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultDateTimePicker fromDateTimePicker;
        private renneMex.Controls.Controls.DefaultDateTimePicker toDateTimePicker;
        private renneMex.Controls.Controls.DefaultTextBox recognTextBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private renneMex.Controls.Controls.DefaultRadioButton hospRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton spaRadioButton;
    }
}
