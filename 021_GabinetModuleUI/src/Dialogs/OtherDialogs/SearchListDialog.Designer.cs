namespace GabinetModule.UI.Dialogs.OtherDialogs
{
    partial class SearchListDialog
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
            this.searchTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.findButton = new renneMex.Controls.Controls.DefaultButton();
            this.resultsListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.resultsListBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.findButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.searchTextBox);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Location = new System.Drawing.Point(10, 10);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(390, 22);
            this.searchTextBox.TabIndex = 0;
            // 
            // findButton
            // 
            this.findButton.Location = new System.Drawing.Point(410, 8);
            this.findButton.Name = "findButton";
            this.findButton.Size = new System.Drawing.Size(90, 25);
            this.findButton.TabIndex = 1;
            this.findButton.Values.Text = "Szukaj";
            this.findButton.Click += new System.EventHandler(this.findButton_Click);
            // 
            // resultsListBox
            // 
            this.resultsListBox.FormattingEnabled = true;
            this.resultsListBox.Location = new System.Drawing.Point(10, 40);
            this.resultsListBox.Name = "resultsListBox";
            this.resultsListBox.Size = new System.Drawing.Size(490, 250);
            this.resultsListBox.TabIndex = 2;
            this.resultsListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.resultsListBox_Format);
            this.resultsListBox.DoubleClick += new System.EventHandler(this.resultsListBox_DoubleClick);
            // 
            // SearchListDialog
            // 
            this.AcceptButton = this.findButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 420);
            this.Name = "SearchListDialog";
            this.OKButtonText = "Wybierz";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultTextBox searchTextBox;
        private renneMex.Controls.Controls.DefaultButton findButton;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox resultsListBox;
    }
}
