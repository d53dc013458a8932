namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    partial class DStep9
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
            this.elementHeader1 = new ElementHeader();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.nefroCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.neuroCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.retinoCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.Description = "Jakie badania wykonano w ciągu ostatnich 6 miesięcy?";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Wykonane badania";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.TabIndex = 0;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.nefroCheckBox);
            this.defaultPanel1.Controls.Add(this.neuroCheckBox);
            this.defaultPanel1.Controls.Add(this.retinoCheckBox);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(425, 85);
            this.defaultPanel1.TabIndex = 1;
            // 
            // nefroCheckBox
            // 
            this.nefroCheckBox.AutoSize = true;
            this.nefroCheckBox.Location = new System.Drawing.Point(50, 55);
            this.nefroCheckBox.Name = "nefroCheckBox";
            this.nefroCheckBox.TabIndex = 2;
            this.nefroCheckBox.Values.Text = "w kierunku nefropatii";
            // 
            // neuroCheckBox
            // 
            this.neuroCheckBox.AutoSize = true;
            this.neuroCheckBox.Location = new System.Drawing.Point(50, 29);
            this.neuroCheckBox.Name = "neuroCheckBox";
            this.neuroCheckBox.TabIndex = 1;
            this.neuroCheckBox.Values.Text = "w kierunku neuropatii";
            // 
            // retinoCheckBox
            // 
            this.retinoCheckBox.AutoSize = true;
            this.retinoCheckBox.Location = new System.Drawing.Point(50, 3);
            this.retinoCheckBox.Name = "retinoCheckBox";
            this.retinoCheckBox.TabIndex = 0;
            this.retinoCheckBox.Values.Text = "w kierunku retinopatii";
            // 
            // DStep9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "DStep9";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultCheckBox retinoCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox neuroCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox nefroCheckBox;
    }
}
