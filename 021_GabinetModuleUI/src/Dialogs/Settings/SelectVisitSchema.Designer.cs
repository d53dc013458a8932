namespace GabinetModule.UI.Dialogs.Settings
{
    partial class SelectVisitSchema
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
            this.schemasListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Values.Text = "Wybierz";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.schemasListBox);
            // 
            // schemasListBox
            // 
            this.schemasListBox.DisplayMember = "SchemaName";
            this.schemasListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schemasListBox.Location = new System.Drawing.Point(0, 0);
            this.schemasListBox.Name = "schemasListBox";
            this.schemasListBox.Size = new System.Drawing.Size(384, 247);
            this.schemasListBox.TabIndex = 0;
            this.schemasListBox.DoubleClick += new System.EventHandler(this.schemasListBox_DoubleClick);
            // 
            // SelectVisitSchema
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Name = "SelectVisitSchema";
            this.Text = "Wybierz szablon wizyty";
            this.Title = "Wybierz szablon wizyty";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonListBox schemasListBox;
    }
}
