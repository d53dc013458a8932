namespace PluginBase.SettingsProfile.Controls.ConfigurationControls
{
    partial class EditErrorsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditErrorsControl));
            this.chkCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guidLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.errorCountLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.sendErrorButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.morePanel = new System.Windows.Forms.Panel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.morePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(5, 4);
            this.titleLabel.Values.Text = "kryptonLabel1";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.morePanel);
            this.kryptonPanel1.Controls.Add(this.infoPanel);
            this.kryptonPanel1.Controls.Add(this.panel2);
            this.kryptonPanel1.Controls.Add(this.panel1);
            this.kryptonPanel1.Size = new System.Drawing.Size(485, 308);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel1.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.kryptonPanel1.Controls.SetChildIndex(this.panel1, 0);
            this.kryptonPanel1.Controls.SetChildIndex(this.titleLabel, 0);
            this.kryptonPanel1.Controls.SetChildIndex(this.panel2, 0);
            this.kryptonPanel1.Controls.SetChildIndex(this.infoPanel, 0);
            this.kryptonPanel1.Controls.SetChildIndex(this.morePanel, 0);
            // 
            // chkCheckBox
            // 
            this.chkCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCheckBox.Location = new System.Drawing.Point(463, 8);
            this.chkCheckBox.Name = "chkCheckBox";
            this.chkCheckBox.Size = new System.Drawing.Size(19, 13);
            this.chkCheckBox.TabIndex = 3;
            this.chkCheckBox.Values.Text = "";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(2, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(463, 68);
            this.kryptonLabel1.TabIndex = 4;
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(2, 78);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(325, 36);
            this.kryptonLabel2.TabIndex = 5;
            this.kryptonLabel2.Values.Text = "Jeżeli podczas pracy z programem często napotykasz \r\nokreślone błędy skontaktuj się z naszym działem pomocy.";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(2, 130);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(374, 20);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Values.Text = "Dział pomocy może poprosić o podanie poniższego identyfikatora:";
            // 
            // guidLabel
            // 
            this.guidLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.guidLabel.Location = new System.Drawing.Point(2, 151);
            this.guidLabel.Name = "guidLabel";
            this.guidLabel.Size = new System.Drawing.Size(59, 29);
            this.guidLabel.TabIndex = 7;
            this.guidLabel.Values.Text = "GUID";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(405, 153);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(71, 25);
            this.kryptonButton1.TabIndex = 8;
            this.kryptonButton1.Values.Text = "Kopiuj";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkCheckBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 32);
            this.panel1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.defaultButton1);
            this.panel2.Controls.Add(this.kryptonButton2);
            this.panel2.Controls.Add(this.errorCountLabel);
            this.panel2.Controls.Add(this.kryptonLabel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(485, 59);
            this.panel2.TabIndex = 10;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(386, 6);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton2.TabIndex = 9;
            this.kryptonButton2.Values.Text = "Wyślij teraz";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // errorCountLabel
            // 
            this.errorCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.errorCountLabel.Location = new System.Drawing.Point(155, 11);
            this.errorCountLabel.Name = "errorCountLabel";
            this.errorCountLabel.Size = new System.Drawing.Size(17, 20);
            this.errorCountLabel.TabIndex = 1;
            this.errorCountLabel.Values.Text = "0";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(173, 11);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(168, 20);
            this.kryptonLabel4.TabIndex = 0;
            this.kryptonLabel4.Values.Text = "błędów oczekuje na wysłanie";
            // 
            // infoPanel
            // 
            this.infoPanel.Controls.Add(this.sendErrorButton);
            this.infoPanel.Controls.Add(this.kryptonLabel1);
            this.infoPanel.Controls.Add(this.kryptonLabel2);
            this.infoPanel.Controls.Add(this.kryptonLabel3);
            this.infoPanel.Controls.Add(this.guidLabel);
            this.infoPanel.Controls.Add(this.kryptonButton1);
            this.infoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoPanel.Location = new System.Drawing.Point(0, 91);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(485, 186);
            this.infoPanel.TabIndex = 11;
            this.infoPanel.Visible = false;
            // 
            // sendErrorButton
            // 
            this.sendErrorButton.Location = new System.Drawing.Point(355, 87);
            this.sendErrorButton.Name = "sendErrorButton";
            this.sendErrorButton.Size = new System.Drawing.Size(121, 25);
            this.sendErrorButton.TabIndex = 9;
            this.sendErrorButton.Values.Text = "Wyślij zgłoszenie";
            this.sendErrorButton.Click += new System.EventHandler(this.sendErrorButton_Click);
            // 
            // morePanel
            // 
            this.morePanel.Controls.Add(this.kryptonLinkLabel1);
            this.morePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.morePanel.Location = new System.Drawing.Point(0, 277);
            this.morePanel.Name = "morePanel";
            this.morePanel.Size = new System.Drawing.Size(485, 29);
            this.morePanel.TabIndex = 12;
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(9, 5);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(107, 20);
            this.kryptonLinkLabel1.TabIndex = 0;
            this.kryptonLinkLabel1.Values.Text = "więcej informacji..";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(9, 6);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 10;
            this.defaultButton1.Values.Text = "Zdalna pomoc";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // EditErrorsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "EditErrorsControl";
            this.Size = new System.Drawing.Size(485, 308);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.infoPanel.ResumeLayout(false);
            this.infoPanel.PerformLayout();
            this.morePanel.ResumeLayout(false);
            this.morePanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guidLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel errorCountLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private System.Windows.Forms.Panel morePanel;
        private System.Windows.Forms.Panel infoPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton sendErrorButton;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
    }
}
