namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    partial class OswiadczenieControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OswiadczenieControl));
            this.fromDateDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.titleCB = new GabinetModule.UI.Controls.BaseControls.DefaultComboboxWithTooltip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.typeCB = new renneMex.Controls.Controls.DefaultComboBox();
            this.validToDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.validFromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeCB)).BeginInit();
            this.SuspendLayout();
            // 
            // fromDateDateTimePicker
            // 
            this.fromDateDateTimePicker.AlwaysActive = false;
            this.fromDateDateTimePicker.CalendarTodayDate = new System.DateTime(2012, 12, 17, 16, 0, 26, 600);
            this.fromDateDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.fromDateDateTimePicker.Checked = false;
            this.fromDateDateTimePicker.ControlCode = null;
            this.fromDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateDateTimePicker.IsRequired = true;
            this.fromDateDateTimePicker.Location = new System.Drawing.Point(214, 63);
            this.fromDateDateTimePicker.Name = "fromDateDateTimePicker";
            this.fromDateDateTimePicker.Size = new System.Drawing.Size(319, 25);
            this.fromDateDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fromDateDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fromDateDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fromDateDateTimePicker.StateCommon.Border.Rounding = 2;
            this.fromDateDateTimePicker.StateCommon.Border.Width = 2;
            this.fromDateDateTimePicker.TabIndex = 28;
            this.fromDateDateTimePicker.ValueNullable = resources.GetObject("fromDateDateTimePicker.ValueNullable");
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(18, 63);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(181, 20);
            this.defaultLabel1.TabIndex = 27;
            this.defaultLabel1.Values.Text = "Data podpisania oświadczenia :";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultButton1);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.titleCB);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.typeCB);
            this.defaultPanel1.Controls.Add(this.validToDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.validFromDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.fromDateDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(600, 198);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 2;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(443, 152);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 42;
            this.defaultButton1.Values.Text = "Drukuj";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(18, 33);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(130, 20);
            this.defaultLabel3.TabIndex = 41;
            this.defaultLabel3.Values.Text = "Podstawa uprawnień :";
            // 
            // titleCB
            // 
            this.titleCB.AllowNull = true;
            this.titleCB.AllowTextEditing = false;
            this.titleCB.AlwaysActive = false;
            this.titleCB.ControlCode = null;
            this.titleCB.CurrentToolTip = this.toolTip1;
            this.titleCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.titleCB.DropDownWidth = 316;
            this.titleCB.IsRequired = true;
            this.titleCB.Location = new System.Drawing.Point(214, 33);
            this.titleCB.Name = "titleCB";
            this.titleCB.ShowClearButton = true;
            this.titleCB.Size = new System.Drawing.Size(319, 25);
            this.titleCB.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.titleCB.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.titleCB.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.titleCB.StateCommon.ComboBox.Border.Rounding = 2;
            this.titleCB.StateCommon.ComboBox.Border.Width = 2;
            this.titleCB.TabIndex = 40;
            this.titleCB.ToolTip = "";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(18, 3);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(112, 20);
            this.defaultLabel5.TabIndex = 39;
            this.defaultLabel5.Values.Text = "Typ oświadczenia :";
            // 
            // typeCB
            // 
            this.typeCB.AllowNull = false;
            this.typeCB.AllowTextEditing = false;
            this.typeCB.AlwaysActive = false;
            this.typeCB.ControlCode = null;
            this.typeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeCB.DropDownWidth = 316;
            this.typeCB.IsRequired = true;
            this.typeCB.Items.AddRange(new object[] {
            "P - oświadczenie pacjenta",
            "O - oświadczenie opiekuna"});
            this.typeCB.Location = new System.Drawing.Point(214, 3);
            this.typeCB.Name = "typeCB";
            this.typeCB.ShowClearButton = true;
            this.typeCB.Size = new System.Drawing.Size(319, 25);
            this.typeCB.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.typeCB.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.typeCB.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.typeCB.StateCommon.ComboBox.Border.Rounding = 2;
            this.typeCB.StateCommon.ComboBox.Border.Width = 2;
            this.typeCB.TabIndex = 38;
            this.typeCB.ToolTip = "";
            this.typeCB.SelectedIndexChanged += new System.EventHandler(this.typeCB_SelectedIndexChanged);
            // 
            // validToDateTimePicker
            // 
            this.validToDateTimePicker.AlwaysActive = false;
            this.validToDateTimePicker.CalendarTodayDate = new System.DateTime(2012, 12, 17, 16, 0, 26, 603);
            this.validToDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.validToDateTimePicker.Checked = false;
            this.validToDateTimePicker.ControlCode = null;
            this.validToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.validToDateTimePicker.IsRequired = false;
            this.validToDateTimePicker.Location = new System.Drawing.Point(214, 123);
            this.validToDateTimePicker.Name = "validToDateTimePicker";
            this.validToDateTimePicker.ShowCheckBox = true;
            this.validToDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.validToDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.validToDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.validToDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.validToDateTimePicker.StateCommon.Border.Rounding = 2;
            this.validToDateTimePicker.StateCommon.Border.Width = 1;
            this.validToDateTimePicker.TabIndex = 37;
            this.validToDateTimePicker.ValueNullable = resources.GetObject("validToDateTimePicker.ValueNullable");
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(18, 123);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(164, 20);
            this.defaultLabel4.TabIndex = 36;
            this.defaultLabel4.Values.Text = "Data końca obowiązywania :";
            // 
            // validFromDateTimePicker
            // 
            this.validFromDateTimePicker.AlwaysActive = false;
            this.validFromDateTimePicker.CalendarTodayDate = new System.DateTime(2012, 12, 17, 16, 0, 26, 602);
            this.validFromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.validFromDateTimePicker.Checked = false;
            this.validFromDateTimePicker.ControlCode = null;
            this.validFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.validFromDateTimePicker.IsRequired = false;
            this.validFromDateTimePicker.Location = new System.Drawing.Point(214, 93);
            this.validFromDateTimePicker.Name = "validFromDateTimePicker";
            this.validFromDateTimePicker.ShowCheckBox = true;
            this.validFromDateTimePicker.Size = new System.Drawing.Size(319, 23);
            this.validFromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.validFromDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.validFromDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.validFromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.validFromDateTimePicker.StateCommon.Border.Width = 1;
            this.validFromDateTimePicker.TabIndex = 35;
            this.validFromDateTimePicker.ValueNullable = resources.GetObject("validFromDateTimePicker.ValueNullable");
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(18, 93);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(181, 20);
            this.defaultLabel2.TabIndex = 34;
            this.defaultLabel2.Values.Text = "Data początku obowiązywania :";
            // 
            // OswiadczenieControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "OswiadczenieControl";
            this.Size = new System.Drawing.Size(600, 198);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeCB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultDateTimePicker fromDateDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultDateTimePicker validToDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultDateTimePicker validFromDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultComboBox typeCB;
        private GabinetModule.UI.Controls.BaseControls.DefaultComboboxWithTooltip titleCB;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private System.Windows.Forms.ToolTip toolTip1;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
    }
}
