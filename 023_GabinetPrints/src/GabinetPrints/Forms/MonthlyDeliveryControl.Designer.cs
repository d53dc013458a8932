namespace GabinetPrints.Forms
{
    partial class MonthlyDeliveryControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyDeliveryControl));
            this.DefaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbIcdCode = new renneMex.Controls.Controls.DefaultTextBox();
            this.addIcdCodeSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonWrapLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbAdditional = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbName = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbNumberOfItems = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbCode3 = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbCode2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbCode1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.cbMonth = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultButton6 = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth)).BeginInit();
            this.SuspendLayout();
            // 
            // DefaultLabel8
            // 
            this.DefaultLabel8.ControlCode = null;
            this.DefaultLabel8.Location = new System.Drawing.Point(3, 173);
            this.DefaultLabel8.Name = "DefaultLabel8";
            this.DefaultLabel8.Size = new System.Drawing.Size(178, 20);
            this.DefaultLabel8.TabIndex = 110;
            this.DefaultLabel8.Values.Text = "Rodzaj schorzenia - wg ICD-10";
            // 
            // tbIcdCode
            // 
            this.tbIcdCode.AlwaysActive = false;
            this.tbIcdCode.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.addIcdCodeSpecAny});
            this.tbIcdCode.ControlCode = null;
            this.tbIcdCode.IsRequired = false;
            this.tbIcdCode.Location = new System.Drawing.Point(220, 167);
            this.tbIcdCode.MaxLength = 30;
            this.tbIcdCode.Name = "tbIcdCode";
            this.tbIcdCode.Size = new System.Drawing.Size(220, 28);
            this.tbIcdCode.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbIcdCode.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdCode.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbIcdCode.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdCode.StateCommon.Border.Rounding = 2;
            this.tbIcdCode.StateCommon.Border.Width = 1;
            this.tbIcdCode.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbIcdCode.TabIndex = 109;
            this.tbIcdCode.ToolTip = "";
            // 
            // addIcdCodeSpecAny
            // 
            this.addIcdCodeSpecAny.Text = "+";
            this.addIcdCodeSpecAny.UniqueName = "F0169DDD4840478EF0169DDD4840478E";
            this.addIcdCodeSpecAny.Click += new System.EventHandler(this.addIcdCodeSpecAny_Click);
            // 
            // kryptonWrapLabel6
            // 
            this.kryptonWrapLabel6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel6.Location = new System.Drawing.Point(3, 108);
            this.kryptonWrapLabel6.Name = "kryptonWrapLabel6";
            this.kryptonWrapLabel6.Size = new System.Drawing.Size(194, 30);
            this.kryptonWrapLabel6.Text = "Dodatkowe informacje, istotne przy\r\ndoborze (SP)";
            // 
            // tbAdditional
            // 
            this.tbAdditional.AlwaysActive = false;
            this.tbAdditional.ControlCode = null;
            this.tbAdditional.IsRequired = false;
            this.tbAdditional.Location = new System.Drawing.Point(220, 106);
            this.tbAdditional.MaxLength = 220;
            this.tbAdditional.Multiline = true;
            this.tbAdditional.Name = "tbAdditional";
            this.tbAdditional.Size = new System.Drawing.Size(421, 55);
            this.tbAdditional.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbAdditional.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbAdditional.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbAdditional.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbAdditional.StateCommon.Border.Rounding = 2;
            this.tbAdditional.StateCommon.Border.Width = 1;
            this.tbAdditional.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbAdditional.TabIndex = 108;
            this.tbAdditional.ToolTip = "";
            // 
            // tbName
            // 
            this.tbName.AlwaysActive = false;
            this.tbName.ControlCode = null;
            this.tbName.IsRequired = false;
            this.tbName.Location = new System.Drawing.Point(220, 56);
            this.tbName.MaxLength = 110;
            this.tbName.Multiline = true;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(421, 44);
            this.tbName.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbName.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbName.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbName.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbName.StateCommon.Border.Rounding = 2;
            this.tbName.StateCommon.Border.Width = 1;
            this.tbName.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbName.TabIndex = 107;
            this.tbName.ToolTip = "";
            // 
            // kryptonWrapLabel5
            // 
            this.kryptonWrapLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel5.Location = new System.Drawing.Point(3, 61);
            this.kryptonWrapLabel5.Name = "kryptonWrapLabel5";
            this.kryptonWrapLabel5.Size = new System.Drawing.Size(66, 15);
            this.kryptonWrapLabel5.Text = "Nazwa (SP)";
            // 
            // tbNumberOfItems
            // 
            this.tbNumberOfItems.AlwaysActive = false;
            this.tbNumberOfItems.ControlCode = null;
            this.tbNumberOfItems.IsRequired = false;
            this.tbNumberOfItems.Location = new System.Drawing.Point(220, 28);
            this.tbNumberOfItems.MaxLength = 5;
            this.tbNumberOfItems.Name = "tbNumberOfItems";
            this.tbNumberOfItems.Size = new System.Drawing.Size(84, 22);
            this.tbNumberOfItems.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNumberOfItems.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbNumberOfItems.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNumberOfItems.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbNumberOfItems.StateCommon.Border.Rounding = 2;
            this.tbNumberOfItems.StateCommon.Border.Width = 1;
            this.tbNumberOfItems.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNumberOfItems.TabIndex = 106;
            this.tbNumberOfItems.ToolTip = "";
            // 
            // kryptonWrapLabel4
            // 
            this.kryptonWrapLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel4.Location = new System.Drawing.Point(3, 36);
            this.kryptonWrapLabel4.Name = "kryptonWrapLabel4";
            this.kryptonWrapLabel4.Size = new System.Drawing.Size(94, 15);
            this.kryptonWrapLabel4.Text = "Liczba sztuk (SP)";
            // 
            // tbCode3
            // 
            this.tbCode3.AlwaysActive = false;
            this.tbCode3.ControlCode = null;
            this.tbCode3.IsRequired = false;
            this.tbCode3.Location = new System.Drawing.Point(396, 0);
            this.tbCode3.MaxLength = 2;
            this.tbCode3.Name = "tbCode3";
            this.tbCode3.Size = new System.Drawing.Size(44, 22);
            this.tbCode3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbCode3.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbCode3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbCode3.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbCode3.StateCommon.Border.Rounding = 2;
            this.tbCode3.StateCommon.Border.Width = 1;
            this.tbCode3.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbCode3.TabIndex = 105;
            this.tbCode3.ToolTip = "";
            // 
            // kryptonWrapLabel3
            // 
            this.kryptonWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel3.Location = new System.Drawing.Point(378, 4);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.Size = new System.Drawing.Size(12, 15);
            this.kryptonWrapLabel3.Text = "-";
            // 
            // tbCode2
            // 
            this.tbCode2.AlwaysActive = false;
            this.tbCode2.ControlCode = null;
            this.tbCode2.IsRequired = false;
            this.tbCode2.Location = new System.Drawing.Point(328, 0);
            this.tbCode2.MaxLength = 2;
            this.tbCode2.Name = "tbCode2";
            this.tbCode2.Size = new System.Drawing.Size(44, 22);
            this.tbCode2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbCode2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbCode2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbCode2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbCode2.StateCommon.Border.Rounding = 2;
            this.tbCode2.StateCommon.Border.Width = 1;
            this.tbCode2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbCode2.TabIndex = 104;
            this.tbCode2.ToolTip = "";
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(310, 4);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(12, 15);
            this.kryptonWrapLabel1.Text = "-";
            // 
            // tbCode1
            // 
            this.tbCode1.AlwaysActive = false;
            this.tbCode1.ControlCode = null;
            this.tbCode1.IsRequired = false;
            this.tbCode1.Location = new System.Drawing.Point(220, 0);
            this.tbCode1.MaxLength = 4;
            this.tbCode1.Name = "tbCode1";
            this.tbCode1.Size = new System.Drawing.Size(84, 22);
            this.tbCode1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbCode1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbCode1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbCode1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbCode1.StateCommon.Border.Rounding = 2;
            this.tbCode1.StateCommon.Border.Width = 1;
            this.tbCode1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbCode1.TabIndex = 103;
            this.tbCode1.ToolTip = "";
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(3, 0);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(172, 15);
            this.kryptonWrapLabel2.Text = "Kod środka pomocniczego (SP)";
            // 
            // cbMonth
            // 
            this.cbMonth.AllowNull = true;
            this.cbMonth.AllowTextEditing = false;
            this.cbMonth.AlwaysActive = false;
            this.cbMonth.ControlCode = null;
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.DropDownWidth = 118;
            this.cbMonth.IsRequired = false;
            this.cbMonth.Items.AddRange(new object[] {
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
            this.cbMonth.Location = new System.Drawing.Point(220, 204);
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.ShowClearButton = true;
            this.cbMonth.Size = new System.Drawing.Size(121, 23);
            this.cbMonth.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbMonth.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cbMonth.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cbMonth.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbMonth.StateCommon.ComboBox.Border.Width = 1;
            this.cbMonth.TabIndex = 117;
            this.cbMonth.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 207);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(177, 20);
            this.defaultLabel1.TabIndex = 118;
            this.defaultLabel1.Values.Text = "Zaopatrzenie dotyczy miesiąca";
            // 
            // defaultButton6
            // 
            this.defaultButton6.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton6.ControlCode = null;
            this.defaultButton6.Location = new System.Drawing.Point(446, -4);
            this.defaultButton6.Name = "defaultButton6";
            this.defaultButton6.Size = new System.Drawing.Size(24, 31);
            this.defaultButton6.TabIndex = 125;
            this.defaultButton6.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton6.Values.Image")));
            this.defaultButton6.Values.Text = "";
            this.defaultButton6.Click += new System.EventHandler(this.defaultButton6_Click);
            // 
            // MonthlyDeliveryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultButton6);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.cbMonth);
            this.Controls.Add(this.DefaultLabel8);
            this.Controls.Add(this.tbIcdCode);
            this.Controls.Add(this.kryptonWrapLabel6);
            this.Controls.Add(this.tbAdditional);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.kryptonWrapLabel5);
            this.Controls.Add(this.tbNumberOfItems);
            this.Controls.Add(this.kryptonWrapLabel4);
            this.Controls.Add(this.tbCode3);
            this.Controls.Add(this.kryptonWrapLabel3);
            this.Controls.Add(this.tbCode2);
            this.Controls.Add(this.kryptonWrapLabel1);
            this.Controls.Add(this.tbCode1);
            this.Controls.Add(this.kryptonWrapLabel2);
            this.Name = "MonthlyDeliveryControl";
            this.Size = new System.Drawing.Size(644, 523);
            ((System.ComponentModel.ISupportInitialize)(this.cbMonth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel DefaultLabel8;
        private renneMex.Controls.Controls.DefaultTextBox tbIcdCode;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addIcdCodeSpecAny;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel6;
        private renneMex.Controls.Controls.DefaultTextBox tbAdditional;
        private renneMex.Controls.Controls.DefaultTextBox tbName;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel5;
        private renneMex.Controls.Controls.DefaultTextBox tbNumberOfItems;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel4;
        private renneMex.Controls.Controls.DefaultTextBox tbCode3;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel3;
        private renneMex.Controls.Controls.DefaultTextBox tbCode2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private renneMex.Controls.Controls.DefaultTextBox tbCode1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private renneMex.Controls.Controls.DefaultComboBox cbMonth;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultButton defaultButton6;
    }
}
