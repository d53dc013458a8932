namespace GabinetModule.UI.Controls.PatientsControls {
    partial class PatientCertifyingDocumentsControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientCertifyingDocumentsControl));
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.staffNrPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.workNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.dataPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.validToDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.validFromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.createdByTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.createdWhenDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.numberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.eformPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.eFormsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.typePanel = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.cerifyingDocumentsComboBox1 = new renneMex.Controls.Controls.DefaultComboBox();
            this.patientCertifyingDocumentScans1 = new GabinetModule.UI.Controls.PatientsControls.Documents.PatientCertifyingDocumentScans();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffNrPanel)).BeginInit();
            this.staffNrPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataPanel)).BeginInit();
            this.dataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eformPanel)).BeginInit();
            this.eformPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eFormsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typePanel)).BeginInit();
            this.typePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cerifyingDocumentsComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultPanel2);
            this.defaultPanel1.Controls.Add(this.staffNrPanel);
            this.defaultPanel1.Controls.Add(this.dataPanel);
            this.defaultPanel1.Controls.Add(this.eformPanel);
            this.defaultPanel1.Controls.Add(this.typePanel);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(600, 275);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // staffNrPanel
            // 
            this.staffNrPanel.Controls.Add(this.defaultLabel9);
            this.staffNrPanel.Controls.Add(this.workNumberTextBox);
            this.staffNrPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.staffNrPanel.Location = new System.Drawing.Point(0, 227);
            this.staffNrPanel.Name = "staffNrPanel";
            this.staffNrPanel.Size = new System.Drawing.Size(600, 29);
            this.staffNrPanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.staffNrPanel.StateCommon.Color2 = System.Drawing.Color.White;
            this.staffNrPanel.TabIndex = 39;
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(17, 0);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(188, 20);
            this.defaultLabel9.TabIndex = 34;
            this.defaultLabel9.Values.Text = "Nr. prawa wykonywania zawodu:";
            // 
            // workNumberTextBox
            // 
            this.workNumberTextBox.AlwaysActive = false;
            this.workNumberTextBox.ControlCode = null;
            this.workNumberTextBox.IsRequired = false;
            this.workNumberTextBox.Location = new System.Drawing.Point(214, 0);
            this.workNumberTextBox.MaxLength = 20;
            this.workNumberTextBox.Name = "workNumberTextBox";
            this.workNumberTextBox.Size = new System.Drawing.Size(319, 22);
            this.workNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.workNumberTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.workNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.workNumberTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.workNumberTextBox.StateCommon.Border.Rounding = 2;
            this.workNumberTextBox.StateCommon.Border.Width = 1;
            this.workNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.workNumberTextBox.TabIndex = 35;
            this.workNumberTextBox.ToolTip = "";
            // 
            // dataPanel
            // 
            this.dataPanel.Controls.Add(this.nameTextBox);
            this.dataPanel.Controls.Add(this.defaultLabel7);
            this.dataPanel.Controls.Add(this.validToDateTimePicker);
            this.dataPanel.Controls.Add(this.defaultLabel6);
            this.dataPanel.Controls.Add(this.validFromDateTimePicker);
            this.dataPanel.Controls.Add(this.createdByTextBox);
            this.dataPanel.Controls.Add(this.defaultLabel5);
            this.dataPanel.Controls.Add(this.defaultLabel8);
            this.dataPanel.Controls.Add(this.createdWhenDateTimePicker);
            this.dataPanel.Controls.Add(this.defaultLabel4);
            this.dataPanel.Controls.Add(this.numberTextBox);
            this.dataPanel.Controls.Add(this.defaultLabel3);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataPanel.Location = new System.Drawing.Point(0, 56);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(600, 171);
            this.dataPanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.dataPanel.TabIndex = 38;
            // 
            // nameTextBox
            // 
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.ControlCode = null;
            this.nameTextBox.IsRequired = false;
            this.nameTextBox.Location = new System.Drawing.Point(214, 115);
            this.nameTextBox.MaxLength = 50;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(319, 22);
            this.nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameTextBox.StateCommon.Border.Rounding = 2;
            this.nameTextBox.StateCommon.Border.Width = 1;
            this.nameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nameTextBox.TabIndex = 31;
            this.nameTextBox.ToolTip = "";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(18, 116);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel7.TabIndex = 30;
            this.defaultLabel7.Values.Text = "Nazwa:";
            // 
            // validToDateTimePicker
            // 
            this.validToDateTimePicker.AlwaysActive = false;
            this.validToDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.validToDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.validToDateTimePicker.Checked = false;
            this.validToDateTimePicker.ControlCode = null;
            this.validToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.validToDateTimePicker.IsRequired = false;
            this.validToDateTimePicker.Location = new System.Drawing.Point(214, 86);
            this.validToDateTimePicker.Name = "validToDateTimePicker";
            this.validToDateTimePicker.ShowCheckBox = true;
            this.validToDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.validToDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.validToDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.validToDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.validToDateTimePicker.StateCommon.Border.Rounding = 2;
            this.validToDateTimePicker.StateCommon.Border.Width = 1;
            this.validToDateTimePicker.TabIndex = 29;
            this.validToDateTimePicker.ValueNullable = resources.GetObject("validToDateTimePicker.ValueNullable");
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(18, 87);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel6.TabIndex = 28;
            this.defaultLabel6.Values.Text = "Ważny do:";
            // 
            // validFromDateTimePicker
            // 
            this.validFromDateTimePicker.AlwaysActive = false;
            this.validFromDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.validFromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.validFromDateTimePicker.ControlCode = null;
            this.validFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.validFromDateTimePicker.IsRequired = false;
            this.validFromDateTimePicker.Location = new System.Drawing.Point(214, 57);
            this.validFromDateTimePicker.Name = "validFromDateTimePicker";
            this.validFromDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.validFromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.validFromDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.validFromDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.validFromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.validFromDateTimePicker.StateCommon.Border.Width = 1;
            this.validFromDateTimePicker.TabIndex = 27;
            this.validFromDateTimePicker.ValueNullable = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            // 
            // createdByTextBox
            // 
            this.createdByTextBox.AlwaysActive = false;
            this.createdByTextBox.ControlCode = null;
            this.createdByTextBox.IsRequired = false;
            this.createdByTextBox.Location = new System.Drawing.Point(214, 143);
            this.createdByTextBox.MaxLength = 200;
            this.createdByTextBox.Name = "createdByTextBox";
            this.createdByTextBox.Size = new System.Drawing.Size(319, 22);
            this.createdByTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.createdByTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.createdByTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.createdByTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.createdByTextBox.StateCommon.Border.Rounding = 2;
            this.createdByTextBox.StateCommon.Border.Width = 1;
            this.createdByTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.createdByTextBox.TabIndex = 33;
            this.createdByTextBox.ToolTip = "";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(18, 58);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel5.TabIndex = 26;
            this.defaultLabel5.Values.Text = "Ważny od:";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(18, 144);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(133, 20);
            this.defaultLabel8.TabIndex = 32;
            this.defaultLabel8.Values.Text = "Podmiot wystawiający:";
            // 
            // createdWhenDateTimePicker
            // 
            this.createdWhenDateTimePicker.AlwaysActive = false;
            this.createdWhenDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.createdWhenDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.createdWhenDateTimePicker.ControlCode = null;
            this.createdWhenDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.createdWhenDateTimePicker.IsRequired = false;
            this.createdWhenDateTimePicker.Location = new System.Drawing.Point(214, 28);
            this.createdWhenDateTimePicker.Name = "createdWhenDateTimePicker";
            this.createdWhenDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.createdWhenDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.createdWhenDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.createdWhenDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.createdWhenDateTimePicker.StateCommon.Border.Rounding = 2;
            this.createdWhenDateTimePicker.StateCommon.Border.Width = 1;
            this.createdWhenDateTimePicker.TabIndex = 25;
            this.createdWhenDateTimePicker.ValueNullable = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(18, 29);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel4.TabIndex = 24;
            this.defaultLabel4.Values.Text = "Wystawiony:";
            // 
            // numberTextBox
            // 
            this.numberTextBox.AlwaysActive = false;
            this.numberTextBox.ControlCode = null;
            this.numberTextBox.IsRequired = false;
            this.numberTextBox.Location = new System.Drawing.Point(214, 0);
            this.numberTextBox.MaxLength = 50;
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(319, 22);
            this.numberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.numberTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.numberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.numberTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.numberTextBox.StateCommon.Border.Rounding = 2;
            this.numberTextBox.StateCommon.Border.Width = 1;
            this.numberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.numberTextBox.TabIndex = 23;
            this.numberTextBox.ToolTip = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(18, 1);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(51, 20);
            this.defaultLabel3.TabIndex = 22;
            this.defaultLabel3.Values.Text = "Numer:";
            // 
            // eformPanel
            // 
            this.eformPanel.Controls.Add(this.defaultLabel2);
            this.eformPanel.Controls.Add(this.eFormsComboBox);
            this.eformPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.eformPanel.Location = new System.Drawing.Point(0, 28);
            this.eformPanel.Name = "eformPanel";
            this.eformPanel.Size = new System.Drawing.Size(600, 28);
            this.eformPanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.eformPanel.StateCommon.Color2 = System.Drawing.Color.White;
            this.eformPanel.TabIndex = 37;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(17, 1);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(112, 20);
            this.defaultLabel2.TabIndex = 20;
            this.defaultLabel2.Values.Text = "Rodzaj formularza:";
            // 
            // eFormsComboBox
            // 
            this.eFormsComboBox.AllowNull = true;
            this.eFormsComboBox.AllowTextEditing = false;
            this.eFormsComboBox.AlwaysActive = false;
            this.eFormsComboBox.ControlCode = null;
            this.eFormsComboBox.DisplayMember = "Name";
            this.eFormsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eFormsComboBox.DropDownWidth = 316;
            this.eFormsComboBox.IsRequired = false;
            this.eFormsComboBox.Location = new System.Drawing.Point(214, 0);
            this.eFormsComboBox.Name = "eFormsComboBox";
            this.eFormsComboBox.ShowClearButton = true;
            this.eFormsComboBox.Size = new System.Drawing.Size(319, 23);
            this.eFormsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.eFormsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.eFormsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.eFormsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.eFormsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.eFormsComboBox.TabIndex = 21;
            this.eFormsComboBox.ToolTip = "";
            // 
            // typePanel
            // 
            this.typePanel.Controls.Add(this.defaultLabel1);
            this.typePanel.Controls.Add(this.cerifyingDocumentsComboBox1);
            this.typePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.typePanel.Location = new System.Drawing.Point(0, 0);
            this.typePanel.Name = "typePanel";
            this.typePanel.Size = new System.Drawing.Size(600, 28);
            this.typePanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.typePanel.StateCommon.Color2 = System.Drawing.Color.White;
            this.typePanel.TabIndex = 36;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(18, 2);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel1.TabIndex = 18;
            this.defaultLabel1.Values.Text = "Rodzaj:";
            // 
            // cerifyingDocumentsComboBox1
            // 
            this.cerifyingDocumentsComboBox1.AllowNull = true;
            this.cerifyingDocumentsComboBox1.AllowTextEditing = false;
            this.cerifyingDocumentsComboBox1.AlwaysActive = false;
            this.cerifyingDocumentsComboBox1.ControlCode = null;
            this.cerifyingDocumentsComboBox1.DisplayMember = "Name";
            this.cerifyingDocumentsComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cerifyingDocumentsComboBox1.DropDownWidth = 316;
            this.cerifyingDocumentsComboBox1.IsRequired = true;
            this.cerifyingDocumentsComboBox1.Location = new System.Drawing.Point(214, 0);
            this.cerifyingDocumentsComboBox1.Name = "cerifyingDocumentsComboBox1";
            this.cerifyingDocumentsComboBox1.ShowClearButton = true;
            this.cerifyingDocumentsComboBox1.Size = new System.Drawing.Size(319, 25);
            this.cerifyingDocumentsComboBox1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cerifyingDocumentsComboBox1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cerifyingDocumentsComboBox1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cerifyingDocumentsComboBox1.StateCommon.ComboBox.Border.Rounding = 2;
            this.cerifyingDocumentsComboBox1.StateCommon.ComboBox.Border.Width = 2;
            this.cerifyingDocumentsComboBox1.TabIndex = 19;
            this.cerifyingDocumentsComboBox1.ToolTip = "";
            this.cerifyingDocumentsComboBox1.SelectedIndexChanged += new System.EventHandler(this.cerifyingDocumentsComboBox1_SelectedIndexChanged);
            // 
            // patientCertifyingDocumentScans1
            // 
            this.patientCertifyingDocumentScans1.BackColor = System.Drawing.Color.White;
            this.patientCertifyingDocumentScans1.ControlSettingsObject = null;
            this.patientCertifyingDocumentScans1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientCertifyingDocumentScans1.Location = new System.Drawing.Point(0, 275);
            this.patientCertifyingDocumentScans1.Name = "patientCertifyingDocumentScans1";
            this.patientCertifyingDocumentScans1.Size = new System.Drawing.Size(600, 192);
            this.patientCertifyingDocumentScans1.TabIndex = 1;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.AutoSize = true;
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 256);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(600, 0);
            this.defaultPanel2.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel2.TabIndex = 40;
            // 
            // PatientCertifyingDocumentsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.patientCertifyingDocumentScans1);
            this.Controls.Add(this.defaultPanel1);
            this.MinimumSize = new System.Drawing.Size(600, 457);
            this.Name = "PatientCertifyingDocumentsControl";
            this.Size = new System.Drawing.Size(600, 467);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffNrPanel)).EndInit();
            this.staffNrPanel.ResumeLayout(false);
            this.staffNrPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataPanel)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eformPanel)).EndInit();
            this.eformPanel.ResumeLayout(false);
            this.eformPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eFormsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typePanel)).EndInit();
            this.typePanel.ResumeLayout(false);
            this.typePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cerifyingDocumentsComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultTextBox workNumberTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultTextBox createdByTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultDateTimePicker validToDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultDateTimePicker validFromDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultDateTimePicker createdWhenDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultTextBox numberTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultComboBox eFormsComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultComboBox cerifyingDocumentsComboBox1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private GabinetModule.UI.Controls.PatientsControls.Documents.PatientCertifyingDocumentScans patientCertifyingDocumentScans1;
        private renneMex.Controls.Controls.DefaultPanel dataPanel;
        private renneMex.Controls.Controls.DefaultPanel eformPanel;
        private renneMex.Controls.Controls.DefaultPanel typePanel;
        private renneMex.Controls.Controls.DefaultPanel staffNrPanel;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
    }
}
