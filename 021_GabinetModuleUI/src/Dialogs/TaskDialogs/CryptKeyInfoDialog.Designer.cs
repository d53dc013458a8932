namespace GabinetModule.UI.Dialogs.TaskDialogs
{
    partial class CryptKeyInfoDialog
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
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.infoWrapLabel);
            // 
            // infoWrapLabel
            // 
            this.infoWrapLabel.AutoSize = false;
            this.infoWrapLabel.Location = new System.Drawing.Point(10, 10);
            this.infoWrapLabel.Name = "infoWrapLabel";
            this.infoWrapLabel.Size = new System.Drawing.Size(480, 160);
            this.infoWrapLabel.TabIndex = 0;
            this.infoWrapLabel.Text = "Dane modułu Gabinet są w bazie danych zaszyfrowane kluczem szyfrującym. Klucz jest zapisany w bazie zaszyfrowany hasłem użytkownika, dlatego w przypadku utraty hasła dostęp do danych modułu Gabinet będzie niemożliwy.\r\n\r\nPrzechowywana kopia klucza pozwala w takim przypadku odzyskać dostęp do danych. Opcję wysłania klucza znajdziesz pod przyciskiem Konfiguracja w menu Narzędzia Administratora.";
            // 
            // CryptKeyInfoDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(504, 291);
            this.Name = "CryptKeyInfoDialog";
            this.Text = "Klucz szyfrujący";
            this.Title = "Klucz szyfrujący bazy danych";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultWrapLabel infoWrapLabel;
    }
}
