using renneMex.Icons;
namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    partial class Step6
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
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultComboBox2 = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultWrapLabel3 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultComboBox1 = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultWrapLabel1 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.elementHeader1 = new GabinetModule.UI.Dialogs.Visits.Calculators.ElementHeader();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultComboBox2);
            this.defaultPanel2.Controls.Add(this.defaultWrapLabel3);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 238);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelStandalone;
            this.defaultPanel2.Size = new System.Drawing.Size(425, 89);
            this.defaultPanel2.TabIndex = 14;
            // 
            // defaultComboBox2
            // 
            this.defaultComboBox2.AllowNull = true;
            this.defaultComboBox2.AllowTextEditing = false;
            this.defaultComboBox2.AlwaysActive = false;
            this.defaultComboBox2.ControlCode = null;
            this.defaultComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultComboBox2.DropDownWidth = 382;
            this.defaultComboBox2.IsRequired = false;
            this.defaultComboBox2.Items.AddRange(new object[] {
            "1 - nie występują w ogóle",
            "2 - mniej lub raz w miesiącu",
            "3 - kilka razy w miesiącu ale mniej niż raz w tygodniu",
            "4 - raz w tygodniu",
            "5 - kilka razy w tygodniu ale mniej niż raz dziennie",
            "6 - codziennie",
            "7 - kilka razy dziennie"});
            this.defaultComboBox2.Location = new System.Drawing.Point(18, 47);
            this.defaultComboBox2.Name = "defaultComboBox2";
            this.defaultComboBox2.ShowClearButton = true;
            this.defaultComboBox2.Size = new System.Drawing.Size(385, 23);
            this.defaultComboBox2.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultComboBox2.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultComboBox2.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultComboBox2.StateCommon.ComboBox.Border.Rounding = 2;
            this.defaultComboBox2.StateCommon.ComboBox.Border.Width = 1;
            this.defaultComboBox2.TabIndex = 7;
            this.defaultComboBox2.ToolTip = "";
            // 
            // defaultWrapLabel3
            // 
            this.defaultWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel3.ForeColor = System.Drawing.Color.Black;
            this.defaultWrapLabel3.Location = new System.Drawing.Point(6, 3);
            this.defaultWrapLabel3.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultWrapLabel3.Name = "defaultWrapLabel3";
            this.defaultWrapLabel3.Size = new System.Drawing.Size(343, 15);
            this.defaultWrapLabel3.StateCommon.TextColor = System.Drawing.Color.Black;
            this.defaultWrapLabel3.Text = "Jak często pacjent musi brać doraźne leki rozszerzające oskrzela?";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultComboBox1);
            this.defaultPanel1.Controls.Add(this.defaultWrapLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 163);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelStandalone;
            this.defaultPanel1.Size = new System.Drawing.Size(425, 75);
            this.defaultPanel1.TabIndex = 13;
            this.defaultPanel1.Visible = false;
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
            "1 - rzadko, po bardzo dużym wysiłku",
            "2 - rzadko, po sporym wysiłku",
            "3 - rzadko, po małym wysiłku",
            "4 - często, po bardzo dużym wysiłku",
            "5 - często, po dużym wysiłku",
            "6 - często po małym wysiłku",
            "7 - zawsze, nawet po niewielkim wysiłku"});
            this.defaultComboBox1.Location = new System.Drawing.Point(18, 35);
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
            this.defaultComboBox1.TabIndex = 6;
            this.defaultComboBox1.ToolTip = "";
            // 
            // defaultWrapLabel1
            // 
            this.defaultWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel1.ForeColor = System.Drawing.Color.Black;
            this.defaultWrapLabel1.Location = new System.Drawing.Point(6, 3);
            this.defaultWrapLabel1.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultWrapLabel1.Name = "defaultWrapLabel1";
            this.defaultWrapLabel1.Size = new System.Drawing.Size(191, 15);
            this.defaultWrapLabel1.StateCommon.TextColor = System.Drawing.Color.Black;
            this.defaultWrapLabel1.Text = "Jeżeli tak, to po jak dużym wysiłku?";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultRadioButton5);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton6);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 103);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelStandalone;
            this.defaultPanel3.Size = new System.Drawing.Size(425, 60);
            this.defaultPanel3.TabIndex = 12;
            // 
            // defaultRadioButton5
            // 
            this.defaultRadioButton5.Location = new System.Drawing.Point(50, 32);
            this.defaultRadioButton5.Name = "defaultRadioButton5";
            this.defaultRadioButton5.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton5.TabIndex = 1;
            this.defaultRadioButton5.Values.Text = "nie";
            // 
            // defaultRadioButton6
            // 
            this.defaultRadioButton6.Location = new System.Drawing.Point(50, 6);
            this.defaultRadioButton6.Name = "defaultRadioButton6";
            this.defaultRadioButton6.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton6.TabIndex = 0;
            this.defaultRadioButton6.Values.Text = "tak";
            this.defaultRadioButton6.CheckedChanged += new System.EventHandler(this.defaultRadioButton6_CheckedChanged);
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Czy pacjent ma objawy po wysiłku fizycznym związanym z codziennymi czynnościami?";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Objawy po wysiłku fizycznym";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 103);
            this.elementHeader1.TabIndex = 11;
            // 
            // Step6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.defaultPanel3);
            this.Controls.Add(this.elementHeader1);
            this.Name = "Step6";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel3;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultComboBox defaultComboBox1;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6;
        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultComboBox defaultComboBox2;
    }
}
