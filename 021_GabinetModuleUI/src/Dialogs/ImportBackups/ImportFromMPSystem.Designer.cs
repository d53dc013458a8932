namespace GabinetModule.UI.Dialogs.ImportBackups
{
	partial class ImportFromMPSystem
	{
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.mainNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.selectServerPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.step1FilePanel = new renneMex.Controls.Controls.DefaultPanel();
            this.step1PasswordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step1LoginTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step1LocalPasswordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step1LocalLoginTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.step1SearchFileButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.step1FilePathTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.step1ImportFromFileRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step1ImportFromDBRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step1DBPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.chooseServerBtn = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.serverBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.passwordBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.loginBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.nextStep1Button = new renneMex.Controls.Controls.DefaultButton();
            this.selectDataPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.backStep2Button = new renneMex.Controls.Controls.DefaultButton();
            this.nextStep2Button = new renneMex.Controls.Controls.DefaultButton();
            this.step2PatientsCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step2UsersCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step2InstitutesCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.institutesPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.backStep3Button = new renneMex.Controls.Controls.DefaultButton();
            this.step3InstitutesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.importDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.step3SelectedInsRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step3AllInsRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.nextStep3Button = new renneMex.Controls.Controls.DefaultButton();
            this.unitsMigrationPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.backStep4Button = new renneMex.Controls.Controls.DefaultButton();
            this.nextStep4 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.step4Panel = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.usersPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.step5SelectAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.step5unselectAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.backStep5Button = new renneMex.Controls.Controls.DefaultButton();
            this.nextStep5Button = new renneMex.Controls.Controls.DefaultButton();
            this.step4UsersDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nameDecodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surnameDecodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loginDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExistUser = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ExistLogin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.staffBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.usersMappingPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.backStep6Button = new renneMex.Controls.Controls.DefaultButton();
            this.step5Panel = new renneMex.Controls.Controls.DefaultPanel();
            this.nextStep6Button = new renneMex.Controls.Controls.DefaultButton();
            this.step5Table = new renneMex.Controls.Controls.DefaultTable();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.patientsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.step7SelectAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.step7UnselectAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.backStep7Button = new renneMex.Controls.Controls.DefaultButton();
            this.nextStep7Button = new renneMex.Controls.Controls.DefaultButton();
            this.step7PatientsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.importDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.surnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDecodeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.peselDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.patientsMappingPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.backStep8Button = new renneMex.Controls.Controls.DefaultButton();
            this.step8Panel = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTable2 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.nextStep8Button = new renneMex.Controls.Controls.DefaultButton();
            this.patientInstitutePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.backStep9Button = new renneMex.Controls.Controls.DefaultButton();
            this.step9InstitutesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.step9selectRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step9AllRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectServerPage)).BeginInit();
            this.selectServerPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step1FilePanel)).BeginInit();
            this.step1FilePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step1DBPanel)).BeginInit();
            this.step1DBPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectDataPage)).BeginInit();
            this.selectDataPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.institutesPage)).BeginInit();
            this.institutesPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step3InstitutesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsMigrationPage)).BeginInit();
            this.unitsMigrationPage.SuspendLayout();
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step4Panel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersPage)).BeginInit();
            this.usersPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step4UsersDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersMappingPage)).BeginInit();
            this.usersMappingPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step5Panel)).BeginInit();
            this.step5Table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientsPage)).BeginInit();
            this.patientsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step7PatientsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientsMappingPage)).BeginInit();
            this.patientsMappingPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step8Panel)).BeginInit();
            this.defaultTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientInstitutePage)).BeginInit();
            this.patientInstitutePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step9InstitutesComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(275, 26);
            this.titleLabel.Values.Text = "Importowanie danych z programu MPSystem";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(590, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(562, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.mainNavigator);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(662, 469);
            this.kryptonSplitContainer2.SplitterDistance = 428;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(662, 531);
            // 
            // mainNavigator
            // 
            this.mainNavigator.Bar.BarOrientation = ComponentFactory.Krypton.Toolkit.VisualOrientation.Left;
            this.mainNavigator.Bar.ItemMaximumSize = new System.Drawing.Size(100, 200);
            this.mainNavigator.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this.mainNavigator.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.SameWidthAndHeight;
            this.mainNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.mainNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.mainNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Location = new System.Drawing.Point(0, 0);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.BarRibbonTabGroup;
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.selectServerPage,
            this.selectDataPage,
            this.institutesPage,
            this.unitsMigrationPage,
            this.usersPage,
            this.usersMappingPage,
            this.patientsPage,
            this.patientsMappingPage,
            this.patientInstitutePage});
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new System.Drawing.Size(540, 418);
            this.mainNavigator.TabIndex = 0;
            this.mainNavigator.Text = "kryptonNavigator1";
            this.mainNavigator.Selecting += new System.EventHandler<ComponentFactory.Krypton.Navigator.KryptonPageCancelEventArgs>(this.mainNavigator_Selecting);
            // 
            // selectServerPage
            // 
            this.selectServerPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.selectServerPage.Controls.Add(this.step1FilePanel);
            this.selectServerPage.Controls.Add(this.step1ImportFromFileRadioButton);
            this.selectServerPage.Controls.Add(this.step1ImportFromDBRadioButton);
            this.selectServerPage.Controls.Add(this.step1DBPanel);
            this.selectServerPage.Controls.Add(this.nextStep1Button);
            this.selectServerPage.Flags = 65535;
            this.selectServerPage.LastVisibleSet = true;
            this.selectServerPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.selectServerPage.Name = "selectServerPage";
            this.selectServerPage.Size = new System.Drawing.Size(438, 416);
            this.selectServerPage.Text = "Wybór serwera";
            this.selectServerPage.ToolTipTitle = "Page ToolTip";
            this.selectServerPage.UniqueName = "E1D90AD84F454C5EE1D90AD84F454C5E";
            // 
            // step1FilePanel
            // 
            this.step1FilePanel.Controls.Add(this.step1PasswordTextBox);
            this.step1FilePanel.Controls.Add(this.step1LoginTextBox);
            this.step1FilePanel.Controls.Add(this.step1LocalPasswordTextBox);
            this.step1FilePanel.Controls.Add(this.step1LocalLoginTextBox);
            this.step1FilePanel.Controls.Add(this.defaultLabel20);
            this.step1FilePanel.Controls.Add(this.defaultLabel21);
            this.step1FilePanel.Controls.Add(this.step1SearchFileButton);
            this.step1FilePanel.Controls.Add(this.defaultLabel17);
            this.step1FilePanel.Controls.Add(this.defaultLabel18);
            this.step1FilePanel.Controls.Add(this.step1FilePathTextBox);
            this.step1FilePanel.Controls.Add(this.defaultLabel19);
            this.step1FilePanel.Enabled = false;
            this.step1FilePanel.Location = new System.Drawing.Point(32, 183);
            this.step1FilePanel.Name = "step1FilePanel";
            this.step1FilePanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.step1FilePanel.Size = new System.Drawing.Size(400, 177);
            this.step1FilePanel.TabIndex = 37;
            // 
            // step1PasswordTextBox
            // 
            this.step1PasswordTextBox.AlwaysActive = false;
            this.step1PasswordTextBox.ControlCode = null;
            this.step1PasswordTextBox.IsRequired = false;
            this.step1PasswordTextBox.Location = new System.Drawing.Point(162, 35);
            this.step1PasswordTextBox.MaxLength = 30;
            this.step1PasswordTextBox.Name = "step1PasswordTextBox";
            this.step1PasswordTextBox.PasswordChar = '*';
            this.step1PasswordTextBox.Size = new System.Drawing.Size(220, 22);
            this.step1PasswordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1PasswordTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step1PasswordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1PasswordTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step1PasswordTextBox.StateCommon.Border.Rounding = 2;
            this.step1PasswordTextBox.StateCommon.Border.Width = 1;
            this.step1PasswordTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step1PasswordTextBox.TabIndex = 27;
            this.step1PasswordTextBox.Text = "PASSWORD_PLACEHOLDER";
            this.step1PasswordTextBox.ToolTip = "";
            // 
            // step1LoginTextBox
            // 
            this.step1LoginTextBox.AlwaysActive = false;
            this.step1LoginTextBox.ControlCode = null;
            this.step1LoginTextBox.IsRequired = false;
            this.step1LoginTextBox.Location = new System.Drawing.Point(162, 7);
            this.step1LoginTextBox.MaxLength = 30;
            this.step1LoginTextBox.Name = "step1LoginTextBox";
            this.step1LoginTextBox.Size = new System.Drawing.Size(220, 22);
            this.step1LoginTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1LoginTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step1LoginTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1LoginTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step1LoginTextBox.StateCommon.Border.Rounding = 2;
            this.step1LoginTextBox.StateCommon.Border.Width = 1;
            this.step1LoginTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step1LoginTextBox.TabIndex = 26;
            this.step1LoginTextBox.Text = "demo_user";
            this.step1LoginTextBox.ToolTip = "";
            // 
            // step1LocalPasswordTextBox
            // 
            this.step1LocalPasswordTextBox.AlwaysActive = false;
            this.step1LocalPasswordTextBox.ControlCode = null;
            this.step1LocalPasswordTextBox.IsRequired = false;
            this.step1LocalPasswordTextBox.Location = new System.Drawing.Point(223, 118);
            this.step1LocalPasswordTextBox.MaxLength = 30;
            this.step1LocalPasswordTextBox.Name = "step1LocalPasswordTextBox";
            this.step1LocalPasswordTextBox.PasswordChar = '*';
            this.step1LocalPasswordTextBox.Size = new System.Drawing.Size(161, 22);
            this.step1LocalPasswordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1LocalPasswordTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step1LocalPasswordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1LocalPasswordTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step1LocalPasswordTextBox.StateCommon.Border.Rounding = 2;
            this.step1LocalPasswordTextBox.StateCommon.Border.Width = 1;
            this.step1LocalPasswordTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step1LocalPasswordTextBox.TabIndex = 34;
            this.step1LocalPasswordTextBox.Text = "PASSWORD_PLACEHOLDER";
            this.step1LocalPasswordTextBox.ToolTip = "";
            // 
            // step1LocalLoginTextBox
            // 
            this.step1LocalLoginTextBox.AlwaysActive = false;
            this.step1LocalLoginTextBox.ControlCode = null;
            this.step1LocalLoginTextBox.IsRequired = false;
            this.step1LocalLoginTextBox.Location = new System.Drawing.Point(223, 90);
            this.step1LocalLoginTextBox.MaxLength = 30;
            this.step1LocalLoginTextBox.Name = "step1LocalLoginTextBox";
            this.step1LocalLoginTextBox.Size = new System.Drawing.Size(161, 22);
            this.step1LocalLoginTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1LocalLoginTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step1LocalLoginTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1LocalLoginTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step1LocalLoginTextBox.StateCommon.Border.Rounding = 2;
            this.step1LocalLoginTextBox.StateCommon.Border.Width = 1;
            this.step1LocalLoginTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step1LocalLoginTextBox.TabIndex = 33;
            this.step1LocalLoginTextBox.Text = "demo_user";
            this.step1LocalLoginTextBox.ToolTip = "";
            // 
            // defaultLabel20
            // 
            this.defaultLabel20.ControlCode = null;
            this.defaultLabel20.Location = new System.Drawing.Point(14, 94);
            this.defaultLabel20.Name = "defaultLabel20";
            this.defaultLabel20.Size = new System.Drawing.Size(217, 20);
            this.defaultLabel20.TabIndex = 35;
            this.defaultLabel20.Values.Text = "Login do lokalnego serwera Gabinetu:";
            // 
            // defaultLabel21
            // 
            this.defaultLabel21.ControlCode = null;
            this.defaultLabel21.Location = new System.Drawing.Point(14, 122);
            this.defaultLabel21.Name = "defaultLabel21";
            this.defaultLabel21.Size = new System.Drawing.Size(217, 20);
            this.defaultLabel21.TabIndex = 36;
            this.defaultLabel21.Values.Text = "Hasło do lokalnego serwera Gabinetu:";
            // 
            // step1SearchFileButton
            // 
            this.step1SearchFileButton.ControlCode = null;
            this.step1SearchFileButton.Location = new System.Drawing.Point(354, 64);
            this.step1SearchFileButton.Name = "step1SearchFileButton";
            this.step1SearchFileButton.Size = new System.Drawing.Size(28, 22);
            this.step1SearchFileButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.step1SearchFileButton.TabIndex = 31;
            this.step1SearchFileButton.Values.Text = "...";
            this.step1SearchFileButton.Click += new System.EventHandler(this.step1SearchFileButton_Click);
            // 
            // defaultLabel17
            // 
            this.defaultLabel17.ControlCode = null;
            this.defaultLabel17.Location = new System.Drawing.Point(14, 9);
            this.defaultLabel17.Name = "defaultLabel17";
            this.defaultLabel17.Size = new System.Drawing.Size(151, 20);
            this.defaultLabel17.TabIndex = 29;
            this.defaultLabel17.Values.Text = "Login do kopii zapasowej:";
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.ControlCode = null;
            this.defaultLabel18.Location = new System.Drawing.Point(14, 37);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(152, 20);
            this.defaultLabel18.TabIndex = 30;
            this.defaultLabel18.Values.Text = "Hasło do kopii zapasowej:";
            // 
            // step1FilePathTextBox
            // 
            this.step1FilePathTextBox.AlwaysActive = false;
            this.step1FilePathTextBox.ControlCode = null;
            this.step1FilePathTextBox.IsRequired = false;
            this.step1FilePathTextBox.Location = new System.Drawing.Point(162, 63);
            this.step1FilePathTextBox.MaxLength = 100;
            this.step1FilePathTextBox.Name = "step1FilePathTextBox";
            this.step1FilePathTextBox.Size = new System.Drawing.Size(186, 22);
            this.step1FilePathTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1FilePathTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step1FilePathTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1FilePathTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step1FilePathTextBox.StateCommon.Border.Rounding = 2;
            this.step1FilePathTextBox.StateCommon.Border.Width = 1;
            this.step1FilePathTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step1FilePathTextBox.TabIndex = 28;
            this.step1FilePathTextBox.Text = "dbserver.example\\sqlexpress2008";
            this.step1FilePathTextBox.ToolTip = "";
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new System.Drawing.Point(14, 65);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(122, 20);
            this.defaultLabel19.TabIndex = 32;
            this.defaultLabel19.Values.Text = "Plik kopii zapasowej:";
            // 
            // step1ImportFromFileRadioButton
            // 
            this.step1ImportFromFileRadioButton.Location = new System.Drawing.Point(17, 158);
            this.step1ImportFromFileRadioButton.Name = "step1ImportFromFileRadioButton";
            this.step1ImportFromFileRadioButton.Size = new System.Drawing.Size(315, 20);
            this.step1ImportFromFileRadioButton.TabIndex = 36;
            this.step1ImportFromFileRadioButton.Values.Text = "Importuj dane z kopii zapasowej programu mpsystem";
            // 
            // step1ImportFromDBRadioButton
            // 
            this.step1ImportFromDBRadioButton.Checked = true;
            this.step1ImportFromDBRadioButton.Location = new System.Drawing.Point(17, 16);
            this.step1ImportFromDBRadioButton.Name = "step1ImportFromDBRadioButton";
            this.step1ImportFromDBRadioButton.Size = new System.Drawing.Size(284, 20);
            this.step1ImportFromDBRadioButton.TabIndex = 35;
            this.step1ImportFromDBRadioButton.Values.Text = "Importuj dane z działającego serwera mpsystem";
            this.step1ImportFromDBRadioButton.CheckedChanged += new System.EventHandler(this.step1ImportFromDBRadioButton_CheckedChanged);
            // 
            // step1DBPanel
            // 
            this.step1DBPanel.Controls.Add(this.chooseServerBtn);
            this.step1DBPanel.Controls.Add(this.kryptonLabel1);
            this.step1DBPanel.Controls.Add(this.kryptonLabel2);
            this.step1DBPanel.Controls.Add(this.serverBox);
            this.step1DBPanel.Controls.Add(this.passwordBox);
            this.step1DBPanel.Controls.Add(this.loginBox);
            this.step1DBPanel.Controls.Add(this.kryptonLabel3);
            this.step1DBPanel.Location = new System.Drawing.Point(32, 36);
            this.step1DBPanel.Name = "step1DBPanel";
            this.step1DBPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.step1DBPanel.Size = new System.Drawing.Size(400, 100);
            this.step1DBPanel.TabIndex = 34;
            // 
            // chooseServerBtn
            // 
            this.chooseServerBtn.ControlCode = null;
            this.chooseServerBtn.Location = new System.Drawing.Point(265, 63);
            this.chooseServerBtn.Name = "chooseServerBtn";
            this.chooseServerBtn.Size = new System.Drawing.Size(28, 22);
            this.chooseServerBtn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chooseServerBtn.TabIndex = 31;
            this.chooseServerBtn.Values.Text = "...";
            this.chooseServerBtn.Click += new System.EventHandler(this.chooseServerBtn_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 9);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel1.TabIndex = 29;
            this.kryptonLabel1.Values.Text = "Login:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.ControlCode = null;
            this.kryptonLabel2.Location = new System.Drawing.Point(14, 37);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel2.TabIndex = 30;
            this.kryptonLabel2.Values.Text = "Hasło:";
            // 
            // serverBox
            // 
            this.serverBox.AlwaysActive = false;
            this.serverBox.ControlCode = null;
            this.serverBox.IsRequired = false;
            this.serverBox.Location = new System.Drawing.Point(73, 62);
            this.serverBox.MaxLength = 100;
            this.serverBox.Name = "serverBox";
            this.serverBox.Size = new System.Drawing.Size(186, 22);
            this.serverBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.serverBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.serverBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.serverBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.serverBox.StateCommon.Border.Rounding = 2;
            this.serverBox.StateCommon.Border.Width = 1;
            this.serverBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.serverBox.TabIndex = 28;
            this.serverBox.Text = "dbserver.example\\sqlexpress2008";
            this.serverBox.ToolTip = "";
            // 
            // passwordBox
            // 
            this.passwordBox.AlwaysActive = false;
            this.passwordBox.ControlCode = null;
            this.passwordBox.IsRequired = false;
            this.passwordBox.Location = new System.Drawing.Point(73, 34);
            this.passwordBox.MaxLength = 30;
            this.passwordBox.Name = "passwordBox";
            this.passwordBox.PasswordChar = '*';
            this.passwordBox.Size = new System.Drawing.Size(220, 22);
            this.passwordBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.passwordBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.passwordBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.passwordBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.passwordBox.StateCommon.Border.Rounding = 2;
            this.passwordBox.StateCommon.Border.Width = 1;
            this.passwordBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.passwordBox.TabIndex = 27;
            this.passwordBox.Text = "PASSWORD_PLACEHOLDER";
            this.passwordBox.ToolTip = "";
            // 
            // loginBox
            // 
            this.loginBox.AlwaysActive = false;
            this.loginBox.ControlCode = null;
            this.loginBox.IsRequired = false;
            this.loginBox.Location = new System.Drawing.Point(73, 6);
            this.loginBox.MaxLength = 30;
            this.loginBox.Name = "loginBox";
            this.loginBox.Size = new System.Drawing.Size(220, 22);
            this.loginBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.loginBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.loginBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.loginBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.loginBox.StateCommon.Border.Rounding = 2;
            this.loginBox.StateCommon.Border.Width = 1;
            this.loginBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.loginBox.TabIndex = 26;
            this.loginBox.Text = "demo_user";
            this.loginBox.ToolTip = "";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.ControlCode = null;
            this.kryptonLabel3.Location = new System.Drawing.Point(14, 65);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(50, 20);
            this.kryptonLabel3.TabIndex = 32;
            this.kryptonLabel3.Values.Text = "Serwer:";
            // 
            // nextStep1Button
            // 
            this.nextStep1Button.ControlCode = null;
            this.nextStep1Button.Location = new System.Drawing.Point(178, 385);
            this.nextStep1Button.Name = "nextStep1Button";
            this.nextStep1Button.Size = new System.Drawing.Size(205, 25);
            this.nextStep1Button.TabIndex = 33;
            this.nextStep1Button.Values.Text = "Pobierz dane";
            this.nextStep1Button.Click += new System.EventHandler(this.nextStep1Button_Click);
            // 
            // selectDataPage
            // 
            this.selectDataPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.selectDataPage.Controls.Add(this.backStep2Button);
            this.selectDataPage.Controls.Add(this.nextStep2Button);
            this.selectDataPage.Controls.Add(this.step2PatientsCheckBox);
            this.selectDataPage.Controls.Add(this.step2UsersCheckBox);
            this.selectDataPage.Controls.Add(this.step2InstitutesCheckBox);
            this.selectDataPage.Controls.Add(this.defaultLabel1);
            this.selectDataPage.Flags = 65535;
            this.selectDataPage.LastVisibleSet = true;
            this.selectDataPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.selectDataPage.Name = "selectDataPage";
            this.selectDataPage.Size = new System.Drawing.Size(560, 427);
            this.selectDataPage.Text = "Wybór danych";
            this.selectDataPage.ToolTipTitle = "Page ToolTip";
            this.selectDataPage.UniqueName = "1754685F22F443CE1754685F22F443CE";
            // 
            // backStep2Button
            // 
            this.backStep2Button.ControlCode = null;
            this.backStep2Button.Location = new System.Drawing.Point(17, 386);
            this.backStep2Button.Name = "backStep2Button";
            this.backStep2Button.Size = new System.Drawing.Size(90, 25);
            this.backStep2Button.TabIndex = 5;
            this.backStep2Button.Tag = "1";
            this.backStep2Button.Values.Text = "Wstecz";
            this.backStep2Button.Click += new System.EventHandler(this.backStepButton_Click);
            // 
            // nextStep2Button
            // 
            this.nextStep2Button.ControlCode = null;
            this.nextStep2Button.Location = new System.Drawing.Point(466, 386);
            this.nextStep2Button.Name = "nextStep2Button";
            this.nextStep2Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep2Button.TabIndex = 4;
            this.nextStep2Button.Values.Text = "Dalej";
            this.nextStep2Button.Click += new System.EventHandler(this.nextStep2Button_Click);
            // 
            // step2PatientsCheckBox
            // 
            this.step2PatientsCheckBox.Enabled = false;
            this.step2PatientsCheckBox.Location = new System.Drawing.Point(29, 106);
            this.step2PatientsCheckBox.Name = "step2PatientsCheckBox";
            this.step2PatientsCheckBox.Size = new System.Drawing.Size(111, 20);
            this.step2PatientsCheckBox.TabIndex = 3;
            this.step2PatientsCheckBox.Values.Text = "Dane pacjentów";
            // 
            // step2UsersCheckBox
            // 
            this.step2UsersCheckBox.Enabled = false;
            this.step2UsersCheckBox.Location = new System.Drawing.Point(29, 80);
            this.step2UsersCheckBox.Name = "step2UsersCheckBox";
            this.step2UsersCheckBox.Size = new System.Drawing.Size(133, 20);
            this.step2UsersCheckBox.TabIndex = 2;
            this.step2UsersCheckBox.Values.Text = "Dane użytkowników";
            this.step2UsersCheckBox.CheckedChanged += new System.EventHandler(this.step2UsersCheckBox_CheckedChanged);
            // 
            // step2InstitutesCheckBox
            // 
            this.step2InstitutesCheckBox.Location = new System.Drawing.Point(29, 54);
            this.step2InstitutesCheckBox.Name = "step2InstitutesCheckBox";
            this.step2InstitutesCheckBox.Size = new System.Drawing.Size(165, 20);
            this.step2InstitutesCheckBox.TabIndex = 1;
            this.step2InstitutesCheckBox.Values.Text = "Dane świadczeniodawców";
            this.step2InstitutesCheckBox.CheckedChanged += new System.EventHandler(this.step2InstitutesCheckBox_CheckedChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(29, 26);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(241, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Wybierz dane, które chcesz zaimportować:";
            // 
            // institutesPage
            // 
            this.institutesPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.institutesPage.Controls.Add(this.backStep3Button);
            this.institutesPage.Controls.Add(this.step3InstitutesDataGridView);
            this.institutesPage.Controls.Add(this.step3SelectedInsRadioButton);
            this.institutesPage.Controls.Add(this.step3AllInsRadioButton1);
            this.institutesPage.Controls.Add(this.nextStep3Button);
            this.institutesPage.Flags = 65535;
            this.institutesPage.LastVisibleSet = true;
            this.institutesPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.institutesPage.Name = "institutesPage";
            this.institutesPage.Size = new System.Drawing.Size(560, 427);
            this.institutesPage.Text = "Świadczeniodawcy";
            this.institutesPage.ToolTipTitle = "Page ToolTip";
            this.institutesPage.UniqueName = "F3C8B11A1D294E2AF3C8B11A1D294E2A";
            // 
            // backStep3Button
            // 
            this.backStep3Button.ControlCode = null;
            this.backStep3Button.Location = new System.Drawing.Point(17, 386);
            this.backStep3Button.Name = "backStep3Button";
            this.backStep3Button.Size = new System.Drawing.Size(90, 25);
            this.backStep3Button.TabIndex = 9;
            this.backStep3Button.Tag = "2";
            this.backStep3Button.Values.Text = "Wstecz";
            this.backStep3Button.Click += new System.EventHandler(this.backStepButton_Click);
            // 
            // step3InstitutesDataGridView
            // 
            this.step3InstitutesDataGridView.AllowUserToAddRows = false;
            this.step3InstitutesDataGridView.AllowUserToDeleteRows = false;
            this.step3InstitutesDataGridView.AllowUserToOrderColumns = true;
            this.step3InstitutesDataGridView.AllowUserToResizeRows = false;
            this.step3InstitutesDataGridView.AutoGenerateColumns = false;
            this.step3InstitutesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.step3InstitutesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.importDataGridViewCheckBoxColumn,
            this.nameDataGridViewTextBoxColumn});
            this.step3InstitutesDataGridView.DataSource = this.unitsBindingSource;
            this.step3InstitutesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.step3InstitutesDataGridView.Enabled = false;
            this.step3InstitutesDataGridView.Location = new System.Drawing.Point(29, 80);
            this.step3InstitutesDataGridView.Name = "step3InstitutesDataGridView";
            this.step3InstitutesDataGridView.ReadOnly = true;
            this.step3InstitutesDataGridView.RowHeadersVisible = false;
            this.step3InstitutesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.step3InstitutesDataGridView.Size = new System.Drawing.Size(520, 280);
            this.step3InstitutesDataGridView.TabIndex = 8;
            // 
            // importDataGridViewCheckBoxColumn
            // 
            this.importDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.importDataGridViewCheckBoxColumn.DataPropertyName = "Import";
            this.importDataGridViewCheckBoxColumn.HeaderText = "";
            this.importDataGridViewCheckBoxColumn.Name = "importDataGridViewCheckBoxColumn";
            this.importDataGridViewCheckBoxColumn.ReadOnly = true;
            this.importDataGridViewCheckBoxColumn.Width = 60;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // unitsBindingSource
            // 
            this.unitsBindingSource.DataSource = typeof(MigrationTool.Systems.Model.ObsoleteSystem.Domain.Units);
            // 
            // step3SelectedInsRadioButton
            // 
            this.step3SelectedInsRadioButton.Location = new System.Drawing.Point(29, 54);
            this.step3SelectedInsRadioButton.Name = "step3SelectedInsRadioButton";
            this.step3SelectedInsRadioButton.Size = new System.Drawing.Size(217, 20);
            this.step3SelectedInsRadioButton.TabIndex = 7;
            this.step3SelectedInsRadioButton.Values.Text = "Wybierz świadczeniodawców z listy:";
            this.step3SelectedInsRadioButton.CheckedChanged += new System.EventHandler(this.step3SelectedInsRadioButton_CheckedChanged);
            // 
            // step3AllInsRadioButton1
            // 
            this.step3AllInsRadioButton1.Checked = true;
            this.step3AllInsRadioButton1.Location = new System.Drawing.Point(29, 28);
            this.step3AllInsRadioButton1.Name = "step3AllInsRadioButton1";
            this.step3AllInsRadioButton1.Size = new System.Drawing.Size(243, 20);
            this.step3AllInsRadioButton1.TabIndex = 6;
            this.step3AllInsRadioButton1.Values.Text = "Importuj wszystkich świadczeniodawców";
            // 
            // nextStep3Button
            // 
            this.nextStep3Button.ControlCode = null;
            this.nextStep3Button.Location = new System.Drawing.Point(466, 386);
            this.nextStep3Button.Name = "nextStep3Button";
            this.nextStep3Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep3Button.TabIndex = 5;
            this.nextStep3Button.Values.Text = "Dalej";
            this.nextStep3Button.Click += new System.EventHandler(this.nextStep3Button_Click);
            // 
            // unitsMigrationPage
            // 
            this.unitsMigrationPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.unitsMigrationPage.Controls.Add(this.backStep4Button);
            this.unitsMigrationPage.Controls.Add(this.nextStep4);
            this.unitsMigrationPage.Controls.Add(this.defaultTable1);
            this.unitsMigrationPage.Controls.Add(this.step4Panel);
            this.unitsMigrationPage.Controls.Add(this.defaultLabel8);
            this.unitsMigrationPage.Flags = 65535;
            this.unitsMigrationPage.LastVisibleSet = true;
            this.unitsMigrationPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.unitsMigrationPage.Name = "unitsMigrationPage";
            this.unitsMigrationPage.Size = new System.Drawing.Size(438, 416);
            this.unitsMigrationPage.Tag = "3";
            this.unitsMigrationPage.Text = "Świadczeniodawcy2";
            this.unitsMigrationPage.ToolTipTitle = "Page ToolTip";
            this.unitsMigrationPage.UniqueName = "B9590C6836074C79B9590C6836074C79";
            // 
            // backStep4Button
            // 
            this.backStep4Button.ControlCode = null;
            this.backStep4Button.Location = new System.Drawing.Point(17, 386);
            this.backStep4Button.Name = "backStep4Button";
            this.backStep4Button.Size = new System.Drawing.Size(90, 25);
            this.backStep4Button.TabIndex = 8;
            this.backStep4Button.Tag = "3";
            this.backStep4Button.Values.Text = "Wstecz";
            this.backStep4Button.Click += new System.EventHandler(this.backStepButton_Click);
            // 
            // nextStep4
            // 
            this.nextStep4.ControlCode = null;
            this.nextStep4.Location = new System.Drawing.Point(466, 386);
            this.nextStep4.Name = "nextStep4";
            this.nextStep4.Size = new System.Drawing.Size(90, 25);
            this.nextStep4.TabIndex = 7;
            this.nextStep4.Values.Text = "Dalej";
            this.nextStep4.Click += new System.EventHandler(this.nextStep4_Click);
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 2;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable1.Controls.Add(this.defaultLabel10, 1, 0);
            this.defaultTable1.Controls.Add(this.defaultLabel11, 0, 0);
            this.defaultTable1.Location = new System.Drawing.Point(17, 42);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 1;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.Size = new System.Drawing.Size(516, 29);
            this.defaultTable1.TabIndex = 3;
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(261, 3);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(136, 20);
            this.defaultLabel10.TabIndex = 1;
            this.defaultLabel10.Values.Text = "Typ świadczeniodawcy:";
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel11.TabIndex = 0;
            this.defaultLabel11.Values.Text = "Nazwa:";
            // 
            // step4Panel
            // 
            this.step4Panel.Location = new System.Drawing.Point(17, 71);
            this.step4Panel.Name = "step4Panel";
            this.step4Panel.Size = new System.Drawing.Size(516, 306);
            this.step4Panel.TabIndex = 1;
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(17, 20);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(188, 20);
            this.defaultLabel8.TabIndex = 0;
            this.defaultLabel8.Values.Text = "Mapowanie świadczeniodawców";
            // 
            // usersPage
            // 
            this.usersPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.usersPage.Controls.Add(this.step5SelectAllButton);
            this.usersPage.Controls.Add(this.step5unselectAllButton);
            this.usersPage.Controls.Add(this.backStep5Button);
            this.usersPage.Controls.Add(this.nextStep5Button);
            this.usersPage.Controls.Add(this.step4UsersDataGridView);
            this.usersPage.Controls.Add(this.defaultLabel2);
            this.usersPage.Flags = 65535;
            this.usersPage.LastVisibleSet = true;
            this.usersPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.usersPage.Name = "usersPage";
            this.usersPage.Size = new System.Drawing.Size(560, 427);
            this.usersPage.Text = "Użytkownicy";
            this.usersPage.ToolTipTitle = "Page ToolTip";
            this.usersPage.UniqueName = "B17646A9930F4539B17646A9930F4539";
            // 
            // step5SelectAllButton
            // 
            this.step5SelectAllButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step5SelectAllButton.ControlCode = null;
            this.step5SelectAllButton.Location = new System.Drawing.Point(314, 18);
            this.step5SelectAllButton.Name = "step5SelectAllButton";
            this.step5SelectAllButton.Size = new System.Drawing.Size(118, 25);
            this.step5SelectAllButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.step5SelectAllButton.TabIndex = 9;
            this.step5SelectAllButton.Values.Text = "Zaznacz wszystkich";
            this.step5SelectAllButton.Click += new System.EventHandler(this.step5SelectAllButton_Click);
            // 
            // step5unselectAllButton
            // 
            this.step5unselectAllButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step5unselectAllButton.ControlCode = null;
            this.step5unselectAllButton.Location = new System.Drawing.Point(431, 18);
            this.step5unselectAllButton.Name = "step5unselectAllButton";
            this.step5unselectAllButton.Size = new System.Drawing.Size(118, 25);
            this.step5unselectAllButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.step5unselectAllButton.TabIndex = 8;
            this.step5unselectAllButton.Values.Text = "Odznacz wszystkich";
            this.step5unselectAllButton.Click += new System.EventHandler(this.step5unselectAllButton_Click);
            // 
            // backStep5Button
            // 
            this.backStep5Button.ControlCode = null;
            this.backStep5Button.Location = new System.Drawing.Point(17, 386);
            this.backStep5Button.Name = "backStep5Button";
            this.backStep5Button.Size = new System.Drawing.Size(90, 25);
            this.backStep5Button.TabIndex = 7;
            this.backStep5Button.Tag = "4";
            this.backStep5Button.Values.Text = "Wstecz";
            this.backStep5Button.Click += new System.EventHandler(this.backStepButton_Click);
            // 
            // nextStep5Button
            // 
            this.nextStep5Button.ControlCode = null;
            this.nextStep5Button.Location = new System.Drawing.Point(466, 386);
            this.nextStep5Button.Name = "nextStep5Button";
            this.nextStep5Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep5Button.TabIndex = 6;
            this.nextStep5Button.Values.Text = "Dalej";
            this.nextStep5Button.Click += new System.EventHandler(this.nextStep4Button_Click);
            // 
            // step4UsersDataGridView
            // 
            this.step4UsersDataGridView.AllowUserToAddRows = false;
            this.step4UsersDataGridView.AllowUserToDeleteRows = false;
            this.step4UsersDataGridView.AllowUserToOrderColumns = true;
            this.step4UsersDataGridView.AllowUserToResizeRows = false;
            this.step4UsersDataGridView.AutoGenerateColumns = false;
            this.step4UsersDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.step4UsersDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.nameDecodeDataGridViewTextBoxColumn,
            this.surnameDecodeDataGridViewTextBoxColumn,
            this.loginDataGridViewTextBoxColumn,
            this.ExistUser,
            this.ExistLogin});
            this.step4UsersDataGridView.DataSource = this.staffBindingSource;
            this.step4UsersDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.step4UsersDataGridView.Location = new System.Drawing.Point(17, 47);
            this.step4UsersDataGridView.Name = "step4UsersDataGridView";
            this.step4UsersDataGridView.ReadOnly = true;
            this.step4UsersDataGridView.RowHeadersVisible = false;
            this.step4UsersDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.step4UsersDataGridView.Size = new System.Drawing.Size(532, 333);
            this.step4UsersDataGridView.TabIndex = 1;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "Import";
            this.iDDataGridViewTextBoxColumn.HeaderText = "";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iDDataGridViewTextBoxColumn.Width = 40;
            // 
            // nameDecodeDataGridViewTextBoxColumn
            // 
            this.nameDecodeDataGridViewTextBoxColumn.DataPropertyName = "NameDecode";
            this.nameDecodeDataGridViewTextBoxColumn.HeaderText = "Imię";
            this.nameDecodeDataGridViewTextBoxColumn.Name = "nameDecodeDataGridViewTextBoxColumn";
            this.nameDecodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // surnameDecodeDataGridViewTextBoxColumn
            // 
            this.surnameDecodeDataGridViewTextBoxColumn.DataPropertyName = "SurnameDecode";
            this.surnameDecodeDataGridViewTextBoxColumn.HeaderText = "Nazwisko";
            this.surnameDecodeDataGridViewTextBoxColumn.Name = "surnameDecodeDataGridViewTextBoxColumn";
            this.surnameDecodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // loginDataGridViewTextBoxColumn
            // 
            this.loginDataGridViewTextBoxColumn.DataPropertyName = "Login";
            this.loginDataGridViewTextBoxColumn.HeaderText = "Login";
            this.loginDataGridViewTextBoxColumn.Name = "loginDataGridViewTextBoxColumn";
            this.loginDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ExistUser
            // 
            this.ExistUser.DataPropertyName = "ExistUser";
            this.ExistUser.HeaderText = "Ist. Uzyt";
            this.ExistUser.Name = "ExistUser";
            this.ExistUser.ReadOnly = true;
            this.ExistUser.Visible = false;
            // 
            // ExistLogin
            // 
            this.ExistLogin.DataPropertyName = "ExistLogin";
            this.ExistLogin.HeaderText = "Ist. Login";
            this.ExistLogin.Name = "ExistLogin";
            this.ExistLogin.ReadOnly = true;
            this.ExistLogin.Visible = false;
            // 
            // staffBindingSource
            // 
            this.staffBindingSource.DataSource = typeof(MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation.Staff);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(6, 21);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(293, 20);
            this.defaultLabel2.TabIndex = 0;
            this.defaultLabel2.Values.Text = "Wybierz użytkowników, których chce zaimportować:";
            // 
            // usersMappingPage
            // 
            this.usersMappingPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.usersMappingPage.Controls.Add(this.backStep6Button);
            this.usersMappingPage.Controls.Add(this.step5Panel);
            this.usersMappingPage.Controls.Add(this.nextStep6Button);
            this.usersMappingPage.Controls.Add(this.step5Table);
            this.usersMappingPage.Controls.Add(this.defaultLabel3);
            this.usersMappingPage.Flags = 65535;
            this.usersMappingPage.LastVisibleSet = true;
            this.usersMappingPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.usersMappingPage.Name = "usersMappingPage";
            this.usersMappingPage.Size = new System.Drawing.Size(560, 427);
            this.usersMappingPage.Tag = "";
            this.usersMappingPage.Text = "Użytkownicy 2";
            this.usersMappingPage.ToolTipTitle = "Page ToolTip";
            this.usersMappingPage.UniqueName = "2EB42D40FC6A47472EB42D40FC6A4747";
            // 
            // backStep6Button
            // 
            this.backStep6Button.ControlCode = null;
            this.backStep6Button.Location = new System.Drawing.Point(17, 386);
            this.backStep6Button.Name = "backStep6Button";
            this.backStep6Button.Size = new System.Drawing.Size(90, 25);
            this.backStep6Button.TabIndex = 9;
            this.backStep6Button.Tag = "5";
            this.backStep6Button.Values.Text = "Wstecz";
            this.backStep6Button.Click += new System.EventHandler(this.backStepButton_Click);
            // 
            // step5Panel
            // 
            this.step5Panel.AutoScroll = true;
            this.step5Panel.Location = new System.Drawing.Point(3, 50);
            this.step5Panel.Name = "step5Panel";
            this.step5Panel.Size = new System.Drawing.Size(560, 330);
            this.step5Panel.TabIndex = 8;
            // 
            // nextStep6Button
            // 
            this.nextStep6Button.ControlCode = null;
            this.nextStep6Button.Location = new System.Drawing.Point(466, 386);
            this.nextStep6Button.Name = "nextStep6Button";
            this.nextStep6Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep6Button.TabIndex = 7;
            this.nextStep6Button.Values.Text = "Dalej";
            this.nextStep6Button.Click += new System.EventHandler(this.nextStep5Button_Click);
            // 
            // step5Table
            // 
            this.step5Table.AutoScroll = true;
            this.step5Table.BackColor = System.Drawing.Color.Transparent;
            this.step5Table.ColumnCount = 4;
            this.step5Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.step5Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.step5Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.step5Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.step5Table.Controls.Add(this.defaultLabel6, 2, 0);
            this.step5Table.Controls.Add(this.defaultLabel5, 1, 0);
            this.step5Table.Controls.Add(this.defaultLabel4, 0, 0);
            this.step5Table.Controls.Add(this.defaultLabel7, 3, 0);
            this.step5Table.Location = new System.Drawing.Point(0, 20);
            this.step5Table.Name = "step5Table";
            this.step5Table.RowCount = 2;
            this.step5Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.step5Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.step5Table.Size = new System.Drawing.Size(560, 28);
            this.step5Table.TabIndex = 1;
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(227, 3);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(65, 20);
            this.defaultLabel6.TabIndex = 2;
            this.defaultLabel6.Values.Text = "Nazwisko:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(115, 3);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel5.TabIndex = 1;
            this.defaultLabel5.Values.Text = "Imię:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel4.TabIndex = 0;
            this.defaultLabel4.Values.Text = "Login:";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(339, 3);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(144, 20);
            this.defaultLabel7.TabIndex = 3;
            this.defaultLabel7.Values.Text = "Użytkownik w gabinecie:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultLabel3.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel3.Margin = new System.Windows.Forms.Padding(10);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(560, 20);
            this.defaultLabel3.TabIndex = 0;
            this.defaultLabel3.Values.Text = "Mapowanie użytkowników:";
            // 
            // patientsPage
            // 
            this.patientsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientsPage.Controls.Add(this.step7SelectAllButton);
            this.patientsPage.Controls.Add(this.step7UnselectAllButton);
            this.patientsPage.Controls.Add(this.backStep7Button);
            this.patientsPage.Controls.Add(this.nextStep7Button);
            this.patientsPage.Controls.Add(this.step7PatientsDataGridView);
            this.patientsPage.Controls.Add(this.defaultLabel9);
            this.patientsPage.Flags = 65535;
            this.patientsPage.LastVisibleSet = true;
            this.patientsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.patientsPage.Name = "patientsPage";
            this.patientsPage.Size = new System.Drawing.Size(560, 427);
            this.patientsPage.Text = "Pacjenci";
            this.patientsPage.ToolTipTitle = "Page ToolTip";
            this.patientsPage.UniqueName = "37C352EEF8A5484337C352EEF8A54843";
            // 
            // step7SelectAllButton
            // 
            this.step7SelectAllButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step7SelectAllButton.ControlCode = null;
            this.step7SelectAllButton.Location = new System.Drawing.Point(314, 14);
            this.step7SelectAllButton.Name = "step7SelectAllButton";
            this.step7SelectAllButton.Size = new System.Drawing.Size(118, 25);
            this.step7SelectAllButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.step7SelectAllButton.TabIndex = 11;
            this.step7SelectAllButton.Values.Text = "Zaznacz wszystkich";
            this.step7SelectAllButton.Click += new System.EventHandler(this.step7SelectAllButton_Click);
            // 
            // step7UnselectAllButton
            // 
            this.step7UnselectAllButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step7UnselectAllButton.ControlCode = null;
            this.step7UnselectAllButton.Location = new System.Drawing.Point(431, 14);
            this.step7UnselectAllButton.Name = "step7UnselectAllButton";
            this.step7UnselectAllButton.Size = new System.Drawing.Size(118, 25);
            this.step7UnselectAllButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.step7UnselectAllButton.TabIndex = 10;
            this.step7UnselectAllButton.Values.Text = "Odznacz wszystkich";
            this.step7UnselectAllButton.Click += new System.EventHandler(this.step7UnselectAllButton_Click);
            // 
            // backStep7Button
            // 
            this.backStep7Button.ControlCode = null;
            this.backStep7Button.Location = new System.Drawing.Point(17, 386);
            this.backStep7Button.Name = "backStep7Button";
            this.backStep7Button.Size = new System.Drawing.Size(90, 25);
            this.backStep7Button.TabIndex = 9;
            this.backStep7Button.Tag = "6";
            this.backStep7Button.Values.Text = "Wstecz";
            this.backStep7Button.Click += new System.EventHandler(this.backStepButton_Click);
            // 
            // nextStep7Button
            // 
            this.nextStep7Button.ControlCode = null;
            this.nextStep7Button.Location = new System.Drawing.Point(466, 386);
            this.nextStep7Button.Name = "nextStep7Button";
            this.nextStep7Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep7Button.TabIndex = 8;
            this.nextStep7Button.Values.Text = "Dalej";
            this.nextStep7Button.Click += new System.EventHandler(this.nextStep7Button_Click);
            // 
            // step7PatientsDataGridView
            // 
            this.step7PatientsDataGridView.AllowUserToAddRows = false;
            this.step7PatientsDataGridView.AllowUserToDeleteRows = false;
            this.step7PatientsDataGridView.AllowUserToOrderColumns = true;
            this.step7PatientsDataGridView.AllowUserToResizeRows = false;
            this.step7PatientsDataGridView.AutoGenerateColumns = false;
            this.step7PatientsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.step7PatientsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.importDataGridViewCheckBoxColumn1,
            this.surnameDataGridViewTextBoxColumn,
            this.nameDecodeDataGridViewTextBoxColumn1,
            this.peselDataGridViewTextBoxColumn});
            this.step7PatientsDataGridView.DataSource = this.patientBindingSource;
            this.step7PatientsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.step7PatientsDataGridView.Location = new System.Drawing.Point(17, 41);
            this.step7PatientsDataGridView.Name = "step7PatientsDataGridView";
            this.step7PatientsDataGridView.ReadOnly = true;
            this.step7PatientsDataGridView.RowHeadersVisible = false;
            this.step7PatientsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.step7PatientsDataGridView.Size = new System.Drawing.Size(532, 333);
            this.step7PatientsDataGridView.TabIndex = 3;
            // 
            // importDataGridViewCheckBoxColumn1
            // 
            this.importDataGridViewCheckBoxColumn1.DataPropertyName = "Import";
            this.importDataGridViewCheckBoxColumn1.HeaderText = "";
            this.importDataGridViewCheckBoxColumn1.Name = "importDataGridViewCheckBoxColumn1";
            this.importDataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // surnameDataGridViewTextBoxColumn
            // 
            this.surnameDataGridViewTextBoxColumn.DataPropertyName = "Surname";
            this.surnameDataGridViewTextBoxColumn.HeaderText = "Nazwisko";
            this.surnameDataGridViewTextBoxColumn.Name = "surnameDataGridViewTextBoxColumn";
            this.surnameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDecodeDataGridViewTextBoxColumn1
            // 
            this.nameDecodeDataGridViewTextBoxColumn1.DataPropertyName = "NameDecode";
            this.nameDecodeDataGridViewTextBoxColumn1.HeaderText = "Imię";
            this.nameDecodeDataGridViewTextBoxColumn1.Name = "nameDecodeDataGridViewTextBoxColumn1";
            this.nameDecodeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // peselDataGridViewTextBoxColumn
            // 
            this.peselDataGridViewTextBoxColumn.DataPropertyName = "Pesel";
            this.peselDataGridViewTextBoxColumn.HeaderText = "Pesel";
            this.peselDataGridViewTextBoxColumn.Name = "peselDataGridViewTextBoxColumn";
            this.peselDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // patientBindingSource
            // 
            this.patientBindingSource.AllowNew = false;
            this.patientBindingSource.DataSource = typeof(MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation.Patient);
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(6, 11);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(283, 20);
            this.defaultLabel9.TabIndex = 2;
            this.defaultLabel9.Values.Text = "Wybierz pacjentów, których chcesz zaimportować:";
            // 
            // patientsMappingPage
            // 
            this.patientsMappingPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientsMappingPage.Controls.Add(this.backStep8Button);
            this.patientsMappingPage.Controls.Add(this.step8Panel);
            this.patientsMappingPage.Controls.Add(this.defaultLabel16);
            this.patientsMappingPage.Controls.Add(this.defaultTable2);
            this.patientsMappingPage.Controls.Add(this.nextStep8Button);
            this.patientsMappingPage.Flags = 65535;
            this.patientsMappingPage.LastVisibleSet = true;
            this.patientsMappingPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.patientsMappingPage.Name = "patientsMappingPage";
            this.patientsMappingPage.Size = new System.Drawing.Size(560, 427);
            this.patientsMappingPage.Tag = "";
            this.patientsMappingPage.Text = "Pacjenci 2";
            this.patientsMappingPage.ToolTipTitle = "Page ToolTip";
            this.patientsMappingPage.UniqueName = "C8CA3AAE89B84B3DC8CA3AAE89B84B3D";
            // 
            // backStep8Button
            // 
            this.backStep8Button.ControlCode = null;
            this.backStep8Button.Location = new System.Drawing.Point(17, 386);
            this.backStep8Button.Name = "backStep8Button";
            this.backStep8Button.Size = new System.Drawing.Size(90, 25);
            this.backStep8Button.TabIndex = 13;
            this.backStep8Button.Tag = "7";
            this.backStep8Button.Values.Text = "Wstecz";
            this.backStep8Button.Click += new System.EventHandler(this.backStepButton_Click);
            // 
            // step8Panel
            // 
            this.step8Panel.AutoScroll = true;
            this.step8Panel.Location = new System.Drawing.Point(0, 49);
            this.step8Panel.Name = "step8Panel";
            this.step8Panel.Size = new System.Drawing.Size(560, 330);
            this.step8Panel.TabIndex = 12;
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.ControlCode = null;
            this.defaultLabel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultLabel16.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel16.Margin = new System.Windows.Forms.Padding(10);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(560, 20);
            this.defaultLabel16.TabIndex = 11;
            this.defaultLabel16.Values.Text = "Mapowanie pacjentów:";
            // 
            // defaultTable2
            // 
            this.defaultTable2.AutoScroll = true;
            this.defaultTable2.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable2.ColumnCount = 4;
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.defaultTable2.Controls.Add(this.defaultLabel12, 2, 0);
            this.defaultTable2.Controls.Add(this.defaultLabel13, 1, 0);
            this.defaultTable2.Controls.Add(this.defaultLabel14, 0, 0);
            this.defaultTable2.Controls.Add(this.defaultLabel15, 3, 0);
            this.defaultTable2.Location = new System.Drawing.Point(0, 21);
            this.defaultTable2.Name = "defaultTable2";
            this.defaultTable2.RowCount = 2;
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Size = new System.Drawing.Size(560, 28);
            this.defaultTable2.TabIndex = 10;
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(227, 3);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(39, 20);
            this.defaultLabel12.TabIndex = 2;
            this.defaultLabel12.Values.Text = "Pesel";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(115, 3);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel13.TabIndex = 1;
            this.defaultLabel13.Values.Text = "Nazwisko";
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.ControlCode = null;
            this.defaultLabel14.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(34, 20);
            this.defaultLabel14.TabIndex = 0;
            this.defaultLabel14.Values.Text = "Imię";
            // 
            // defaultLabel15
            // 
            this.defaultLabel15.ControlCode = null;
            this.defaultLabel15.Location = new System.Drawing.Point(339, 3);
            this.defaultLabel15.Name = "defaultLabel15";
            this.defaultLabel15.Size = new System.Drawing.Size(121, 20);
            this.defaultLabel15.TabIndex = 3;
            this.defaultLabel15.Values.Text = "Pacjent w gabinecie:";
            // 
            // nextStep8Button
            // 
            this.nextStep8Button.ControlCode = null;
            this.nextStep8Button.Location = new System.Drawing.Point(466, 386);
            this.nextStep8Button.Name = "nextStep8Button";
            this.nextStep8Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep8Button.TabIndex = 9;
            this.nextStep8Button.Values.Text = "Dalej";
            this.nextStep8Button.Click += new System.EventHandler(this.nextStep8Button_Click);
            // 
            // patientInstitutePage
            // 
            this.patientInstitutePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientInstitutePage.Controls.Add(this.backStep9Button);
            this.patientInstitutePage.Controls.Add(this.step9InstitutesComboBox);
            this.patientInstitutePage.Controls.Add(this.step9selectRadioButton);
            this.patientInstitutePage.Controls.Add(this.step9AllRadioButton);
            this.patientInstitutePage.Flags = 65535;
            this.patientInstitutePage.LastVisibleSet = true;
            this.patientInstitutePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.patientInstitutePage.Name = "patientInstitutePage";
            this.patientInstitutePage.Size = new System.Drawing.Size(560, 427);
            this.patientInstitutePage.Text = "Pacjenci 3";
            this.patientInstitutePage.ToolTipTitle = "Page ToolTip";
            this.patientInstitutePage.UniqueName = "C94F0D4901B04B6FC94F0D4901B04B6F";
            // 
            // backStep9Button
            // 
            this.backStep9Button.ControlCode = null;
            this.backStep9Button.Location = new System.Drawing.Point(17, 386);
            this.backStep9Button.Name = "backStep9Button";
            this.backStep9Button.Size = new System.Drawing.Size(90, 25);
            this.backStep9Button.TabIndex = 8;
            this.backStep9Button.Tag = "8";
            this.backStep9Button.Values.Text = "Wstecz";
            this.backStep9Button.Click += new System.EventHandler(this.backStepButton_Click);
            // 
            // step9InstitutesComboBox
            // 
            this.step9InstitutesComboBox.AllowNull = true;
            this.step9InstitutesComboBox.AllowTextEditing = false;
            this.step9InstitutesComboBox.AlwaysActive = false;
            this.step9InstitutesComboBox.ControlCode = null;
            this.step9InstitutesComboBox.DisplayMember = "Name";
            this.step9InstitutesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.step9InstitutesComboBox.DropDownWidth = 323;
            this.step9InstitutesComboBox.Enabled = false;
            this.step9InstitutesComboBox.IsRequired = false;
            this.step9InstitutesComboBox.Location = new System.Drawing.Point(69, 99);
            this.step9InstitutesComboBox.Name = "step9InstitutesComboBox";
            this.step9InstitutesComboBox.ShowClearButton = true;
            this.step9InstitutesComboBox.Size = new System.Drawing.Size(326, 23);
            this.step9InstitutesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.step9InstitutesComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step9InstitutesComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.step9InstitutesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.step9InstitutesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.step9InstitutesComboBox.TabIndex = 2;
            this.step9InstitutesComboBox.ToolTip = "";
            // 
            // step9selectRadioButton
            // 
            this.step9selectRadioButton.Location = new System.Drawing.Point(27, 73);
            this.step9selectRadioButton.Name = "step9selectRadioButton";
            this.step9selectRadioButton.Size = new System.Drawing.Size(238, 20);
            this.step9selectRadioButton.TabIndex = 1;
            this.step9selectRadioButton.Values.Text = "Dodaj pacjentów do świadczeniodawcy:";
            this.step9selectRadioButton.CheckedChanged += new System.EventHandler(this.step9selectRadioButton_CheckedChanged);
            // 
            // step9AllRadioButton
            // 
            this.step9AllRadioButton.Checked = true;
            this.step9AllRadioButton.Location = new System.Drawing.Point(27, 47);
            this.step9AllRadioButton.Name = "step9AllRadioButton";
            this.step9AllRadioButton.Size = new System.Drawing.Size(368, 20);
            this.step9AllRadioButton.TabIndex = 0;
            this.step9AllRadioButton.Values.Text = "Dodaj pacjentów do wszystkich wybranych świadczeniodawców";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.bak";
            this.openFileDialog1.Filter = "Kopia zapasowa programu mpsystem|mpsystem2*.bak";
            this.openFileDialog1.Title = "Wybierz plik z kopią zapasową programu mpsystem";
            // 
            // ImportFromMPSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(662, 531);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings() {
                AccessAction1Description = null,
                AccessAction1Rights = null,
                AccessAction2Description = null,
                AccessAction2Rights = null,
                AccessAction3Description = null,
                AccessAction3Rights = null,
                VisibleRights = null
            };
            this.Name = "ImportFromMPSystem";
            this.Title = "Importowanie danych z programu MPSystem";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportFromMPSystem_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectServerPage)).EndInit();
            this.selectServerPage.ResumeLayout(false);
            this.selectServerPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step1FilePanel)).EndInit();
            this.step1FilePanel.ResumeLayout(false);
            this.step1FilePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step1DBPanel)).EndInit();
            this.step1DBPanel.ResumeLayout(false);
            this.step1DBPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectDataPage)).EndInit();
            this.selectDataPage.ResumeLayout(false);
            this.selectDataPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.institutesPage)).EndInit();
            this.institutesPage.ResumeLayout(false);
            this.institutesPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step3InstitutesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsMigrationPage)).EndInit();
            this.unitsMigrationPage.ResumeLayout(false);
            this.unitsMigrationPage.PerformLayout();
            this.defaultTable1.ResumeLayout(false);
            this.defaultTable1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step4Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersPage)).EndInit();
            this.usersPage.ResumeLayout(false);
            this.usersPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step4UsersDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersMappingPage)).EndInit();
            this.usersMappingPage.ResumeLayout(false);
            this.usersMappingPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step5Panel)).EndInit();
            this.step5Table.ResumeLayout(false);
            this.step5Table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientsPage)).EndInit();
            this.patientsPage.ResumeLayout(false);
            this.patientsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step7PatientsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientsMappingPage)).EndInit();
            this.patientsMappingPage.ResumeLayout(false);
            this.patientsMappingPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step8Panel)).EndInit();
            this.defaultTable2.ResumeLayout(false);
            this.defaultTable2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientInstitutePage)).EndInit();
            this.patientInstitutePage.ResumeLayout(false);
            this.patientInstitutePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step9InstitutesComboBox)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private renneMex.Controls.Controls.DefaultNavigator mainNavigator;
		private ComponentFactory.Krypton.Navigator.KryptonPage selectServerPage;
		private ComponentFactory.Krypton.Navigator.KryptonPage selectDataPage;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
		private renneMex.Controls.Controls.DefaultTextBox passwordBox;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
		private renneMex.Controls.Controls.DefaultTextBox loginBox;
		private renneMex.Controls.Controls.DefaultButton chooseServerBtn;
		private renneMex.Controls.Controls.DefaultTextBox serverBox;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
		private renneMex.Controls.Controls.DefaultButton nextStep1Button;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
		private renneMex.Controls.Controls.DefaultCheckBox step2PatientsCheckBox;
		private renneMex.Controls.Controls.DefaultCheckBox step2UsersCheckBox;
		private renneMex.Controls.Controls.DefaultCheckBox step2InstitutesCheckBox;
		private renneMex.Controls.Controls.DefaultButton nextStep2Button;
		private ComponentFactory.Krypton.Navigator.KryptonPage institutesPage;
		private renneMex.Controls.Controls.DefaultRadioButton step3SelectedInsRadioButton;
		private renneMex.Controls.Controls.DefaultRadioButton step3AllInsRadioButton1;
		private renneMex.Controls.Controls.DefaultButton nextStep3Button;
		private ComponentFactory.Krypton.Navigator.KryptonPage usersPage;
        private System.Windows.Forms.BindingSource unitsBindingSource;
        private renneMex.Controls.Controls.DefaultDataGridView step3InstitutesDataGridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn importDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private renneMex.Controls.Controls.DefaultDataGridView step4UsersDataGridView;
        private System.Windows.Forms.BindingSource staffBindingSource;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
		private renneMex.Controls.Controls.DefaultButton nextStep5Button;
		private ComponentFactory.Krypton.Navigator.KryptonPage usersMappingPage;
		private ComponentFactory.Krypton.Navigator.KryptonPage patientsPage;
		private renneMex.Controls.Controls.DefaultTable step5Table;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
		private renneMex.Controls.Controls.DefaultButton nextStep6Button;
		private renneMex.Controls.Controls.DefaultPanel step5Panel;
		private ComponentFactory.Krypton.Navigator.KryptonPage unitsMigrationPage;
		private renneMex.Controls.Controls.DefaultPanel step4Panel;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
		private renneMex.Controls.Controls.DefaultTable defaultTable1;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
		private renneMex.Controls.Controls.DefaultButton nextStep4;
		private renneMex.Controls.Controls.DefaultButton nextStep7Button;
		private renneMex.Controls.Controls.DefaultDataGridView step7PatientsDataGridView;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private System.Windows.Forms.BindingSource patientBindingSource;
		private ComponentFactory.Krypton.Navigator.KryptonPage patientInstitutePage;
		private renneMex.Controls.Controls.DefaultComboBox step9InstitutesComboBox;
		private renneMex.Controls.Controls.DefaultRadioButton step9selectRadioButton;
		private renneMex.Controls.Controls.DefaultRadioButton step9AllRadioButton;
		private ComponentFactory.Krypton.Navigator.KryptonPage patientsMappingPage;
		private renneMex.Controls.Controls.DefaultButton nextStep8Button;
		private renneMex.Controls.Controls.DefaultPanel step8Panel;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel16;
		private renneMex.Controls.Controls.DefaultTable defaultTable2;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel12;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel14;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel15;
		private System.Windows.Forms.DataGridViewCheckBoxColumn iDDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameDecodeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn surnameDecodeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn loginDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ExistUser;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ExistLogin;
		private System.Windows.Forms.DataGridViewCheckBoxColumn importDataGridViewCheckBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn surnameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameDecodeDataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn peselDataGridViewTextBoxColumn;
        private renneMex.Controls.Controls.DefaultButton backStep2Button;
        private renneMex.Controls.Controls.DefaultButton backStep3Button;
        private renneMex.Controls.Controls.DefaultButton backStep4Button;
        private renneMex.Controls.Controls.DefaultButton backStep5Button;
        private renneMex.Controls.Controls.DefaultButton backStep6Button;
        private renneMex.Controls.Controls.DefaultButton backStep7Button;
        private renneMex.Controls.Controls.DefaultButton backStep8Button;
        private renneMex.Controls.Controls.DefaultButton backStep9Button;
        private renneMex.Controls.Controls.DefaultButton step5unselectAllButton;
        private renneMex.Controls.Controls.DefaultButton step5SelectAllButton;
        private renneMex.Controls.Controls.DefaultButton step7SelectAllButton;
        private renneMex.Controls.Controls.DefaultButton step7UnselectAllButton;
        private renneMex.Controls.Controls.DefaultRadioButton step1ImportFromFileRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton step1ImportFromDBRadioButton;
        private renneMex.Controls.Controls.DefaultPanel step1DBPanel;
        private renneMex.Controls.Controls.DefaultPanel step1FilePanel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel20;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel21;
        private renneMex.Controls.Controls.DefaultTextBox step1LocalPasswordTextBox;
        private renneMex.Controls.Controls.DefaultTextBox step1LocalLoginTextBox;
        private renneMex.Controls.Controls.DefaultButton step1SearchFileButton;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel17;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel18;
        private renneMex.Controls.Controls.DefaultTextBox step1FilePathTextBox;
        private renneMex.Controls.Controls.DefaultTextBox step1PasswordTextBox;
        private renneMex.Controls.Controls.DefaultTextBox step1LoginTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel19;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
