namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class SingleMatch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleMatch));
            this.pnLocal = new System.Windows.Forms.Panel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.lbLocalName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonDropButton1 = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.kryptonContextMenu1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuRadioButton1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnRealLocal = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pnLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnRealLocal)).BeginInit();
            this.pnRealLocal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnLocal
            // 
            this.pnLocal.Controls.Add(this.kryptonLabel1);
            this.pnLocal.Controls.Add(this.pbImage);
            this.pnLocal.Controls.Add(this.lbLocalName);
            this.pnLocal.Location = new System.Drawing.Point(3, 3);
            this.pnLocal.Name = "pnLocal";
            this.pnLocal.Size = new System.Drawing.Size(477, 46);
            this.pnLocal.TabIndex = 3;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(25, 22);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(198, 20);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
            this.kryptonLabel1.TabIndex = 9;
            this.kryptonLabel1.Values.Text = "placówka z serwisu katalog-przychodni.example";
            // 
            // pbImage
            // 
            this.pbImage.Image = ((System.Drawing.Image)(resources.GetObject("pbImage.Image")));
            this.pbImage.Location = new System.Drawing.Point(3, 4);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(16, 16);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbImage.TabIndex = 5;
            this.pbImage.TabStop = false;
            // 
            // lbLocalName
            // 
            this.lbLocalName.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)6;
            this.lbLocalName.Location = new System.Drawing.Point(25, 1);
            this.lbLocalName.Name = "lbLocalName";
            this.lbLocalName.Size = new System.Drawing.Size(108, 26);
            this.lbLocalName.TabIndex = 2;
            this.lbLocalName.Values.Text = "Przychodnia Testowa";
            // 
            // kryptonDropButton1
            // 
            this.kryptonDropButton1.ButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)16;
            this.kryptonDropButton1.KryptonContextMenu = this.kryptonContextMenu1;
            this.kryptonDropButton1.Location = new System.Drawing.Point(215, 2);
            this.kryptonDropButton1.Name = "kryptonDropButton1";
            this.kryptonDropButton1.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.kryptonDropButton1.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.kryptonDropButton1.OverrideFocus.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.Size = new System.Drawing.Size(248, 25);
            this.kryptonDropButton1.Splitter = false;
            this.kryptonDropButton1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonDropButton1.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.kryptonDropButton1.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.kryptonDropButton1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonDropButton1.StateCommon.Border.Rounding = 3;
            this.kryptonDropButton1.StateCommon.Border.Width = 1;
            this.kryptonDropButton1.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.kryptonDropButton1.StatePressed.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.TabIndex = 5;
            this.kryptonDropButton1.Values.Text = "";
            // 
            // kryptonContextMenu1
            // 
            this.kryptonContextMenu1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // kryptonContextMenuItems1
            // 
            this.kryptonContextMenuItems1.StandardStyle = false;
            // 
            // kryptonContextMenuRadioButton1
            // 
            this.kryptonContextMenuRadioButton1.ExtraText = "";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)7;
            this.kryptonLabel2.Location = new System.Drawing.Point(29, 6);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(187, 14);
            this.kryptonLabel2.TabIndex = 7;
            this.kryptonLabel2.Values.Text = "struktura organizacyjna Gabinetu:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // pnRealLocal
            // 
            this.pnRealLocal.Controls.Add(this.kryptonDropButton1);
            this.pnRealLocal.Controls.Add(this.pictureBox1);
            this.pnRealLocal.Controls.Add(this.kryptonLabel2);
            this.pnRealLocal.Location = new System.Drawing.Point(3, 51);
            this.pnRealLocal.Name = "pnRealLocal";
            this.pnRealLocal.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.pnRealLocal.Size = new System.Drawing.Size(477, 29);
            this.pnRealLocal.TabIndex = 10;
            // 
            // SingleMatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnRealLocal);
            this.Controls.Add(this.pnLocal);
            this.Name = "SingleMatch";
            this.Size = new System.Drawing.Size(483, 80);
            this.pnLocal.ResumeLayout(false);
            this.pnLocal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnRealLocal)).EndInit();
            this.pnRealLocal.ResumeLayout(false);
            this.pnRealLocal.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLocalName;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton kryptonDropButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton1;
        private System.Windows.Forms.PictureBox pbImage;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnRealLocal;
    }
}
