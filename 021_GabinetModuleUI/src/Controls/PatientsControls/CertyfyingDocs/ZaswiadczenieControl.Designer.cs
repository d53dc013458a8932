namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    partial class ZaswiadczenieControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZaswiadczenieControl));
            this.fromDateDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.NipNumberTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.validToDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.validFromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fromDateDateTimePicker
            // 
            this.fromDateDateTimePicker.AlwaysActive = false;
            this.fromDateDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.fromDateDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.fromDateDateTimePicker.ControlCode = null;
            this.fromDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateDateTimePicker.IsRequired = true;
            this.fromDateDateTimePicker.Location = new System.Drawing.Point(214, 31);
            this.fromDateDateTimePicker.Name = "fromDateDateTimePicker";
            this.fromDateDateTimePicker.Size = new System.Drawing.Size(319, 25);
            this.fromDateDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fromDateDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.fromDateDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.fromDateDateTimePicker.StateCommon.Border.Rounding = 2;
            this.fromDateDateTimePicker.StateCommon.Border.Width = 2;
            this.fromDateDateTimePicker.TabIndex = 28;
            this.fromDateDateTimePicker.ValueNullable = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(18, 31);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(191, 20);
            this.defaultLabel1.TabIndex = 27;
            this.defaultLabel1.Values.Text = "Data wystawienia zaświadczenia :";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.NipNumberTextBox);
            this.defaultPanel1.Controls.Add(this.validToDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.validFromDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.fromDateDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(600, 150);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 2;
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
            this.NipNumberTextBox.TabIndex = 34;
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
            this.validToDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.validToDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.validToDateTimePicker.StateCommon.Border.Rounding = 2;
            this.validToDateTimePicker.StateCommon.Border.Width = 1;
            this.validToDateTimePicker.TabIndex = 33;
            this.validToDateTimePicker.ValueNullable = resources.GetObject("validToDateTimePicker.ValueNullable");
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(18, 86);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(164, 20);
            this.defaultLabel4.TabIndex = 32;
            this.defaultLabel4.Values.Text = "Data końca obowiązywania :";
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
            this.validFromDateTimePicker.Location = new System.Drawing.Point(214, 60);
            this.validFromDateTimePicker.Name = "validFromDateTimePicker";
            this.validFromDateTimePicker.ShowCheckBox = true;
            this.validFromDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.validFromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.validFromDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.validFromDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.validFromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.validFromDateTimePicker.StateCommon.Border.Width = 1;
            this.validFromDateTimePicker.TabIndex = 30;
            this.validFromDateTimePicker.ValueNullable = resources.GetObject("validFromDateTimePicker.ValueNullable");
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(18, 60);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(181, 20);
            this.defaultLabel2.TabIndex = 29;
            this.defaultLabel2.Values.Text = "Data początku obowiązywania :";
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
            // ZaswiadczenieControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "ZaswiadczenieControl";
            this.Size = new System.Drawing.Size(600, 150);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.DefaultDateTimePicker fromDateDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultDateTimePicker validFromDateTimePicker;
        private renneMex.Controls.Controls.DefaultDateTimePicker validToDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultMaskedTextBox NipNumberTextBox;
    }
}
