namespace GabinetModule.UI.Dialogs.ImportBackups
{
    partial class ImportFromDrPrirador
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
            this.components = new System.ComponentModel.Container();
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.mainNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.selectServerPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.step1NextButton = new renneMex.Controls.Controls.DefaultButton();
            this.step1loadFileButton = new renneMex.Controls.Controls.DefaultButton();
            this.step1FileNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.selectDataPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.backStep2Button = new renneMex.Controls.Controls.DefaultButton();
            this.nextStep2Button = new renneMex.Controls.Controls.DefaultButton();
            this.step2PatientsCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step2UsersCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step2InstitutesCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.institutesPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.step3InstitutesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Import = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nameFullDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instituteStructureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backStep3Button = new renneMex.Controls.Controls.DefaultButton();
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
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userStructureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.usersMappingPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.backStep6Button = new renneMex.Controls.Controls.DefaultButton();
            this.step5Panel = new renneMex.Controls.Controls.DefaultPanel();
            this.nextStep6Button = new renneMex.Controls.Controls.DefaultButton();
            this.step5Table = new renneMex.Controls.Controls.DefaultTable();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.patientsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.step7SelectAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.step7UnselectAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.backStep7Button = new renneMex.Controls.Controls.DefaultButton();
            this.nextStep7Button = new renneMex.Controls.Controls.DefaultButton();
            this.step7PatientsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surnameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientStructureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.patientsMappingPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.patientInstitutePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.backStep9Button = new renneMex.Controls.Controls.DefaultButton();
            this.step9InstitutesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.step9selectRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step9AllRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectServerPage)).BeginInit();
            this.selectServerPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectDataPage)).BeginInit();
            this.selectDataPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.institutesPage)).BeginInit();
            this.institutesPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step3InstitutesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instituteStructureBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitsMigrationPage)).BeginInit();
            this.unitsMigrationPage.SuspendLayout();
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step4Panel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersPage)).BeginInit();
            this.usersPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step4UsersDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userStructureBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersMappingPage)).BeginInit();
            this.usersMappingPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step5Panel)).BeginInit();
            this.step5Table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientsPage)).BeginInit();
            this.patientsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step7PatientsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientStructureBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientsMappingPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientInstitutePage)).BeginInit();
            this.patientInstitutePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step9InstitutesComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(6, 2);
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(253, 26);
            this.titleLabel.Values.Text = "Importowanie danych z programu DrPrirador";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(590, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(55, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(518, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.mainNavigator);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(662, 469);
            this.kryptonSplitContainer2.SplitterDistance = 429;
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
            this.mainNavigator.SelectedIndex = 8;
            this.mainNavigator.Size = new System.Drawing.Size(662, 429);
            this.mainNavigator.TabIndex = 1;
            this.mainNavigator.Text = "kryptonNavigator1";
            this.mainNavigator.Selecting += new System.EventHandler<ComponentFactory.Krypton.Navigator.KryptonPageCancelEventArgs>(this.mainNavigator_Selecting);
            // 
            // selectServerPage
            // 
            this.selectServerPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.selectServerPage.Controls.Add(this.step1NextButton);
            this.selectServerPage.Controls.Add(this.step1loadFileButton);
            this.selectServerPage.Controls.Add(this.step1FileNameTextBox);
            this.selectServerPage.Controls.Add(this.defaultLabel1);
            this.selectServerPage.Flags = 65535;
            this.selectServerPage.LastVisibleSet = true;
            this.selectServerPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.selectServerPage.Name = "selectServerPage";
            this.selectServerPage.Size = new System.Drawing.Size(560, 427);
            this.selectServerPage.Text = "Wybór serwera";
            this.selectServerPage.ToolTipTitle = "Page ToolTip";
            this.selectServerPage.UniqueName = "E1D90AD84F454C5EE1D90AD84F454C5E";
            // 
            // step1NextButton
            // 
            this.step1NextButton.Location = new System.Drawing.Point(459, 389);
            this.step1NextButton.Name = "step1NextButton";
            this.step1NextButton.Size = new System.Drawing.Size(90, 25);
            this.step1NextButton.TabIndex = 11;
            this.step1NextButton.Values.Text = "Dalej";
            this.step1NextButton.Click += new System.EventHandler(this.step1NextButton_Click);
            // 
            // step1loadFileButton
            // 
            this.step1loadFileButton.Location = new System.Drawing.Point(370, 44);
            this.step1loadFileButton.Name = "step1loadFileButton";
            this.step1loadFileButton.Size = new System.Drawing.Size(90, 25);
            this.step1loadFileButton.TabIndex = 2;
            this.step1loadFileButton.Values.Text = "Wybierz plik";
            this.step1loadFileButton.Click += new System.EventHandler(this.step1loadFileButton_Click);
            // 
            // step1FileNameTextBox
            // 
            this.step1FileNameTextBox.AlwaysActive = false;
            this.step1FileNameTextBox.IsRequired = false;
            this.step1FileNameTextBox.Location = new System.Drawing.Point(110, 47);
            this.step1FileNameTextBox.Name = "step1FileNameTextBox";
            this.step1FileNameTextBox.Size = new System.Drawing.Size(254, 22);
            this.step1FileNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1FileNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1FileNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1FileNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1FileNameTextBox.StateCommon.Border.Rounding = 2;
            this.step1FileNameTextBox.StateCommon.Border.Width = 1;
            this.step1FileNameTextBox.TabIndex = 1;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(3, 49);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(101, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Ścieżka do pliku:";
            // 
            // selectDataPage
            // 
            this.selectDataPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.selectDataPage.Controls.Add(this.backStep2Button);
            this.selectDataPage.Controls.Add(this.nextStep2Button);
            this.selectDataPage.Controls.Add(this.step2PatientsCheckBox);
            this.selectDataPage.Controls.Add(this.step2UsersCheckBox);
            this.selectDataPage.Controls.Add(this.step2InstitutesCheckBox);
            this.selectDataPage.Controls.Add(this.defaultLabel2);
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
            this.backStep2Button.Location = new System.Drawing.Point(10, 369);
            this.backStep2Button.Name = "backStep2Button";
            this.backStep2Button.Size = new System.Drawing.Size(90, 25);
            this.backStep2Button.TabIndex = 11;
            this.backStep2Button.Tag = "1";
            this.backStep2Button.Values.Text = "Wstecz";
            this.backStep2Button.Click += new System.EventHandler(this.backStepButton_Click);
            // 
            // nextStep2Button
            // 
            this.nextStep2Button.Location = new System.Drawing.Point(459, 369);
            this.nextStep2Button.Name = "nextStep2Button";
            this.nextStep2Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep2Button.TabIndex = 10;
            this.nextStep2Button.Values.Text = "Dalej";
            this.nextStep2Button.Click += new System.EventHandler(this.nextStep2Button_Click);
            // 
            // step2PatientsCheckBox
            // 
            this.step2PatientsCheckBox.Enabled = false;
            this.step2PatientsCheckBox.Location = new System.Drawing.Point(22, 89);
            this.step2PatientsCheckBox.Name = "step2PatientsCheckBox";
            this.step2PatientsCheckBox.Size = new System.Drawing.Size(111, 20);
            this.step2PatientsCheckBox.TabIndex = 9;
            this.step2PatientsCheckBox.Values.Text = "Dane pacjentów";
            // 
            // step2UsersCheckBox
            // 
            this.step2UsersCheckBox.Enabled = false;
            this.step2UsersCheckBox.Location = new System.Drawing.Point(22, 63);
            this.step2UsersCheckBox.Name = "step2UsersCheckBox";
            this.step2UsersCheckBox.Size = new System.Drawing.Size(133, 20);
            this.step2UsersCheckBox.TabIndex = 8;
            this.step2UsersCheckBox.Values.Text = "Dane użytkowników";
            this.step2UsersCheckBox.CheckedChanged += new System.EventHandler(this.step2UsersCheckBox_CheckedChanged);
            // 
            // step2InstitutesCheckBox
            // 
            this.step2InstitutesCheckBox.Location = new System.Drawing.Point(22, 37);
            this.step2InstitutesCheckBox.Name = "step2InstitutesCheckBox";
            this.step2InstitutesCheckBox.Size = new System.Drawing.Size(165, 20);
            this.step2InstitutesCheckBox.TabIndex = 7;
            this.step2InstitutesCheckBox.Values.Text = "Dane świadczeniodawców";
            this.step2InstitutesCheckBox.CheckedChanged += new System.EventHandler(this.step2InstitutesCheckBox_CheckedChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Location = new System.Drawing.Point(22, 9);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(241, 20);
            this.defaultLabel2.TabIndex = 6;
            this.defaultLabel2.Values.Text = "Wybierz dane, które chcesz zaimportować:";
            // 
            // institutesPage
            // 
            this.institutesPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.institutesPage.Controls.Add(this.step3InstitutesDataGridView);
            this.institutesPage.Controls.Add(this.backStep3Button);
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
            // step3InstitutesDataGridView
            // 
            this.step3InstitutesDataGridView.AllowUserToAddRows = false;
            this.step3InstitutesDataGridView.AllowUserToDeleteRows = false;
            this.step3InstitutesDataGridView.AllowUserToOrderColumns = true;
            this.step3InstitutesDataGridView.AllowUserToResizeRows = false;
            this.step3InstitutesDataGridView.AutoGenerateColumns = false;
            this.step3InstitutesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.step3InstitutesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Import,
            this.nameFullDataGridViewTextBoxColumn});
            this.step3InstitutesDataGridView.DataSource = this.instituteStructureBindingSource;
            this.step3InstitutesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.step3InstitutesDataGridView.Enabled = false;
            this.step3InstitutesDataGridView.Location = new System.Drawing.Point(20, 73);
            this.step3InstitutesDataGridView.Name = "step3InstitutesDataGridView";
            this.step3InstitutesDataGridView.ReadOnly = true;
            this.step3InstitutesDataGridView.RowHeadersVisible = false;
            this.step3InstitutesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.step3InstitutesDataGridView.Size = new System.Drawing.Size(520, 280);
            this.step3InstitutesDataGridView.TabIndex = 15;
            // 
            // Import
            // 
            this.Import.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Import.DataPropertyName = "Import";
            this.Import.HeaderText = "";
            this.Import.Name = "Import";
            this.Import.ReadOnly = true;
            // 
            // nameFullDataGridViewTextBoxColumn
            // 
            this.nameFullDataGridViewTextBoxColumn.DataPropertyName = "NameFull";
            this.nameFullDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nameFullDataGridViewTextBoxColumn.Name = "nameFullDataGridViewTextBoxColumn";
            this.nameFullDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // instituteStructureBindingSource
            // 
            this.instituteStructureBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Migration.InstituteStructure);
            // 
            // backStep3Button
            // 
            this.backStep3Button.Location = new System.Drawing.Point(11, 380);
            this.backStep3Button.Name = "backStep3Button";
            this.backStep3Button.Size = new System.Drawing.Size(90, 25);
            this.backStep3Button.TabIndex = 14;
            this.backStep3Button.Tag = "2";
            this.backStep3Button.Values.Text = "Wstecz";
            // 
            // step3SelectedInsRadioButton
            // 
            this.step3SelectedInsRadioButton.Location = new System.Drawing.Point(23, 48);
            this.step3SelectedInsRadioButton.Name = "step3SelectedInsRadioButton";
            this.step3SelectedInsRadioButton.Size = new System.Drawing.Size(217, 20);
            this.step3SelectedInsRadioButton.TabIndex = 12;
            this.step3SelectedInsRadioButton.Values.Text = "Wybierz świadczeniodawców z listy:";
            this.step3SelectedInsRadioButton.CheckedChanged += new System.EventHandler(this.step3SelectedInsRadioButton_CheckedChanged);
            // 
            // step3AllInsRadioButton1
            // 
            this.step3AllInsRadioButton1.Checked = true;
            this.step3AllInsRadioButton1.Location = new System.Drawing.Point(23, 22);
            this.step3AllInsRadioButton1.Name = "step3AllInsRadioButton1";
            this.step3AllInsRadioButton1.Size = new System.Drawing.Size(243, 20);
            this.step3AllInsRadioButton1.TabIndex = 11;
            this.step3AllInsRadioButton1.Values.Text = "Importuj wszystkich świadczeniodawców";
            // 
            // nextStep3Button
            // 
            this.nextStep3Button.Location = new System.Drawing.Point(460, 380);
            this.nextStep3Button.Name = "nextStep3Button";
            this.nextStep3Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep3Button.TabIndex = 10;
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
            this.unitsMigrationPage.Size = new System.Drawing.Size(560, 427);
            this.unitsMigrationPage.Tag = "3";
            this.unitsMigrationPage.Text = "Świadczeniodawcy2";
            this.unitsMigrationPage.ToolTipTitle = "Page ToolTip";
            this.unitsMigrationPage.UniqueName = "B9590C6836074C79B9590C6836074C79";
            // 
            // backStep4Button
            // 
            this.backStep4Button.Location = new System.Drawing.Point(11, 384);
            this.backStep4Button.Name = "backStep4Button";
            this.backStep4Button.Size = new System.Drawing.Size(90, 25);
            this.backStep4Button.TabIndex = 13;
            this.backStep4Button.Tag = "3";
            this.backStep4Button.Values.Text = "Wstecz";
            // 
            // nextStep4
            // 
            this.nextStep4.Location = new System.Drawing.Point(460, 384);
            this.nextStep4.Name = "nextStep4";
            this.nextStep4.Size = new System.Drawing.Size(90, 25);
            this.nextStep4.TabIndex = 12;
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
            this.defaultTable1.Location = new System.Drawing.Point(11, 40);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 1;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.Size = new System.Drawing.Size(516, 29);
            this.defaultTable1.TabIndex = 11;
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.Location = new System.Drawing.Point(261, 3);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(136, 20);
            this.defaultLabel10.TabIndex = 1;
            this.defaultLabel10.Values.Text = "Typ świadczeniodawcy:";
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel11.TabIndex = 0;
            this.defaultLabel11.Values.Text = "Nazwa:";
            // 
            // step4Panel
            // 
            this.step4Panel.Location = new System.Drawing.Point(11, 69);
            this.step4Panel.Name = "step4Panel";
            this.step4Panel.Size = new System.Drawing.Size(516, 306);
            this.step4Panel.TabIndex = 10;
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.Location = new System.Drawing.Point(11, 18);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(188, 20);
            this.defaultLabel8.TabIndex = 9;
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
            this.usersPage.Controls.Add(this.defaultLabel3);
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
            this.step5SelectAllButton.Location = new System.Drawing.Point(313, 17);
            this.step5SelectAllButton.Name = "step5SelectAllButton";
            this.step5SelectAllButton.Size = new System.Drawing.Size(118, 25);
            this.step5SelectAllButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.step5SelectAllButton.TabIndex = 15;
            this.step5SelectAllButton.Values.Text = "Zaznacz wszystkich";
            this.step5SelectAllButton.Click += new System.EventHandler(this.step5SelectAllButton_Click);
            // 
            // step5unselectAllButton
            // 
            this.step5unselectAllButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step5unselectAllButton.Location = new System.Drawing.Point(430, 17);
            this.step5unselectAllButton.Name = "step5unselectAllButton";
            this.step5unselectAllButton.Size = new System.Drawing.Size(118, 25);
            this.step5unselectAllButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.step5unselectAllButton.TabIndex = 14;
            this.step5unselectAllButton.Values.Text = "Odznacz wszystkich";
            this.step5unselectAllButton.Click += new System.EventHandler(this.step5unselectAllButton_Click);
            // 
            // backStep5Button
            // 
            this.backStep5Button.Location = new System.Drawing.Point(16, 385);
            this.backStep5Button.Name = "backStep5Button";
            this.backStep5Button.Size = new System.Drawing.Size(90, 25);
            this.backStep5Button.TabIndex = 13;
            this.backStep5Button.Tag = "4";
            this.backStep5Button.Values.Text = "Wstecz";
            // 
            // nextStep5Button
            // 
            this.nextStep5Button.Location = new System.Drawing.Point(465, 385);
            this.nextStep5Button.Name = "nextStep5Button";
            this.nextStep5Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep5Button.TabIndex = 12;
            this.nextStep5Button.Values.Text = "Dalej";
            this.nextStep5Button.Click += new System.EventHandler(this.nextStep5Button_Click);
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
            this.dataGridViewCheckBoxColumn1,
            this.nameDataGridViewTextBoxColumn,
            this.surnameDataGridViewTextBoxColumn,
            this.Login});
            this.step4UsersDataGridView.DataSource = this.userStructureBindingSource;
            this.step4UsersDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.step4UsersDataGridView.Location = new System.Drawing.Point(16, 46);
            this.step4UsersDataGridView.Name = "step4UsersDataGridView";
            this.step4UsersDataGridView.ReadOnly = true;
            this.step4UsersDataGridView.RowHeadersVisible = false;
            this.step4UsersDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.step4UsersDataGridView.Size = new System.Drawing.Size(532, 333);
            this.step4UsersDataGridView.TabIndex = 11;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Import";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Imię";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // surnameDataGridViewTextBoxColumn
            // 
            this.surnameDataGridViewTextBoxColumn.DataPropertyName = "Surname";
            this.surnameDataGridViewTextBoxColumn.HeaderText = "Nazwisko";
            this.surnameDataGridViewTextBoxColumn.Name = "surnameDataGridViewTextBoxColumn";
            this.surnameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Login
            // 
            this.Login.DataPropertyName = "Login";
            this.Login.HeaderText = "Login";
            this.Login.Name = "Login";
            this.Login.ReadOnly = true;
            // 
            // userStructureBindingSource
            // 
            this.userStructureBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Migration.UserStructure);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.Location = new System.Drawing.Point(5, 20);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(293, 20);
            this.defaultLabel3.TabIndex = 10;
            this.defaultLabel3.Values.Text = "Wybierz użytkowników, których chce zaimportować:";
            // 
            // usersMappingPage
            // 
            this.usersMappingPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.usersMappingPage.Controls.Add(this.backStep6Button);
            this.usersMappingPage.Controls.Add(this.step5Panel);
            this.usersMappingPage.Controls.Add(this.nextStep6Button);
            this.usersMappingPage.Controls.Add(this.step5Table);
            this.usersMappingPage.Controls.Add(this.defaultLabel9);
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
            this.backStep6Button.Location = new System.Drawing.Point(16, 394);
            this.backStep6Button.Name = "backStep6Button";
            this.backStep6Button.Size = new System.Drawing.Size(90, 25);
            this.backStep6Button.TabIndex = 14;
            this.backStep6Button.Tag = "5";
            this.backStep6Button.Values.Text = "Wstecz";
            // 
            // step5Panel
            // 
            this.step5Panel.AutoScroll = true;
            this.step5Panel.Location = new System.Drawing.Point(2, 58);
            this.step5Panel.Name = "step5Panel";
            this.step5Panel.Size = new System.Drawing.Size(560, 330);
            this.step5Panel.TabIndex = 13;
            // 
            // nextStep6Button
            // 
            this.nextStep6Button.Location = new System.Drawing.Point(465, 394);
            this.nextStep6Button.Name = "nextStep6Button";
            this.nextStep6Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep6Button.TabIndex = 12;
            this.nextStep6Button.Values.Text = "Dalej";
            this.nextStep6Button.Click += new System.EventHandler(this.nextStep6Button_Click);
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
            this.step5Table.Location = new System.Drawing.Point(-1, 28);
            this.step5Table.Name = "step5Table";
            this.step5Table.RowCount = 2;
            this.step5Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.step5Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.step5Table.Size = new System.Drawing.Size(560, 28);
            this.step5Table.TabIndex = 11;
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.Location = new System.Drawing.Point(227, 3);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(65, 20);
            this.defaultLabel6.TabIndex = 2;
            this.defaultLabel6.Values.Text = "Nazwisko:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.Location = new System.Drawing.Point(115, 3);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel5.TabIndex = 1;
            this.defaultLabel5.Values.Text = "Imię:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel4.TabIndex = 0;
            this.defaultLabel4.Values.Text = "Login:";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.Location = new System.Drawing.Point(339, 3);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(144, 20);
            this.defaultLabel7.TabIndex = 3;
            this.defaultLabel7.Values.Text = "Użytkownik w gabinecie:";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultLabel9.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel9.Margin = new System.Windows.Forms.Padding(10);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(560, 20);
            this.defaultLabel9.TabIndex = 10;
            this.defaultLabel9.Values.Text = "Mapowanie użytkowników:";
            // 
            // patientsPage
            // 
            this.patientsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientsPage.Controls.Add(this.step7SelectAllButton);
            this.patientsPage.Controls.Add(this.step7UnselectAllButton);
            this.patientsPage.Controls.Add(this.backStep7Button);
            this.patientsPage.Controls.Add(this.nextStep7Button);
            this.patientsPage.Controls.Add(this.step7PatientsDataGridView);
            this.patientsPage.Controls.Add(this.defaultLabel12);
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
            this.step7SelectAllButton.Location = new System.Drawing.Point(313, 16);
            this.step7SelectAllButton.Name = "step7SelectAllButton";
            this.step7SelectAllButton.Size = new System.Drawing.Size(118, 25);
            this.step7SelectAllButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.step7SelectAllButton.TabIndex = 17;
            this.step7SelectAllButton.Values.Text = "Zaznacz wszystkich";
            this.step7SelectAllButton.Click += new System.EventHandler(this.step7SelectAllButton_Click);
            // 
            // step7UnselectAllButton
            // 
            this.step7UnselectAllButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step7UnselectAllButton.Location = new System.Drawing.Point(430, 16);
            this.step7UnselectAllButton.Name = "step7UnselectAllButton";
            this.step7UnselectAllButton.Size = new System.Drawing.Size(118, 25);
            this.step7UnselectAllButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.step7UnselectAllButton.TabIndex = 16;
            this.step7UnselectAllButton.Values.Text = "Odznacz wszystkich";
            this.step7UnselectAllButton.Click += new System.EventHandler(this.step7UnselectAllButton_Click);
            // 
            // backStep7Button
            // 
            this.backStep7Button.Location = new System.Drawing.Point(16, 388);
            this.backStep7Button.Name = "backStep7Button";
            this.backStep7Button.Size = new System.Drawing.Size(90, 25);
            this.backStep7Button.TabIndex = 15;
            this.backStep7Button.Tag = "6";
            this.backStep7Button.Values.Text = "Wstecz";
            // 
            // nextStep7Button
            // 
            this.nextStep7Button.Location = new System.Drawing.Point(465, 388);
            this.nextStep7Button.Name = "nextStep7Button";
            this.nextStep7Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep7Button.TabIndex = 14;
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
            this.dataGridViewCheckBoxColumn2,
            this.nameDataGridViewTextBoxColumn1,
            this.surnameDataGridViewTextBoxColumn1,
            this.Pesel});
            this.step7PatientsDataGridView.DataSource = this.patientStructureBindingSource;
            this.step7PatientsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.step7PatientsDataGridView.Location = new System.Drawing.Point(16, 43);
            this.step7PatientsDataGridView.Name = "step7PatientsDataGridView";
            this.step7PatientsDataGridView.ReadOnly = true;
            this.step7PatientsDataGridView.RowHeadersVisible = false;
            this.step7PatientsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.step7PatientsDataGridView.Size = new System.Drawing.Size(532, 333);
            this.step7PatientsDataGridView.TabIndex = 13;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "Import";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Width = 50;
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "Imię";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            this.nameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // surnameDataGridViewTextBoxColumn1
            // 
            this.surnameDataGridViewTextBoxColumn1.DataPropertyName = "Surname";
            this.surnameDataGridViewTextBoxColumn1.HeaderText = "Nazwisko";
            this.surnameDataGridViewTextBoxColumn1.Name = "surnameDataGridViewTextBoxColumn1";
            this.surnameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Pesel
            // 
            this.Pesel.DataPropertyName = "Pesel";
            this.Pesel.HeaderText = "Pesel";
            this.Pesel.Name = "Pesel";
            this.Pesel.ReadOnly = true;
            // 
            // patientStructureBindingSource
            // 
            this.patientStructureBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Migration.PatientStructure);
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.Location = new System.Drawing.Point(5, 13);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(283, 20);
            this.defaultLabel12.TabIndex = 12;
            this.defaultLabel12.Values.Text = "Wybierz pacjentów, których chcesz zaimportować:";
            // 
            // patientsMappingPage
            // 
            this.patientsMappingPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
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
            this.backStep9Button.Location = new System.Drawing.Point(20, 389);
            this.backStep9Button.Name = "backStep9Button";
            this.backStep9Button.Size = new System.Drawing.Size(90, 25);
            this.backStep9Button.TabIndex = 12;
            this.backStep9Button.Tag = "8";
            this.backStep9Button.Values.Text = "Wstecz";
            // 
            // step9InstitutesComboBox
            // 
            this.step9InstitutesComboBox.AllowNull = true;
            this.step9InstitutesComboBox.AllowTextEditing = false;
            this.step9InstitutesComboBox.AlwaysActive = false;
            this.step9InstitutesComboBox.DisplayMember = "NameFull";
            this.step9InstitutesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.step9InstitutesComboBox.DropDownWidth = 323;
            this.step9InstitutesComboBox.Enabled = false;
            this.step9InstitutesComboBox.IsRequired = false;
            this.step9InstitutesComboBox.Location = new System.Drawing.Point(58, 69);
            this.step9InstitutesComboBox.Name = "step9InstitutesComboBox";
            this.step9InstitutesComboBox.ShowClearButton = true;
            this.step9InstitutesComboBox.Size = new System.Drawing.Size(326, 23);
            this.step9InstitutesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.step9InstitutesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step9InstitutesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step9InstitutesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.step9InstitutesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.step9InstitutesComboBox.TabIndex = 11;
            // 
            // step9selectRadioButton
            // 
            this.step9selectRadioButton.Location = new System.Drawing.Point(16, 43);
            this.step9selectRadioButton.Name = "step9selectRadioButton";
            this.step9selectRadioButton.Size = new System.Drawing.Size(238, 20);
            this.step9selectRadioButton.TabIndex = 10;
            this.step9selectRadioButton.Values.Text = "Dodaj pacjentów do świadczeniodawcy:";
            this.step9selectRadioButton.CheckedChanged += new System.EventHandler(this.step9selectRadioButton_CheckedChanged);
            // 
            // step9AllRadioButton
            // 
            this.step9AllRadioButton.Checked = true;
            this.step9AllRadioButton.Location = new System.Drawing.Point(16, 17);
            this.step9AllRadioButton.Name = "step9AllRadioButton";
            this.step9AllRadioButton.Size = new System.Drawing.Size(368, 20);
            this.step9AllRadioButton.TabIndex = 9;
            this.step9AllRadioButton.Values.Text = "Dodaj pacjentów do wszystkich wybranych świadczeniodawców";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ImportFromDrPrirador
            // 
            this.AdditionalInformations = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(662, 531);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "ImportFromDrPrirador";
            this.Title = "Importowanie danych z programu DrPrirador";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectServerPage)).EndInit();
            this.selectServerPage.ResumeLayout(false);
            this.selectServerPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectDataPage)).EndInit();
            this.selectDataPage.ResumeLayout(false);
            this.selectDataPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.institutesPage)).EndInit();
            this.institutesPage.ResumeLayout(false);
            this.institutesPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step3InstitutesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instituteStructureBindingSource)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.userStructureBindingSource)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.patientStructureBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientsMappingPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientInstitutePage)).EndInit();
            this.patientInstitutePage.ResumeLayout(false);
            this.patientInstitutePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step9InstitutesComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.DefaultNavigator mainNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage selectServerPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage selectDataPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage institutesPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage unitsMigrationPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage usersPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage usersMappingPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage patientsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage patientsMappingPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage patientInstitutePage;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private renneMex.Controls.Controls.DefaultButton step1loadFileButton;
        private renneMex.Controls.Controls.DefaultTextBox step1FileNameTextBox;
        private renneMex.Controls.Controls.DefaultButton backStep2Button;
        private renneMex.Controls.Controls.DefaultButton nextStep2Button;
        private renneMex.Controls.Controls.DefaultCheckBox step2PatientsCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox step2UsersCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox step2InstitutesCheckBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultButton backStep3Button;
        private renneMex.Controls.Controls.DefaultRadioButton step3SelectedInsRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton step3AllInsRadioButton1;
        private renneMex.Controls.Controls.DefaultButton nextStep3Button;
        private renneMex.Controls.Controls.DefaultDataGridView step3InstitutesDataGridView;
        private System.Windows.Forms.BindingSource instituteStructureBindingSource;
        private renneMex.Controls.Controls.DefaultButton step1NextButton;
        private renneMex.Controls.Controls.DefaultButton backStep4Button;
        private renneMex.Controls.Controls.DefaultButton nextStep4;
        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultPanel step4Panel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultButton step5SelectAllButton;
        private renneMex.Controls.Controls.DefaultButton step5unselectAllButton;
        private renneMex.Controls.Controls.DefaultButton backStep5Button;
        private renneMex.Controls.Controls.DefaultButton nextStep5Button;
        private renneMex.Controls.Controls.DefaultDataGridView step4UsersDataGridView;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private System.Windows.Forms.BindingSource userStructureBindingSource;
        private renneMex.Controls.Controls.DefaultButton backStep6Button;
        private renneMex.Controls.Controls.DefaultPanel step5Panel;
        private renneMex.Controls.Controls.DefaultButton nextStep6Button;
        private renneMex.Controls.Controls.DefaultTable step5Table;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultButton step7SelectAllButton;
        private renneMex.Controls.Controls.DefaultButton step7UnselectAllButton;
        private renneMex.Controls.Controls.DefaultButton backStep7Button;
        private renneMex.Controls.Controls.DefaultButton nextStep7Button;
        private renneMex.Controls.Controls.DefaultDataGridView step7PatientsDataGridView;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel12;
        private System.Windows.Forms.BindingSource patientStructureBindingSource;
        private renneMex.Controls.Controls.DefaultButton backStep9Button;
        private renneMex.Controls.Controls.DefaultComboBox step9InstitutesComboBox;
        private renneMex.Controls.Controls.DefaultRadioButton step9selectRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton step9AllRadioButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Import;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameFullDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn surnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Login;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn surnameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pesel;
    }
}
