namespace MPendium.Notifications
{
    partial class NotificationPopup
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
            this.messageLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.actionLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.secondActionLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = false;
            this.messageLabel.Location = new System.Drawing.Point(8, 8);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(284, 50);
            this.messageLabel.TabIndex = 0;
            // 
            // actionLink
            // 
            this.actionLink.Location = new System.Drawing.Point(8, 62);
            this.actionLink.Name = "actionLink";
            this.actionLink.Size = new System.Drawing.Size(100, 20);
            this.actionLink.TabIndex = 1;
            this.actionLink.LinkClicked += new System.EventHandler(this.actionLink_LinkClicked);
            // 
            // secondActionLink
            // 
            this.secondActionLink.Location = new System.Drawing.Point(8, 84);
            this.secondActionLink.Name = "secondActionLink";
            this.secondActionLink.Size = new System.Drawing.Size(100, 20);
            this.secondActionLink.TabIndex = 2;
            this.secondActionLink.LinkClicked += new System.EventHandler(this.secondActionLink_LinkClicked);
            // 
            // NotificationPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.actionLink);
            this.Controls.Add(this.secondActionLink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "NotificationPopup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultWrapLabel messageLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel actionLink;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel secondActionLink;
    }
}
