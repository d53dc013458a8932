namespace GabinetModule.Common
{
    partial class StructureMatchingWindow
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
            this.matchesPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "Połączenie struktury z placówkami on-line";
            // 
            // okButton
            // 
            this.okButton.Values.Text = "Zapisz";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.matchesPanel);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(684, 397);
            this.kryptonSplitContainer2.SplitterDistance = 353;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(684, 461);
            this.kryptonSplitContainer1.SplitterDistance = 60;
            // 
            // matchesPanel
            // 
            this.matchesPanel.AutoScroll = true;
            this.matchesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.matchesPanel.Name = "matchesPanel";
            this.matchesPanel.TabIndex = 0;
            // 
            // StructureMatchingWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Name = "StructureMatchingWindow";
            this.OKButtonText = "Zapisz";
            this.Title = "Połączenie struktury z placówkami on-line";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel matchesPanel;
    }
}
