namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientNotesControl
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
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonHeaderGroup5 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.additionalInformationsTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.richTextBoxFormat1 = new CommonModule.CustomControls.RichTextBoxFormat();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5.Panel)).BeginInit();
            this.kryptonHeaderGroup5.Panel.SuspendLayout();
            this.kryptonHeaderGroup5.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup5
            // 
            this.kryptonHeaderGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup5.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup5.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup5.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup5.Name = "kryptonHeaderGroup5";
            // 
            // kryptonHeaderGroup5.Panel
            // 
            this.kryptonHeaderGroup5.Panel.Controls.Add(this.additionalInformationsTextBox);
            this.kryptonHeaderGroup5.Panel.Controls.Add(this.richTextBoxFormat1);
            this.kryptonHeaderGroup5.Size = new System.Drawing.Size(915, 468);
            this.kryptonHeaderGroup5.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kryptonHeaderGroup5.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonHeaderGroup5.TabIndex = 1;
            this.kryptonHeaderGroup5.ValuesPrimary.Heading = "Notatki";
            this.kryptonHeaderGroup5.ValuesPrimary.Image = null;
            // 
            // additionalInformationsTextBox
            // 
            this.additionalInformationsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.additionalInformationsTextBox.Location = new System.Drawing.Point(0, 29);
            this.additionalInformationsTextBox.Name = "additionalInformationsTextBox";
            this.additionalInformationsTextBox.Size = new System.Drawing.Size(913, 416);
            this.additionalInformationsTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.additionalInformationsTextBox.TabIndex = 2;
            this.additionalInformationsTextBox.Text = "";
            this.additionalInformationsTextBox.TextChanged += new System.EventHandler(this.additionalInformationsTextBox_TextChanged);
            // 
            // richTextBoxFormat1
            // 
            this.richTextBoxFormat1.BackgroundColor = System.Drawing.Color.Empty;
            this.richTextBoxFormat1.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBoxFormat1.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxFormat1.Name = "richTextBoxFormat1";
            this.richTextBoxFormat1.Size = new System.Drawing.Size(913, 29);
            this.richTextBoxFormat1.TabIndex = 1;
            this.richTextBoxFormat1.TextBox = this.additionalInformationsTextBox;
            // 
            // PatientNotesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonHeaderGroup5);
            this.Name = "PatientNotesControl";
            this.Size = new System.Drawing.Size(915, 468);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5.Panel)).EndInit();
            this.kryptonHeaderGroup5.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5)).EndInit();
            this.kryptonHeaderGroup5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup5;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox additionalInformationsTextBox;
        private CommonModule.CustomControls.RichTextBoxFormat richTextBoxFormat1;
    }
}
