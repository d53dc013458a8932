namespace GabinetModule.UI.Dialogs.Login
{
    partial class SearchInstances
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
            this.serversListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.serversListBox);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(404, 297);
            this.kryptonSplitContainer2.SplitterDistance = 253;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(404, 361);
            this.kryptonSplitContainer1.SplitterDistance = 60;
            // 
            // serversListBox
            // 
            this.serversListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serversListBox.Name = "serversListBox";
            this.serversListBox.TabIndex = 0;
            // 
            // SearchInstances
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 361);
            this.Name = "SearchInstances";
            this.Shown += new System.EventHandler(this.SearchInstances_Shown);
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonListBox serversListBox;
    }
}
