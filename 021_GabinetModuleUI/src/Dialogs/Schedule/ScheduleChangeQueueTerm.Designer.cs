namespace GabinetModule.UI.Dialogs.Schedule
{
    partial class ScheduleChangeQueueTerm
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
            this.reasonsLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.reasonsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.reasonsComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "Zmiana terminu z kolejki NFZ";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(10, 8);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Values.Text = "Dalej";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.reasonsComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.reasonsLabel);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(420, 120);
            this.kryptonSplitContainer2.SplitterDistance = 70;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(420, 188);
            this.kryptonSplitContainer1.SplitterDistance = 64;
            // 
            // reasonsLabel
            // 
            this.reasonsLabel.ControlCode = null;
            this.reasonsLabel.Location = new System.Drawing.Point(9, 10);
            this.reasonsLabel.Name = "reasonsLabel";
            this.reasonsLabel.Size = new System.Drawing.Size(140, 20);
            this.reasonsLabel.TabIndex = 0;
            this.reasonsLabel.Values.Text = "Powód zmiany terminu:";
            // 
            // reasonsComboBox
            // 
            this.reasonsComboBox.AllowNull = false;
            this.reasonsComboBox.AllowTextEditing = false;
            this.reasonsComboBox.ControlCode = null;
            this.reasonsComboBox.DisplayMember = "Reason";
            this.reasonsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reasonsComboBox.Location = new System.Drawing.Point(9, 34);
            this.reasonsComboBox.Name = "reasonsComboBox";
            this.reasonsComboBox.ShowClearButton = false;
            this.reasonsComboBox.Size = new System.Drawing.Size(400, 25);
            this.reasonsComboBox.TabIndex = 1;
            // 
            // ScheduleChangeQueueTerm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 188);
            this.Name = "ScheduleChangeQueueTerm";
            this.Text = "Zmiana terminu z kolejki NFZ";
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
            ((System.ComponentModel.ISupportInitialize)(this.reasonsComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel reasonsLabel;
        private renneMex.Controls.Controls.DefaultComboBox reasonsComboBox;
    }
}
