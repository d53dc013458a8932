namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    partial class RmuaControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RmuaControl));
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.NipNumberTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.createdDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.yearsCB = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.monthsCB = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.startDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.endDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearsCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthsCB)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.endDateTimePicker);
            this.defaultPanel1.Controls.Add(this.startDateTimePicker);
            this.defaultPanel1.Controls.Add(this.NipNumberTextBox);
            this.defaultPanel1.Controls.Add(this.createdDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.yearsCB);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.monthsCB);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(600, 187);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // NipNumberTextBox
            // 
            this.NipNumberTextBox.AlwaysActive = false;
            this.NipNumberTextBox.ControlCode = null;
            this.NipNumberTextBox.HidePromptOnLeave = true;
            this.NipNumberTextBox.IsRequired = true;
            this.NipNumberTextBox.Location = new System.Drawing.Point(214, 3);
            this.NipNumberTextBox.Mask = "9999999999";
            this.NipNumberTextBox.Name = "NipNumberTextBox";
            this.NipNumberTextBox.Size = new System.Drawing.Size(319, 24);
            this.NipNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.NipNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.NipNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.NipNumberTextBox.StateCommon.Border.Rounding = 2;
            this.NipNumberTextBox.StateCommon.Border.Width = 2;
            this.NipNumberTextBox.TabIndex = 33;
            // 
            // createdDateTimePicker
            // 
            this.createdDateTimePicker.AlwaysActive = false;
            this.createdDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.createdDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.createdDateTimePicker.Checked = false;
            this.createdDateTimePicker.ControlCode = null;
            this.createdDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.createdDateTimePicker.IsRequired = false;
            this.createdDateTimePicker.Location = new System.Drawing.Point(214, 89);
            this.createdDateTimePicker.Name = "createdDateTimePicker";
            this.createdDateTimePicker.ShowCheckBox = true;
            this.createdDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.createdDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.createdDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.createdDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.createdDateTimePicker.StateCommon.Border.Rounding = 2;
            this.createdDateTimePicker.StateCommon.Border.Width = 1;
            this.createdDateTimePicker.TabIndex = 32;
            this.createdDateTimePicker.ValueNullable = resources.GetObject("createdDateTimePicker.ValueNullable");
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(18, 89);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel4.TabIndex = 31;
            this.defaultLabel4.Values.Text = "Wystawiony:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(18, 60);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel2.TabIndex = 29;
            this.defaultLabel2.Values.Text = "Rok :";
            // 
            // yearsCB
            // 
            this.yearsCB.AllowNull = true;
            this.yearsCB.AllowTextEditing = false;
            this.yearsCB.AlwaysActive = false;
            this.yearsCB.ControlCode = null;
            this.yearsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yearsCB.DropDownWidth = 316;
            this.yearsCB.IsRequired = true;
            this.yearsCB.Location = new System.Drawing.Point(214, 60);
            this.yearsCB.Name = "yearsCB";
            this.yearsCB.ShowClearButton = true;
            this.yearsCB.Size = new System.Drawing.Size(319, 25);
            this.yearsCB.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.yearsCB.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.yearsCB.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.yearsCB.StateCommon.ComboBox.Border.Rounding = 2;
            this.yearsCB.StateCommon.ComboBox.Border.Width = 2;
            this.yearsCB.TabIndex = 28;
            this.yearsCB.ToolTip = "";
            this.yearsCB.SelectedIndexChanged += new System.EventHandler(this.yearsCB_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(18, 31);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(57, 20);
            this.defaultLabel1.TabIndex = 27;
            this.defaultLabel1.Values.Text = "Miesiąc :";
            // 
            // monthsCB
            // 
            this.monthsCB.AllowNull = true;
            this.monthsCB.AllowTextEditing = false;
            this.monthsCB.AlwaysActive = false;
            this.monthsCB.ControlCode = null;
            this.monthsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monthsCB.DropDownWidth = 316;
            this.monthsCB.IsRequired = true;
            this.monthsCB.Items.AddRange(new object[] {
            "styczeń",
            "luty",
            "marzec",
            "kwiecień",
            "maj",
            "czerwiec",
            "lipiec",
            "sierpień",
            "wrzesień",
            "październik",
            "listopad",
            "grudzień"});
            this.monthsCB.Location = new System.Drawing.Point(214, 31);
            this.monthsCB.Name = "monthsCB";
            this.monthsCB.ShowClearButton = true;
            this.monthsCB.Size = new System.Drawing.Size(319, 25);
            this.monthsCB.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.monthsCB.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.monthsCB.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.monthsCB.StateCommon.ComboBox.Border.Rounding = 2;
            this.monthsCB.StateCommon.ComboBox.Border.Width = 2;
            this.monthsCB.TabIndex = 26;
            this.monthsCB.ToolTip = "";
            this.monthsCB.SelectedIndexChanged += new System.EventHandler(this.monthsCB_SelectedIndexChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(18, 3);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(124, 20);
            this.defaultLabel3.TabIndex = 25;
            this.defaultLabel3.Values.Text = "Numer NIP płatnika :";
            // 
            // startDateTimePicker
            // 
            this.startDateTimePicker.AlwaysActive = false;
            this.startDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.startDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.startDateTimePicker.Checked = false;
            this.startDateTimePicker.ControlCode = null;
            this.startDateTimePicker.Enabled = false;
            this.startDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.startDateTimePicker.IsRequired = false;
            this.startDateTimePicker.Location = new System.Drawing.Point(214, 133);
            this.startDateTimePicker.Name = "startDateTimePicker";
            this.startDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.startDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.startDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.startDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.startDateTimePicker.StateCommon.Border.Rounding = 2;
            this.startDateTimePicker.StateCommon.Border.Width = 1;
            this.startDateTimePicker.TabIndex = 34;
            this.startDateTimePicker.ValueNullable = resources.GetObject("startDateTimePicker.ValueNullable");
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
            this.endDateTimePicker.Location = new System.Drawing.Point(214, 161);
            this.endDateTimePicker.Name = "endDateTimePicker";
            this.endDateTimePicker.ShowCheckBox = true;
            this.endDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.endDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.endDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.endDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.endDateTimePicker.StateCommon.Border.Rounding = 2;
            this.endDateTimePicker.StateCommon.Border.Width = 1;
            this.endDateTimePicker.TabIndex = 35;
            this.endDateTimePicker.ValueNullable = resources.GetObject("endDateTimePicker.ValueNullable");
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(18, 133);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel5.TabIndex = 36;
            this.defaultLabel5.Values.Text = "Ważny od:";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(18, 161);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel6.TabIndex = 37;
            this.defaultLabel6.Values.Text = "Ważny do:";
            // 
            // RmuaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "RmuaControl";
            this.Size = new System.Drawing.Size(600, 187);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearsCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthsCB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultComboBox yearsCB;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultComboBox monthsCB;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultDateTimePicker createdDateTimePicker;
        private renneMex.Controls.Controls.DefaultMaskedTextBox NipNumberTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultDateTimePicker endDateTimePicker;
        private renneMex.Controls.Controls.DefaultDateTimePicker startDateTimePicker;
    }
}
