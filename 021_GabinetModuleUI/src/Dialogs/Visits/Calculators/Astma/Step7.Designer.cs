namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma {
    partial class Step7 {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Step7));
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.elementHeader1 = new GabinetModule.UI.Dialogs.Visits.Calculators.ElementHeader();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultCheckBox3 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox2 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultWrapLabel1 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton5);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton6);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 88);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel3.Size = new System.Drawing.Size(425, 87);
            this.defaultPanel3.TabIndex = 14;
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(50, 58);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton1.TabIndex = 2;
            this.defaultRadioButton1.Values.Text = "nie";
            // 
            // defaultRadioButton5
            // 
            this.defaultRadioButton5.Location = new System.Drawing.Point(50, 32);
            this.defaultRadioButton5.Name = "defaultRadioButton5";
            this.defaultRadioButton5.Size = new System.Drawing.Size(348, 20);
            this.defaultRadioButton5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton5.TabIndex = 1;
            this.defaultRadioButton5.Values.Text = "tak, miał zoastrzenie pomiędzy poprzednią i aktualną wizytą";
            // 
            // defaultRadioButton6
            // 
            this.defaultRadioButton6.Location = new System.Drawing.Point(50, 6);
            this.defaultRadioButton6.Name = "defaultRadioButton6";
            this.defaultRadioButton6.Size = new System.Drawing.Size(322, 20);
            this.defaultRadioButton6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton6.TabIndex = 0;
            this.defaultRadioButton6.Values.Text = "tak, na dzisiejszą wizytę zgłosił się z powodu zostrzenia";
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Czy od ostatniej wizyty wystąpiło u pacjenta zaostrzenie ";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Zaostrzenia objawów";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 88);
            this.elementHeader1.TabIndex = 13;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultCheckBox3);
            this.defaultPanel1.Controls.Add(this.defaultCheckBox2);
            this.defaultPanel1.Controls.Add(this.defaultCheckBox1);
            this.defaultPanel1.Controls.Add(this.defaultWrapLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 175);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel1.Size = new System.Drawing.Size(425, 115);
            this.defaultPanel1.TabIndex = 15;
            // 
            // defaultCheckBox3
            // 
            this.defaultCheckBox3.Location = new System.Drawing.Point(50, 90);
            this.defaultCheckBox3.Name = "defaultCheckBox3";
            this.defaultCheckBox3.Size = new System.Drawing.Size(272, 20);
            this.defaultCheckBox3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox3.TabIndex = 10;
            this.defaultCheckBox3.Values.Text = "zastosowania glikokortykosteroidów doustnie";
            // 
            // defaultCheckBox2
            // 
            this.defaultCheckBox2.Location = new System.Drawing.Point(50, 64);
            this.defaultCheckBox2.Name = "defaultCheckBox2";
            this.defaultCheckBox2.Size = new System.Drawing.Size(203, 20);
            this.defaultCheckBox2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox2.TabIndex = 9;
            this.defaultCheckBox2.Values.Text = "niezaplanowanej wizyty u lekarza";
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new System.Drawing.Point(50, 38);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new System.Drawing.Size(133, 20);
            this.defaultCheckBox1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox1.TabIndex = 8;
            this.defaultCheckBox1.Values.Text = "przyjęcia do szpitala";
            // 
            // defaultWrapLabel1
            // 
            this.defaultWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel1.ForeColor = System.Drawing.Color.Black;
            this.defaultWrapLabel1.Location = new System.Drawing.Point(6, 3);
            this.defaultWrapLabel1.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultWrapLabel1.Name = "defaultWrapLabel1";
            this.defaultWrapLabel1.Size = new System.Drawing.Size(103, 15);
            this.defaultWrapLabel1.StateCommon.TextColor = System.Drawing.Color.Black;
            this.defaultWrapLabel1.Text = "Czy była potrzeba:";
            // 
            // defaultButton1
            // 
            this.defaultButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(134, 3);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(25, 25);
            this.defaultButton1.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton1.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton1.TabIndex = 5;
            this.defaultButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton1.Values.Image")));
            this.defaultButton1.Values.Text = "";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // Step7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultButton1);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.defaultPanel3);
            this.Controls.Add(this.elementHeader1);
            this.Name = "Step7";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6;
        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox3;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox2;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox1;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel1;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
    }
}
