namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class SingleOnlineName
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleOnlineName));
            this.pnLocal = new System.Windows.Forms.Panel();
            this.lbLocalName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.tbOnlineName = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnName = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnName)).BeginInit();
            this.pnName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnLocal
            // 
            this.pnLocal.Controls.Add(this.lbLocalName);
            this.pnLocal.Controls.Add(this.pbImage);
            this.pnLocal.Location = new System.Drawing.Point(3, 3);
            this.pnLocal.Name = "pnLocal";
            this.pnLocal.Size = new System.Drawing.Size(534, 30);
            this.pnLocal.TabIndex = 4;
            // 
            // lbLocalName
            // 
            this.lbLocalName.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)6;
            this.lbLocalName.Location = new System.Drawing.Point(25, 0);
            this.lbLocalName.Name = "lbLocalName";
            this.lbLocalName.Size = new System.Drawing.Size(29, 26);
            this.lbLocalName.TabIndex = 2;
            this.lbLocalName.Values.Text = "sss";
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(2, 4);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(21, 20);
            this.pbImage.TabIndex = 1;
            this.pbImage.TabStop = false;
            // 
            // tbOnlineName
            // 
            this.tbOnlineName.AlwaysActive = false;
            this.tbOnlineName.ControlCode = null;
            this.tbOnlineName.IsRequired = false;
            this.tbOnlineName.Location = new System.Drawing.Point(190, 6);
            this.tbOnlineName.Name = "tbOnlineName";
            this.tbOnlineName.Size = new System.Drawing.Size(325, 22);
            this.tbOnlineName.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOnlineName.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbOnlineName.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOnlineName.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbOnlineName.StateCommon.Border.Rounding = 2;
            this.tbOnlineName.StateCommon.Border.Width = 1;
            this.tbOnlineName.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOnlineName.TabIndex = 5;
            this.tbOnlineName.ToolTip = "";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(23, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(161, 20);
            this.kryptonLabel1.TabIndex = 6;
            this.kryptonLabel1.Values.Text = "nazwa w terminarzu on-line";
            // 
            // pnName
            // 
            this.pnName.Controls.Add(this.pictureBox1);
            this.pnName.Controls.Add(this.kryptonLabel1);
            this.pnName.Controls.Add(this.tbOnlineName);
            this.pnName.Location = new System.Drawing.Point(5, 33);
            this.pnName.Name = "pnName";
            this.pnName.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.pnName.Size = new System.Drawing.Size(532, 42);
            this.pnName.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // SingleOnlineName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnName);
            this.Controls.Add(this.pnLocal);
            this.Name = "SingleOnlineName";
            this.Size = new System.Drawing.Size(540, 67);
            this.pnLocal.ResumeLayout(false);
            this.pnLocal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnName)).EndInit();
            this.pnName.ResumeLayout(false);
            this.pnName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLocalName;
        private System.Windows.Forms.PictureBox pbImage;
        private renneMex.Controls.Controls.DefaultTextBox tbOnlineName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnName;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
