namespace GabinetModule.UI.Controls.MigrationControls
{
    partial class MigrationMappingRow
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.Choice = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ImportedLabel = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Choice)).BeginInit();
            this.SuspendLayout();
            // 
            // Choice
            // 
            this.Choice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Choice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Choice.Location = new System.Drawing.Point(300, 0);
            this.Choice.Name = "Choice";
            this.Choice.Size = new System.Drawing.Size(200, 21);
            this.Choice.TabIndex = 1;
            // 
            // ImportedLabel
            // 
            this.ImportedLabel.AutoSize = false;
            this.ImportedLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImportedLabel.Location = new System.Drawing.Point(0, 0);
            this.ImportedLabel.Name = "ImportedLabel";
            this.ImportedLabel.Size = new System.Drawing.Size(300, 28);
            this.ImportedLabel.TabIndex = 0;
            this.ImportedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ImportedLabel.Values.Text = "";
            // 
            // MigrationMappingRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Choice);
            this.Controls.Add(this.ImportedLabel);
            this.Name = "MigrationMappingRow";
            this.Size = new System.Drawing.Size(500, 28);
            ((System.ComponentModel.ISupportInitialize)(this.Choice)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected ComponentFactory.Krypton.Toolkit.KryptonComboBox Choice;
        protected renneMex.Controls.Controls.DefaultLabel ImportedLabel;
    }
}
