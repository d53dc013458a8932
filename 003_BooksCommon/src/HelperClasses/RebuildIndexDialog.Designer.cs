namespace Books.Common.HelperClasses
{
    partial class RebuildIndexDialog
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

        private void InitializeComponent()
        {
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.cancelButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.indexProgressBar = new System.Windows.Forms.ProgressBar();
            this.bookLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.cancelButton);
            this.kryptonGroup1.Panel.Controls.Add(this.indexProgressBar);
            this.kryptonGroup1.Panel.Controls.Add(this.bookLabel);
            this.kryptonGroup1.Size = new System.Drawing.Size(360, 90);
            this.kryptonGroup1.TabIndex = 0;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(260, 58);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 25);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Values.Text = "Anuluj";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // indexProgressBar
            // 
            this.indexProgressBar.Location = new System.Drawing.Point(10, 32);
            this.indexProgressBar.Name = "indexProgressBar";
            this.indexProgressBar.Size = new System.Drawing.Size(340, 18);
            this.indexProgressBar.TabIndex = 1;
            // 
            // bookLabel
            // 
            this.bookLabel.Location = new System.Drawing.Point(10, 8);
            this.bookLabel.Name = "bookLabel";
            this.bookLabel.Size = new System.Drawing.Size(340, 20);
            this.bookLabel.TabIndex = 0;
            this.bookLabel.Values.Text = "";
            // 
            // RebuildIndexDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(360, 90);
            this.Controls.Add(this.kryptonGroup1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RebuildIndexDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przebudowa indeksu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RebuildIndexDialog_FormClosing);
            this.Shown += new System.EventHandler(this.RebuildIndexDialog_Shown);
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel bookLabel;
        private System.Windows.Forms.ProgressBar indexProgressBar;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cancelButton;
    }
}
