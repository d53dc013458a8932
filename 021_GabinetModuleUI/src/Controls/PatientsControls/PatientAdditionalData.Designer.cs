namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientAdditionalData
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
            this.workPlaces1 = new WorkPlaces();
            this.defaultPanel14 = new renneMex.Controls.Controls.DefaultPanel();
            this.conditionalLifeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel24 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel14)).BeginInit();
            this.defaultPanel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // workPlaces1
            // 
            this.workPlaces1.Dock = System.Windows.Forms.DockStyle.Top;
            this.workPlaces1.Location = new System.Drawing.Point(0, 0);
            this.workPlaces1.Name = "workPlaces1";
            this.workPlaces1.Size = new System.Drawing.Size(716, 186);
            this.workPlaces1.TabIndex = 0;
            // 
            // defaultPanel14
            // 
            this.defaultPanel14.Controls.Add(this.conditionalLifeTextBox);
            this.defaultPanel14.Controls.Add(this.defaultLabel24);
            this.defaultPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel14.Location = new System.Drawing.Point(0, 186);
            this.defaultPanel14.Name = "defaultPanel14";
            this.defaultPanel14.Padding = new System.Windows.Forms.Padding(5);
            this.defaultPanel14.Size = new System.Drawing.Size(716, 262);
            this.defaultPanel14.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel14.TabIndex = 4;
            // 
            // conditionalLifeTextBox
            // 
            this.conditionalLifeTextBox.AlwaysActive = false;
            this.conditionalLifeTextBox.ControlCode = null;
            this.conditionalLifeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.conditionalLifeTextBox.IsRequired = false;
            this.conditionalLifeTextBox.Location = new System.Drawing.Point(5, 25);
            this.conditionalLifeTextBox.MaxLength = 50;
            this.conditionalLifeTextBox.Multiline = true;
            this.conditionalLifeTextBox.Name = "conditionalLifeTextBox";
            this.conditionalLifeTextBox.ShortcutsEnabled = false;
            this.conditionalLifeTextBox.Size = new System.Drawing.Size(706, 232);
            this.conditionalLifeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.conditionalLifeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)))));
            this.conditionalLifeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.conditionalLifeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)))));
            this.conditionalLifeTextBox.StateCommon.Border.Rounding = 2;
            this.conditionalLifeTextBox.StateCommon.Border.Width = 1;
            this.conditionalLifeTextBox.TabIndex = 0;
            this.conditionalLifeTextBox.ToolTip = "";
            this.conditionalLifeTextBox.TextChanged += new System.EventHandler(this.conditionalLifeTextBox_TextChanged);
            // 
            // defaultLabel24
            // 
            this.defaultLabel24.ControlCode = null;
            this.defaultLabel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultLabel24.Location = new System.Drawing.Point(5, 5);
            this.defaultLabel24.Margin = new System.Windows.Forms.Padding(5);
            this.defaultLabel24.Name = "defaultLabel24";
            this.defaultLabel24.Size = new System.Drawing.Size(706, 20);
            this.defaultLabel24.TabIndex = 0;
            this.defaultLabel24.Values.Text = "Warunki życiowe:";
            // 
            // PatientAdditionalData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel14);
            this.Controls.Add(this.workPlaces1);
            this.Name = "PatientAdditionalData";
            this.Size = new System.Drawing.Size(716, 448);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel14)).EndInit();
            this.defaultPanel14.ResumeLayout(false);
            this.defaultPanel14.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel14;
        private renneMex.Controls.Controls.DefaultTextBox conditionalLifeTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel24;
        private WorkPlaces workPlaces1;

    }
}
