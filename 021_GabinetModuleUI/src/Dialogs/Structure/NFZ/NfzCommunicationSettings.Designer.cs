namespace GabinetModule.UI.Dialogs.Structure.NFZ
{
    partial class NfzCommunicationSettings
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.step1InstituteContactTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.step1InstalationIDTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.step1InstituteIDTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.step1SystemIDTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.advancedGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.instituteEditNfzMessage1 = new GabinetModule.UI.Controls.ConfigurationControls.InstituteEditNfzMessage();
            this.messageTypeComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel25 = new renneMex.Controls.Controls.DefaultLabel();
            this.advancedRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.useDefaultRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonPage3 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.smtpTestButton = new renneMex.Controls.Controls.DefaultButton();
            this.step3PasswordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.step3UserNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.step3EmailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.step3PopSslCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step3PopServerTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.step3PopPortNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.step3SmtpSslCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step3SmtpServerTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.step3StmpPortNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advancedGroupBox)).BeginInit();
            this.advancedGroupBox.Panel.SuspendLayout();
            this.advancedGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.messageTypeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).BeginInit();
            this.kryptonPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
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
            this.mainPicture.ErrorImage = null;
            this.mainPicture.InitialImage = null;
            this.mainPicture.Location = new System.Drawing.Point(501, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(26, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(456, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonNavigator1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(573, 488);
            this.kryptonSplitContainer2.SplitterDistance = 448;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(573, 550);
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2,
            this.kryptonPage3});
            this.kryptonNavigator1.SelectedIndex = 1;
            this.kryptonNavigator1.Size = new System.Drawing.Size(573, 448);
            this.kryptonNavigator1.TabIndex = 0;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.defaultButton1);
            this.kryptonPage1.Controls.Add(this.step1InstituteContactTextBox);
            this.kryptonPage1.Controls.Add(this.defaultLabel9);
            this.kryptonPage1.Controls.Add(this.step1InstalationIDTextBox);
            this.kryptonPage1.Controls.Add(this.defaultLabel8);
            this.kryptonPage1.Controls.Add(this.step1InstituteIDTextBox);
            this.kryptonPage1.Controls.Add(this.defaultLabel7);
            this.kryptonPage1.Controls.Add(this.step1SystemIDTextBox);
            this.kryptonPage1.Controls.Add(this.defaultLabel3);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(571, 417);
            this.kryptonPage1.Text = "Ustawienia ogólne";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "3A215AB9B4754644F694E20A714F3C3E";
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(491, 40);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(71, 25);
            this.defaultButton1.TabIndex = 18;
            this.defaultButton1.Values.Text = "pobierz";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // step1InstituteContactTextBox
            // 
            this.step1InstituteContactTextBox.AllowButtonSpecToolTips = true;
            this.step1InstituteContactTextBox.AlwaysActive = false;
            this.step1InstituteContactTextBox.ControlCode = null;
            this.step1InstituteContactTextBox.IsRequired = true;
            this.step1InstituteContactTextBox.Location = new System.Drawing.Point(222, 101);
            this.step1InstituteContactTextBox.MaxLength = 38;
            this.step1InstituteContactTextBox.Name = "step1InstituteContactTextBox";
            this.step1InstituteContactTextBox.Size = new System.Drawing.Size(340, 24);
            this.step1InstituteContactTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1InstituteContactTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step1InstituteContactTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1InstituteContactTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step1InstituteContactTextBox.StateCommon.Border.Rounding = 2;
            this.step1InstituteContactTextBox.StateCommon.Border.Width = 2;
            this.step1InstituteContactTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step1InstituteContactTextBox.TabIndex = 17;
            this.step1InstituteContactTextBox.ToolTip = " Kontakt do osoby odpowiedzialnej po stronie świadczeniodawcy";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(9, 105);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(219, 20);
            this.defaultLabel9.TabIndex = 16;
            this.defaultLabel9.Values.Text = "Osoba kontaktowa świadczeniodawcy:";
            // 
            // step1InstalationIDTextBox
            // 
            this.step1InstalationIDTextBox.AllowButtonSpecToolTips = true;
            this.step1InstalationIDTextBox.AlwaysActive = false;
            this.step1InstalationIDTextBox.ControlCode = null;
            this.step1InstalationIDTextBox.IsRequired = true;
            this.step1InstalationIDTextBox.Location = new System.Drawing.Point(222, 11);
            this.step1InstalationIDTextBox.MaxLength = 38;
            this.step1InstalationIDTextBox.Name = "step1InstalationIDTextBox";
            this.step1InstalationIDTextBox.Size = new System.Drawing.Size(340, 24);
            this.step1InstalationIDTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1InstalationIDTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step1InstalationIDTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1InstalationIDTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step1InstalationIDTextBox.StateCommon.Border.Rounding = 2;
            this.step1InstalationIDTextBox.StateCommon.Border.Width = 2;
            this.step1InstalationIDTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step1InstalationIDTextBox.TabIndex = 15;
            this.step1InstalationIDTextBox.ToolTip = "Identyfikator instalacji systemu informatycznego świadczeniodawcy";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(9, 15);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(181, 20);
            this.defaultLabel8.TabIndex = 14;
            this.defaultLabel8.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // step1InstituteIDTextBox
            // 
            this.step1InstituteIDTextBox.AlwaysActive = false;
            this.step1InstituteIDTextBox.ControlCode = null;
            this.step1InstituteIDTextBox.IsRequired = true;
            this.step1InstituteIDTextBox.Location = new System.Drawing.Point(222, 71);
            this.step1InstituteIDTextBox.MaxLength = 16;
            this.step1InstituteIDTextBox.Name = "step1InstituteIDTextBox";
            this.step1InstituteIDTextBox.ReadOnly = true;
            this.step1InstituteIDTextBox.Size = new System.Drawing.Size(340, 24);
            this.step1InstituteIDTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1InstituteIDTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step1InstituteIDTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1InstituteIDTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step1InstituteIDTextBox.StateCommon.Border.Rounding = 2;
            this.step1InstituteIDTextBox.StateCommon.Border.Width = 2;
            this.step1InstituteIDTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step1InstituteIDTextBox.TabIndex = 13;
            this.step1InstituteIDTextBox.ToolTip = "";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(9, 75);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(138, 20);
            this.defaultLabel7.TabIndex = 12;
            this.defaultLabel7.Values.Text = "Kod świadczeniodawcy:";
            // 
            // step1SystemIDTextBox
            // 
            this.step1SystemIDTextBox.AlwaysActive = false;
            this.step1SystemIDTextBox.ControlCode = null;
            this.step1SystemIDTextBox.IsRequired = true;
            this.step1SystemIDTextBox.Location = new System.Drawing.Point(222, 41);
            this.step1SystemIDTextBox.MaxLength = 38;
            this.step1SystemIDTextBox.Name = "step1SystemIDTextBox";
            this.step1SystemIDTextBox.Size = new System.Drawing.Size(263, 24);
            this.step1SystemIDTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1SystemIDTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step1SystemIDTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1SystemIDTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step1SystemIDTextBox.StateCommon.Border.Rounding = 2;
            this.step1SystemIDTextBox.StateCommon.Border.Width = 2;
            this.step1SystemIDTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step1SystemIDTextBox.TabIndex = 5;
            this.step1SystemIDTextBox.ToolTip = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(9, 45);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(201, 20);
            this.defaultLabel3.TabIndex = 4;
            this.defaultLabel3.Values.Text = "Identyfikator systemu inf. nadawcy:";
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.advancedGroupBox);
            this.kryptonPage2.Controls.Add(this.advancedRadioButton);
            this.kryptonPage2.Controls.Add(this.useDefaultRadioButton);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(571, 417);
            this.kryptonPage2.Text = "Ustawienia komunikatów";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "E3D0B596E6044828D0A885DB4CEA1B73";
            // 
            // advancedGroupBox
            // 
            this.advancedGroupBox.Location = new System.Drawing.Point(17, 41);
            this.advancedGroupBox.Name = "advancedGroupBox";
            // 
            // advancedGroupBox.Panel
            // 
            this.advancedGroupBox.Panel.Controls.Add(this.instituteEditNfzMessage1);
            this.advancedGroupBox.Panel.Controls.Add(this.messageTypeComboBox);
            this.advancedGroupBox.Panel.Controls.Add(this.defaultLabel25);
            this.advancedGroupBox.Size = new System.Drawing.Size(536, 336);
            this.advancedGroupBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.advancedGroupBox.TabIndex = 3;
            this.advancedGroupBox.Values.Heading = "Ustawienia dla każdego komunikatu oddzielnie";
            // 
            // instituteEditNfzMessage1
            // 
            this.instituteEditNfzMessage1.BackColor = System.Drawing.Color.White;
            this.instituteEditNfzMessage1.ControlSettingsObject = null;
            this.instituteEditNfzMessage1.Location = new System.Drawing.Point(-1, 39);
            this.instituteEditNfzMessage1.Name = "instituteEditNfzMessage1";
            this.instituteEditNfzMessage1.Size = new System.Drawing.Size(530, 270);
            this.instituteEditNfzMessage1.TabIndex = 2;
            this.instituteEditNfzMessage1.Version = "";
            // 
            // messageTypeComboBox
            // 
            this.messageTypeComboBox.AllowNull = false;
            this.messageTypeComboBox.AllowTextEditing = false;
            this.messageTypeComboBox.AlwaysActive = false;
            this.messageTypeComboBox.ControlCode = null;
            this.messageTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.messageTypeComboBox.DropDownWidth = 164;
            this.messageTypeComboBox.IsRequired = false;
            this.messageTypeComboBox.Location = new System.Drawing.Point(159, 13);
            this.messageTypeComboBox.Name = "messageTypeComboBox";
            this.messageTypeComboBox.ShowClearButton = false;
            this.messageTypeComboBox.Size = new System.Drawing.Size(167, 23);
            this.messageTypeComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.messageTypeComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.messageTypeComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.messageTypeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.messageTypeComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.messageTypeComboBox.TabIndex = 1;
            this.messageTypeComboBox.ToolTip = "";
            this.messageTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.messageTypeComboBox_SelectedIndexChanged);
            // 
            // defaultLabel25
            // 
            this.defaultLabel25.ControlCode = null;
            this.defaultLabel25.Location = new System.Drawing.Point(5, 16);
            this.defaultLabel25.Name = "defaultLabel25";
            this.defaultLabel25.Size = new System.Drawing.Size(101, 20);
            this.defaultLabel25.TabIndex = 0;
            this.defaultLabel25.Values.Text = "Typ komunikatu:";
            // 
            // advancedRadioButton
            // 
            this.advancedRadioButton.Location = new System.Drawing.Point(188, 15);
            this.advancedRadioButton.Name = "advancedRadioButton";
            this.advancedRadioButton.Size = new System.Drawing.Size(298, 20);
            this.advancedRadioButton.TabIndex = 1;
            this.advancedRadioButton.Values.Text = "Użyj zaawansowanej konfiguracji dla komunikatów";
            // 
            // useDefaultRadioButton
            // 
            this.useDefaultRadioButton.Location = new System.Drawing.Point(17, 15);
            this.useDefaultRadioButton.Name = "useDefaultRadioButton";
            this.useDefaultRadioButton.Size = new System.Drawing.Size(165, 20);
            this.useDefaultRadioButton.TabIndex = 0;
            this.useDefaultRadioButton.Values.Text = "Użyj domyślnych ustawień";
            this.useDefaultRadioButton.CheckedChanged += new System.EventHandler(this.useDefaultRadioButton_CheckedChanged);
            // 
            // kryptonPage3
            // 
            this.kryptonPage3.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage3.Controls.Add(this.smtpTestButton);
            this.kryptonPage3.Controls.Add(this.step3PasswordTextBox);
            this.kryptonPage3.Controls.Add(this.defaultLabel18);
            this.kryptonPage3.Controls.Add(this.step3UserNameTextBox);
            this.kryptonPage3.Controls.Add(this.defaultLabel17);
            this.kryptonPage3.Controls.Add(this.step3EmailTextBox);
            this.kryptonPage3.Controls.Add(this.defaultLabel16);
            this.kryptonPage3.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPage3.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPage3.Flags = 65534;
            this.kryptonPage3.LastVisibleSet = true;
            this.kryptonPage3.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage3.Name = "kryptonPage3";
            this.kryptonPage3.Size = new System.Drawing.Size(571, 417);
            this.kryptonPage3.Text = "Ustawienia serwera pocztowego";
            this.kryptonPage3.ToolTipTitle = "Page ToolTip";
            this.kryptonPage3.UniqueName = "A867D60169A54091AAB7F565A3981985";
            // 
            // smtpTestButton
            // 
            this.smtpTestButton.ControlCode = null;
            this.smtpTestButton.Location = new System.Drawing.Point(372, 352);
            this.smtpTestButton.Name = "smtpTestButton";
            this.smtpTestButton.Size = new System.Drawing.Size(188, 25);
            this.smtpTestButton.TabIndex = 16;
            this.smtpTestButton.Values.Text = "Wyślij wiadomość testową";
            this.smtpTestButton.Click += new System.EventHandler(this.smtpTestButton_Click);
            // 
            // step3PasswordTextBox
            // 
            this.step3PasswordTextBox.AlwaysActive = false;
            this.step3PasswordTextBox.ControlCode = null;
            this.step3PasswordTextBox.IsRequired = true;
            this.step3PasswordTextBox.Location = new System.Drawing.Point(111, 79);
            this.step3PasswordTextBox.MaxLength = 30;
            this.step3PasswordTextBox.Name = "step3PasswordTextBox";
            this.step3PasswordTextBox.PasswordChar = '*';
            this.step3PasswordTextBox.Size = new System.Drawing.Size(447, 24);
            this.step3PasswordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step3PasswordTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3PasswordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step3PasswordTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3PasswordTextBox.StateCommon.Border.Rounding = 2;
            this.step3PasswordTextBox.StateCommon.Border.Width = 2;
            this.step3PasswordTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step3PasswordTextBox.TabIndex = 15;
            this.step3PasswordTextBox.ToolTip = "";
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.ControlCode = null;
            this.defaultLabel18.Location = new System.Drawing.Point(13, 83);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel18.TabIndex = 14;
            this.defaultLabel18.Values.Text = "Hasło:";
            // 
            // step3UserNameTextBox
            // 
            this.step3UserNameTextBox.AlwaysActive = false;
            this.step3UserNameTextBox.ControlCode = null;
            this.step3UserNameTextBox.IsRequired = true;
            this.step3UserNameTextBox.Location = new System.Drawing.Point(111, 49);
            this.step3UserNameTextBox.MaxLength = 100;
            this.step3UserNameTextBox.Name = "step3UserNameTextBox";
            this.step3UserNameTextBox.Size = new System.Drawing.Size(447, 24);
            this.step3UserNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step3UserNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3UserNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step3UserNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3UserNameTextBox.StateCommon.Border.Rounding = 2;
            this.step3UserNameTextBox.StateCommon.Border.Width = 2;
            this.step3UserNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step3UserNameTextBox.TabIndex = 13;
            this.step3UserNameTextBox.ToolTip = "";
            // 
            // defaultLabel17
            // 
            this.defaultLabel17.ControlCode = null;
            this.defaultLabel17.Location = new System.Drawing.Point(13, 53);
            this.defaultLabel17.Name = "defaultLabel17";
            this.defaultLabel17.Size = new System.Drawing.Size(84, 20);
            this.defaultLabel17.TabIndex = 12;
            this.defaultLabel17.Values.Text = "Nazwa konta:";
            // 
            // step3EmailTextBox
            // 
            this.step3EmailTextBox.AlwaysActive = false;
            this.step3EmailTextBox.ControlCode = null;
            this.step3EmailTextBox.IsRequired = true;
            this.step3EmailTextBox.Location = new System.Drawing.Point(111, 19);
            this.step3EmailTextBox.MaxLength = 100;
            this.step3EmailTextBox.Name = "step3EmailTextBox";
            this.step3EmailTextBox.Size = new System.Drawing.Size(447, 24);
            this.step3EmailTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step3EmailTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3EmailTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step3EmailTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3EmailTextBox.StateCommon.Border.Rounding = 2;
            this.step3EmailTextBox.StateCommon.Border.Width = 2;
            this.step3EmailTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step3EmailTextBox.TabIndex = 11;
            this.step3EmailTextBox.ToolTip = "";
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.ControlCode = null;
            this.defaultLabel16.Location = new System.Drawing.Point(13, 23);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(82, 20);
            this.defaultLabel16.TabIndex = 10;
            this.defaultLabel16.Values.Text = "Adres e-mail:";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(9, 227);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultLabel13);
            this.kryptonGroupBox2.Panel.Controls.Add(this.step3PopSslCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.step3PopServerTextBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultLabel14);
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultLabel15);
            this.kryptonGroupBox2.Panel.Controls.Add(this.step3PopPortNumericUpDown);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(549, 119);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.TabIndex = 9;
            this.kryptonGroupBox2.Values.Heading = "Ustawienia serwera poczty przychodzącej:";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(90, 20);
            this.defaultLabel13.TabIndex = 2;
            this.defaultLabel13.Values.Text = "Adres serwera:";
            // 
            // step3PopSslCheckBox
            // 
            this.step3PopSslCheckBox.Location = new System.Drawing.Point(146, 72);
            this.step3PopSslCheckBox.Name = "step3PopSslCheckBox";
            this.step3PopSslCheckBox.Size = new System.Drawing.Size(19, 13);
            this.step3PopSslCheckBox.TabIndex = 7;
            this.step3PopSslCheckBox.Values.Text = "";
            // 
            // step3PopServerTextBox
            // 
            this.step3PopServerTextBox.AlwaysActive = false;
            this.step3PopServerTextBox.ControlCode = null;
            this.step3PopServerTextBox.IsRequired = true;
            this.step3PopServerTextBox.Location = new System.Drawing.Point(144, 10);
            this.step3PopServerTextBox.MaxLength = 100;
            this.step3PopServerTextBox.Name = "step3PopServerTextBox";
            this.step3PopServerTextBox.Size = new System.Drawing.Size(384, 24);
            this.step3PopServerTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step3PopServerTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3PopServerTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step3PopServerTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3PopServerTextBox.StateCommon.Border.Rounding = 2;
            this.step3PopServerTextBox.StateCommon.Border.Width = 2;
            this.step3PopServerTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step3PopServerTextBox.TabIndex = 3;
            this.step3PopServerTextBox.ToolTip = "";
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.ControlCode = null;
            this.defaultLabel14.Location = new System.Drawing.Point(10, 74);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(85, 20);
            this.defaultLabel14.TabIndex = 6;
            this.defaultLabel14.Values.Text = "Obsługa SSL :";
            // 
            // defaultLabel15
            // 
            this.defaultLabel15.ControlCode = null;
            this.defaultLabel15.Location = new System.Drawing.Point(10, 44);
            this.defaultLabel15.Name = "defaultLabel15";
            this.defaultLabel15.Size = new System.Drawing.Size(130, 20);
            this.defaultLabel15.TabIndex = 4;
            this.defaultLabel15.Values.Text = "Numer portu serwera:";
            // 
            // step3PopPortNumericUpDown
            // 
            this.step3PopPortNumericUpDown.AlwaysActive = false;
            this.step3PopPortNumericUpDown.IsRequired = true;
            this.step3PopPortNumericUpDown.Location = new System.Drawing.Point(144, 40);
            this.step3PopPortNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.step3PopPortNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.step3PopPortNumericUpDown.Name = "step3PopPortNumericUpDown";
            this.step3PopPortNumericUpDown.Size = new System.Drawing.Size(384, 26);
            this.step3PopPortNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step3PopPortNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3PopPortNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step3PopPortNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3PopPortNumericUpDown.StateCommon.Border.Rounding = 2;
            this.step3PopPortNumericUpDown.StateCommon.Border.Width = 2;
            this.step3PopPortNumericUpDown.TabIndex = 5;
            this.step3PopPortNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(9, 106);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel10);
            this.kryptonGroupBox1.Panel.Controls.Add(this.step3SmtpSslCheckBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.step3SmtpServerTextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel12);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.step3StmpPortNumericUpDown);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(549, 117);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.TabIndex = 8;
            this.kryptonGroupBox1.Values.Heading = "Ustawienia serwera poczty wychodzącej";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(10, 14);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(90, 20);
            this.defaultLabel10.TabIndex = 2;
            this.defaultLabel10.Values.Text = "Adres serwera:";
            // 
            // step3SmtpSslCheckBox
            // 
            this.step3SmtpSslCheckBox.Location = new System.Drawing.Point(146, 72);
            this.step3SmtpSslCheckBox.Name = "step3SmtpSslCheckBox";
            this.step3SmtpSslCheckBox.Size = new System.Drawing.Size(19, 13);
            this.step3SmtpSslCheckBox.TabIndex = 7;
            this.step3SmtpSslCheckBox.Values.Text = "";
            // 
            // step3SmtpServerTextBox
            // 
            this.step3SmtpServerTextBox.AlwaysActive = false;
            this.step3SmtpServerTextBox.ControlCode = null;
            this.step3SmtpServerTextBox.IsRequired = true;
            this.step3SmtpServerTextBox.Location = new System.Drawing.Point(144, 10);
            this.step3SmtpServerTextBox.MaxLength = 100;
            this.step3SmtpServerTextBox.Name = "step3SmtpServerTextBox";
            this.step3SmtpServerTextBox.Size = new System.Drawing.Size(384, 24);
            this.step3SmtpServerTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step3SmtpServerTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3SmtpServerTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step3SmtpServerTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3SmtpServerTextBox.StateCommon.Border.Rounding = 2;
            this.step3SmtpServerTextBox.StateCommon.Border.Width = 2;
            this.step3SmtpServerTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step3SmtpServerTextBox.TabIndex = 3;
            this.step3SmtpServerTextBox.ToolTip = "";
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(10, 74);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(85, 20);
            this.defaultLabel12.TabIndex = 6;
            this.defaultLabel12.Values.Text = "Obsługa SSL :";
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(10, 44);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(130, 20);
            this.defaultLabel11.TabIndex = 4;
            this.defaultLabel11.Values.Text = "Numer portu serwera:";
            // 
            // step3StmpPortNumericUpDown
            // 
            this.step3StmpPortNumericUpDown.AlwaysActive = false;
            this.step3StmpPortNumericUpDown.IsRequired = true;
            this.step3StmpPortNumericUpDown.Location = new System.Drawing.Point(144, 40);
            this.step3StmpPortNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.step3StmpPortNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.step3StmpPortNumericUpDown.Name = "step3StmpPortNumericUpDown";
            this.step3StmpPortNumericUpDown.Size = new System.Drawing.Size(384, 26);
            this.step3StmpPortNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step3StmpPortNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3StmpPortNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step3StmpPortNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.step3StmpPortNumericUpDown.StateCommon.Border.Rounding = 2;
            this.step3StmpPortNumericUpDown.StateCommon.Border.Width = 2;
            this.step3StmpPortNumericUpDown.TabIndex = 5;
            this.step3StmpPortNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NfzCommunicationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 550);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NfzCommunicationSettings";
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            this.kryptonPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.kryptonPage2.PerformLayout();
            this.advancedGroupBox.Panel.ResumeLayout(false);
            this.advancedGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advancedGroupBox)).EndInit();
            this.advancedGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.messageTypeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).EndInit();
            this.kryptonPage3.ResumeLayout(false);
            this.kryptonPage3.PerformLayout();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage3;
        private renneMex.Controls.Controls.DefaultTextBox step1SystemIDTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox step1InstituteContactTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultTextBox step1InstalationIDTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultTextBox step1InstituteIDTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultNumericUpDown step3StmpPortNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultTextBox step3SmtpServerTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
        private renneMex.Controls.Controls.DefaultCheckBox step3PopSslCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox step3PopServerTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel14;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel15;
        private renneMex.Controls.Controls.DefaultNumericUpDown step3PopPortNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private renneMex.Controls.Controls.DefaultCheckBox step3SmtpSslCheckBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel12;
        private renneMex.Controls.Controls.DefaultTextBox step3EmailTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel16;
        private renneMex.Controls.Controls.DefaultTextBox step3PasswordTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel18;
        private renneMex.Controls.Controls.DefaultTextBox step3UserNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel17;
        private renneMex.Controls.Controls.DefaultButton smtpTestButton;
        private renneMex.Controls.Controls.DefaultRadioButton useDefaultRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton advancedRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox advancedGroupBox;
        private GabinetModule.UI.Controls.ConfigurationControls.InstituteEditNfzMessage instituteEditNfzMessage1;
        private renneMex.Controls.Controls.DefaultComboBox messageTypeComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel25;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
    }
}
