namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    partial class NfzGenerateInvoiceDialogTemp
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
            this.fieldsPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.numberLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.numberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.documentDateLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.documentDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.paymentDateLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.paymentDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.remarksLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.remarksTextBox = new renneMex.Controls.Controls.DefaultTextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.fieldsPanel)).BeginInit();
            this.fieldsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.fieldsPanel);
            // 
            // fieldsPanel
            // 
            this.fieldsPanel.Controls.Add(this.numberLabel);
            this.fieldsPanel.Controls.Add(this.numberTextBox);
            this.fieldsPanel.Controls.Add(this.documentDateLabel);
            this.fieldsPanel.Controls.Add(this.documentDateTimePicker);
            this.fieldsPanel.Controls.Add(this.paymentDateLabel);
            this.fieldsPanel.Controls.Add(this.paymentDateTimePicker);
            this.fieldsPanel.Controls.Add(this.remarksLabel);
            this.fieldsPanel.Controls.Add(this.remarksTextBox);
            this.fieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.fieldsPanel.Name = "fieldsPanel";
            this.fieldsPanel.Size = new System.Drawing.Size(464, 203);
            this.fieldsPanel.TabIndex = 0;
            // 
            // numberLabel
            // 
            this.numberLabel.Location = new System.Drawing.Point(12, 12);
            this.numberLabel.Name = "numberLabel";
            this.numberLabel.Size = new System.Drawing.Size(91, 20);
            this.numberLabel.TabIndex = 0;
            this.numberLabel.Values.Text = "Numer faktury:";
            // 
            // numberTextBox
            // 
            this.numberTextBox.Location = new System.Drawing.Point(140, 10);
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(310, 23);
            this.numberTextBox.TabIndex = 1;
            // 
            // documentDateLabel
            // 
            this.documentDateLabel.Location = new System.Drawing.Point(12, 41);
            this.documentDateLabel.Name = "documentDateLabel";
            this.documentDateLabel.Size = new System.Drawing.Size(106, 20);
            this.documentDateLabel.TabIndex = 2;
            this.documentDateLabel.Values.Text = "Data wystawienia:";
            // 
            // documentDateTimePicker
            // 
            this.documentDateTimePicker.Location = new System.Drawing.Point(140, 39);
            this.documentDateTimePicker.Name = "documentDateTimePicker";
            this.documentDateTimePicker.Size = new System.Drawing.Size(310, 23);
            this.documentDateTimePicker.TabIndex = 3;
            // 
            // paymentDateLabel
            // 
            this.paymentDateLabel.Location = new System.Drawing.Point(12, 70);
            this.paymentDateLabel.Name = "paymentDateLabel";
            this.paymentDateLabel.Size = new System.Drawing.Size(104, 20);
            this.paymentDateLabel.TabIndex = 4;
            this.paymentDateLabel.Values.Text = "Termin płatności:";
            // 
            // paymentDateTimePicker
            // 
            this.paymentDateTimePicker.Location = new System.Drawing.Point(140, 68);
            this.paymentDateTimePicker.Name = "paymentDateTimePicker";
            this.paymentDateTimePicker.ShowCheckBox = true;
            this.paymentDateTimePicker.Size = new System.Drawing.Size(310, 23);
            this.paymentDateTimePicker.TabIndex = 5;
            // 
            // remarksLabel
            // 
            this.remarksLabel.Location = new System.Drawing.Point(12, 99);
            this.remarksLabel.Name = "remarksLabel";
            this.remarksLabel.Size = new System.Drawing.Size(43, 20);
            this.remarksLabel.TabIndex = 6;
            this.remarksLabel.Values.Text = "Uwagi:";
            // 
            // remarksTextBox
            // 
            this.remarksTextBox.Location = new System.Drawing.Point(140, 97);
            this.remarksTextBox.Multiline = true;
            this.remarksTextBox.Name = "remarksTextBox";
            this.remarksTextBox.Size = new System.Drawing.Size(310, 96);
            this.remarksTextBox.TabIndex = 7;
            // 
            // NfzGenerateInvoiceDialogTemp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 321);
            this.Name = "NfzGenerateInvoiceDialogTemp";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.fieldsPanel)).EndInit();
            this.fieldsPanel.ResumeLayout(false);
            this.fieldsPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel fieldsPanel;
        private renneMex.Controls.Controls.DefaultLabel numberLabel;
        private renneMex.Controls.Controls.DefaultTextBox numberTextBox;
        private renneMex.Controls.Controls.DefaultLabel documentDateLabel;
        private renneMex.Controls.Controls.DefaultDateTimePicker documentDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel paymentDateLabel;
        private renneMex.Controls.Controls.DefaultDateTimePicker paymentDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel remarksLabel;
        private renneMex.Controls.Controls.DefaultTextBox remarksTextBox;
    }
}
