namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class WizzardCellNotfication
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizzardCellNotfication));
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.lbCellName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbSchedule = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.dtDaysSms = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.cbAutoSms = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbMail = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.pnMail = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dtDaysMail = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.cbAutoMail = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbSms = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.pnSms = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnMail)).BeginInit();
            this.pnMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnSms)).BeginInit();
            this.pnSms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbImage
            // 
            this.pbImage.Image = ((System.Drawing.Image)(resources.GetObject("pbImage.Image")));
            this.pbImage.Location = new System.Drawing.Point(3, 6);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(16, 16);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbImage.TabIndex = 2;
            this.pbImage.TabStop = false;
            // 
            // lbCellName
            // 
            this.lbCellName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbCellName.Location = new System.Drawing.Point(26, 2);
            this.lbCellName.Name = "lbCellName";
            this.lbCellName.Size = new System.Drawing.Size(112, 26);
            this.lbCellName.TabIndex = 3;
            this.lbCellName.Values.Text = "Poradnia Przykładowa";
            // 
            // cbSchedule
            // 
            this.cbSchedule.Location = new System.Drawing.Point(38, 5);
            this.cbSchedule.Name = "cbSchedule";
            this.cbSchedule.Size = new System.Drawing.Size(338, 20);
            this.cbSchedule.TabIndex = 5;
            this.cbSchedule.Values.Text = "zezwalaj na udostępnianie terminów w terminarzu on-line";
            // 
            // dtDaysSms
            // 
            this.dtDaysSms.Location = new System.Drawing.Point(199, 3);
            this.dtDaysSms.Name = "dtDaysSms";
            this.dtDaysSms.Size = new System.Drawing.Size(36, 22);
            this.dtDaysSms.TabIndex = 20;
            this.dtDaysSms.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // cbAutoSms
            // 
            this.cbAutoSms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.cbAutoSms.Location = new System.Drawing.Point(52, 3);
            this.cbAutoSms.Name = "cbAutoSms";
            this.cbAutoSms.Size = new System.Drawing.Size(143, 22);
            this.cbAutoSms.TabIndex = 22;
            this.cbAutoSms.Values.Text = "wysyłaj automatycznie";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(239, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(153, 22);
            this.kryptonLabel1.TabIndex = 21;
            this.kryptonLabel1.Values.Text = "dni przed terminem wizyty";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.pbImage);
            this.kryptonPanel1.Controls.Add(this.lbCellName);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(460, 28);
            this.kryptonPanel1.TabIndex = 23;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.cbMail);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 28);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(460, 28);
            this.kryptonPanel2.TabIndex = 24;
            // 
            // cbMail
            // 
            this.cbMail.Location = new System.Drawing.Point(38, 5);
            this.cbMail.Name = "cbMail";
            this.cbMail.Size = new System.Drawing.Size(385, 20);
            this.cbMail.TabIndex = 5;
            this.cbMail.Values.Text = "zezwalaj na wysyłanie przypomnień e-mail dla wizyt w tej komórce";
            this.cbMail.CheckedChanged += new System.EventHandler(this.cbMail_CheckedChanged);
            // 
            // pnMail
            // 
            this.pnMail.Controls.Add(this.dtDaysMail);
            this.pnMail.Controls.Add(this.cbAutoMail);
            this.pnMail.Controls.Add(this.kryptonLabel16);
            this.pnMail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMail.Location = new System.Drawing.Point(0, 56);
            this.pnMail.Name = "pnMail";
            this.pnMail.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.pnMail.Size = new System.Drawing.Size(460, 28);
            this.pnMail.StateCommon.Color1 = System.Drawing.Color.WhiteSmoke;
            this.pnMail.TabIndex = 25;
            this.pnMail.Visible = false;
            // 
            // dtDaysMail
            // 
            this.dtDaysMail.Location = new System.Drawing.Point(199, 3);
            this.dtDaysMail.Name = "dtDaysMail";
            this.dtDaysMail.Size = new System.Drawing.Size(36, 22);
            this.dtDaysMail.TabIndex = 20;
            this.dtDaysMail.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // cbAutoMail
            // 
            this.cbAutoMail.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.cbAutoMail.Location = new System.Drawing.Point(52, 3);
            this.cbAutoMail.Name = "cbAutoMail";
            this.cbAutoMail.Size = new System.Drawing.Size(143, 22);
            this.cbAutoMail.TabIndex = 22;
            this.cbAutoMail.Values.Text = "wysyłaj automatycznie";
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel16.Location = new System.Drawing.Point(239, 4);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(153, 22);
            this.kryptonLabel16.TabIndex = 21;
            this.kryptonLabel16.Values.Text = "dni przed terminem wizyty";
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.cbSms);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 84);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel4.Size = new System.Drawing.Size(460, 28);
            this.kryptonPanel4.TabIndex = 26;
            // 
            // cbSms
            // 
            this.cbSms.Location = new System.Drawing.Point(38, 5);
            this.cbSms.Name = "cbSms";
            this.cbSms.Size = new System.Drawing.Size(372, 20);
            this.cbSms.TabIndex = 7;
            this.cbSms.Values.Text = "zezwalaj na wysyłanie przypomnień sms dla wizyt w tej komórce";
            this.cbSms.CheckedChanged += new System.EventHandler(this.cbSms_CheckedChanged);
            // 
            // pnSms
            // 
            this.pnSms.Controls.Add(this.cbAutoSms);
            this.pnSms.Controls.Add(this.kryptonLabel1);
            this.pnSms.Controls.Add(this.dtDaysSms);
            this.pnSms.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSms.Location = new System.Drawing.Point(0, 112);
            this.pnSms.Name = "pnSms";
            this.pnSms.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.pnSms.Size = new System.Drawing.Size(460, 28);
            this.pnSms.StateCommon.Color1 = System.Drawing.Color.WhiteSmoke;
            this.pnSms.TabIndex = 27;
            this.pnSms.Visible = false;
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.cbSchedule);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 140);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel6.Size = new System.Drawing.Size(460, 28);
            this.kryptonPanel6.TabIndex = 28;
            // 
            // WizzardCellNotfication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonPanel6);
            this.Controls.Add(this.pnSms);
            this.Controls.Add(this.kryptonPanel4);
            this.Controls.Add(this.pnMail);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonPanel1);
            this.MinimumSize = new System.Drawing.Size(460, 0);
            this.Name = "WizzardCellNotfication";
            this.Size = new System.Drawing.Size(460, 168);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnMail)).EndInit();
            this.pnMail.ResumeLayout(false);
            this.pnMail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnSms)).EndInit();
            this.pnSms.ResumeLayout(false);
            this.pnSms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pbImage;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbCellName;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSchedule;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown dtDaysSms;
        private renneMex.Controls.Controls.DefaultCheckBox cbAutoSms;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbMail;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnMail;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown dtDaysMail;
        private renneMex.Controls.Controls.DefaultCheckBox cbAutoMail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSms;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnSms;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
    }
}
