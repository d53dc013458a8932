namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientPrescriptionsDataControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.rightsLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.rightsComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.diseasesLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.diseasesListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            ((System.ComponentModel.ISupportInitialize)(this.rightsComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // rightsLabel
            // 
            this.rightsLabel.Location = new System.Drawing.Point(10, 10);
            this.rightsLabel.Name = "rightsLabel";
            this.rightsLabel.TabIndex = 0;
            this.rightsLabel.Values.Text = "Uprawnienie dodatkowe";
            // 
            // rightsComboBox
            // 
            this.rightsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rightsComboBox.Location = new System.Drawing.Point(10, 28);
            this.rightsComboBox.Name = "rightsComboBox";
            this.rightsComboBox.Size = new System.Drawing.Size(320, 21);
            this.rightsComboBox.TabIndex = 1;
            this.rightsComboBox.SelectedIndexChanged += new System.EventHandler(this.rightsComboBox_SelectedIndexChanged);
            // 
            // diseasesLabel
            // 
            this.diseasesLabel.Location = new System.Drawing.Point(10, 66);
            this.diseasesLabel.Name = "diseasesLabel";
            this.diseasesLabel.TabIndex = 2;
            this.diseasesLabel.Values.Text = "Choroby przewlekłe (refundacja)";
            // 
            // diseasesListBox
            // 
            this.diseasesListBox.Location = new System.Drawing.Point(10, 84);
            this.diseasesListBox.Name = "diseasesListBox";
            this.diseasesListBox.Size = new System.Drawing.Size(500, 150);
            this.diseasesListBox.TabIndex = 3;
            // 
            // PatientPrescriptionsDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rightsLabel);
            this.Controls.Add(this.rightsComboBox);
            this.Controls.Add(this.diseasesLabel);
            this.Controls.Add(this.diseasesListBox);
            this.Name = "PatientPrescriptionsDataControl";
            ((System.ComponentModel.ISupportInitialize)(this.rightsComboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel rightsLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox rightsComboBox;
        private renneMex.Controls.Controls.DefaultLabel diseasesLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox diseasesListBox;
    }
}
