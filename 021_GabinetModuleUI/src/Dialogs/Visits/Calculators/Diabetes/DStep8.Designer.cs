namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    partial class DStep8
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DStep8));
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.elementHeader1 = new ElementHeader();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultDigitsTextBox4 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultDigitsTextBox3 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultDigitsTextBox1 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultDigitsTextBox2 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 88);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.defaultPanel1.Size = new System.Drawing.Size(425, 62);
            this.defaultPanel1.TabIndex = 16;
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.Location = new System.Drawing.Point(50, 29);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton2.TabIndex = 1;
            this.defaultRadioButton2.Values.Text = "nie";
            this.defaultRadioButton2.CheckedChanged += new System.EventHandler(this.defaultRadioButton2_CheckedChanged);
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(50, 3);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton1.TabIndex = 0;
            this.defaultRadioButton1.Values.Text = "tak";
            this.defaultRadioButton1.CheckedChanged += new System.EventHandler(this.defaultRadioButton1_CheckedChanged);
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Czy w czasie ostatinich 6 miesięcy oznaczono lipidogram?";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Oznaczanie lipidogramu";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 88);
            this.elementHeader1.TabIndex = 15;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultLabel7);
            this.defaultPanel2.Controls.Add(this.defaultDigitsTextBox4);
            this.defaultPanel2.Controls.Add(this.defaultLabel8);
            this.defaultPanel2.Controls.Add(this.defaultLabel5);
            this.defaultPanel2.Controls.Add(this.defaultDigitsTextBox3);
            this.defaultPanel2.Controls.Add(this.defaultLabel6);
            this.defaultPanel2.Controls.Add(this.defaultLabel3);
            this.defaultPanel2.Controls.Add(this.defaultDigitsTextBox1);
            this.defaultPanel2.Controls.Add(this.defaultLabel4);
            this.defaultPanel2.Controls.Add(this.defaultLabel1);
            this.defaultPanel2.Controls.Add(this.defaultDigitsTextBox2);
            this.defaultPanel2.Controls.Add(this.defaultLabel2);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 150);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.defaultPanel2.Size = new System.Drawing.Size(425, 127);
            this.defaultPanel2.TabIndex = 17;
            this.defaultPanel2.Visible = false;
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(291, 87);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel7.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultLabel7.TabIndex = 22;
            this.defaultLabel7.Values.Text = "mmol/l";
            // 
            // defaultDigitsTextBox4
            // 
            this.defaultDigitsTextBox4.AlwaysActive = false;
            this.defaultDigitsTextBox4.ControlCode = null;
            this.defaultDigitsTextBox4.IsRequired = false;
            this.defaultDigitsTextBox4.Location = new System.Drawing.Point(185, 87);
            this.defaultDigitsTextBox4.Name = "defaultDigitsTextBox4";
            this.defaultDigitsTextBox4.Size = new System.Drawing.Size(100, 22);
            this.defaultDigitsTextBox4.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDigitsTextBox4.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDigitsTextBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultDigitsTextBox4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDigitsTextBox4.StateCommon.Border.Rounding = 2;
            this.defaultDigitsTextBox4.StateCommon.Border.Width = 1;
            this.defaultDigitsTextBox4.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultDigitsTextBox4.TabIndex = 21;
            this.defaultDigitsTextBox4.ToolTip = "";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(6, 87);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(76, 20);
            this.defaultLabel8.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultLabel8.TabIndex = 20;
            this.defaultLabel8.Values.Text = "Triglicerydy:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(291, 59);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultLabel5.TabIndex = 19;
            this.defaultLabel5.Values.Text = "mmol/l";
            // 
            // defaultDigitsTextBox3
            // 
            this.defaultDigitsTextBox3.AlwaysActive = false;
            this.defaultDigitsTextBox3.ControlCode = null;
            this.defaultDigitsTextBox3.IsRequired = false;
            this.defaultDigitsTextBox3.Location = new System.Drawing.Point(185, 59);
            this.defaultDigitsTextBox3.Name = "defaultDigitsTextBox3";
            this.defaultDigitsTextBox3.Size = new System.Drawing.Size(100, 22);
            this.defaultDigitsTextBox3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDigitsTextBox3.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDigitsTextBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultDigitsTextBox3.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDigitsTextBox3.StateCommon.Border.Rounding = 2;
            this.defaultDigitsTextBox3.StateCommon.Border.Width = 1;
            this.defaultDigitsTextBox3.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultDigitsTextBox3.TabIndex = 18;
            this.defaultDigitsTextBox3.ToolTip = "";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(6, 59);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(102, 20);
            this.defaultLabel6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultLabel6.TabIndex = 17;
            this.defaultLabel6.Values.Text = "Cholesterol HDL:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(291, 31);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultLabel3.TabIndex = 16;
            this.defaultLabel3.Values.Text = "mmol/l";
            // 
            // defaultDigitsTextBox1
            // 
            this.defaultDigitsTextBox1.AlwaysActive = false;
            this.defaultDigitsTextBox1.ControlCode = null;
            this.defaultDigitsTextBox1.IsRequired = false;
            this.defaultDigitsTextBox1.Location = new System.Drawing.Point(185, 31);
            this.defaultDigitsTextBox1.Name = "defaultDigitsTextBox1";
            this.defaultDigitsTextBox1.Size = new System.Drawing.Size(100, 22);
            this.defaultDigitsTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDigitsTextBox1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDigitsTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultDigitsTextBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDigitsTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultDigitsTextBox1.StateCommon.Border.Width = 1;
            this.defaultDigitsTextBox1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultDigitsTextBox1.TabIndex = 15;
            this.defaultDigitsTextBox1.ToolTip = "";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(6, 31);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(99, 20);
            this.defaultLabel4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultLabel4.TabIndex = 14;
            this.defaultLabel4.Values.Text = "Cholesterol LDL:";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(291, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultLabel1.TabIndex = 13;
            this.defaultLabel1.Values.Text = "mmol/l";
            // 
            // defaultDigitsTextBox2
            // 
            this.defaultDigitsTextBox2.AlwaysActive = false;
            this.defaultDigitsTextBox2.ControlCode = null;
            this.defaultDigitsTextBox2.IsRequired = false;
            this.defaultDigitsTextBox2.Location = new System.Drawing.Point(185, 3);
            this.defaultDigitsTextBox2.Name = "defaultDigitsTextBox2";
            this.defaultDigitsTextBox2.Size = new System.Drawing.Size(100, 22);
            this.defaultDigitsTextBox2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDigitsTextBox2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDigitsTextBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultDigitsTextBox2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDigitsTextBox2.StateCommon.Border.Rounding = 2;
            this.defaultDigitsTextBox2.StateCommon.Border.Width = 1;
            this.defaultDigitsTextBox2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultDigitsTextBox2.TabIndex = 12;
            this.defaultDigitsTextBox2.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(6, 3);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(129, 20);
            this.defaultLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultLabel2.TabIndex = 11;
            this.defaultLabel2.Values.Text = "Cholesterol całkowity:";
            // 
            // defaultButton2
            // 
            this.defaultButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton2.ControlCode = null;
            this.defaultButton2.Location = new System.Drawing.Point(329, 39);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.Size = new System.Drawing.Size(25, 25);
            this.defaultButton2.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton2.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton2.TabIndex = 28;
            this.defaultButton2.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton2.Values.Image")));
            this.defaultButton2.Values.Text = "";
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
            // 
            // DStep8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultButton2);
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "DStep8";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultDigitsTextBox defaultDigitsTextBox2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultDigitsTextBox defaultDigitsTextBox4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultDigitsTextBox defaultDigitsTextBox3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultDigitsTextBox defaultDigitsTextBox1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultButton defaultButton2;
    }
}
