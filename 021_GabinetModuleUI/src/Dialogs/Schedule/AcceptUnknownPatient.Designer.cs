namespace GabinetModule.UI.Dialogs.Schedule
{
    partial class AcceptUnknownPatient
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.patientsLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.patientsSearchComboBox = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
            this.rejectButton = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientsSearchComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "Wizyta umówiona przez internet";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(10, 8);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Values.Text = "Akceptuj";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.patientsSearchComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.patientsLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.dataLabel);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.rejectButton);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(460, 230);
            this.kryptonSplitContainer2.SplitterDistance = 180;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(460, 298);
            this.kryptonSplitContainer1.SplitterDistance = 64;
            // 
            // dataLabel
            // 
            this.dataLabel.AutoSize = false;
            this.dataLabel.Location = new System.Drawing.Point(9, 10);
            this.dataLabel.Name = "dataLabel";
            this.dataLabel.Size = new System.Drawing.Size(440, 105);
            this.dataLabel.TabIndex = 0;
            // 
            // patientsLabel
            // 
            this.patientsLabel.ControlCode = null;
            this.patientsLabel.Location = new System.Drawing.Point(9, 120);
            this.patientsLabel.Name = "patientsLabel";
            this.patientsLabel.Size = new System.Drawing.Size(280, 20);
            this.patientsLabel.TabIndex = 1;
            this.patientsLabel.Values.Text = "Pacjent z bazy (puste - dodaj nowego pacjenta):";
            // 
            // patientsSearchComboBox
            // 
            this.patientsSearchComboBox.Location = new System.Drawing.Point(9, 144);
            this.patientsSearchComboBox.Name = "patientsSearchComboBox";
            this.patientsSearchComboBox.Size = new System.Drawing.Size(440, 23);
            this.patientsSearchComboBox.TabIndex = 2;
            // 
            // rejectButton
            // 
            this.rejectButton.ControlCode = null;
            this.rejectButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.rejectButton.Location = new System.Drawing.Point(106, 8);
            this.rejectButton.Name = "rejectButton";
            this.rejectButton.Size = new System.Drawing.Size(90, 30);
            this.rejectButton.TabIndex = 3;
            this.rejectButton.Values.Text = "Odrzuć";
            // 
            // AcceptUnknownPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 298);
            this.Name = "AcceptUnknownPatient";
            this.Text = "Wizyta umówiona przez internet";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.patientsSearchComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultWrapLabel dataLabel;
        private renneMex.Controls.Controls.DefaultLabel patientsLabel;
        private GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox patientsSearchComboBox;
        private renneMex.Controls.Controls.DefaultButton rejectButton;
    }
}
