namespace GabinetPrints.Forms
{
    partial class InformationForDoctorVer2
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
            this.components = new System.ComponentModel.Container();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.icdCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.addIcdCodeSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.descriptionTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.rbRequireSpec = new renneMex.Controls.Controls.DefaultRadioButton();
            this.rbDoNotRequire = new renneMex.Controls.Controls.DefaultRadioButton();
            this.rbIssued = new renneMex.Controls.Controls.DefaultRadioButton();
            this.tbRequire = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbDoNotRequire = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbDiag = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.tbFarm = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbOther = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultDropButton1 = new renneMex.Controls.Controls.DefaultDropButton();
            this.addMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(7, 3);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(144, 36);
            this.defaultLabel6.TabIndex = 25;
            this.defaultLabel6.Values.Text = "Ostateczne rozpoznanie:\r\n(wg ICD-10)";
            // 
            // icdCodeTextBox
            // 
            this.icdCodeTextBox.AlwaysActive = false;
            this.icdCodeTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.addIcdCodeSpecAny});
            this.icdCodeTextBox.ControlCode = null;
            this.icdCodeTextBox.IsRequired = false;
            this.icdCodeTextBox.Location = new System.Drawing.Point(187, 3);
            this.icdCodeTextBox.MaxLength = 5;
            this.icdCodeTextBox.Name = "icdCodeTextBox";
            this.icdCodeTextBox.Size = new System.Drawing.Size(106, 28);
            this.icdCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.icdCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.icdCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.icdCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.icdCodeTextBox.StateCommon.Border.Rounding = 2;
            this.icdCodeTextBox.StateCommon.Border.Width = 1;
            this.icdCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.icdCodeTextBox.TabIndex = 26;
            this.icdCodeTextBox.ToolTip = "";
            // 
            // addIcdCodeSpecAny
            // 
            this.addIcdCodeSpecAny.Text = "+";
            this.addIcdCodeSpecAny.UniqueName = "F0169DDD4840478EF0169DDD4840478E";
            this.addIcdCodeSpecAny.Click += new System.EventHandler(this.addIcdCodeSpecAny_Click);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(7, 38);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(174, 20);
            this.defaultLabel1.TabIndex = 27;
            this.defaultLabel1.Values.Text = "Opis udzielonego świadczenia";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.AlwaysActive = false;
            this.descriptionTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny2});
            this.descriptionTextBox.ControlCode = null;
            this.descriptionTextBox.IsRequired = false;
            this.descriptionTextBox.Location = new System.Drawing.Point(187, 38);
            this.descriptionTextBox.MaxLength = 530;
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(432, 89);
            this.descriptionTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.descriptionTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.descriptionTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.descriptionTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.descriptionTextBox.StateCommon.Border.Rounding = 2;
            this.descriptionTextBox.StateCommon.Border.Width = 1;
            this.descriptionTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.descriptionTextBox.TabIndex = 28;
            this.descriptionTextBox.ToolTip = "";
            // 
            // buttonSpecAny2
            // 
            this.buttonSpecAny2.Text = "+";
            this.buttonSpecAny2.UniqueName = "565184D99B2C44A713B08D9243894941";
            this.buttonSpecAny2.Click += new System.EventHandler(this.buttonSpecAny2_Click);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(7, 128);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(173, 36);
            this.defaultLabel2.TabIndex = 29;
            this.defaultLabel2.Values.Text = "Wytyczne dotyczące dalszego\r\npostępowania medycznego";
            // 
            // rbRequireSpec
            // 
            this.rbRequireSpec.Checked = true;
            this.rbRequireSpec.Location = new System.Drawing.Point(187, 131);
            this.rbRequireSpec.Name = "rbRequireSpec";
            this.rbRequireSpec.Size = new System.Drawing.Size(311, 20);
            this.rbRequireSpec.TabIndex = 30;
            this.rbRequireSpec.Values.Text = "wymaga dalszego leczenia w poradni specjalistycznej";
            this.rbRequireSpec.CheckedChanged += new System.EventHandler(this.rbRequireSpec_CheckedChanged);
            // 
            // rbDoNotRequire
            // 
            this.rbDoNotRequire.Location = new System.Drawing.Point(187, 174);
            this.rbDoNotRequire.Name = "rbDoNotRequire";
            this.rbDoNotRequire.Size = new System.Drawing.Size(343, 20);
            this.rbDoNotRequire.TabIndex = 31;
            this.rbDoNotRequire.Values.Text = "nie wymaga aktualnego leczenia w poradni specjalistycznej";
            this.rbDoNotRequire.CheckedChanged += new System.EventHandler(this.rbDoNotRequire_CheckedChanged);
            // 
            // rbIssued
            // 
            this.rbIssued.Location = new System.Drawing.Point(187, 219);
            this.rbIssued.Name = "rbIssued";
            this.rbIssued.Size = new System.Drawing.Size(226, 20);
            this.rbIssued.TabIndex = 32;
            this.rbIssued.Values.Text = "wydano skierowanie na hospitalizację";
            this.rbIssued.CheckedChanged += new System.EventHandler(this.rbIssued_CheckedChanged);
            // 
            // tbRequire
            // 
            this.tbRequire.AlwaysActive = false;
            this.tbRequire.ControlCode = null;
            this.tbRequire.Enabled = false;
            this.tbRequire.IsRequired = false;
            this.tbRequire.Location = new System.Drawing.Point(207, 151);
            this.tbRequire.MaxLength = 40;
            this.tbRequire.Multiline = true;
            this.tbRequire.Name = "tbRequire";
            this.tbRequire.Size = new System.Drawing.Size(412, 21);
            this.tbRequire.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbRequire.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.tbRequire.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbRequire.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.tbRequire.StateCommon.Border.Rounding = 2;
            this.tbRequire.StateCommon.Border.Width = 1;
            this.tbRequire.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbRequire.TabIndex = 33;
            this.tbRequire.ToolTip = "";
            // 
            // tbDoNotRequire
            // 
            this.tbDoNotRequire.AlwaysActive = false;
            this.tbDoNotRequire.ControlCode = null;
            this.tbDoNotRequire.Enabled = false;
            this.tbDoNotRequire.IsRequired = false;
            this.tbDoNotRequire.Location = new System.Drawing.Point(207, 196);
            this.tbDoNotRequire.MaxLength = 40;
            this.tbDoNotRequire.Multiline = true;
            this.tbDoNotRequire.Name = "tbDoNotRequire";
            this.tbDoNotRequire.Size = new System.Drawing.Size(412, 21);
            this.tbDoNotRequire.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbDoNotRequire.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.tbDoNotRequire.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbDoNotRequire.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.tbDoNotRequire.StateCommon.Border.Rounding = 2;
            this.tbDoNotRequire.StateCommon.Border.Width = 1;
            this.tbDoNotRequire.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbDoNotRequire.TabIndex = 34;
            this.tbDoNotRequire.ToolTip = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.defaultLabel3.Location = new System.Drawing.Point(7, 236);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(214, 26);
            this.defaultLabel3.TabIndex = 35;
            this.defaultLabel3.Values.Text = "Wskazówki dla lekarza kierującego";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(31, 261);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(132, 20);
            this.defaultLabel4.TabIndex = 36;
            this.defaultLabel4.Values.Text = "w zakresie diagnostyki";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(31, 336);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(149, 20);
            this.defaultLabel5.TabIndex = 37;
            this.defaultLabel5.Values.Text = "w zakresie farmakoterapii";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(30, 438);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(34, 20);
            this.defaultLabel7.TabIndex = 38;
            this.defaultLabel7.Values.Text = "inne";
            // 
            // tbDiag
            // 
            this.tbDiag.AlwaysActive = false;
            this.tbDiag.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny3});
            this.tbDiag.ControlCode = null;
            this.tbDiag.IsRequired = false;
            this.tbDiag.Location = new System.Drawing.Point(187, 261);
            this.tbDiag.MaxLength = 530;
            this.tbDiag.Multiline = true;
            this.tbDiag.Name = "tbDiag";
            this.tbDiag.Size = new System.Drawing.Size(432, 70);
            this.tbDiag.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbDiag.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.tbDiag.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbDiag.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.tbDiag.StateCommon.Border.Rounding = 2;
            this.tbDiag.StateCommon.Border.Width = 1;
            this.tbDiag.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbDiag.TabIndex = 39;
            this.tbDiag.ToolTip = "";
            // 
            // buttonSpecAny3
            // 
            this.buttonSpecAny3.Text = "+";
            this.buttonSpecAny3.UniqueName = "B1E96DB12E07407B948464D45347DAA4";
            this.buttonSpecAny3.Click += new System.EventHandler(this.buttonSpecAny3_Click);
            // 
            // tbFarm
            // 
            this.tbFarm.AlwaysActive = false;
            this.tbFarm.ControlCode = null;
            this.tbFarm.IsRequired = false;
            this.tbFarm.Location = new System.Drawing.Point(186, 336);
            this.tbFarm.MaxLength = 530;
            this.tbFarm.Multiline = true;
            this.tbFarm.Name = "tbFarm";
            this.tbFarm.Size = new System.Drawing.Size(433, 70);
            this.tbFarm.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFarm.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.tbFarm.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFarm.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.tbFarm.StateCommon.Border.Rounding = 2;
            this.tbFarm.StateCommon.Border.Width = 1;
            this.tbFarm.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFarm.TabIndex = 40;
            this.tbFarm.ToolTip = "";
            // 
            // tbOther
            // 
            this.tbOther.AlwaysActive = false;
            this.tbOther.ControlCode = null;
            this.tbOther.IsRequired = false;
            this.tbOther.Location = new System.Drawing.Point(186, 438);
            this.tbOther.MaxLength = 530;
            this.tbOther.Multiline = true;
            this.tbOther.Name = "tbOther";
            this.tbOther.Size = new System.Drawing.Size(433, 53);
            this.tbOther.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOther.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.tbOther.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOther.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.tbOther.StateCommon.Border.Rounding = 2;
            this.tbOther.StateCommon.Border.Width = 1;
            this.tbOther.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOther.TabIndex = 41;
            this.tbOther.ToolTip = "";
            // 
            // defaultDropButton1
            // 
            this.defaultDropButton1.ContextMenuStrip = this.addMenuStrip;
            this.defaultDropButton1.Location = new System.Drawing.Point(491, 409);
            this.defaultDropButton1.Name = "defaultDropButton1";
            this.defaultDropButton1.Size = new System.Drawing.Size(128, 25);
            this.defaultDropButton1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.defaultDropButton1.StateCommon.Border.Rounding = 2;
            this.defaultDropButton1.TabIndex = 42;
            this.defaultDropButton1.Values.Text = "Wstaw leki";
            // 
            // addMenuStrip
            // 
            this.addMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.addMenuStrip.Name = "addMenuStrip";
            this.addMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // InformationForDoctorVer2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultDropButton1);
            this.Controls.Add(this.tbOther);
            this.Controls.Add(this.tbFarm);
            this.Controls.Add(this.tbDiag);
            this.Controls.Add(this.defaultLabel7);
            this.Controls.Add(this.defaultLabel5);
            this.Controls.Add(this.defaultLabel4);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.tbDoNotRequire);
            this.Controls.Add(this.tbRequire);
            this.Controls.Add(this.rbIssued);
            this.Controls.Add(this.rbDoNotRequire);
            this.Controls.Add(this.rbRequireSpec);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.descriptionTextBox);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.icdCodeTextBox);
            this.Controls.Add(this.defaultLabel6);
            this.Name = "InformationForDoctorVer2";
            this.Size = new System.Drawing.Size(644, 523);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultTextBox icdCodeTextBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addIcdCodeSpecAny;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox descriptionTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultRadioButton rbRequireSpec;
        private renneMex.Controls.Controls.DefaultRadioButton rbDoNotRequire;
        private renneMex.Controls.Controls.DefaultRadioButton rbIssued;
        private renneMex.Controls.Controls.DefaultTextBox tbRequire;
        private renneMex.Controls.Controls.DefaultTextBox tbDoNotRequire;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultTextBox tbDiag;
        private renneMex.Controls.Controls.DefaultTextBox tbFarm;
        private renneMex.Controls.Controls.DefaultTextBox tbOther;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny2;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny3;
        private renneMex.Controls.Controls.DefaultDropButton defaultDropButton1;
        private System.Windows.Forms.ContextMenuStrip addMenuStrip;
    }
}
