namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    partial class LegUbezpControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.endDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.startDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.NipNumberTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.fromDateDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.endDateTimePicker);
            this.defaultPanel1.Controls.Add(this.startDateTimePicker);
            this.defaultPanel1.Controls.Add(this.NipNumberTextBox);
            this.defaultPanel1.Controls.Add(this.fromDateDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(601, 131);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 1;
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(18, 105);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel6.TabIndex = 41;
            this.defaultLabel6.Values.Text = "Ważny do:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(18, 77);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel5.TabIndex = 40;
            this.defaultLabel5.Values.Text = "Ważny od:";
            // 
            // endDateTimePicker
            // 
            this.endDateTimePicker.AlwaysActive = false;
            this.endDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.endDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.endDateTimePicker.ControlCode = null;
            this.endDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.endDateTimePicker.IsRequired = false;
            this.endDateTimePicker.Location = new System.Drawing.Point(214, 105);
            this.endDateTimePicker.Name = "endDateTimePicker";
            this.endDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.endDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.endDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.endDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.endDateTimePicker.StateCommon.Border.Rounding = 2;
            this.endDateTimePicker.StateCommon.Border.Width = 1;
            this.endDateTimePicker.TabIndex = 39;
            this.endDateTimePicker.ValueNullable = new System.DateTime(2012, 12, 21, 12, 29, 33, 81);
            // 
            // startDateTimePicker
            // 
            this.startDateTimePicker.AlwaysActive = false;
            this.startDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 2, 7, 13, 56, 43, 137);
            this.startDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.startDateTimePicker.ControlCode = null;
            this.startDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.startDateTimePicker.IsRequired = false;
            this.startDateTimePicker.Location = new System.Drawing.Point(214, 77);
            this.startDateTimePicker.Name = "startDateTimePicker";
            this.startDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.startDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.startDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.startDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.startDateTimePicker.StateCommon.Border.Rounding = 2;
            this.startDateTimePicker.StateCommon.Border.Width = 1;
            this.startDateTimePicker.TabIndex = 38;
            this.startDateTimePicker.ValueNullable = new System.DateTime(2012, 12, 21, 12, 29, 33, 100);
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
            this.NipNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.NipNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.NipNumberTextBox.StateCommon.Border.Rounding = 2;
            this.NipNumberTextBox.StateCommon.Border.Width = 2;
            this.NipNumberTextBox.TabIndex = 29;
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
            this.fromDateDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.fromDateDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.fromDateDateTimePicker.StateCommon.Border.Rounding = 2;
            this.fromDateDateTimePicker.StateCommon.Border.Width = 2;
            this.fromDateDateTimePicker.TabIndex = 28;
            this.fromDateDateTimePicker.ValueNullable = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.fromDateDateTimePicker.ValueChanged += new System.EventHandler(this.fromDateDateTimePicker_ValueChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(18, 31);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(202, 20);
            this.defaultLabel1.TabIndex = 27;
            this.defaultLabel1.Values.Text = "Data potwierdzenia przez płatnika :";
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
            // LegUbezpControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "LegUbezpControl";
            this.Size = new System.Drawing.Size(601, 131);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultDateTimePicker fromDateDateTimePicker;
        private renneMex.Controls.Controls.DefaultMaskedTextBox NipNumberTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultDateTimePicker endDateTimePicker;
        private renneMex.Controls.Controls.DefaultDateTimePicker startDateTimePicker;
    }
}
