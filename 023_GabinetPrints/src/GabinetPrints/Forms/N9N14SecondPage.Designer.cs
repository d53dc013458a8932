namespace GabinetPrints.Forms
{
    partial class N9N14SecondPage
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

        private void InitializeComponent()
        {
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbResult = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbTransport = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbAttachements = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.SuspendLayout();
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(685, 20);
            this.defaultLabel1.TabIndex = 10;
            this.defaultLabel1.Values.Text = "Wyniki badań dodatkowych";
            // 
            // tbResult
            // 
            this.tbResult.Location = new System.Drawing.Point(3, 25);
            this.tbResult.MaxLength = 480;
            this.tbResult.Multiline = true;
            this.tbResult.Name = "tbResult";
            this.tbResult.Size = new System.Drawing.Size(685, 120);
            this.tbResult.TabIndex = 0;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Location = new System.Drawing.Point(3, 153);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(685, 20);
            this.defaultLabel2.TabIndex = 11;
            this.defaultLabel2.Values.Text = "Zdolność do samodzielnej podróży";
            // 
            // tbTransport
            // 
            this.tbTransport.Location = new System.Drawing.Point(3, 175);
            this.tbTransport.MaxLength = 480;
            this.tbTransport.Multiline = true;
            this.tbTransport.Name = "tbTransport";
            this.tbTransport.Size = new System.Drawing.Size(685, 120);
            this.tbTransport.TabIndex = 1;
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.Location = new System.Drawing.Point(3, 303);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(685, 20);
            this.defaultLabel3.TabIndex = 12;
            this.defaultLabel3.Values.Text = "Załączniki";
            // 
            // tbAttachements
            // 
            this.tbAttachements.Location = new System.Drawing.Point(3, 325);
            this.tbAttachements.MaxLength = 480;
            this.tbAttachements.Multiline = true;
            this.tbAttachements.Name = "tbAttachements";
            this.tbAttachements.Size = new System.Drawing.Size(685, 120);
            this.tbAttachements.TabIndex = 2;
            // 
            // defaultButton1
            // 
            this.defaultButton1.Location = new System.Drawing.Point(3, 470);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 3;
            this.defaultButton1.Values.Text = "< wstecz";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // N9N14SecondPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.tbResult);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.tbTransport);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.tbAttachements);
            this.Controls.Add(this.defaultButton1);
            this.Name = "N9N14SecondPage";
            this.Size = new System.Drawing.Size(694, 503);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox tbResult;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox tbTransport;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox tbAttachements;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
    }
}
