namespace LorveZo
{
    partial class SendErrorSugestion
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
            this.defaultPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.sendButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cancelButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.subTitleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.stepsRichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.descriptionRichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.phoneTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.emailTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.modulesComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.sugestionRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.errorRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulesComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new System.Drawing.Point(19, 78);
            kryptonLabel1.Margin = new System.Windows.Forms.Padding(4);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(93, 20);
            kryptonLabel1.TabIndex = 2;
            kryptonLabel1.Values.Text = "Typ zgłoszenia:";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new System.Drawing.Point(19, 111);
            kryptonLabel2.Margin = new System.Windows.Forms.Padding(4);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(49, 20);
            kryptonLabel2.TabIndex = 5;
            kryptonLabel2.Values.Text = "Moduł:";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new System.Drawing.Point(19, 143);
            kryptonLabel3.Margin = new System.Windows.Forms.Padding(4);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(38, 20);
            kryptonLabel3.TabIndex = 8;
            kryptonLabel3.Values.Text = "Opis:";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new System.Drawing.Point(151, 483);
            kryptonLabel4.Margin = new System.Windows.Forms.Padding(4);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new System.Drawing.Size(82, 20);
            kryptonLabel4.TabIndex = 11;
            kryptonLabel4.Values.Text = "Adres e-mail:";
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.Location = new System.Drawing.Point(483, 483);
            kryptonLabel5.Margin = new System.Windows.Forms.Padding(4);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new System.Drawing.Size(54, 20);
            kryptonLabel5.TabIndex = 13;
            kryptonLabel5.Values.Text = "Telefon:";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.kryptonPanel1);
            this.defaultPanel1.Controls.Add(this.kryptonPanel3);
            this.defaultPanel1.Controls.Add(this.stepsRichTextBox);
            this.defaultPanel1.Controls.Add(this.descriptionRichTextBox);
            this.defaultPanel1.Controls.Add(this.phoneTextBox);
            this.defaultPanel1.Controls.Add(kryptonLabel5);
            this.defaultPanel1.Controls.Add(this.emailTextBox);
            this.defaultPanel1.Controls.Add(kryptonLabel4);
            this.defaultPanel1.Controls.Add(this.kryptonWrapLabel1);
            this.defaultPanel1.Controls.Add(kryptonLabel3);
            this.defaultPanel1.Controls.Add(this.modulesComboBox);
            this.defaultPanel1.Controls.Add(kryptonLabel2);
            this.defaultPanel1.Controls.Add(this.sugestionRadioButton);
            this.defaultPanel1.Controls.Add(this.errorRadioButton);
            this.defaultPanel1.Controls.Add(kryptonLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlRibbon;
            this.defaultPanel1.Size = new System.Drawing.Size(807, 552);
            this.defaultPanel1.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Controls.Add(this.sendButton);
            this.kryptonPanel1.Controls.Add(this.cancelButton);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 513);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(807, 39);
            this.kryptonPanel1.TabIndex = 15;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(807, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // sendButton
            // 
            this.sendButton.Location = new System.Drawing.Point(671, 5);
            this.sendButton.Margin = new System.Windows.Forms.Padding(4);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(120, 28);
            this.sendButton.TabIndex = 7;
            this.sendButton.Values.Text = "Wyślij";
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(16, 5);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(120, 28);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Values.Text = "Anuluj";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel3.Controls.Add(this.subTitleLabel);
            this.kryptonPanel3.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel3.Controls.Add(this.pictureBox1);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(807, 72);
            this.kryptonPanel3.StateCommon.Color2 = System.Drawing.Color.White;
            this.kryptonPanel3.StateCommon.ColorAngle = 0F;
            this.kryptonPanel3.TabIndex = 14;
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 71);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(735, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // subTitleLabel
            // 
            this.subTitleLabel.Location = new System.Drawing.Point(19, 37);
            this.subTitleLabel.Name = "subTitleLabel";
            this.subTitleLabel.Size = new System.Drawing.Size(665, 20);
            this.subTitleLabel.TabIndex = 2;
            this.subTitleLabel.Values.Text = "Jeżeli zauważyłeś niepożądane zachowanie aplikacji lub masz propozycję jak można " +
    "poprawić renneMex daj nam znać.";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel6.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(252, 26);
            this.kryptonLabel6.TabIndex = 1;
            this.kryptonLabel6.Values.Text = "Raportowanie błędów, wysyłanie sugestii";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::LorveZo.Properties.Resources.Email1;
            this.pictureBox1.Location = new System.Drawing.Point(735, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(72, 72);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // stepsRichTextBox
            // 
            this.stepsRichTextBox.Location = new System.Drawing.Point(151, 328);
            this.stepsRichTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.stepsRichTextBox.MaxLength = 2000;
            this.stepsRichTextBox.Multiline = true;
            this.stepsRichTextBox.Name = "stepsRichTextBox";
            this.stepsRichTextBox.Size = new System.Drawing.Size(640, 148);
            this.stepsRichTextBox.TabIndex = 4;
            this.stepsRichTextBox.Text = "kryptonTextBox1";
            // 
            // descriptionRichTextBox
            // 
            this.descriptionRichTextBox.Location = new System.Drawing.Point(151, 143);
            this.descriptionRichTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.descriptionRichTextBox.MaxLength = 2000;
            this.descriptionRichTextBox.Multiline = true;
            this.descriptionRichTextBox.Name = "descriptionRichTextBox";
            this.descriptionRichTextBox.Size = new System.Drawing.Size(640, 175);
            this.descriptionRichTextBox.TabIndex = 3;
            this.descriptionRichTextBox.Text = "kryptonTextBox1";
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.Location = new System.Drawing.Point(563, 483);
            this.phoneTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.phoneTextBox.MaxLength = 20;
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(228, 20);
            this.phoneTextBox.TabIndex = 6;
            this.phoneTextBox.Text = "kryptonTextBox1";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(268, 483);
            this.emailTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.emailTextBox.MaxLength = 50;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(207, 20);
            this.emailTextBox.TabIndex = 5;
            this.emailTextBox.Text = "kryptonTextBox1";
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(19, 328);
            this.kryptonWrapLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.kryptonWrapLabel1.MaximumSize = new System.Drawing.Size(133, 0);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(131, 15);
            this.kryptonWrapLabel1.Text = "Kroki powodujące błąd:";
            // 
            // modulesComboBox
            // 
            this.modulesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modulesComboBox.DropDownWidth = 480;
            this.modulesComboBox.Location = new System.Drawing.Point(151, 110);
            this.modulesComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.modulesComboBox.Name = "modulesComboBox";
            this.modulesComboBox.Size = new System.Drawing.Size(640, 21);
            this.modulesComboBox.TabIndex = 2;
            // 
            // sugestionRadioButton
            // 
            this.sugestionRadioButton.Location = new System.Drawing.Point(284, 78);
            this.sugestionRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.sugestionRadioButton.Name = "sugestionRadioButton";
            this.sugestionRadioButton.Size = new System.Drawing.Size(69, 20);
            this.sugestionRadioButton.TabIndex = 1;
            this.sugestionRadioButton.Values.Text = "Sugestia";
            this.sugestionRadioButton.CheckedChanged += new System.EventHandler(this.sugestionRadioButton_CheckedChanged);
            // 
            // errorRadioButton
            // 
            this.errorRadioButton.Checked = true;
            this.errorRadioButton.Location = new System.Drawing.Point(151, 78);
            this.errorRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.errorRadioButton.Name = "errorRadioButton";
            this.errorRadioButton.Size = new System.Drawing.Size(94, 20);
            this.errorRadioButton.TabIndex = 0;
            this.errorRadioButton.Values.Text = "Błąd aplikacji";
            // 
            // SendErrorSugestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(807, 552);
            this.Controls.Add(this.defaultPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendErrorSugestion";
            this.ShowIcon = false;
            this.Text = "renneMex - Błędy, sugestie";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulesComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cancelButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton sendButton;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton sugestionRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton errorRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox modulesComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox phoneTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox emailTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox stepsRichTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox descriptionRichTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        protected ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        protected ComponentFactory.Krypton.Toolkit.KryptonLabel subTitleLabel;
        protected ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        protected System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
    }
}
