namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    partial class Step4Astma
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
            this.elementHeader1 = new GabinetModule.UI.Dialogs.Visits.Calculators.ElementHeader();
            this.defaultComboBox1 = new renneMex.Controls.Controls.DefaultComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Jak często u chorego występują objawy astmy w ciągu dnia (duszności, świszczący" +
    " oddech, ściskanie w klatce piersiowej lub kaszel)?";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Objawy w ciągu dnia";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 103);
            this.elementHeader1.TabIndex = 4;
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
            "1 - nie występują w ogóle",
            "2 - mniej lub raz w miesiącu",
            "3 - kilka razy w miesiącu ale mniej niż raz w tygodniu",
            "4 - raz w tygodniu",
            "5 - kilka razy w tygodniu ale mniej niż raz dziennie",
            "6 - codziennie",
            "7 - kilka razy dziennie"});
            this.defaultComboBox1.Location = new System.Drawing.Point(18, 91);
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
            this.defaultComboBox1.TabIndex = 5;
            this.defaultComboBox1.ToolTip = "";
            // 
            // Step4Astma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultComboBox1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "Step4Astma";
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultComboBox defaultComboBox1;
    }
}
