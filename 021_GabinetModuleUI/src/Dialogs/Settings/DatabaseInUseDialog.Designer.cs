namespace GabinetModule.UI.Dialogs.Settings
{
    partial class DatabaseInUseDialog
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
            this.infoWrapLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.usersListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.cancelButton.Values.Text = "Nie";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.okButton.Values.Text = "Tak";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.usersListBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.infoWrapLabel);
            // 
            // infoWrapLabel
            // 
            this.infoWrapLabel.AutoSize = false;
            this.infoWrapLabel.Location = new System.Drawing.Point(10, 10);
            this.infoWrapLabel.Name = "infoWrapLabel";
            this.infoWrapLabel.Size = new System.Drawing.Size(344, 34);
            this.infoWrapLabel.TabIndex = 0;
            this.infoWrapLabel.Text = "Z bazy danych korzystają inni użytkownicy. Czy rozłączyć ich i kontynuować?";
            // 
            // usersListBox
            // 
            this.usersListBox.Location = new System.Drawing.Point(10, 48);
            this.usersListBox.Name = "usersListBox";
            this.usersListBox.Size = new System.Drawing.Size(344, 110);
            this.usersListBox.TabIndex = 1;
            // 
            // DatabaseInUseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(364, 281);
            this.Name = "DatabaseInUseDialog";
            this.Text = "Gabinet";
            this.Title = "Gabinet";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultWrapLabel infoWrapLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox usersListBox;
    }
}
