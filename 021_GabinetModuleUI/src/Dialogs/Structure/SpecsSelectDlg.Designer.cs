namespace GabinetModule.UI.Dialogs.Structure
{
    partial class SpecsSelectDlg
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
            this.specsLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.specsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.levelsLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.levelsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.specsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelsComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "Wybierz specjalizację";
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
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.levelsComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.levelsLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.specsComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.specsLabel);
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
            // specsLabel
            // 
            this.specsLabel.ControlCode = null;
            this.specsLabel.Location = new System.Drawing.Point(9, 20);
            this.specsLabel.Name = "specsLabel";
            this.specsLabel.Size = new System.Drawing.Size(89, 20);
            this.specsLabel.TabIndex = 0;
            this.specsLabel.Values.Text = "Specjalizacja:";
            // 
            // specsComboBox
            // 
            this.specsComboBox.AllowNull = false;
            this.specsComboBox.AllowTextEditing = false;
            this.specsComboBox.ControlCode = null;
            this.specsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.specsComboBox.Location = new System.Drawing.Point(130, 18);
            this.specsComboBox.Name = "specsComboBox";
            this.specsComboBox.ShowClearButton = false;
            this.specsComboBox.Size = new System.Drawing.Size(315, 25);
            this.specsComboBox.TabIndex = 1;
            // 
            // levelsLabel
            // 
            this.levelsLabel.ControlCode = null;
            this.levelsLabel.Location = new System.Drawing.Point(9, 52);
            this.levelsLabel.Name = "levelsLabel";
            this.levelsLabel.Size = new System.Drawing.Size(53, 20);
            this.levelsLabel.TabIndex = 2;
            this.levelsLabel.Values.Text = "Stopień:";
            // 
            // levelsComboBox
            // 
            this.levelsComboBox.AllowNull = false;
            this.levelsComboBox.AllowTextEditing = false;
            this.levelsComboBox.ControlCode = null;
            this.levelsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.levelsComboBox.Location = new System.Drawing.Point(130, 50);
            this.levelsComboBox.Name = "levelsComboBox";
            this.levelsComboBox.ShowClearButton = false;
            this.levelsComboBox.Size = new System.Drawing.Size(315, 25);
            this.levelsComboBox.TabIndex = 3;
            // 
            // SpecsSelectDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 210);
            this.Name = "SpecsSelectDlg";
            this.Text = "Wybierz specjalizację";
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
            ((System.ComponentModel.ISupportInitialize)(this.specsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelsComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel specsLabel;
        private renneMex.Controls.Controls.DefaultComboBox specsComboBox;
        private renneMex.Controls.Controls.DefaultLabel levelsLabel;
        private renneMex.Controls.Controls.DefaultComboBox levelsComboBox;
    }
}
