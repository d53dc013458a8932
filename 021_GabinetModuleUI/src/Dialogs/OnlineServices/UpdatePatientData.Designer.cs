namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class UpdatePatientData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdatePatientData));
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.rbMobile = new renneMex.Controls.Controls.DefaultRadioButton();
            this.tbMobile = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.wnMobile = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnMail2 = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnPhone2 = new renneMex.Controls.Controls.DefaultWarningButton();
            this.lbPatient = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbNormal = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonHeader2 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.tbPhone = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbMail = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbAllowMail = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbAllowSms = new renneMex.Controls.Controls.DefaultCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonLinkLabel1);
            this.kryptonPanel4.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel4.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel4.Size = new System.Drawing.Size(404, 360);
            this.kryptonPanel4.TabIndex = 32;
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(81, 32);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(228, 20);
            this.kryptonLinkLabel1.TabIndex = 35;
            this.kryptonLinkLabel1.Values.Text = "Potwierdź obecność pacjenta na wizycie";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.cbAllowMail);
            this.kryptonPanel2.Controls.Add(this.cbAllowSms);
            this.kryptonPanel2.Controls.Add(this.rbMobile);
            this.kryptonPanel2.Controls.Add(this.tbMobile);
            this.kryptonPanel2.Controls.Add(this.kryptonPanel3);
            this.kryptonPanel2.Controls.Add(this.wnMobile);
            this.kryptonPanel2.Controls.Add(this.wnMail2);
            this.kryptonPanel2.Controls.Add(this.wnPhone2);
            this.kryptonPanel2.Controls.Add(this.lbPatient);
            this.kryptonPanel2.Controls.Add(this.rbNormal);
            this.kryptonPanel2.Controls.Add(this.kryptonHeader2);
            this.kryptonPanel2.Controls.Add(this.tbPhone);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.tbMail);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 58);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(404, 302);
            this.kryptonPanel2.TabIndex = 34;
            // 
            // rbMobile
            // 
            this.rbMobile.Checked = true;
            this.rbMobile.Location = new System.Drawing.Point(31, 133);
            this.rbMobile.Name = "rbMobile";
            this.rbMobile.Size = new System.Drawing.Size(139, 20);
            this.rbMobile.TabIndex = 39;
            this.rbMobile.Values.Text = "numer telefonu kom.:";
            this.rbMobile.CheckedChanged += new System.EventHandler(this.rbMobile_CheckedChanged);
            // 
            // tbMobile
            // 
            this.tbMobile.AlwaysActive = false;
            this.tbMobile.ControlCode = null;
            this.tbMobile.IsRequired = false;
            this.tbMobile.Location = new System.Drawing.Point(177, 133);
            this.tbMobile.Name = "tbMobile";
            this.tbMobile.Size = new System.Drawing.Size(169, 22);
            this.tbMobile.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMobile.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMobile.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMobile.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMobile.StateCommon.Border.Rounding = 2;
            this.tbMobile.StateCommon.Border.Width = 1;
            this.tbMobile.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMobile.TabIndex = 38;
            this.tbMobile.ToolTip = "";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel3.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel3.Controls.Add(this.kryptonWrapLabel1);
            this.kryptonPanel3.Controls.Add(this.pictureBox1);
            this.kryptonPanel3.Location = new System.Drawing.Point(12, 28);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlToolTip;
            this.kryptonPanel3.Size = new System.Drawing.Size(380, 40);
            this.kryptonPanel3.TabIndex = 44;
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 39);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(380, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(380, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(25, 5);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(317, 30);
            this.kryptonWrapLabel1.Text = "Zatwierdź adres e-mail pacjenta, na który zostanie wysłane \r\npowiadomienie.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // wnMobile
            // 
            this.wnMobile.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Alternate;
            this.wnMobile.ControlCode = null;
            this.wnMobile.CurrentToolTip = null;
            this.wnMobile.Location = new System.Drawing.Point(356, 132);
            this.wnMobile.Name = "wnMobile";
            this.wnMobile.Size = new System.Drawing.Size(24, 25);
            this.wnMobile.TabIndex = 37;
            this.wnMobile.TextToDisplay = "W celu wysłania powiadomienia sms wymagane jest podanie numeru w formacie \"48xxxx" +
                "xxxxx\"";
            this.wnMobile.Values.Image = ((System.Drawing.Image)(resources.GetObject("wnMobile.Values.Image")));
            this.wnMobile.Values.Text = "";
            this.wnMobile.Visible = false;
            // 
            // wnMail2
            // 
            this.wnMail2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Alternate;
            this.wnMail2.ControlCode = null;
            this.wnMail2.CurrentToolTip = null;
            this.wnMail2.Location = new System.Drawing.Point(356, 99);
            this.wnMail2.Name = "wnMail2";
            this.wnMail2.Size = new System.Drawing.Size(24, 25);
            this.wnMail2.TabIndex = 43;
            this.wnMail2.TextToDisplay = "W celu wysłania powiadomienia e-mail wymagane jest podania prawidłowego adresu";
            this.wnMail2.Values.Image = ((System.Drawing.Image)(resources.GetObject("wnMail2.Values.Image")));
            this.wnMail2.Values.Text = "";
            this.wnMail2.Visible = false;
            // 
            // wnPhone2
            // 
            this.wnPhone2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Alternate;
            this.wnPhone2.ControlCode = null;
            this.wnPhone2.CurrentToolTip = null;
            this.wnPhone2.Location = new System.Drawing.Point(356, 163);
            this.wnPhone2.Name = "wnPhone2";
            this.wnPhone2.Size = new System.Drawing.Size(24, 25);
            this.wnPhone2.TabIndex = 42;
            this.wnPhone2.TextToDisplay = "W celu wysłania powiadomienia sms wymagane jest podanie numeru w formacie \"48xxxx" +
                "xxxxx\"";
            this.wnPhone2.Values.Image = ((System.Drawing.Image)(resources.GetObject("wnPhone2.Values.Image")));
            this.wnPhone2.Values.Text = "";
            this.wnPhone2.Visible = false;
            // 
            // lbPatient
            // 
            this.lbPatient.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.lbPatient.Location = new System.Drawing.Point(4, 74);
            this.lbPatient.Name = "lbPatient";
            this.lbPatient.Size = new System.Drawing.Size(87, 26);
            this.lbPatient.TabIndex = 20;
            this.lbPatient.Values.Text = "Jan Kowalski";
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(31, 163);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(109, 20);
            this.rbNormal.TabIndex = 40;
            this.rbNormal.Values.Text = "numer telefonu:";
            // 
            // kryptonHeader2
            // 
            this.kryptonHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader2.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Form;
            this.kryptonHeader2.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader2.Name = "kryptonHeader2";
            this.kryptonHeader2.Size = new System.Drawing.Size(404, 22);
            this.kryptonHeader2.TabIndex = 33;
            this.kryptonHeader2.Values.Description = "";
            this.kryptonHeader2.Values.Heading = "Dane pacjenta";
            this.kryptonHeader2.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader2.Values.Image")));
            // 
            // tbPhone
            // 
            this.tbPhone.AlwaysActive = false;
            this.tbPhone.ControlCode = null;
            this.tbPhone.Enabled = false;
            this.tbPhone.IsRequired = false;
            this.tbPhone.Location = new System.Drawing.Point(177, 163);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(169, 22);
            this.tbPhone.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPhone.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbPhone.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPhone.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbPhone.StateCommon.Border.Rounding = 2;
            this.tbPhone.StateCommon.Border.Width = 1;
            this.tbPhone.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPhone.TabIndex = 41;
            this.tbPhone.ToolTip = "";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(26, 102);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel2.TabIndex = 22;
            this.kryptonLabel2.Values.Text = "adres e-mail:";
            // 
            // tbMail
            // 
            this.tbMail.AlwaysActive = false;
            this.tbMail.ControlCode = null;
            this.tbMail.IsRequired = false;
            this.tbMail.Location = new System.Drawing.Point(177, 102);
            this.tbMail.Name = "tbMail";
            this.tbMail.Size = new System.Drawing.Size(169, 22);
            this.tbMail.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMail.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMail.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMail.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMail.StateCommon.Border.Rounding = 2;
            this.tbMail.StateCommon.Border.Width = 1;
            this.tbMail.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMail.TabIndex = 26;
            this.tbMail.ToolTip = "";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Form;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(404, 22);
            this.kryptonHeader1.TabIndex = 32;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Potwierdzenie wizyty";
            this.kryptonHeader1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader1.Values.Image")));
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btCancel);
            this.kryptonPanel1.Controls.Add(this.btOk);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 332);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(404, 28);
            this.kryptonPanel1.TabIndex = 33;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(3, 1);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 25);
            this.btCancel.TabIndex = 1;
            this.btCancel.Values.Text = "anuluj";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(310, 2);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 25);
            this.btOk.TabIndex = 0;
            this.btOk.Values.Text = "zapisz";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // cbAllowMail
            // 
            this.cbAllowMail.Location = new System.Drawing.Point(31, 202);
            this.cbAllowMail.Name = "cbAllowMail";
            this.cbAllowMail.Size = new System.Drawing.Size(353, 20);
            this.cbAllowMail.TabIndex = 50;
            this.cbAllowMail.Values.Text = "pacjent wyraził zgodę na otrzymywanie powiadomień e-mail";
            // 
            // cbAllowSms
            // 
            this.cbAllowSms.Location = new System.Drawing.Point(31, 234);
            this.cbAllowSms.Name = "cbAllowSms";
            this.cbAllowSms.Size = new System.Drawing.Size(339, 20);
            this.cbAllowSms.TabIndex = 49;
            this.cbAllowSms.Values.Text = "pacjent wyraził zgodę na otrzymywanie powiadomień sms";
            // 
            // UpdatePatientData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 360);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdatePatientData";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gabinet";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private renneMex.Controls.Controls.DefaultWarningButton wnMail;
        private renneMex.Controls.Controls.DefaultWarningButton wnPhone;
        private renneMex.Controls.Controls.DefaultTextBox tbMail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPatient;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOk;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private renneMex.Controls.Controls.DefaultWarningButton wnMail2;
        private renneMex.Controls.Controls.DefaultWarningButton wnPhone2;
        private renneMex.Controls.Controls.DefaultTextBox tbPhone;
        private renneMex.Controls.Controls.DefaultRadioButton rbNormal;
        private renneMex.Controls.Controls.DefaultRadioButton rbMobile;
        private renneMex.Controls.Controls.DefaultWarningButton wnMobile;
        private renneMex.Controls.Controls.DefaultTextBox tbMobile;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private renneMex.Controls.Controls.DefaultCheckBox cbAllowMail;
        private renneMex.Controls.Controls.DefaultCheckBox cbAllowSms;
    }
}
