namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class SearchSimpleControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.idRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.patientRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.searchTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.onlyActiveCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kryptonButton1.ControlCode = null;
            this.kryptonButton1.Location = new System.Drawing.Point(506, 6);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 23;
            this.kryptonButton1.Values.Text = "Szukaj";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // idRadioButton
            // 
            this.idRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.idRadioButton.Location = new System.Drawing.Point(390, 9);
            this.idRadioButton.Name = "idRadioButton";
            this.idRadioButton.Size = new System.Drawing.Size(116, 20);
            this.idRadioButton.TabIndex = 29;
            this.idRadioButton.Values.Text = "numeru kartoteki";
            // 
            // patientRadioButton
            // 
            this.patientRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.patientRadioButton.Checked = true;
            this.patientRadioButton.Location = new System.Drawing.Point(315, 9);
            this.patientRadioButton.Name = "patientRadioButton";
            this.patientRadioButton.Size = new System.Drawing.Size(69, 20);
            this.patientRadioButton.TabIndex = 28;
            this.patientRadioButton.Values.Text = "pacjenta";
            // 
            // searchTextBox
            // 
            this.searchTextBox.AlwaysActive = false;
            this.searchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.searchTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.searchTextBox.ControlCode = null;
            this.searchTextBox.IsRequired = false;
            this.searchTextBox.Location = new System.Drawing.Point(6, 7);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(187, 22);
            this.searchTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.searchTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.searchTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.searchTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.searchTextBox.StateCommon.Border.Rounding = 2;
            this.searchTextBox.StateCommon.Border.Width = 1;
            this.searchTextBox.TabIndex = 26;
            this.searchTextBox.ToolTip = "";
            this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyDown);
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.buttonSpecAny1.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.ButtonSpec;
            this.buttonSpecAny1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
            this.buttonSpecAny1.UniqueName = "B89A3F361F7A4F1876912277E37768DE";
            this.buttonSpecAny1.Visible = false;
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(195, 9);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(119, 20);
            this.kryptonLabel1.TabIndex = 25;
            this.kryptonLabel1.Values.Text = "Wyświetl wyniki dla:";
            // 
            // onlyActiveCheckBox
            // 
            this.onlyActiveCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.onlyActiveCheckBox.Checked = true;
            this.onlyActiveCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.onlyActiveCheckBox.Location = new System.Drawing.Point(602, 9);
            this.onlyActiveCheckBox.Name = "onlyActiveCheckBox";
            this.onlyActiveCheckBox.Size = new System.Drawing.Size(97, 20);
            this.onlyActiveCheckBox.TabIndex = 30;
            this.onlyActiveCheckBox.Values.Text = "Tylko aktywni";
            this.onlyActiveCheckBox.CheckedChanged += new System.EventHandler(this.onlyActiveCheckBox_CheckedChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.onlyActiveCheckBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.searchTextBox);
            this.kryptonPanel1.Controls.Add(this.patientRadioButton);
            this.kryptonPanel1.Controls.Add(this.idRadioButton);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(780, 36);
            this.kryptonPanel1.TabIndex = 31;
            // 
            // SearchSimpleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonPanel1);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SearchSimpleControl";
            this.Size = new System.Drawing.Size(780, 36);
            this.SizeChanged += new System.EventHandler(this.this_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton idRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton patientRadioButton;
        private renneMex.Controls.Controls.DefaultTextBox searchTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultCheckBox onlyActiveCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
    }
}
