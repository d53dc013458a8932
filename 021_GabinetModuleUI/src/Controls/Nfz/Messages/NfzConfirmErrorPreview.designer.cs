namespace GabinetModule.UI.Controls.Nfz.Messages
{
    partial class NfzConfirmErrorPreview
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
            this.visitSetStatusPictureBo = new System.Windows.Forms.PictureBox();
            this.visitSetIDLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.descriptionWrapLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.visitSetStatusPictureBo)).BeginInit();
            this.SuspendLayout();
            // 
            // visitSetStatusPictureBo
            // 
            this.visitSetStatusPictureBo.Location = new System.Drawing.Point(6, 0);
            this.visitSetStatusPictureBo.Name = "visitSetStatusPictureBo";
            this.visitSetStatusPictureBo.Size = new System.Drawing.Size(25, 25);
            this.visitSetStatusPictureBo.TabIndex = 4;
            this.visitSetStatusPictureBo.TabStop = false;
            // 
            // visitSetIDLabel
            // 
            this.visitSetIDLabel.ControlCode = null;
            this.visitSetIDLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.visitSetIDLabel.Location = new System.Drawing.Point(78, -4);
            this.visitSetIDLabel.Name = "visitSetIDLabel";
            this.visitSetIDLabel.Size = new System.Drawing.Size(87, 29);
            this.visitSetIDLabel.TabIndex = 6;
            this.visitSetIDLabel.Values.Text = "1000000";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(37, 5);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(35, 20);
            this.defaultLabel1.TabIndex = 5;
            this.defaultLabel1.Values.Text = "Kod:";
            // 
            // descriptionWrapLabel
            // 
            this.descriptionWrapLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.descriptionWrapLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.descriptionWrapLabel.Location = new System.Drawing.Point(50, 39);
            this.descriptionWrapLabel.Name = "descriptionWrapLabel";
            this.descriptionWrapLabel.Size = new System.Drawing.Size(106, 15);
            this.descriptionWrapLabel.Text = "defaultWrapLabel1";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(6, 34);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(38, 20);
            this.defaultLabel2.TabIndex = 8;
            this.defaultLabel2.Values.Text = "Opis:";
            // 
            // NfzConfirmErrorPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.descriptionWrapLabel);
            this.Controls.Add(this.visitSetIDLabel);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.visitSetStatusPictureBo);
            this.Name = "NfzConfirmErrorPreview";
            this.Size = new System.Drawing.Size(423, 104);
            ((System.ComponentModel.ISupportInitialize)(this.visitSetStatusPictureBo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox visitSetStatusPictureBo;
        private renneMex.Controls.Controls.DefaultLabel visitSetIDLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultWrapLabel descriptionWrapLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;


    }
}
