namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class EditVisitSettlement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditVisitSettlement));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.nfzVisitEdit1 = new GabinetModule.UI.Controls.Nfz.NfzVisitEdit();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.warningButton = new renneMex.Controls.Controls.DefaultWarningButton();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(662, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(107, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(537, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nfzVisitEdit1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(734, 500);
            this.kryptonSplitContainer2.SplitterDistance = 460;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(734, 562);
            // 
            // nfzVisitEdit1
            // 
            this.nfzVisitEdit1.AutoScroll = true;
            this.nfzVisitEdit1.BackColor = System.Drawing.Color.White;
            this.nfzVisitEdit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nfzVisitEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nfzVisitEdit1.Location = new System.Drawing.Point(0, 0);
            this.nfzVisitEdit1.Name = "nfzVisitEdit1";
            this.nfzVisitEdit1.Size = new System.Drawing.Size(734, 418);
            this.nfzVisitEdit1.TabIndex = 0;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.warningButton);
            this.defaultPanel1.Controls.Add(this.defaultButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 418);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(734, 42);
            this.defaultPanel1.TabIndex = 1;
            // 
            // warningButton
            // 
            this.warningButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.warningButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.warningButton.ControlCode = null;
            this.warningButton.CurrentToolTip = null;
            this.warningButton.Location = new System.Drawing.Point(690, 2);
            this.warningButton.Name = "warningButton";
            this.warningButton.Size = new System.Drawing.Size(32, 32);
            this.warningButton.TabIndex = 19;
            this.warningButton.TextToDisplay = "";
            this.warningButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("warningButton.Values.Image")));
            this.warningButton.Values.Text = "";
            this.warningButton.Visible = false;
            this.warningButton.Click += new System.EventHandler(this.warningButton_Click);
            // 
            // defaultButton1
            // 
            this.defaultButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(534, 6);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(150, 31);
            this.defaultButton1.TabIndex = 20;
            this.defaultButton1.Values.Text = "Usuń dane rozliczeniowe";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // EditVisitSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 562);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MaximumSize = new System.Drawing.Size(800, 950);
            this.MinimumSize = new System.Drawing.Size(750, 600);
            this.Name = "EditVisitSettlement";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.Nfz.NfzVisitEdit nfzVisitEdit1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultWarningButton warningButton;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
    }
}
