namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    partial class Dstep10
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
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.heightTextBox = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.weightTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.pressure1TextBox = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.pressure2TextBox = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.bmiLabel = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.Description = "Podaj wzrost, wagę i ciśnienie tętnicze pacjenta.";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Badania fizykalne";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.TabIndex = 0;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.heightTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.weightTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.pressure1TextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.pressure2TextBox);
            this.defaultPanel1.Controls.Add(this.bmiLabel);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(425, 140);
            this.defaultPanel1.TabIndex = 1;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.AutoSize = true;
            this.defaultLabel1.Location = new System.Drawing.Point(13, 8);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Wzrost [cm]:";
            // 
            // heightTextBox
            // 
            this.heightTextBox.Location = new System.Drawing.Point(180, 6);
            this.heightTextBox.Name = "heightTextBox";
            this.heightTextBox.Size = new System.Drawing.Size(80, 22);
            this.heightTextBox.TabIndex = 1;
            this.heightTextBox.TextChanged += new System.EventHandler(this.measures_TextChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.AutoSize = true;
            this.defaultLabel2.Location = new System.Drawing.Point(13, 36);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Waga [kg]:";
            // 
            // weightTextBox
            // 
            this.weightTextBox.Location = new System.Drawing.Point(180, 34);
            this.weightTextBox.Name = "weightTextBox";
            this.weightTextBox.Size = new System.Drawing.Size(80, 22);
            this.weightTextBox.TabIndex = 3;
            this.weightTextBox.TextChanged += new System.EventHandler(this.measures_TextChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.AutoSize = true;
            this.defaultLabel3.Location = new System.Drawing.Point(13, 64);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.TabIndex = 4;
            this.defaultLabel3.Values.Text = "Ciśnienie tętnicze [mmHg]:";
            // 
            // pressure1TextBox
            // 
            this.pressure1TextBox.Location = new System.Drawing.Point(180, 62);
            this.pressure1TextBox.Name = "pressure1TextBox";
            this.pressure1TextBox.Size = new System.Drawing.Size(50, 22);
            this.pressure1TextBox.TabIndex = 5;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.AutoSize = true;
            this.defaultLabel4.Location = new System.Drawing.Point(233, 64);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.TabIndex = 6;
            this.defaultLabel4.Values.Text = "/";
            // 
            // pressure2TextBox
            // 
            this.pressure2TextBox.Location = new System.Drawing.Point(245, 62);
            this.pressure2TextBox.Name = "pressure2TextBox";
            this.pressure2TextBox.Size = new System.Drawing.Size(50, 22);
            this.pressure2TextBox.TabIndex = 7;
            // 
            // bmiLabel
            // 
            this.bmiLabel.AutoSize = true;
            this.bmiLabel.Location = new System.Drawing.Point(13, 92);
            this.bmiLabel.Name = "bmiLabel";
            this.bmiLabel.TabIndex = 8;
            this.bmiLabel.Values.Text = "";
            // 
            // Dstep10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "Dstep10";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultDigitsTextBox heightTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox weightTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultDigitsTextBox pressure1TextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultDigitsTextBox pressure2TextBox;
        private renneMex.Controls.Controls.DefaultLabel bmiLabel;
    }
}
