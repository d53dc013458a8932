namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    partial class DStep1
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
            this.defaultRadioButton3 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.Description = "Na jaki typ cukrzycy choruje pacjent?";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Typ cukrzycy";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.TabIndex = 0;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultRadioButton3);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(425, 85);
            this.defaultPanel1.TabIndex = 1;
            // 
            // defaultRadioButton3
            // 
            this.defaultRadioButton3.AutoSize = true;
            this.defaultRadioButton3.Location = new System.Drawing.Point(50, 55);
            this.defaultRadioButton3.Name = "defaultRadioButton3";
            this.defaultRadioButton3.TabIndex = 2;
            this.defaultRadioButton3.Values.Text = "inny";
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.AutoSize = true;
            this.defaultRadioButton2.Location = new System.Drawing.Point(50, 29);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.TabIndex = 1;
            this.defaultRadioButton2.Values.Text = "2";
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.AutoSize = true;
            this.defaultRadioButton1.Location = new System.Drawing.Point(50, 3);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.TabIndex = 0;
            this.defaultRadioButton1.Values.Text = "1";
            // 
            // DStep1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "DStep1";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton3;
    }
}
