namespace GabinetPrints.Forms
{
    partial class ExtCertMainControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultTextBox6 = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox5 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultTextBox4 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultTextBox3 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultTextBox2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.SuspendLayout();
            // 
            // defaultTextBox6
            // 
            this.defaultTextBox6.AlwaysActive = false;
            this.defaultTextBox6.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny2});
            this.defaultTextBox6.ControlCode = null;
            this.defaultTextBox6.IsRequired = false;
            this.defaultTextBox6.Location = new System.Drawing.Point(193, 13);
            this.defaultTextBox6.MaxLength = 380;
            this.defaultTextBox6.Multiline = true;
            this.defaultTextBox6.Name = "defaultTextBox6";
            this.defaultTextBox6.Size = new System.Drawing.Size(491, 82);
            this.defaultTextBox6.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox6.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox6.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox6.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox6.StateCommon.Border.Rounding = 2;
            this.defaultTextBox6.StateCommon.Border.Width = 1;
            this.defaultTextBox6.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox6.TabIndex = 0;
            this.defaultTextBox6.ToolTip = "";
            // 
            // buttonSpecAny2
            // 
            this.buttonSpecAny2.Text = "+";
            this.buttonSpecAny2.UniqueName = "648A60D2441F4D19DEA2D4D9E83D2FFE";
            this.buttonSpecAny2.Click += new System.EventHandler(this.buttonSpecAny2_Click);
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(-2, 13);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(83, 20);
            this.defaultLabel6.TabIndex = 23;
            this.defaultLabel6.Values.Text = "Rozpoznanie:";
            // 
            // defaultTextBox5
            // 
            this.defaultTextBox5.AlwaysActive = false;
            this.defaultTextBox5.ControlCode = null;
            this.defaultTextBox5.IsRequired = false;
            this.defaultTextBox5.Location = new System.Drawing.Point(193, 411);
            this.defaultTextBox5.MaxLength = 210;
            this.defaultTextBox5.Multiline = true;
            this.defaultTextBox5.Name = "defaultTextBox5";
            this.defaultTextBox5.Size = new System.Drawing.Size(491, 55);
            this.defaultTextBox5.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox5.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox5.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox5.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox5.StateCommon.Border.Rounding = 2;
            this.defaultTextBox5.StateCommon.Border.Width = 1;
            this.defaultTextBox5.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox5.TabIndex = 5;
            this.defaultTextBox5.ToolTip = "";
            // 
            // defaultTextBox4
            // 
            this.defaultTextBox4.AlwaysActive = false;
            this.defaultTextBox4.ControlCode = null;
            this.defaultTextBox4.IsRequired = false;
            this.defaultTextBox4.Location = new System.Drawing.Point(193, 350);
            this.defaultTextBox4.MaxLength = 210;
            this.defaultTextBox4.Multiline = true;
            this.defaultTextBox4.Name = "defaultTextBox4";
            this.defaultTextBox4.Size = new System.Drawing.Size(491, 55);
            this.defaultTextBox4.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox4.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox4.StateCommon.Border.Rounding = 2;
            this.defaultTextBox4.StateCommon.Border.Width = 1;
            this.defaultTextBox4.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox4.TabIndex = 4;
            this.defaultTextBox4.ToolTip = "";
            // 
            // defaultTextBox3
            // 
            this.defaultTextBox3.AlwaysActive = false;
            this.defaultTextBox3.ControlCode = null;
            this.defaultTextBox3.IsRequired = false;
            this.defaultTextBox3.Location = new System.Drawing.Point(193, 289);
            this.defaultTextBox3.MaxLength = 210;
            this.defaultTextBox3.Multiline = true;
            this.defaultTextBox3.Name = "defaultTextBox3";
            this.defaultTextBox3.Size = new System.Drawing.Size(491, 55);
            this.defaultTextBox3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox3.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox3.StateCommon.Border.Rounding = 2;
            this.defaultTextBox3.StateCommon.Border.Width = 1;
            this.defaultTextBox3.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox3.TabIndex = 3;
            this.defaultTextBox3.ToolTip = "";
            // 
            // defaultTextBox2
            // 
            this.defaultTextBox2.AlwaysActive = false;
            this.defaultTextBox2.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny3});
            this.defaultTextBox2.ControlCode = null;
            this.defaultTextBox2.IsRequired = false;
            this.defaultTextBox2.Location = new System.Drawing.Point(193, 228);
            this.defaultTextBox2.MaxLength = 210;
            this.defaultTextBox2.Multiline = true;
            this.defaultTextBox2.Name = "defaultTextBox2";
            this.defaultTextBox2.Size = new System.Drawing.Size(491, 55);
            this.defaultTextBox2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox2.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox2.StateCommon.Border.Rounding = 2;
            this.defaultTextBox2.StateCommon.Border.Width = 1;
            this.defaultTextBox2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox2.TabIndex = 2;
            this.defaultTextBox2.ToolTip = "";
            // 
            // buttonSpecAny3
            // 
            this.buttonSpecAny3.Text = "+";
            this.buttonSpecAny3.UniqueName = "E4D6395B140540F9A08F50690A4362CF";
            this.buttonSpecAny3.Click += new System.EventHandler(this.buttonSpecAny3_Click);
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(3, 411);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(47, 20);
            this.defaultLabel5.TabIndex = 18;
            this.defaultLabel5.Values.Text = "Uwagi:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(0, 350);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(81, 20);
            this.defaultLabel4.TabIndex = 17;
            this.defaultLabel4.Values.Text = "Uzależnienia:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(0, 228);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(66, 20);
            this.defaultLabel3.TabIndex = 16;
            this.defaultLabel3.Values.Text = "Uczulenia:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(0, 289);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(82, 20);
            this.defaultLabel2.TabIndex = 15;
            this.defaultLabel2.Values.Text = "Nosicielstwo:";
            // 
            // defaultTextBox1
            // 
            this.defaultTextBox1.AlwaysActive = false;
            this.defaultTextBox1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.defaultTextBox1.ControlCode = null;
            this.defaultTextBox1.IsRequired = false;
            this.defaultTextBox1.Location = new System.Drawing.Point(193, 103);
            this.defaultTextBox1.MaxLength = 560;
            this.defaultTextBox1.Multiline = true;
            this.defaultTextBox1.Name = "defaultTextBox1";
            this.defaultTextBox1.Size = new System.Drawing.Size(491, 116);
            this.defaultTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultTextBox1.StateCommon.Border.Width = 1;
            this.defaultTextBox1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox1.TabIndex = 1;
            this.defaultTextBox1.ToolTip = "";
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Text = "+";
            this.buttonSpecAny1.UniqueName = "3EA6076A5048465AEB98622AD43F6ECA";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(0, 103);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(64, 20);
            this.defaultLabel1.TabIndex = 13;
            this.defaultLabel1.Values.Text = "Leki stałe:";
            // 
            // ExtCertMainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultTextBox6);
            this.Controls.Add(this.defaultLabel6);
            this.Controls.Add(this.defaultTextBox5);
            this.Controls.Add(this.defaultTextBox4);
            this.Controls.Add(this.defaultTextBox3);
            this.Controls.Add(this.defaultTextBox2);
            this.Controls.Add(this.defaultLabel5);
            this.Controls.Add(this.defaultLabel4);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.defaultTextBox1);
            this.Controls.Add(this.defaultLabel1);
            this.Name = "ExtCertMainControl";
            this.Size = new System.Drawing.Size(708, 507);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox5;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox4;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox3;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny2;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny3;
    }
}
