namespace GabinetModule.UI.Dialogs
{
    partial class HelpMessageBox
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.browser = new System.Windows.Forms.WebBrowser();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cancelButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.browser);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(504, 277);
            this.kryptonSplitContainer2.SplitterDistance = 233;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(504, 341);
            this.kryptonSplitContainer1.SplitterDistance = 60;
            // 
            // browser
            // 
            this.browser.AllowNavigation = false;
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.IsWebBrowserContextMenuEnabled = false;
            this.browser.Name = "browser";
            this.browser.TabIndex = 0;
            // 
            // HelpMessageBox
            // 
            this.AcceptButton = this.cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 341);
            this.Name = "HelpMessageBox";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.WebBrowser browser;
    }
}
