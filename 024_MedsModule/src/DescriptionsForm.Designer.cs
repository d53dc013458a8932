namespace MedsModule
{
    partial class DescriptionsForm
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
            this.descriptionBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // descriptionBrowser
            // 
            this.descriptionBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionBrowser.Location = new System.Drawing.Point(0, 0);
            this.descriptionBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.descriptionBrowser.Name = "descriptionBrowser";
            this.descriptionBrowser.Size = new System.Drawing.Size(784, 562);
            this.descriptionBrowser.TabIndex = 0;
            // 
            // DescriptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.descriptionBrowser);
            this.Name = "DescriptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser descriptionBrowser;
    }
}
