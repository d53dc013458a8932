namespace GabinetModule.UI.Dialogs.Visits
{
    partial class VoiceMessageEdit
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
            this.components = new System.ComponentModel.Container();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.textTranslatedCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.moveEndButton = new renneMex.Controls.Controls.DefaultButton();
            this.moveBackButton = new renneMex.Controls.Controls.DefaultButton();
            this.moveStartButton = new renneMex.Controls.Controls.DefaultButton();
            this.moveForwardButton = new renneMex.Controls.Controls.DefaultButton();
            this.playButton = new renneMex.Controls.Controls.DefaultButton();
            this.trackTrackBar = new ComponentFactory.Krypton.Toolkit.KryptonTrackBar();
            this.timeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultHeaderPanel1 = new renneMex.Controls.Controls.DefaultHeaderPanel();
            this.noteRichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1)).BeginInit();
            this.defaultHeaderPanel1.Panel.SuspendLayout();
            this.defaultHeaderPanel1.SuspendLayout();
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
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 5);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(440, 5);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultHeaderPanel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.textTranslatedCheckBox);
            this.defaultPanel1.Controls.Add(this.defaultPanel2);
            this.defaultPanel1.Controls.Add(this.trackTrackBar);
            this.defaultPanel1.Controls.Add(this.timeLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(540, 100);
            this.defaultPanel1.TabIndex = 0;
            // 
            // textTranslatedCheckBox
            // 
            this.textTranslatedCheckBox.Location = new System.Drawing.Point(367, 77);
            this.textTranslatedCheckBox.Name = "textTranslatedCheckBox";
            this.textTranslatedCheckBox.Size = new System.Drawing.Size(179, 20);
            this.textTranslatedCheckBox.TabIndex = 8;
            this.textTranslatedCheckBox.Values.Text = "Notatka zamieniona na tekst";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.moveEndButton);
            this.defaultPanel2.Controls.Add(this.moveBackButton);
            this.defaultPanel2.Controls.Add(this.moveStartButton);
            this.defaultPanel2.Controls.Add(this.moveForwardButton);
            this.defaultPanel2.Controls.Add(this.playButton);
            this.defaultPanel2.Location = new System.Drawing.Point(165, 46);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(210, 33);
            this.defaultPanel2.TabIndex = 7;
            // 
            // moveEndButton
            // 
            this.moveEndButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.moveEndButton.ControlCode = null;
            this.moveEndButton.Location = new System.Drawing.Point(180, 3);
            this.moveEndButton.Name = "moveEndButton";
            this.moveEndButton.Size = new System.Drawing.Size(30, 25);
            this.moveEndButton.TabIndex = 15;
            this.moveEndButton.Values.Text = "";
            this.moveEndButton.Click += new System.EventHandler(this.moveEndButton_Click);
            // 
            // moveBackButton
            // 
            this.moveBackButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.moveBackButton.ControlCode = null;
            this.moveBackButton.Location = new System.Drawing.Point(45, 3);
            this.moveBackButton.Name = "moveBackButton";
            this.moveBackButton.Size = new System.Drawing.Size(30, 25);
            this.moveBackButton.TabIndex = 14;
            this.moveBackButton.Values.Text = "";
            this.moveBackButton.Click += new System.EventHandler(this.moveBackButton_Click);
            // 
            // moveStartButton
            // 
            this.moveStartButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.moveStartButton.ControlCode = null;
            this.moveStartButton.Location = new System.Drawing.Point(0, 3);
            this.moveStartButton.Name = "moveStartButton";
            this.moveStartButton.Size = new System.Drawing.Size(30, 25);
            this.moveStartButton.TabIndex = 13;
            this.moveStartButton.Values.Text = "";
            this.moveStartButton.Click += new System.EventHandler(this.moveStartButton_Click);
            // 
            // moveForwardButton
            // 
            this.moveForwardButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.moveForwardButton.ControlCode = null;
            this.moveForwardButton.Location = new System.Drawing.Point(135, 3);
            this.moveForwardButton.Name = "moveForwardButton";
            this.moveForwardButton.Size = new System.Drawing.Size(30, 25);
            this.moveForwardButton.TabIndex = 12;
            this.moveForwardButton.Values.Text = "";
            this.moveForwardButton.Click += new System.EventHandler(this.moveForwardButton_Click);
            // 
            // playButton
            // 
            this.playButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.playButton.ControlCode = null;
            this.playButton.Location = new System.Drawing.Point(90, 3);
            this.playButton.Name = "playButton";
            this.playButton.Size = new System.Drawing.Size(30, 25);
            this.playButton.TabIndex = 11;
            this.playButton.Values.Text = "";
            this.playButton.Click += new System.EventHandler(this.payButton_Click);
            // 
            // trackTrackBar
            // 
            this.trackTrackBar.DrawBackground = true;
            this.trackTrackBar.Location = new System.Drawing.Point(12, 13);
            this.trackTrackBar.Name = "trackTrackBar";
            this.trackTrackBar.Size = new System.Drawing.Size(516, 27);
            this.trackTrackBar.TabIndex = 6;
            this.trackTrackBar.ValueChanged += new System.EventHandler(this.trackTrackBar_ValueChanged);
            // 
            // timeLabel
            // 
            this.timeLabel.ControlCode = null;
            this.timeLabel.Location = new System.Drawing.Point(62, 46);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(84, 20);
            this.timeLabel.TabIndex = 4;
            this.timeLabel.Values.Text = "defaultLabel2";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(18, 46);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(38, 20);
            this.defaultLabel1.TabIndex = 3;
            this.defaultLabel1.Values.Text = "Czas:";
            // 
            // defaultHeaderPanel1
            // 
            this.defaultHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultHeaderPanel1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.defaultHeaderPanel1.HeaderText = "Tekst notatki głosowej:";
            this.defaultHeaderPanel1.HeaderVisibleSecondary = false;
            this.defaultHeaderPanel1.Location = new System.Drawing.Point(0, 100);
            this.defaultHeaderPanel1.Name = "defaultHeaderPanel1";
            // 
            // defaultHeaderPanel1.Panel
            // 
            this.defaultHeaderPanel1.Panel.Controls.Add(this.noteRichTextBox);
            this.defaultHeaderPanel1.Size = new System.Drawing.Size(540, 318);
            this.defaultHeaderPanel1.TabIndex = 1;
            this.defaultHeaderPanel1.ValuesPrimary.Heading = "Tekst notatki głosowej:";
            this.defaultHeaderPanel1.ValuesPrimary.Image = null;
            // 
            // noteRichTextBox
            // 
            this.noteRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.noteRichTextBox.Name = "noteRichTextBox";
            this.noteRichTextBox.Size = new System.Drawing.Size(538, 295);
            this.noteRichTextBox.TabIndex = 0;
            this.noteRichTextBox.Text = "";
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // VoiceMessageEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 520);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings {
            AccessAction1Description = null,
            AccessAction1Rights = null,
            AccessAction2Description = null,
            AccessAction2Rights = null,
            AccessAction3Description = null,
            AccessAction3Rights = null,
            VisibleRights = null};
            this.Name = "VoiceMessageEdit";
            this.Click += new System.EventHandler(this.payButton_Click);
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
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultHeaderPanel1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1)).EndInit();
            this.defaultHeaderPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultHeaderPanel defaultHeaderPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox noteRichTextBox;
        private System.Windows.Forms.Timer timer1;
        private renneMex.Controls.Controls.DefaultLabel timeLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTrackBar trackTrackBar;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultButton moveEndButton;
        private renneMex.Controls.Controls.DefaultButton moveBackButton;
        private renneMex.Controls.Controls.DefaultButton moveStartButton;
        private renneMex.Controls.Controls.DefaultButton moveForwardButton;
        private renneMex.Controls.Controls.DefaultButton playButton;
        private renneMex.Controls.Controls.DefaultCheckBox textTranslatedCheckBox;
    }
}
