namespace GabinetModule.UI.Dialogs.Settings
{
    partial class ImportDialog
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
            this.importControl1 = new GabinetModule.UI.Controls.Settings.ImportControl();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.importControl1);
            // 
            // importControl1
            // 
            this.importControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importControl1.Location = new System.Drawing.Point(0, 0);
            this.importControl1.Name = "importControl1";
            this.importControl1.Size = new System.Drawing.Size(560, 400);
            this.importControl1.TabIndex = 0;
            // 
            // ImportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(560, 514);
            this.Name = "ImportDialog";
            this.Text = "Import danych";
            this.Title = "Import danych";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GabinetModule.UI.Controls.Settings.ImportControl importControl1;
    }
}
