namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientIdentifiers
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ssnType = new GabinetModule.UI.Controls.DictionaryControls.SSNType();
            this.patientIdentifierBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.ssnTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ssnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIdentifierBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.kryptonButton1.Location = new System.Drawing.Point(396, 23);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(57, 25);
            this.kryptonButton1.TabIndex = 8;
            this.kryptonButton1.Values.Text = "Więcej";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // ssnType
            // 
            this.ssnType.AllowNull = true;
            this.ssnType.AllowTextEditing = false;
            this.ssnType.AlwaysActive = false;
            this.ssnType.ControlCode = null;
            this.ssnType.DataSource = this.patientIdentifierBindingSource;
            this.ssnType.DisplayMember = "IdentifierName";
            this.ssnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ssnType.DropDownWidth = 230;
            this.ssnType.IsRequired = false;
            this.ssnType.Location = new System.Drawing.Point(3, 23);
            this.ssnType.MinimumSize = new System.Drawing.Size(0, 24);
            this.ssnType.Name = "ssnType";
            this.ssnType.SelectedSsnType = null;
            this.ssnType.ShowClearButton = true;
            this.ssnType.Size = new System.Drawing.Size(209, 24);
            this.ssnType.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.ssnType.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ssnType.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ssnType.StateCommon.ComboBox.Border.Rounding = 2;
            this.ssnType.StateCommon.ComboBox.Border.Width = 1;
            this.ssnType.TabIndex = 6;
            this.ssnType.ToolTip = "";
            this.ssnType.ValueMember = "IdentifierID";
            this.ssnType.SelectedIndexChanged += new System.EventHandler(this.ssnType_SelectedIndexChanged);
            // 
            // patientIdentifierBindingSource
            // 
            this.patientIdentifierBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Patients.PatientIdentifier);
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(77, 20);
            this.defaultLabel19.TabIndex = 5;
            this.defaultLabel19.Values.Text = "Dokumenty:";
            // 
            // ssnTextBox
            // 
            this.ssnTextBox.AlwaysActive = false;
            this.ssnTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.ssnTextBox.ControlCode = null;
            this.ssnTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.patientIdentifierBindingSource, "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ssnTextBox.DataBindings.Add(new System.Windows.Forms.Binding("ToolTip", this.patientIdentifierBindingSource, "IdentifierInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ssnTextBox.IsRequired = false;
            this.ssnTextBox.Location = new System.Drawing.Point(225, 23);
            this.ssnTextBox.MaxLength = 50;
            this.ssnTextBox.MinimumSize = new System.Drawing.Size(0, 24);
            this.ssnTextBox.Name = "ssnTextBox";
            this.ssnTextBox.ShortcutsEnabled = false;
            this.ssnTextBox.Size = new System.Drawing.Size(169, 24);
            this.ssnTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ssnTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ssnTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ssnTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ssnTextBox.StateCommon.Border.Rounding = 2;
            this.ssnTextBox.StateCommon.Border.Width = 1;
            this.ssnTextBox.TabIndex = 4;
            this.ssnTextBox.ToolTip = "";
            this.ssnTextBox.TextChanged += new System.EventHandler(this.ssnTextBox_TextChanged);
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Auto;
            this.buttonSpecAny1.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.BreadCrumb;
            this.buttonSpecAny1.Text = "Generuj";
            this.buttonSpecAny1.UniqueName = "2A0F62655C6242F578A7FCBE1FA96E8A";
            this.buttonSpecAny1.Visible = false;
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // defaultLabel20
            // 
            this.defaultLabel20.ControlCode = null;
            this.defaultLabel20.Location = new System.Drawing.Point(225, 3);
            this.defaultLabel20.Name = "defaultLabel20";
            this.defaultLabel20.Size = new System.Drawing.Size(117, 20);
            this.defaultLabel20.TabIndex = 7;
            this.defaultLabel20.Values.Text = "Numer dokumentu:";
            // 
            // PatientIdentifiers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonButton1);
            this.Controls.Add(this.ssnType);
            this.Controls.Add(this.defaultLabel19);
            this.Controls.Add(this.ssnTextBox);
            this.Controls.Add(this.defaultLabel20);
            this.Name = "PatientIdentifiers";
            this.Size = new System.Drawing.Size(456, 52);
            ((System.ComponentModel.ISupportInitialize)(this.ssnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIdentifierBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private GabinetModule.UI.Controls.DictionaryControls.SSNType ssnType;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel19;
        private renneMex.Controls.Controls.DefaultTextBox ssnTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel20;
        private System.Windows.Forms.BindingSource patientIdentifierBindingSource;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
    }
}
