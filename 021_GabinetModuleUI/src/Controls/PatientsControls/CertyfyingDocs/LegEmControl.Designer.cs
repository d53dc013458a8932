namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    partial class LegEmControl
    {
        /// <summary>
        /// Wymagane zmienne projektanta.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LegEmControl));
            this.fromDateDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.validToDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.instCB = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.NipNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instCB)).BeginInit();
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
            this.fromDateDateTimePicker.ValueNullable = new System.DateTime(1753, 01, 01, 00, 00, 00, 000);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(18, 31);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(111, 20);
            this.defaultLabel1.TabIndex = 27;
            this.defaultLabel1.Values.Text = "Data wystawienia :";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.validToDateTimePicker);
            this.defaultPanel1.Controls.Add(this.instCB);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.fromDateDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.NipNumberTextBox);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(600, 150);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 2;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(18, 89);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(94, 20);
            this.defaultLabel4.TabIndex = 32;
            this.defaultLabel4.Values.Text = "Data ważności :";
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
            this.validToDateTimePicker.Location = new System.Drawing.Point(214, 89);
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
            this.validToDateTimePicker.TabIndex = 31;
            this.validToDateTimePicker.ValueNullable = ((object)(resources.GetObject("validToDateTimePicker.ValueNullable")));
            // 
            // instCB
            // 
            this.instCB.AllowNull = true;
            this.instCB.AllowTextEditing = false;
            this.instCB.AlwaysActive = false;
            this.instCB.ControlCode = null;
            this.instCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.instCB.DropDownWidth = 316;
            this.instCB.IsRequired = true;
            this.instCB.Items.AddRange(new object[] {
            "ZUS",
            "KRUS",
            "MSWiA",
            "MON",
            "SP"});
            this.instCB.Location = new System.Drawing.Point(214, 60);
            this.instCB.Name = "instCB";
            this.instCB.ShowClearButton = true;
            this.instCB.Size = new System.Drawing.Size(319, 25);
            this.instCB.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.instCB.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.instCB.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.instCB.StateCommon.ComboBox.Border.Rounding = 2;
            this.instCB.StateCommon.ComboBox.Border.Width = 2;
            this.instCB.TabIndex = 30;
            this.instCB.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(18, 60);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(68, 20);
            this.defaultLabel2.TabIndex = 29;
            this.defaultLabel2.Values.Text = "Instytucja :";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(18, 3);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(116, 20);
            this.defaultLabel3.TabIndex = 25;
            this.defaultLabel3.Values.Text = "Numer legitymacji :";
            // 
            // NipNumberTextBox
            // 
            this.NipNumberTextBox.AlwaysActive = false;
            this.NipNumberTextBox.ControlCode = null;
            this.NipNumberTextBox.IsRequired = true;
            this.NipNumberTextBox.Location = new System.Drawing.Point(214, 3);
            this.NipNumberTextBox.MaxLength = 50;
            this.NipNumberTextBox.Name = "NipNumberTextBox";
            this.NipNumberTextBox.Size = new System.Drawing.Size(319, 24);
            this.NipNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.NipNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.NipNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.NipNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.NipNumberTextBox.StateCommon.Border.Rounding = 2;
            this.NipNumberTextBox.StateCommon.Border.Width = 2;
            this.NipNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.NipNumberTextBox.TabIndex = 24;
            this.NipNumberTextBox.ToolTip = "";
            // 
            // LegEmControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "LegEmControl";
            this.Size = new System.Drawing.Size(600, 150);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instCB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultDateTimePicker fromDateDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox NipNumberTextBox;
        private renneMex.Controls.Controls.DefaultComboBox instCB;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultDateTimePicker validToDateTimePicker;
    }
}
