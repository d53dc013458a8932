namespace GabinetPrints.Forms
{
    partial class InformationForDoctor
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
        /// Metoda wspomagająca zmapowanie, nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.descriptionTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.recomendationDetailsTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.recComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.recComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(177, 20);
            this.defaultLabel1.TabIndex = 7;
            this.defaultLabel1.Values.Text = "Opis udzielonego świadczenia:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 115);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(64, 20);
            this.defaultLabel2.TabIndex = 8;
            this.defaultLabel2.Values.Text = "Zalecenia:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(3, 145);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(137, 20);
            this.defaultLabel3.TabIndex = 9;
            this.defaultLabel3.Values.Text = "Zalecenia szczegółowe:";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.AlwaysActive = false;
            this.descriptionTextBox.ControlCode = null;
            this.descriptionTextBox.IsRequired = false;
            this.descriptionTextBox.Location = new System.Drawing.Point(193, 3);
            this.descriptionTextBox.MaxLength = 380;
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(385, 104);
            this.descriptionTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.descriptionTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.descriptionTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.descriptionTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.descriptionTextBox.StateCommon.Border.Rounding = 2;
            this.descriptionTextBox.StateCommon.Border.Width = 1;
            this.descriptionTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.descriptionTextBox.TabIndex = 0;
            this.descriptionTextBox.ToolTip = "";
            // 
            // recomendationDetailsTextBox
            // 
            this.recomendationDetailsTextBox.AlwaysActive = false;
            this.recomendationDetailsTextBox.ControlCode = null;
            this.recomendationDetailsTextBox.IsRequired = false;
            this.recomendationDetailsTextBox.Location = new System.Drawing.Point(193, 145);
            this.recomendationDetailsTextBox.MaxLength = 450;
            this.recomendationDetailsTextBox.Multiline = true;
            this.recomendationDetailsTextBox.Name = "recomendationDetailsTextBox";
            this.recomendationDetailsTextBox.Size = new System.Drawing.Size(385, 129);
            this.recomendationDetailsTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.recomendationDetailsTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.recomendationDetailsTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.recomendationDetailsTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.recomendationDetailsTextBox.StateCommon.Border.Rounding = 2;
            this.recomendationDetailsTextBox.StateCommon.Border.Width = 1;
            this.recomendationDetailsTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.recomendationDetailsTextBox.TabIndex = 2;
            this.recomendationDetailsTextBox.ToolTip = "";
            // 
            // recComboBox
            // 
            this.recComboBox.AllowNull = true;
            this.recComboBox.AllowTextEditing = false;
            this.recComboBox.AlwaysActive = false;
            this.recComboBox.ControlCode = null;
            this.recComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recComboBox.DropDownWidth = 380;
            this.recComboBox.IsRequired = false;
            this.recComboBox.Items.AddRange(new object[] {
            "wymaga objęcia stałą opieką poradni specjalistycznej  ",
            "nie wymaga pozostawania pod stałą opieką poradni specjalistycznej"});
            this.recComboBox.Location = new System.Drawing.Point(193, 115);
            this.recComboBox.Name = "recComboBox";
            this.recComboBox.ShowClearButton = false;
            this.recComboBox.Size = new System.Drawing.Size(385, 23);
            this.recComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.recComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.recComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.recComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.recComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.recComboBox.TabIndex = 1;
            this.recComboBox.ToolTip = "";
            // 
            // InformationForDoctor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.descriptionTextBox);
            this.Controls.Add(this.recomendationDetailsTextBox);
            this.Controls.Add(this.recComboBox);
            this.Name = "InformationForDoctor";
            this.Size = new System.Drawing.Size(581, 311);
            ((System.ComponentModel.ISupportInitialize)(this.recComboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GabinetDAO.UIObjects.Visits.PrintInformationForDoctor _infForDoctor;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox descriptionTextBox;
        private renneMex.Controls.Controls.DefaultTextBox recomendationDetailsTextBox;
        private renneMex.Controls.Controls.DefaultComboBox recComboBox;


    }
}
