namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class FindIcd10Window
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
            this.textBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.findButton = new renneMex.Controls.Controls.DefaultButton();
            this.codesListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.textBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.findButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.codesListBox);
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(10, 10);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(380, 20);
            this.textBox.TabIndex = 0;
            this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            // 
            // findButton
            // 
            this.findButton.Location = new System.Drawing.Point(395, 8);
            this.findButton.Name = "findButton";
            this.findButton.Size = new System.Drawing.Size(75, 25);
            this.findButton.TabIndex = 1;
            this.findButton.Values.Text = "Szukaj";
            this.findButton.Click += new System.EventHandler(this.findButton_Click);
            // 
            // codesListBox
            // 
            this.codesListBox.Location = new System.Drawing.Point(10, 40);
            this.codesListBox.Name = "codesListBox";
            this.codesListBox.Size = new System.Drawing.Size(460, 260);
            this.codesListBox.TabIndex = 2;
            this.codesListBox.DoubleClick += new System.EventHandler(this.codesListBox_DoubleClick);
            // 
            // FindIcd10Window
            // 
            this.AdditionalInformations = "Wpisz kod (lub jego początek) albo nazwę";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(490, 460);
            this.Name = "FindIcd10Window";
            this.Title = "Wyszukaj rozpoznanie ICD-10";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultTextBox textBox;
        private renneMex.Controls.Controls.DefaultButton findButton;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox codesListBox;
    }
}
