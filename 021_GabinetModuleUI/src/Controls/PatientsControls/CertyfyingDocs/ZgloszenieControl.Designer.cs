namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    partial class ZgloszenieControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZgloszenieControl));
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.NipNumberTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.typesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.validFromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.fromDateDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.endDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typesComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Controls.Add(this.endDateTimePicker);
            this.defaultPanel1.Controls.Add(this.NipNumberTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.typesComboBox);
            this.defaultPanel1.Controls.Add(this.validFromDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.fromDateDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(600, 164);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 2;
            // 
            // NipNumberTextBox
            // 
            this.NipNumberTextBox.AlwaysActive = false;
            this.NipNumberTextBox.ControlCode = null;
            this.NipNumberTextBox.HidePromptOnLeave = true;
            this.NipNumberTextBox.IsRequired = true;
            this.NipNumberTextBox.Location = new System.Drawing.Point(216, 3);
            this.NipNumberTextBox.Mask = "9999999999";
            this.NipNumberTextBox.Name = "NipNumberTextBox";
            this.NipNumberTextBox.Size = new System.Drawing.Size(319, 24);
            this.NipNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.NipNumberTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.NipNumberTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.NipNumberTextBox.StateCommon.Border.Rounding = 2;
            this.NipNumberTextBox.StateCommon.Border.Width = 2;
            this.NipNumberTextBox.TabIndex = 41;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(20, 36);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(36, 20);
            this.defaultLabel4.TabIndex = 40;
            this.defaultLabel4.Values.Text = "Typ :";
            // 
            // typesComboBox
            // 
            this.typesComboBox.AllowNull = true;
            this.typesComboBox.AllowTextEditing = false;
            this.typesComboBox.AlwaysActive = false;
            this.typesComboBox.ControlCode = null;
            this.typesComboBox.DisplayMember = "Name";
            this.typesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typesComboBox.DropDownWidth = 316;
            this.typesComboBox.IsRequired = true;
            this.typesComboBox.Items.AddRange(new object[] {
            "ZUA",
            "ZZA",
            "ZCNA"});
            this.typesComboBox.Location = new System.Drawing.Point(216, 36);
            this.typesComboBox.Name = "typesComboBox";
            this.typesComboBox.ShowClearButton = true;
            this.typesComboBox.Size = new System.Drawing.Size(319, 25);
            this.typesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.typesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.typesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.typesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.typesComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.typesComboBox.TabIndex = 39;
            this.typesComboBox.ToolTip = "";
            // 
            // validFromDateTimePicker
            // 
            this.validFromDateTimePicker.AlwaysActive = false;
            this.validFromDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.validFromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.validFromDateTimePicker.Checked = false;
            this.validFromDateTimePicker.ControlCode = null;
            this.validFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.validFromDateTimePicker.IsRequired = false;
            this.validFromDateTimePicker.Location = new System.Drawing.Point(215, 104);
            this.validFromDateTimePicker.Name = "validFromDateTimePicker";
            this.validFromDateTimePicker.ShowCheckBox = true;
            this.validFromDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.validFromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.validFromDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.validFromDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.validFromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.validFromDateTimePicker.StateCommon.Border.Width = 1;
            this.validFromDateTimePicker.TabIndex = 38;
            this.validFromDateTimePicker.ValueNullable = resources.GetObject("validFromDateTimePicker.ValueNullable");
            this.validFromDateTimePicker.ValueChanged += new System.EventHandler(this.validFromDateTimePicker_ValueChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(20, 104);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(189, 20);
            this.defaultLabel2.TabIndex = 37;
            this.defaultLabel2.Values.Text = "Data opłacenia ostatniej składki :";
            // 
            // fromDateDateTimePicker
            // 
            this.fromDateDateTimePicker.AlwaysActive = false;
            this.fromDateDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.fromDateDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.fromDateDateTimePicker.ControlCode = null;
            this.fromDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateDateTimePicker.IsRequired = true;
            this.fromDateDateTimePicker.Location = new System.Drawing.Point(216, 70);
            this.fromDateDateTimePicker.Name = "fromDateDateTimePicker";
            this.fromDateDateTimePicker.Size = new System.Drawing.Size(319, 25);
            this.fromDateDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fromDateDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.fromDateDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.fromDateDateTimePicker.StateCommon.Border.Rounding = 2;
            this.fromDateDateTimePicker.StateCommon.Border.Width = 2;
            this.fromDateDateTimePicker.TabIndex = 36;
            this.fromDateDateTimePicker.ValueNullable = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.fromDateDateTimePicker.ValueChanged += new System.EventHandler(this.fromDateDateTimePicker_ValueChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(20, 70);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(201, 20);
            this.defaultLabel1.TabIndex = 35;
            this.defaultLabel1.Values.Text = "Data zgłoszenia do ubezpieczenia :";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(20, 3);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(124, 20);
            this.defaultLabel3.TabIndex = 34;
            this.defaultLabel3.Values.Text = "Numer NIP płatnika :";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(20, 136);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel6.TabIndex = 43;
            this.defaultLabel6.Values.Text = "Ważny do:";
            // 
            // endDateTimePicker
            // 
            this.endDateTimePicker.AlwaysActive = false;
            this.endDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.endDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.endDateTimePicker.Checked = false;
            this.endDateTimePicker.ControlCode = null;
            this.endDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.endDateTimePicker.IsRequired = false;
            this.endDateTimePicker.Location = new System.Drawing.Point(216, 136);
            this.endDateTimePicker.Name = "endDateTimePicker";
            this.endDateTimePicker.ShowCheckBox = true;
            this.endDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.endDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.endDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.endDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.endDateTimePicker.StateCommon.Border.Rounding = 2;
            this.endDateTimePicker.StateCommon.Border.Width = 1;
            this.endDateTimePicker.TabIndex = 42;
            this.endDateTimePicker.ValueNullable = resources.GetObject("endDateTimePicker.ValueNullable");
            // 
            // ZgloszenieControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "ZgloszenieControl";
            this.Size = new System.Drawing.Size(600, 164);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typesComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultComboBox typesComboBox;
        private renneMex.Controls.Controls.DefaultDateTimePicker validFromDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultDateTimePicker fromDateDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultMaskedTextBox NipNumberTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultDateTimePicker endDateTimePicker;
    }
}
