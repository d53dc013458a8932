namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    partial class AddPatientWorkPlace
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
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.addressTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.nipTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.peselTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.peselTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nipTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.addressTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nameTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(13, 12);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(120, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Nazwa pracodawcy:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(150, 10);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(280, 22);
            this.nameTextBox.TabIndex = 1;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Location = new System.Drawing.Point(13, 38);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Adres:";
            // 
            // addressTextBox
            // 
            this.addressTextBox.Location = new System.Drawing.Point(150, 36);
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = new System.Drawing.Size(280, 22);
            this.addressTextBox.TabIndex = 3;
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.Location = new System.Drawing.Point(13, 64);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(32, 20);
            this.defaultLabel3.TabIndex = 4;
            this.defaultLabel3.Values.Text = "NIP:";
            // 
            // nipTextBox
            // 
            this.nipTextBox.Location = new System.Drawing.Point(150, 62);
            this.nipTextBox.Name = "nipTextBox";
            this.nipTextBox.Size = new System.Drawing.Size(280, 22);
            this.nipTextBox.TabIndex = 5;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.Location = new System.Drawing.Point(13, 90);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(115, 20);
            this.defaultLabel4.TabIndex = 6;
            this.defaultLabel4.Values.Text = "PESEL pracodawcy:";
            // 
            // peselTextBox
            // 
            this.peselTextBox.Location = new System.Drawing.Point(150, 88);
            this.peselTextBox.Name = "peselTextBox";
            this.peselTextBox.Size = new System.Drawing.Size(280, 22);
            this.peselTextBox.TabIndex = 7;
            // 
            // AddPatientWorkPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 230);
            this.Name = "AddPatientWorkPlace";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox addressTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox nipTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultTextBox peselTextBox;
    }
}
