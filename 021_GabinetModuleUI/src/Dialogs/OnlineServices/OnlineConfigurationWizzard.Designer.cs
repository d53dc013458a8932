namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class OnlineConfigurationWizzard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnlineConfigurationWizzard));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btPrev = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.mainNavigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.pgLicence = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.llTerms = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonCheckBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.pgAdmin = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.emailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.passwordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.pgCellsSelection = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonCheckedListBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.kryptonWrapLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pgSynchronize = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonWrapLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pgEnd = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonWrapLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbStatus = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgLicence)).BeginInit();
            this.pgLicence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgAdmin)).BeginInit();
            this.pgAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgCellsSelection)).BeginInit();
            this.pgCellsSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgSynchronize)).BeginInit();
            this.pgSynchronize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgEnd)).BeginInit();
            this.pgEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btPrev);
            this.kryptonPanel1.Controls.Add(this.btNext);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 326);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(454, 32);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // btPrev
            // 
            this.btPrev.Location = new System.Drawing.Point(3, 3);
            this.btPrev.Name = "btPrev";
            this.btPrev.Size = new System.Drawing.Size(90, 25);
            this.btPrev.TabIndex = 1;
            this.btPrev.Values.Text = "anuluj";
            this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
            // 
            // btNext
            // 
            this.btNext.Location = new System.Drawing.Point(361, 3);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(90, 25);
            this.btNext.TabIndex = 0;
            this.btNext.Values.Text = "dalej";
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // mainNavigator
            // 
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Location = new System.Drawing.Point(0, 46);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.pgLicence,
            this.pgAdmin,
            this.pgCellsSelection,
            this.pgSynchronize,
            this.pgEnd});
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new System.Drawing.Size(454, 280);
            this.mainNavigator.TabIndex = 1;
            this.mainNavigator.Text = "kryptonNavigator1";
            // 
            // pgLicence
            // 
            this.pgLicence.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgLicence.Controls.Add(this.llTerms);
            this.pgLicence.Controls.Add(this.kryptonCheckBox1);
            this.pgLicence.Flags = 65534;
            this.pgLicence.LastVisibleSet = true;
            this.pgLicence.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgLicence.Name = "pgLicence";
            this.pgLicence.Size = new System.Drawing.Size(452, 253);
            this.pgLicence.Text = "kryptonPage1";
            this.pgLicence.ToolTipTitle = "Page ToolTip";
            this.pgLicence.UniqueName = "3700E0F9AB1646F7CF9D78BD6EAED0DE";
            // 
            // llTerms
            // 
            this.llTerms.Location = new System.Drawing.Point(225, 119);
            this.llTerms.Name = "llTerms";
            this.llTerms.Size = new System.Drawing.Size(144, 20);
            this.llTerms.TabIndex = 2;
            this.llTerms.Values.Text = "Regulamin usług on-line";
            this.llTerms.LinkClicked += new System.EventHandler(this.llTerms_LinkClicked);
            // 
            // kryptonCheckBox1
            // 
            this.kryptonCheckBox1.Location = new System.Drawing.Point(66, 119);
            this.kryptonCheckBox1.Name = "kryptonCheckBox1";
            this.kryptonCheckBox1.Size = new System.Drawing.Size(170, 20);
            this.kryptonCheckBox1.TabIndex = 1;
            this.kryptonCheckBox1.Values.Text = "zapoznałem się i akceptuję ";
            this.kryptonCheckBox1.CheckedChanged += new System.EventHandler(this.kryptonCheckBox1_CheckedChanged);
            // 
            // pgAdmin
            // 
            this.pgAdmin.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgAdmin.Controls.Add(this.kryptonWrapLabel2);
            this.pgAdmin.Controls.Add(this.defaultLabel1);
            this.pgAdmin.Controls.Add(this.defaultLabel2);
            this.pgAdmin.Controls.Add(this.emailTextBox);
            this.pgAdmin.Controls.Add(this.passwordTextBox);
            this.pgAdmin.Flags = 65534;
            this.pgAdmin.LastVisibleSet = true;
            this.pgAdmin.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgAdmin.Name = "pgAdmin";
            this.pgAdmin.Size = new System.Drawing.Size(452, 253);
            this.pgAdmin.Text = "kryptonPage2";
            this.pgAdmin.ToolTipTitle = "Page ToolTip";
            this.pgAdmin.UniqueName = "C742EEDF08224033D1858F3EE298400F";
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(11, 16);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(423, 30);
            this.kryptonWrapLabel2.Text = "Usługi online wymagają uwierzytelnienia za pomocą konta pocztowego portal.example. \r\nPodaj poniżej adres i hasło.";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(12, 71);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(82, 20);
            this.defaultLabel1.TabIndex = 8;
            this.defaultLabel1.Values.Text = "Adres e-mail:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(12, 97);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel2.TabIndex = 9;
            this.defaultLabel2.Values.Text = "Hasło:";
            // 
            // emailTextBox
            // 
            this.emailTextBox.AlwaysActive = false;
            this.emailTextBox.ControlCode = null;
            this.emailTextBox.IsRequired = false;
            this.emailTextBox.Location = new System.Drawing.Point(153, 69);
            this.emailTextBox.MaxLength = 30;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(239, 22);
            this.emailTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.emailTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.emailTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.emailTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.emailTextBox.StateCommon.Border.Rounding = 2;
            this.emailTextBox.StateCommon.Border.Width = 1;
            this.emailTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.emailTextBox.TabIndex = 10;
            this.emailTextBox.ToolTip = "";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.AlwaysActive = false;
            this.passwordTextBox.ControlCode = null;
            this.passwordTextBox.IsRequired = false;
            this.passwordTextBox.Location = new System.Drawing.Point(153, 97);
            this.passwordTextBox.MaxLength = 30;
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(239, 22);
            this.passwordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.passwordTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.passwordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.passwordTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.passwordTextBox.StateCommon.Border.Rounding = 2;
            this.passwordTextBox.StateCommon.Border.Width = 1;
            this.passwordTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.passwordTextBox.TabIndex = 11;
            this.passwordTextBox.ToolTip = "";
            // 
            // pgCellsSelection
            // 
            this.pgCellsSelection.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgCellsSelection.Controls.Add(this.kryptonCheckedListBox1);
            this.pgCellsSelection.Controls.Add(this.kryptonWrapLabel3);
            this.pgCellsSelection.Flags = 65534;
            this.pgCellsSelection.LastVisibleSet = true;
            this.pgCellsSelection.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgCellsSelection.Name = "pgCellsSelection";
            this.pgCellsSelection.Size = new System.Drawing.Size(452, 253);
            this.pgCellsSelection.Text = "kryptonPage1";
            this.pgCellsSelection.ToolTipTitle = "Page ToolTip";
            this.pgCellsSelection.UniqueName = "14EC48BFB77B4A3BD79F597E075DD50F";
            // 
            // kryptonCheckedListBox1
            // 
            this.kryptonCheckedListBox1.Location = new System.Drawing.Point(20, 43);
            this.kryptonCheckedListBox1.Name = "kryptonCheckedListBox1";
            this.kryptonCheckedListBox1.Size = new System.Drawing.Size(411, 203);
            this.kryptonCheckedListBox1.TabIndex = 2;
            // 
            // kryptonWrapLabel3
            // 
            this.kryptonWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel3.Location = new System.Drawing.Point(11, 16);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.Size = new System.Drawing.Size(403, 15);
            this.kryptonWrapLabel3.Text = "Z listy poniżej wybierz komórki, dla których zostaną włączone usługi online.";
            // 
            // pgSynchronize
            // 
            this.pgSynchronize.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgSynchronize.Controls.Add(this.kryptonWrapLabel6);
            this.pgSynchronize.Controls.Add(this.kryptonWrapLabel5);
            this.pgSynchronize.Controls.Add(this.kryptonWrapLabel1);
            this.pgSynchronize.Flags = 65534;
            this.pgSynchronize.LastVisibleSet = true;
            this.pgSynchronize.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgSynchronize.Name = "pgSynchronize";
            this.pgSynchronize.Size = new System.Drawing.Size(452, 253);
            this.pgSynchronize.Text = "kryptonPage1";
            this.pgSynchronize.ToolTipTitle = "Page ToolTip";
            this.pgSynchronize.UniqueName = "26B79488E297482322BA365970A00628";
            // 
            // kryptonWrapLabel6
            // 
            this.kryptonWrapLabel6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel6.Location = new System.Drawing.Point(185, 147);
            this.kryptonWrapLabel6.Name = "kryptonWrapLabel6";
            this.kryptonWrapLabel6.Size = new System.Drawing.Size(85, 15);
            this.kryptonWrapLabel6.Text = "Proszę czekać..";
            // 
            // kryptonWrapLabel5
            // 
            this.kryptonWrapLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel5.Location = new System.Drawing.Point(76, 102);
            this.kryptonWrapLabel5.Name = "kryptonWrapLabel5";
            this.kryptonWrapLabel5.Size = new System.Drawing.Size(308, 15);
            this.kryptonWrapLabel5.Text = "Trwa pierwsza synchronizacja danych świadczeniodawcy.";
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(133, 124);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(188, 15);
            this.kryptonWrapLabel1.Text = "Może ona potrwać do kilku minut.";
            // 
            // pgEnd
            // 
            this.pgEnd.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgEnd.Controls.Add(this.kryptonWrapLabel4);
            this.pgEnd.Flags = 65534;
            this.pgEnd.LastVisibleSet = true;
            this.pgEnd.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgEnd.Name = "pgEnd";
            this.pgEnd.Size = new System.Drawing.Size(452, 253);
            this.pgEnd.Text = "kryptonPage1";
            this.pgEnd.ToolTipTitle = "Page ToolTip";
            this.pgEnd.UniqueName = "06C2378B01894B9158ACFFDCA87E1839";
            // 
            // kryptonWrapLabel4
            // 
            this.kryptonWrapLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel4.Location = new System.Drawing.Point(76, 117);
            this.kryptonWrapLabel4.Name = "kryptonWrapLabel4";
            this.kryptonWrapLabel4.Size = new System.Drawing.Size(293, 45);
            this.kryptonWrapLabel4.Text = "Pierwsza konfiguracja przebiegła pomyślnie. \r\nPrzejdź do ustawień wybranych\r\nkomórek, w celu dokładniejszego zdefiniowania usług.";
            this.kryptonWrapLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbStatus
            // 
            this.lbStatus.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.lbStatus.Location = new System.Drawing.Point(42, 26);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(181, 15);
            this.lbStatus.Text = "Wybór komórek organizacyjnych";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(39, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(89, 26);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Usługi online";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.lbStatus);
            this.kryptonPanel2.Controls.Add(this.pictureBox1);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(19));
            this.kryptonPanel2.Size = new System.Drawing.Size(454, 46);
            this.kryptonPanel2.TabIndex = 2;
            // 
            // OnlineConfigurationWizzard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 358);
            this.Controls.Add(this.mainNavigator);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OnlineConfigurationWizzard";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konfiguracja usług online";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgLicence)).EndInit();
            this.pgLicence.ResumeLayout(false);
            this.pgLicence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgAdmin)).EndInit();
            this.pgAdmin.ResumeLayout(false);
            this.pgAdmin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgCellsSelection)).EndInit();
            this.pgCellsSelection.ResumeLayout(false);
            this.pgCellsSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgSynchronize)).EndInit();
            this.pgSynchronize.ResumeLayout(false);
            this.pgSynchronize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgEnd)).EndInit();
            this.pgEnd.ResumeLayout(false);
            this.pgEnd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btPrev;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btNext;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator mainNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgLicence;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgAdmin;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox emailTextBox;
        private renneMex.Controls.Controls.DefaultTextBox passwordTextBox;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgCellsSelection;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox kryptonCheckedListBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel3;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgEnd;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel4;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgSynchronize;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llTerms;
    }
}
