namespace GabinetModule.UI.Dialogs.Structure
{
    partial class NewMedContract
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
            this.numberLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.numberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.validToLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.validToDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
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
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(10, 8);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.validToDateTimePicker);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.validToLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.numberTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.numberLabel);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(460, 142);
            this.kryptonSplitContainer2.SplitterDistance = 92;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(460, 210);
            this.kryptonSplitContainer1.SplitterDistance = 64;
            // 
            // numberLabel
            // 
            this.numberLabel.ControlCode = null;
            this.numberLabel.Location = new System.Drawing.Point(9, 20);
            this.numberLabel.Name = "numberLabel";
            this.numberLabel.Size = new System.Drawing.Size(89, 20);
            this.numberLabel.TabIndex = 0;
            this.numberLabel.Values.Text = "Numer umowy:";
            // 
            // numberTextBox
            // 
            this.numberTextBox.ControlCode = null;
            this.numberTextBox.IsRequired = true;
            this.numberTextBox.Location = new System.Drawing.Point(130, 18);
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(315, 24);
            this.numberTextBox.TabIndex = 1;
            // 
            // validToLabel
            // 
            this.validToLabel.ControlCode = null;
            this.validToLabel.Location = new System.Drawing.Point(9, 52);
            this.validToLabel.Name = "validToLabel";
            this.validToLabel.Size = new System.Drawing.Size(63, 20);
            this.validToLabel.TabIndex = 2;
            this.validToLabel.Values.Text = "Ważna do:";
            // 
            // validToDateTimePicker
            // 
            this.validToDateTimePicker.Checked = false;
            this.validToDateTimePicker.ControlCode = null;
            this.validToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.validToDateTimePicker.Location = new System.Drawing.Point(130, 50);
            this.validToDateTimePicker.Name = "validToDateTimePicker";
            this.validToDateTimePicker.ShowCheckBox = true;
            this.validToDateTimePicker.Size = new System.Drawing.Size(150, 21);
            this.validToDateTimePicker.TabIndex = 3;
            // 
            // NewMedContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 210);
            this.Name = "NewMedContract";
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
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel numberLabel;
        private renneMex.Controls.Controls.DefaultTextBox numberTextBox;
        private renneMex.Controls.Controls.DefaultLabel validToLabel;
        private renneMex.Controls.Controls.DefaultDateTimePicker validToDateTimePicker;
    }
}
