namespace GabinetPrints.Forms
{
    partial class DirectionHospital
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectionHospital));
            this.hospitalDepartmentAutoCOmplete = new renneMex.Controls.Controls.StringAutoCOmplete();
            this.hospitalAddressAutoCOmplete = new renneMex.Controls.Controls.StringAutoCOmplete();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.icdTextTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.ADDbuttonSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.icdCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.addCodeButtonSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.termDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.hospitalAutoCOmplete = new renneMex.Controls.Controls.StringAutoCOmplete();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            ((System.ComponentModel.ISupportInitialize)(this.hospitalDepartmentAutoCOmplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hospitalAddressAutoCOmplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hospitalAutoCOmplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // hospitalDepartmentAutoCOmplete
            // 
            this.hospitalDepartmentAutoCOmplete.AllowNull = true;
            this.hospitalDepartmentAutoCOmplete.AllowTextEditing = true;
            this.hospitalDepartmentAutoCOmplete.AlwaysActive = false;
            this.hospitalDepartmentAutoCOmplete.ControlCode = null;
            this.hospitalDepartmentAutoCOmplete.Data = null;
            this.hospitalDepartmentAutoCOmplete.DropDownWidth = 375;
            this.hospitalDepartmentAutoCOmplete.IsRequired = false;
            this.hospitalDepartmentAutoCOmplete.Location = new System.Drawing.Point(123, 63);
            this.hospitalDepartmentAutoCOmplete.MaxLength = 60;
            this.hospitalDepartmentAutoCOmplete.Name = "hospitalDepartmentAutoCOmplete";
            this.hospitalDepartmentAutoCOmplete.Searchedtext = "";
            this.hospitalDepartmentAutoCOmplete.ShowClearButton = true;
            this.hospitalDepartmentAutoCOmplete.Size = new System.Drawing.Size(410, 23);
            this.hospitalDepartmentAutoCOmplete.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.hospitalDepartmentAutoCOmplete.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.hospitalDepartmentAutoCOmplete.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.hospitalDepartmentAutoCOmplete.StateCommon.ComboBox.Border.Rounding = 2;
            this.hospitalDepartmentAutoCOmplete.StateCommon.ComboBox.Border.Width = 1;
            this.hospitalDepartmentAutoCOmplete.TabIndex = 2;
            this.hospitalDepartmentAutoCOmplete.ToolTip = "";
            // 
            // hospitalAddressAutoCOmplete
            // 
            this.hospitalAddressAutoCOmplete.AllowNull = true;
            this.hospitalAddressAutoCOmplete.AllowTextEditing = true;
            this.hospitalAddressAutoCOmplete.AlwaysActive = false;
            this.hospitalAddressAutoCOmplete.ControlCode = null;
            this.hospitalAddressAutoCOmplete.Data = null;
            this.hospitalAddressAutoCOmplete.DropDownWidth = 375;
            this.hospitalAddressAutoCOmplete.IsRequired = false;
            this.hospitalAddressAutoCOmplete.Location = new System.Drawing.Point(123, 33);
            this.hospitalAddressAutoCOmplete.MaxLength = 60;
            this.hospitalAddressAutoCOmplete.Name = "hospitalAddressAutoCOmplete";
            this.hospitalAddressAutoCOmplete.Searchedtext = "";
            this.hospitalAddressAutoCOmplete.ShowClearButton = true;
            this.hospitalAddressAutoCOmplete.Size = new System.Drawing.Size(410, 23);
            this.hospitalAddressAutoCOmplete.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.hospitalAddressAutoCOmplete.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.hospitalAddressAutoCOmplete.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.hospitalAddressAutoCOmplete.StateCommon.ComboBox.Border.Rounding = 2;
            this.hospitalAddressAutoCOmplete.StateCommon.ComboBox.Border.Width = 1;
            this.hospitalAddressAutoCOmplete.TabIndex = 1;
            this.hospitalAddressAutoCOmplete.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(29, 20);
            this.defaultLabel1.TabIndex = 15;
            this.defaultLabel1.Values.Text = "Do:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 33);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(25, 20);
            this.defaultLabel2.TabIndex = 16;
            this.defaultLabel2.Values.Text = "W:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(3, 63);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(55, 20);
            this.defaultLabel3.TabIndex = 17;
            this.defaultLabel3.Values.Text = "Oddział:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(3, 93);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(83, 20);
            this.defaultLabel4.TabIndex = 18;
            this.defaultLabel4.Values.Text = "Rozpoznanie:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(3, 184);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(76, 20);
            this.defaultLabel5.TabIndex = 19;
            this.defaultLabel5.Values.Text = "Kod ICD-10:";
            // 
            // icdTextTextBox
            // 
            this.icdTextTextBox.AlwaysActive = false;
            this.icdTextTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.ADDbuttonSpecAny});
            this.icdTextTextBox.ControlCode = null;
            this.icdTextTextBox.IsRequired = false;
            this.icdTextTextBox.Location = new System.Drawing.Point(123, 93);
            this.icdTextTextBox.MaxLength = 300;
            this.icdTextTextBox.Multiline = true;
            this.icdTextTextBox.Name = "icdTextTextBox";
            this.icdTextTextBox.Size = new System.Drawing.Size(410, 84);
            this.icdTextTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.icdTextTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdTextTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.icdTextTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdTextTextBox.StateCommon.Border.Rounding = 2;
            this.icdTextTextBox.StateCommon.Border.Width = 1;
            this.icdTextTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.icdTextTextBox.TabIndex = 3;
            this.icdTextTextBox.ToolTip = "";
            // 
            // ADDbuttonSpecAny
            // 
            this.ADDbuttonSpecAny.Text = "+";
            this.ADDbuttonSpecAny.UniqueName = "407DFC0695514598407DFC0695514598";
            this.ADDbuttonSpecAny.Click += new System.EventHandler(this.ADDbuttonSpecAny_Click_1);
            // 
            // icdCodeTextBox
            // 
            this.icdCodeTextBox.AlwaysActive = false;
            this.icdCodeTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.addCodeButtonSpecAny});
            this.icdCodeTextBox.ControlCode = null;
            this.icdCodeTextBox.IsRequired = false;
            this.icdCodeTextBox.Location = new System.Drawing.Point(123, 184);
            this.icdCodeTextBox.MaxLength = 60;
            this.icdCodeTextBox.Name = "icdCodeTextBox";
            this.icdCodeTextBox.Size = new System.Drawing.Size(410, 28);
            this.icdCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.icdCodeTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.icdCodeTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdCodeTextBox.StateCommon.Border.Rounding = 2;
            this.icdCodeTextBox.StateCommon.Border.Width = 1;
            this.icdCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.icdCodeTextBox.TabIndex = 4;
            this.icdCodeTextBox.ToolTip = "";
            // 
            // addCodeButtonSpecAny
            // 
            this.addCodeButtonSpecAny.Text = "+";
            this.addCodeButtonSpecAny.UniqueName = "1F6C1349FDF64BB51F6C1349FDF64BB5";
            this.addCodeButtonSpecAny.Click += new System.EventHandler(this.addCodeButtonSpecAny_Click);
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(0, 3);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(90, 20);
            this.defaultLabel6.TabIndex = 22;
            this.defaultLabel6.Values.Text = "Data przyjęcia:";
            // 
            // termDateTimePicker
            // 
            this.termDateTimePicker.AlwaysActive = false;
            this.termDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.termDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 6, 22, 13, 50, 41, 919);
            this.termDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.termDateTimePicker.Checked = false;
            this.termDateTimePicker.ControlCode = null;
            this.termDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.termDateTimePicker.IsRequired = false;
            this.termDateTimePicker.Location = new System.Drawing.Point(120, 5);
            this.termDateTimePicker.Name = "termDateTimePicker";
            this.termDateTimePicker.ShowCheckBox = true;
            this.termDateTimePicker.Size = new System.Drawing.Size(127, 23);
            this.termDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.termDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.termDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.termDateTimePicker.StateCommon.Border.Rounding = 2;
            this.termDateTimePicker.StateCommon.Border.Width = 1;
            this.termDateTimePicker.TabIndex = 5;
            this.termDateTimePicker.ValueNullable = resources.GetObject("termDateTimePicker.ValueNullable");
            // 
            // hospitalAutoCOmplete
            // 
            this.hospitalAutoCOmplete.AllowNull = true;
            this.hospitalAutoCOmplete.AllowTextEditing = true;
            this.hospitalAutoCOmplete.AlwaysActive = false;
            this.hospitalAutoCOmplete.ControlCode = null;
            this.hospitalAutoCOmplete.Data = null;
            this.hospitalAutoCOmplete.DropDownWidth = 375;
            this.hospitalAutoCOmplete.IsRequired = false;
            this.hospitalAutoCOmplete.Location = new System.Drawing.Point(123, 3);
            this.hospitalAutoCOmplete.MaxLength = 40;
            this.hospitalAutoCOmplete.Name = "hospitalAutoCOmplete";
            this.hospitalAutoCOmplete.Searchedtext = "";
            this.hospitalAutoCOmplete.ShowClearButton = true;
            this.hospitalAutoCOmplete.Size = new System.Drawing.Size(410, 23);
            this.hospitalAutoCOmplete.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.hospitalAutoCOmplete.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.hospitalAutoCOmplete.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.hospitalAutoCOmplete.StateCommon.ComboBox.Border.Rounding = 2;
            this.hospitalAutoCOmplete.StateCommon.ComboBox.Border.Width = 1;
            this.hospitalAutoCOmplete.TabIndex = 0;
            this.hospitalAutoCOmplete.ToolTip = "";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.termDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Location = new System.Drawing.Point(3, 218);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.defaultPanel1.Size = new System.Drawing.Size(497, 32);
            this.defaultPanel1.TabIndex = 27;
            // 
            // DirectionHospital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.hospitalDepartmentAutoCOmplete);
            this.Controls.Add(this.hospitalAddressAutoCOmplete);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.defaultLabel4);
            this.Controls.Add(this.defaultLabel5);
            this.Controls.Add(this.icdTextTextBox);
            this.Controls.Add(this.icdCodeTextBox);
            this.Controls.Add(this.hospitalAutoCOmplete);
            this.Name = "DirectionHospital";
            this.Size = new System.Drawing.Size(694, 503);
            ((System.ComponentModel.ISupportInitialize)(this.hospitalDepartmentAutoCOmplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hospitalAddressAutoCOmplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hospitalAutoCOmplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private renneMex.Controls.Controls.StringAutoCOmplete hospitalDepartmentAutoCOmplete;
        private renneMex.Controls.Controls.StringAutoCOmplete hospitalAddressAutoCOmplete;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultTextBox icdTextTextBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny ADDbuttonSpecAny;
        private renneMex.Controls.Controls.DefaultTextBox icdCodeTextBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addCodeButtonSpecAny;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultDateTimePicker termDateTimePicker;
        private renneMex.Controls.Controls.StringAutoCOmplete hospitalAutoCOmplete;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
    }
}
