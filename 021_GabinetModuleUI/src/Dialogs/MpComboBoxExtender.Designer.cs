namespace GabinetModule.UI.Dialogs
{
    partial class MpComboBoxExtender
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
            this.itemsListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.chplLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Values.Text = "Wybierz";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.itemsListBox);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.chplLinkLabel);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(684, 347);
            this.kryptonSplitContainer2.SplitterDistance = 303;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(684, 411);
            this.kryptonSplitContainer1.SplitterDistance = 60;
            // 
            // itemsListBox
            // 
            this.itemsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsListBox.HorizontalScrollbar = true;
            this.itemsListBox.Name = "itemsListBox";
            this.itemsListBox.TabIndex = 0;
            this.itemsListBox.DoubleClick += new System.EventHandler(this.itemsListBox_DoubleClick);
            // 
            // chplLinkLabel
            // 
            this.chplLinkLabel.Location = new System.Drawing.Point(110, 14);
            this.chplLinkLabel.Name = "chplLinkLabel";
            this.chplLinkLabel.Size = new System.Drawing.Size(220, 20);
            this.chplLinkLabel.TabIndex = 2;
            this.chplLinkLabel.Values.Text = "Charakterystyka produktu leczniczego";
            this.chplLinkLabel.LinkClicked += new System.EventHandler(this.chplLinkLabel_LinkClicked);
            // 
            // MpComboBoxExtender
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 411);
            this.Name = "MpComboBoxExtender";
            this.OKButtonText = "Wybierz";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonListBox itemsListBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel chplLinkLabel;
    }
}
