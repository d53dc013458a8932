namespace GabinetModule.UI.Dialogs.Visits.Calculators.Asthma
{
    partial class Step1POChP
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
        /// jej zawartości przy użyciu edytora kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultCheckBox7 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox4 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox5 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox6 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox3 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox2 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.lbTime = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultComboBox1 = new renneMex.Controls.Controls.DefaultComboBox();
            this.elementHeader1 = new ElementHeader();
            this.defaultCheckBox8 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox9 = new renneMex.Controls.Controls.DefaultCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultCheckBox7
            // 
            this.defaultCheckBox7.Location = new System.Drawing.Point(35, 251);
            this.defaultCheckBox7.Name = "defaultCheckBox7";
            this.defaultCheckBox7.Size = new System.Drawing.Size(126, 20);
            this.defaultCheckBox7.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox7.TabIndex = 31;
            this.defaultCheckBox7.Values.Text = "teofilina (ksantyny)";
            // 
            // defaultCheckBox4
            // 
            this.defaultCheckBox4.Location = new System.Drawing.Point(35, 225);
            this.defaultCheckBox4.Name = "defaultCheckBox4";
            this.defaultCheckBox4.Size = new System.Drawing.Size(183, 20);
            this.defaultCheckBox4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox4.TabIndex = 28;
            this.defaultCheckBox4.Values.Text = "glikokortykosteroidy doustne";
            // 
            // defaultCheckBox5
            // 
            this.defaultCheckBox5.Location = new System.Drawing.Point(35, 199);
            this.defaultCheckBox5.Name = "defaultCheckBox5";
            this.defaultCheckBox5.Size = new System.Drawing.Size(185, 20);
            this.defaultCheckBox5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox5.TabIndex = 27;
            this.defaultCheckBox5.Values.Text = "glikokortykosteroidy wziewne";
            // 
            // defaultCheckBox6
            // 
            this.defaultCheckBox6.Location = new System.Drawing.Point(35, 173);
            this.defaultCheckBox6.Name = "defaultCheckBox6";
            this.defaultCheckBox6.Size = new System.Drawing.Size(258, 20);
            this.defaultCheckBox6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox6.TabIndex = 26;
            this.defaultCheckBox6.Values.Text = "długo działające leki przeciwcholinergiczne";
            // 
            // defaultCheckBox3
            // 
            this.defaultCheckBox3.Location = new System.Drawing.Point(35, 147);
            this.defaultCheckBox3.Name = "defaultCheckBox3";
            this.defaultCheckBox3.Size = new System.Drawing.Size(261, 20);
            this.defaultCheckBox3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox3.TabIndex = 25;
            this.defaultCheckBox3.Values.Text = "krótko działające leki przeciwcholinergiczne";
            // 
            // defaultCheckBox2
            // 
            this.defaultCheckBox2.Location = new System.Drawing.Point(35, 121);
            this.defaultCheckBox2.Name = "defaultCheckBox2";
            this.defaultCheckBox2.Size = new System.Drawing.Size(195, 20);
            this.defaultCheckBox2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox2.TabIndex = 24;
            this.defaultCheckBox2.Values.Text = "długo działające beta-mimetyki";
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new System.Drawing.Point(35, 95);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new System.Drawing.Size(198, 20);
            this.defaultCheckBox1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox1.TabIndex = 23;
            this.defaultCheckBox1.Values.Text = "krótko działające beta-mimetyki";
            // 
            // lbTime
            // 
            this.lbTime.ControlCode = null;
            this.lbTime.Location = new System.Drawing.Point(6, 345);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(303, 20);
            this.lbTime.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbTime.TabIndex = 22;
            this.lbTime.Values.Text = "Kiedy w przybliżeniu rozpoznano chorobę u chorego?";
            // 
            // defaultComboBox1
            // 
            this.defaultComboBox1.AllowNull = true;
            this.defaultComboBox1.AllowTextEditing = false;
            this.defaultComboBox1.AlwaysActive = false;
            this.defaultComboBox1.ControlCode = null;
            this.defaultComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultComboBox1.DropDownWidth = 382;
            this.defaultComboBox1.IsRequired = false;
            this.defaultComboBox1.Items.AddRange(new object[] {
            "podczas dzisiejszej wizyty",
            "w ciągu ostatniego roku",
            "w ciągu ostatnich pięciu lat",
            "6-10 lat temu",
            "11-20 lat temu",
            "ponad 20 lat temu"});
            this.defaultComboBox1.Location = new System.Drawing.Point(18, 371);
            this.defaultComboBox1.Name = "defaultComboBox1";
            this.defaultComboBox1.ShowClearButton = true;
            this.defaultComboBox1.Size = new System.Drawing.Size(385, 23);
            this.defaultComboBox1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultComboBox1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultComboBox1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultComboBox1.StateCommon.ComboBox.Border.Rounding = 2;
            this.defaultComboBox1.StateCommon.ComboBox.Border.Width = 1;
            this.defaultComboBox1.TabIndex = 21;
            this.defaultComboBox1.ToolTip = "";
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Uzupełnij dotyczczasowe leki pacjenta i określ czas rozpoznania choroby";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Dotychczasowe leczenie";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 103);
            this.elementHeader1.TabIndex = 20;
            // 
            // defaultCheckBox8
            // 
            this.defaultCheckBox8.Location = new System.Drawing.Point(35, 277);
            this.defaultCheckBox8.Name = "defaultCheckBox8";
            this.defaultCheckBox8.Size = new System.Drawing.Size(117, 20);
            this.defaultCheckBox8.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox8.TabIndex = 32;
            this.defaultCheckBox8.Values.Text = "leki mukolityczne";
            // 
            // defaultCheckBox9
            // 
            this.defaultCheckBox9.Location = new System.Drawing.Point(35, 303);
            this.defaultCheckBox9.Name = "defaultCheckBox9";
            this.defaultCheckBox9.Size = new System.Drawing.Size(150, 20);
            this.defaultCheckBox9.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox9.TabIndex = 33;
            this.defaultCheckBox9.Values.Text = "tlenoterapia przewlekła";
            // 
            // Step1POChP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultCheckBox9);
            this.Controls.Add(this.defaultCheckBox8);
            this.Controls.Add(this.defaultCheckBox7);
            this.Controls.Add(this.defaultCheckBox4);
            this.Controls.Add(this.defaultCheckBox5);
            this.Controls.Add(this.defaultCheckBox6);
            this.Controls.Add(this.defaultCheckBox3);
            this.Controls.Add(this.defaultCheckBox2);
            this.Controls.Add(this.defaultCheckBox1);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.defaultComboBox1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "Step1POChP";
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox7;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox4;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox5;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox6;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox3;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox2;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox1;
        private renneMex.Controls.Controls.DefaultLabel lbTime;
        private renneMex.Controls.Controls.DefaultComboBox defaultComboBox1;
        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox8;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox9;
    }
}
