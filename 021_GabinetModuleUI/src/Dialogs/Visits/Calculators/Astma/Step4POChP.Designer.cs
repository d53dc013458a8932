namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    partial class Step4POChP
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
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultWrapLabel2 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultComboBox1 = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultWrapLabel1 = new renneMex.Controls.Controls.DefaultWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Czy chory kaszle i (lub) odkrztusza plwocinę?";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Objawy";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(431, 88);
            this.elementHeader1.TabIndex = 5;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 88);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainClient;
            this.defaultPanel1.Size = new System.Drawing.Size(431, 55);
            this.defaultPanel1.TabIndex = 6;
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.Location = new System.Drawing.Point(50, 29);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton2.TabIndex = 1;
            this.defaultRadioButton2.Values.Text = "nie";
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(50, 3);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton1.TabIndex = 0;
            this.defaultRadioButton1.Values.Text = "tak";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultWrapLabel2);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton5);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton6);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 143);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainClient;
            this.defaultPanel3.Size = new System.Drawing.Size(431, 109);
            this.defaultPanel3.TabIndex = 7;
            // 
            // defaultWrapLabel2
            // 
            this.defaultWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel2.ForeColor = System.Drawing.Color.Black;
            this.defaultWrapLabel2.Location = new System.Drawing.Point(6, 3);
            this.defaultWrapLabel2.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultWrapLabel2.Name = "defaultWrapLabel2";
            this.defaultWrapLabel2.Size = new System.Drawing.Size(416, 30);
            this.defaultWrapLabel2.StateCommon.TextColor = System.Drawing.Color.Black;
            this.defaultWrapLabel2.Text = "Czy w badaniu fizykalnym chory ma objawy prawokomorowej niewydolności krążenia?";
            // 
            // defaultRadioButton5
            // 
            this.defaultRadioButton5.Location = new System.Drawing.Point(50, 79);
            this.defaultRadioButton5.Name = "defaultRadioButton5";
            this.defaultRadioButton5.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton5.TabIndex = 1;
            this.defaultRadioButton5.Values.Text = "nie";
            // 
            // defaultRadioButton6
            // 
            this.defaultRadioButton6.Location = new System.Drawing.Point(50, 53);
            this.defaultRadioButton6.Name = "defaultRadioButton6";
            this.defaultRadioButton6.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton6.TabIndex = 0;
            this.defaultRadioButton6.Values.Text = "tak";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultComboBox1);
            this.defaultPanel2.Controls.Add(this.defaultWrapLabel1);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 252);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainClient;
            this.defaultPanel2.Size = new System.Drawing.Size(431, 109);
            this.defaultPanel2.TabIndex = 8;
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
            "PaO2 > 59 mm Hg",
            "PaO2 = 55 - 59 mm Hg",
            "PaO2 < 55 mm Hg",
            "nie wykonano gazometrii"});
            this.defaultComboBox1.Location = new System.Drawing.Point(15, 53);
            this.defaultComboBox1.Name = "defaultComboBox1";
            this.defaultComboBox1.ShowClearButton = true;
            this.defaultComboBox1.Size = new System.Drawing.Size(385, 23);
            this.defaultComboBox1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultComboBox1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.defaultComboBox1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.defaultComboBox1.StateCommon.ComboBox.Border.Rounding = 2;
            this.defaultComboBox1.StateCommon.ComboBox.Border.Width = 1;
            this.defaultComboBox1.TabIndex = 6;
            this.defaultComboBox1.ToolTip = "";
            // 
            // defaultWrapLabel1
            // 
            this.defaultWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel1.ForeColor = System.Drawing.Color.Black;
            this.defaultWrapLabel1.Location = new System.Drawing.Point(6, 9);
            this.defaultWrapLabel1.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultWrapLabel1.Name = "defaultWrapLabel1";
            this.defaultWrapLabel1.Size = new System.Drawing.Size(415, 30);
            this.defaultWrapLabel1.StateCommon.TextColor = System.Drawing.Color.Black;
            this.defaultWrapLabel1.Text = "Czy chory ma potwierdzoną w gazometrii przewlekłą hipoksemię, spoczynku, poza okre" +
                "sem zaostrzenia:";
            // 
            // Step4POChP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel3);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "Step4POChP";
            this.Size = new System.Drawing.Size(431, 400);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GabinetModule.UI.Dialogs.Visits.Calculators.ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel1;
        private renneMex.Controls.Controls.DefaultComboBox defaultComboBox1;
    }
}
