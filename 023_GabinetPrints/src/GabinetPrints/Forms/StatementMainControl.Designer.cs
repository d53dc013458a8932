namespace GabinetPrints.Forms
{
    partial class StatementMainControl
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
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton3 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton4 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(7, 63);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(100, 20);
            this.defaultLabel1.TabIndex = 7;
            this.defaultLabel1.Values.Text = "Przeciwskazania:";
            // 
            // defaultTextBox1
            // 
            this.defaultTextBox1.AlwaysActive = false;
            this.defaultTextBox1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.defaultTextBox1.ControlCode = null;
            this.defaultTextBox1.IsRequired = false;
            this.defaultTextBox1.Location = new System.Drawing.Point(107, 63);
            this.defaultTextBox1.MaxLength = 560;
            this.defaultTextBox1.Multiline = true;
            this.defaultTextBox1.Name = "defaultTextBox1";
            this.defaultTextBox1.Size = new System.Drawing.Size(585, 97);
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
            this.defaultTextBox1.TabIndex = 4;
            this.defaultTextBox1.ToolTip = "";
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Text = "+";
            this.buttonSpecAny1.UniqueName = "760ABDB493D14F42F1BBEAF11654E9E1";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Location = new System.Drawing.Point(6, 31);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel1.Size = new System.Drawing.Size(688, 24);
            this.defaultPanel1.TabIndex = 9;
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(398, 2);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(209, 20);
            this.defaultRadioButton1.TabIndex = 3;
            this.defaultRadioButton1.Values.Text = "nie może podjąć kształcenia/pracy";
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.Checked = true;
            this.defaultRadioButton2.Location = new System.Drawing.Point(206, 2);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.Size = new System.Drawing.Size(190, 20);
            this.defaultRadioButton2.TabIndex = 2;
            this.defaultRadioButton2.Values.Text = "może podjąć kształcenie/pracę";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(53, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Pacjent:";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultRadioButton3);
            this.defaultPanel2.Controls.Add(this.defaultRadioButton4);
            this.defaultPanel2.Controls.Add(this.defaultLabel3);
            this.defaultPanel2.Location = new System.Drawing.Point(6, 3);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel2.Size = new System.Drawing.Size(688, 24);
            this.defaultPanel2.TabIndex = 3;
            // 
            // defaultRadioButton3
            // 
            this.defaultRadioButton3.Location = new System.Drawing.Point(398, 2);
            this.defaultRadioButton3.Name = "defaultRadioButton3";
            this.defaultRadioButton3.Size = new System.Drawing.Size(65, 20);
            this.defaultRadioButton3.TabIndex = 1;
            this.defaultRadioButton3.Values.Text = "zawodu";
            // 
            // defaultRadioButton4
            // 
            this.defaultRadioButton4.Checked = true;
            this.defaultRadioButton4.Location = new System.Drawing.Point(206, 2);
            this.defaultRadioButton4.Name = "defaultRadioButton4";
            this.defaultRadioButton4.Size = new System.Drawing.Size(121, 20);
            this.defaultRadioButton4.TabIndex = 0;
            this.defaultRadioButton4.Values.Text = "kształcenia i nauki";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(57, 20);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Values.Text = "Dotyczy:";
            // 
            // StatementMainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.defaultTextBox1);
            this.Name = "StatementMainControl";
            this.Size = new System.Drawing.Size(694, 503);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton3;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
    }
}
