using renneMex.Controls.Controls;
using GabinetModule.UI.Controls.ValidatingControls;
using GabinetModule.UI.Controls.ConfigurationControls;
using GabinetModule.UI.Controls.StaffControls;
using System;


namespace GabinetModule.UI.Dialogs.Structure
{
    partial class NewEditUser
    {
        #region Windows Form Designer generated code
						 
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewEditUser));
            renneMex.Controls.Controls.DefaultLabel peselLabel, surnameLabel, firstNameLabel, loginLabel, emailLabel, phone2Label, phoneLabel, prescNumbersLabel, medContractsLabel, doctorWorkFromLabel, doctorVisitTimeLabel, doctorHoursLabel, doctorWorkNumberLabel, nurseBeginLabel, nurseVisitTimeLabel, nurseHoursLabel, addressLabel, destinationLabel, contactLabel, mpLoginLabel, mpPwdLabel, bwLabel;
            GabinetDAO.UIObjects.ControlSettings addressEditSettings = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings addressForwEditSettings = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings staffAccessPreviewSettings = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings dialogSettings = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.basePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.prefixTitleComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.mpVerifyButton = new renneMex.Controls.Controls.DefaultButton();
            this.mpPasswordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.mpLoginTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.peselTextBox = new GabinetModule.UI.Controls.ValidatingControls.PeselTextBox();
            this.copyFormAddressCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.emailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.phone2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.phoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.addressEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            this.changePasswordButton = new renneMex.Controls.Controls.DefaultButton();
            this.loginTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.manRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.womanRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.surnameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.firstNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.addressForwEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            this.specsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.staffProfGroupComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.buttonSpecAny2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonGroup3 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.specsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.specNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.levelNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specLevelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffSpecsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.contractsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.numberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.medContractBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            this.deleteContractButton = new renneMex.Controls.Controls.DefaultButton();
            this.addMedContractButton = new renneMex.Controls.Controls.DefaultButton();
            this.doctorworkFromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.doctorVisitTimeComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.doctorHoursNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.doctorZozRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.doctorTypeSpecRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.doctorWorkNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.nursePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.nurseProfGroupComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.buttonSpecAny3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.buttonSpecAny4 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.nurseBeginDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.nurseVisitTimeComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.nurseHoursNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.nurseTypeNurseMidRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.nurseTypeNurseMidAmbRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.nurseTypeNurseRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.nurseTypeNurseAmbRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonLabel23 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel22 = new renneMex.Controls.Controls.DefaultLabel();
            this.nurseWorkNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.cellsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.cellsOwnPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cellsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.cellAssignColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.cellNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellPrintSettingsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clChangePP = new System.Windows.Forms.DataGridViewImageColumn();
            this.kryptonLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.schedulePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.showOldCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.termsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Dates = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VisitKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VisitDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clIsOnline = new System.Windows.Forms.DataGridViewImageColumn();
            this.StablePercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromDayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toDayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visitKindDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hoursDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scheduleToDisplayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.deleteTermButton = new renneMex.Controls.Controls.DefaultButton();
            this.addTermButton = new renneMex.Controls.Controls.DefaultButton();
            this.cellsTermComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.prescsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.proSeniorCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbAdditionalLine = new renneMex.Controls.Controls.DefaultTextBox();
            this.printEmptyPrescsButton = new renneMex.Controls.Controls.DefaultButton();
            this.printPrescButton = new renneMex.Controls.Controls.DefaultButton();
            this.stampTextBox3 = new renneMex.Controls.Controls.DefaultTextBox();
            this.stampTextBox2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.stampTextBox1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultStampButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.prescSerieComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.prescsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CellName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsedText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serieDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usedTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prescNumberToDisplayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.prescStaffCellComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.prescAllCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.deleteRecButton = new renneMex.Controls.Controls.DefaultButton();
            this.addRecButton = new renneMex.Controls.Controls.DefaultButton();
            this.recCardPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.recCardStaffCellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.recomendationCardStaffSetting1 = new GabinetModule.UI.Controls.StaffControls.RecomendationCardStaffSetting();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultTooltipButton1 = new renneMex.Controls.Controls.DefaultTooltipButton();
            this.tbDocIdentifier = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbNewEwus = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.ewusPayersComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.ewusInsCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.ewusPasswordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.passwordLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.ewusLoginTextBox1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.ewusTypesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.ewusInstitutesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.rightsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.staffAccessPreview = new GabinetModule.UI.Controls.ConfigurationControls.StaffAccessPreviewNew();
            this.cellsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cellsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            peselLabel = new renneMex.Controls.Controls.DefaultLabel();
            surnameLabel = new renneMex.Controls.Controls.DefaultLabel();
            firstNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            loginLabel = new renneMex.Controls.Controls.DefaultLabel();
            emailLabel = new renneMex.Controls.Controls.DefaultLabel();
            phone2Label = new renneMex.Controls.Controls.DefaultLabel();
            phoneLabel = new renneMex.Controls.Controls.DefaultLabel();
            prescNumbersLabel = new renneMex.Controls.Controls.DefaultLabel();
            medContractsLabel = new renneMex.Controls.Controls.DefaultLabel();
            doctorWorkFromLabel = new renneMex.Controls.Controls.DefaultLabel();
            doctorVisitTimeLabel = new renneMex.Controls.Controls.DefaultLabel();
            doctorHoursLabel = new renneMex.Controls.Controls.DefaultLabel();
            doctorWorkNumberLabel = new renneMex.Controls.Controls.DefaultLabel();
            nurseBeginLabel = new renneMex.Controls.Controls.DefaultLabel();
            nurseVisitTimeLabel = new renneMex.Controls.Controls.DefaultLabel();
            nurseHoursLabel = new renneMex.Controls.Controls.DefaultLabel();
            addressLabel = new renneMex.Controls.Controls.DefaultLabel();
            destinationLabel = new renneMex.Controls.Controls.DefaultLabel();
            contactLabel = new renneMex.Controls.Controls.DefaultLabel();
            mpLoginLabel = new renneMex.Controls.Controls.DefaultLabel();
            mpPwdLabel = new renneMex.Controls.Controls.DefaultLabel();
            bwLabel = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basePage)).BeginInit();
            this.basePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prefixTitleComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.specsPage)).BeginInit();
            this.specsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffProfGroupComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3.Panel)).BeginInit();
            this.kryptonGroup3.Panel.SuspendLayout();
            this.kryptonGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.specsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffSpecsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medContractBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doctorVisitTimeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nursePage)).BeginInit();
            this.nursePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nurseProfGroupComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nurseVisitTimeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsPage)).BeginInit();
            this.cellsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellsOwnPanel)).BeginInit();
            this.cellsOwnPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulePage)).BeginInit();
            this.schedulePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleToDisplayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsTermComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescsPage)).BeginInit();
            this.prescsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prescSerieComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4.Panel)).BeginInit();
            this.kryptonGroup4.Panel.SuspendLayout();
            this.kryptonGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prescsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescNumberToDisplayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescStaffCellComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recCardPage)).BeginInit();
            this.recCardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recCardStaffCellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ewusPayersComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewusTypesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewusInstitutesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightsPage)).BeginInit();
            this.rightsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellsBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(134, 20);
            this.addInfLabel.Values.Text = "Dodatkowe informacje";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(172, 26);
            this.titleLabel.Values.Text = "Edycja danych użytkownika";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(763, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(157, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonNavigator1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(835, 521);
            this.kryptonSplitContainer2.SplitterDistance = 481;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(835, 583);
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = "STAFFPROFGROUP";
            this.defaultLabel7.Location = new System.Drawing.Point(11, 9);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(134, 20);
            this.defaultLabel7.TabIndex = 70;
            this.defaultLabel7.Values.Text = "Kod grupy zawodowej:";
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.AllowTabFocus = false;
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.DockEqual;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.basePage,
            this.specsPage,
            this.nursePage,
            this.cellsPage,
            this.schedulePage,
            this.prescsPage,
            this.recCardPage,
            this.kryptonPage1,
            this.rightsPage});
            this.kryptonNavigator1.SelectedIndex = 5;
            this.kryptonNavigator1.Size = new System.Drawing.Size(835, 481);
            this.kryptonNavigator1.TabIndex = 0;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // basePage
            // 
            this.basePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.basePage.Controls.Add(this.prefixTitleComboBox);
            this.basePage.Controls.Add(bwLabel);
            this.basePage.Controls.Add(this.mpVerifyButton);
            this.basePage.Controls.Add(this.mpPasswordTextBox);
            this.basePage.Controls.Add(mpPwdLabel);
            this.basePage.Controls.Add(this.mpLoginTextBox);
            this.basePage.Controls.Add(mpLoginLabel);
            this.basePage.Controls.Add(this.peselTextBox);
            this.basePage.Controls.Add(contactLabel);
            this.basePage.Controls.Add(destinationLabel);
            this.basePage.Controls.Add(addressLabel);
            this.basePage.Controls.Add(this.copyFormAddressCheckBox);
            this.basePage.Controls.Add(this.emailTextBox);
            this.basePage.Controls.Add(emailLabel);
            this.basePage.Controls.Add(this.phone2TextBox);
            this.basePage.Controls.Add(phone2Label);
            this.basePage.Controls.Add(this.phoneTextBox);
            this.basePage.Controls.Add(phoneLabel);
            this.basePage.Controls.Add(this.addressEdit);
            this.basePage.Controls.Add(this.changePasswordButton);
            this.basePage.Controls.Add(this.loginTextBox);
            this.basePage.Controls.Add(loginLabel);
            this.basePage.Controls.Add(peselLabel);
            this.basePage.Controls.Add(this.kryptonPanel1);
            this.basePage.Controls.Add(this.surnameTextBox);
            this.basePage.Controls.Add(this.firstNameTextBox);
            this.basePage.Controls.Add(surnameLabel);
            this.basePage.Controls.Add(firstNameLabel);
            this.basePage.Controls.Add(this.addressForwEdit);
            this.basePage.Flags = 65535;
            this.basePage.LastVisibleSet = true;
            this.basePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.basePage.Name = "basePage";
            this.basePage.Size = new System.Drawing.Size(833, 450);
            this.basePage.Text = "Dane podstawowe";
            this.basePage.ToolTipTitle = "Page ToolTip";
            this.basePage.UniqueName = "68082E50F59B41B268082E50F59B41B2";
            // 
            // prefixTitleComboBox
            // 
            this.prefixTitleComboBox.AllowNull = true;
            this.prefixTitleComboBox.AllowTextEditing = true;
            this.prefixTitleComboBox.AlwaysActive = false;
            this.prefixTitleComboBox.ControlCode = null;
            this.prefixTitleComboBox.DropDownWidth = 118;
            this.prefixTitleComboBox.IsRequired = false;
            this.prefixTitleComboBox.Items.AddRange(new object[] {
            "lek. ",
            "dr med. ",
            "dr hab. med. ",
            "prof. dr hab. med."});
            this.prefixTitleComboBox.Location = new System.Drawing.Point(310, 72);
            this.prefixTitleComboBox.MaxLength = 20;
            this.prefixTitleComboBox.Name = "prefixTitleComboBox";
            this.prefixTitleComboBox.ShowClearButton = true;
            this.prefixTitleComboBox.Size = new System.Drawing.Size(121, 23);
            this.prefixTitleComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.prefixTitleComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prefixTitleComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prefixTitleComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.prefixTitleComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.prefixTitleComboBox.TabIndex = 60;
            this.prefixTitleComboBox.ToolTip = "";
            // 
            // bwLabel
            // 
            bwLabel.ControlCode = null;
            bwLabel.Location = new System.Drawing.Point(312, 54);
            bwLabel.Name = "defaultLabel9";
            bwLabel.Size = new System.Drawing.Size(40, 20);
            bwLabel.TabIndex = 59;
            bwLabel.Values.Text = "Tytuł:";
            // 
            // mpVerifyButton
            // 
            this.mpVerifyButton.ControlCode = null;
            this.mpVerifyButton.Location = new System.Drawing.Point(514, 120);
            this.mpVerifyButton.Name = "mpVerifyButton";
            this.mpVerifyButton.Size = new System.Drawing.Size(90, 25);
            this.mpVerifyButton.TabIndex = 58;
            this.mpVerifyButton.Values.Text = "Weryfikuj";
            this.mpVerifyButton.Click += new System.EventHandler(this.mpVerifyButton_Click);
            // 
            // mpPasswordTextBox
            // 
            this.mpPasswordTextBox.AlwaysActive = false;
            this.mpPasswordTextBox.ControlCode = null;
            this.mpPasswordTextBox.IsRequired = true;
            this.mpPasswordTextBox.Location = new System.Drawing.Point(328, 120);
            this.mpPasswordTextBox.MaxLength = 40;
            this.mpPasswordTextBox.Name = "mpPasswordTextBox";
            this.mpPasswordTextBox.PasswordChar = '*';
            this.mpPasswordTextBox.Size = new System.Drawing.Size(180, 24);
            this.mpPasswordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.mpPasswordTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.mpPasswordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.mpPasswordTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.mpPasswordTextBox.StateCommon.Border.Rounding = 2;
            this.mpPasswordTextBox.StateCommon.Border.Width = 2;
            this.mpPasswordTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.mpPasswordTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.mpPasswordTextBox.TabIndex = 56;
            this.mpPasswordTextBox.ToolTip = "";
            this.mpPasswordTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.mpPasswordTextBox.WatermarkText = null;
            this.mpPasswordTextBox.TextChanged += new System.EventHandler(this.mpLoginTextBox_TextChanged);
            // 
            // mpPwdLabel
            // 
            mpPwdLabel.ControlCode = null;
            mpPwdLabel.Location = new System.Drawing.Point(328, 103);
            mpPwdLabel.Name = "defaultLabel5";
            mpPwdLabel.Size = new System.Drawing.Size(44, 20);
            mpPwdLabel.TabIndex = 57;
            mpPwdLabel.Values.Text = "Hasło:";
            // 
            // mpLoginTextBox
            // 
            this.mpLoginTextBox.AlwaysActive = false;
            this.mpLoginTextBox.ControlCode = null;
            this.mpLoginTextBox.IsRequired = true;
            this.mpLoginTextBox.Location = new System.Drawing.Point(16, 120);
            this.mpLoginTextBox.MaxLength = 40;
            this.mpLoginTextBox.Name = "mpLoginTextBox";
            this.mpLoginTextBox.Size = new System.Drawing.Size(307, 24);
            this.mpLoginTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.mpLoginTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.mpLoginTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.mpLoginTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.mpLoginTextBox.StateCommon.Border.Rounding = 2;
            this.mpLoginTextBox.StateCommon.Border.Width = 2;
            this.mpLoginTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.mpLoginTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.mpLoginTextBox.TabIndex = 54;
            this.mpLoginTextBox.ToolTip = "";
            this.mpLoginTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.mpLoginTextBox.WatermarkText = null;
            this.mpLoginTextBox.TextChanged += new System.EventHandler(this.mpLoginTextBox_TextChanged);
            // 
            // mpLoginLabel
            // 
            mpLoginLabel.ControlCode = null;
            mpLoginLabel.Location = new System.Drawing.Point(16, 103);
            mpLoginLabel.Name = "defaultLabel4";
            mpLoginLabel.Size = new System.Drawing.Size(240, 20);
            mpLoginLabel.TabIndex = 55;
            mpLoginLabel.Values.Text = "Adres e-mail konta Fabrikam:";
            // 
            // peselLabel
            // 
            peselLabel.ControlCode = null;
            peselLabel.Location = new System.Drawing.Point(390, 6);
            peselLabel.Name = "peselLabel";
            peselLabel.Size = new System.Drawing.Size(41, 20);
            peselLabel.TabIndex = 33;
            peselLabel.Values.Text = "Pesel:";
            // 
            // peselTextBox
            // 
            this.peselTextBox.AllowButtonSpecToolTips = true;
            this.peselTextBox.AlwaysActive = false;
            this.peselTextBox.ControlCode = null;
            this.peselTextBox.HidePromptOnLeave = true;
            this.peselTextBox.IsRequired = false;
            this.peselTextBox.Location = new System.Drawing.Point(390, 25);
            this.peselTextBox.Mask = "99999999999";
            this.peselTextBox.Name = "peselTextBox";
            this.peselTextBox.Size = new System.Drawing.Size(118, 22);
            this.peselTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.peselTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.peselTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.peselTextBox.StateCommon.Border.Rounding = 2;
            this.peselTextBox.StateCommon.Border.Width = 1;
            this.peselTextBox.TabIndex = 2;
            this.peselTextBox.TextChanged += new System.EventHandler(this.peselTextBox_TextChanged);
            // 
            // copyFormAddressCheckBox
            // 
            this.copyFormAddressCheckBox.Checked = true;
            this.copyFormAddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.copyFormAddressCheckBox.Location = new System.Drawing.Point(244, 263);
            this.copyFormAddressCheckBox.Name = "copyFormAddressCheckBox";
            this.copyFormAddressCheckBox.Size = new System.Drawing.Size(72, 20);
            this.copyFormAddressCheckBox.TabIndex = 40;
            this.copyFormAddressCheckBox.Values.Text = "jak wyżej";
            this.copyFormAddressCheckBox.CheckedChanged += new System.EventHandler(this.copyFormAddressCheckBox_CheckedChanged);
            // 
            // destinationLabel
            // 
            destinationLabel.ControlCode = null;
            destinationLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            destinationLabel.Location = new System.Drawing.Point(5, 259);
            destinationLabel.Name = "kryptonLabel9";
            destinationLabel.Size = new System.Drawing.Size(227, 29);
            destinationLabel.TabIndex = 52;
            destinationLabel.Values.Text = "Adres korespondencyjny";
            // 
            // addressLabel
            // 
            addressLabel.ControlCode = null;
            addressLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            addressLabel.Location = new System.Drawing.Point(5, 143);
            addressLabel.Name = "kryptonLabel7";
            addressLabel.Size = new System.Drawing.Size(63, 29);
            addressLabel.TabIndex = 51;
            addressLabel.Values.Text = "Adres";
            // 
            // contactLabel
            // 
            contactLabel.ControlCode = null;
            contactLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            contactLabel.Location = new System.Drawing.Point(5, 378);
            contactLabel.Name = "defaultLabel2";
            contactLabel.Size = new System.Drawing.Size(82, 29);
            contactLabel.TabIndex = 53;
            contactLabel.Values.Text = "Kontakt";
            // 
            // emailTextBox
            // 
            this.emailTextBox.AlwaysActive = false;
            this.emailTextBox.ControlCode = null;
            this.emailTextBox.IsRequired = false;
            this.emailTextBox.Location = new System.Drawing.Point(470, 420);
            this.emailTextBox.MaxLength = 50;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(214, 22);
            this.emailTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.emailTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.emailTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.emailTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.emailTextBox.StateCommon.Border.Rounding = 2;
            this.emailTextBox.StateCommon.Border.Width = 1;
            this.emailTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.emailTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.emailTextBox.TabIndex = 47;
            this.emailTextBox.ToolTip = "";
            this.emailTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.emailTextBox.WatermarkText = null;
            // 
            // emailLabel
            // 
            emailLabel.ControlCode = null;
            emailLabel.Location = new System.Drawing.Point(470, 403);
            emailLabel.Name = "kryptonLabel13";
            emailLabel.Size = new System.Drawing.Size(47, 20);
            emailLabel.TabIndex = 50;
            emailLabel.Values.Text = "E-mail:";
            // 
            // phone2TextBox
            // 
            this.phone2TextBox.AlwaysActive = false;
            this.phone2TextBox.ControlCode = null;
            this.phone2TextBox.IsRequired = false;
            this.phone2TextBox.Location = new System.Drawing.Point(244, 420);
            this.phone2TextBox.MaxLength = 20;
            this.phone2TextBox.Name = "phone2TextBox";
            this.phone2TextBox.Size = new System.Drawing.Size(171, 22);
            this.phone2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phone2TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phone2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phone2TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phone2TextBox.StateCommon.Border.Rounding = 2;
            this.phone2TextBox.StateCommon.Border.Width = 1;
            this.phone2TextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.phone2TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phone2TextBox.TabIndex = 46;
            this.phone2TextBox.ToolTip = "";
            this.phone2TextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.phone2TextBox.WatermarkText = null;
            // 
            // phone2Label
            // 
            phone2Label.ControlCode = null;
            phone2Label.Location = new System.Drawing.Point(244, 403);
            phone2Label.Name = "kryptonLabel12";
            phone2Label.Size = new System.Drawing.Size(60, 20);
            phone2Label.TabIndex = 49;
            phone2Label.Values.Text = "Telefon2:";
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.AlwaysActive = false;
            this.phoneTextBox.ControlCode = null;
            this.phoneTextBox.IsRequired = false;
            this.phoneTextBox.Location = new System.Drawing.Point(16, 420);
            this.phoneTextBox.MaxLength = 20;
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(171, 22);
            this.phoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phoneTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phoneTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phoneTextBox.StateCommon.Border.Rounding = 2;
            this.phoneTextBox.StateCommon.Border.Width = 1;
            this.phoneTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.phoneTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phoneTextBox.TabIndex = 45;
            this.phoneTextBox.ToolTip = "";
            this.phoneTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.phoneTextBox.WatermarkText = null;
            // 
            // phoneLabel
            // 
            phoneLabel.ControlCode = null;
            phoneLabel.Location = new System.Drawing.Point(16, 403);
            phoneLabel.Name = "kryptonLabel11";
            phoneLabel.Size = new System.Drawing.Size(54, 20);
            phoneLabel.TabIndex = 48;
            phoneLabel.Values.Text = "Telefon:";
            // 
            // addressEdit
            // 
            this.addressEdit.BackColor = System.Drawing.Color.Transparent;
            this.addressEdit.City = "";
            this.addressEdit.Commune = null;
            addressEditSettings.AccessAction1Description = null;
            addressEditSettings.AccessAction1Rights = null;
            addressEditSettings.AccessAction2Description = null;
            addressEditSettings.AccessAction2Rights = null;
            addressEditSettings.AccessAction3Description = null;
            addressEditSettings.AccessAction3Rights = null;
            addressEditSettings.VisibleRights = null;
            this.addressEdit.ControlSettingsObject = addressEditSettings;
            this.addressEdit.Country = null;
            this.addressEdit.County = null;
            this.addressEdit.FlatNumber = "";
            this.addressEdit.HouseNumber = "";
            this.addressEdit.IsCountryVisible = true;
            this.addressEdit.IsDataChanged = false;
            this.addressEdit.IsPatientAddress = false;
            this.addressEdit.Location = new System.Drawing.Point(11, 167);
            this.addressEdit.Name = "addressEdit";
            this.addressEdit.Size = new System.Drawing.Size(770, 118);
            this.addressEdit.State = null;
            this.addressEdit.Street = "";
            this.addressEdit.TabIndex = 39;
            this.addressEdit.TransCode = "  -";
            // 
            // changePasswordButton
            // 
            this.changePasswordButton.ControlCode = null;
            this.changePasswordButton.Location = new System.Drawing.Point(202, 72);
            this.changePasswordButton.Name = "changePasswordButton";
            this.changePasswordButton.Size = new System.Drawing.Size(90, 25);
            this.changePasswordButton.TabIndex = 36;
            this.changePasswordButton.Values.Text = "Zmień hasło";
            this.changePasswordButton.Click += new System.EventHandler(this.changePasswordButton_Click);
            // 
            // loginTextBox
            // 
            this.loginTextBox.AlwaysActive = false;
            this.loginTextBox.ControlCode = null;
            this.loginTextBox.Enabled = false;
            this.loginTextBox.IsRequired = true;
            this.loginTextBox.Location = new System.Drawing.Point(16, 72);
            this.loginTextBox.MaxLength = 20;
            this.loginTextBox.Name = "loginTextBox";
            this.loginTextBox.Size = new System.Drawing.Size(171, 24);
            this.loginTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.loginTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.loginTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.loginTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.loginTextBox.StateCommon.Border.Rounding = 2;
            this.loginTextBox.StateCommon.Border.Width = 2;
            this.loginTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.loginTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.loginTextBox.TabIndex = 4;
            this.loginTextBox.ToolTip = "";
            this.loginTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.loginTextBox.WatermarkText = null;
            // 
            // loginLabel
            // 
            loginLabel.ControlCode = null;
            loginLabel.Location = new System.Drawing.Point(16, 55);
            loginLabel.Name = "kryptonLabel4";
            loginLabel.Size = new System.Drawing.Size(44, 20);
            loginLabel.TabIndex = 35;
            loginLabel.Values.Text = "Login:";
            // 
            // doctorWorkFromLabel
            // 
            doctorWorkFromLabel.ControlCode = null;
            doctorWorkFromLabel.Location = new System.Drawing.Point(12, 170);
            doctorWorkFromLabel.Name = "kryptonLabel17";
            doctorWorkFromLabel.Size = new System.Drawing.Size(109, 20);
            doctorWorkFromLabel.TabIndex = 57;
            doctorWorkFromLabel.Values.Text = "Data zatrudnienia:";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.manRadioButton);
            this.kryptonPanel1.Controls.Add(this.womanRadioButton);
            this.kryptonPanel1.Location = new System.Drawing.Point(522, 11);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(171, 48);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel1.TabIndex = 3;
            // 
            // manRadioButton
            // 
            this.manRadioButton.Location = new System.Drawing.Point(85, 17);
            this.manRadioButton.Name = "manRadioButton";
            this.manRadioButton.Size = new System.Drawing.Size(82, 20);
            this.manRadioButton.TabIndex = 1;
            this.manRadioButton.Values.Text = "Mężczyzna";
            // 
            // womanRadioButton
            // 
            this.womanRadioButton.Checked = true;
            this.womanRadioButton.Location = new System.Drawing.Point(3, 17);
            this.womanRadioButton.Name = "womanRadioButton";
            this.womanRadioButton.Size = new System.Drawing.Size(64, 20);
            this.womanRadioButton.TabIndex = 0;
            this.womanRadioButton.Values.Text = "Kobieta";
            // 
            // surnameTextBox
            // 
            this.surnameTextBox.AlwaysActive = false;
            this.surnameTextBox.ControlCode = null;
            this.surnameTextBox.IsRequired = true;
            this.surnameTextBox.Location = new System.Drawing.Point(202, 23);
            this.surnameTextBox.MaxLength = 50;
            this.surnameTextBox.Name = "surnameTextBox";
            this.surnameTextBox.Size = new System.Drawing.Size(171, 24);
            this.surnameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.surnameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.surnameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.surnameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.surnameTextBox.StateCommon.Border.Rounding = 2;
            this.surnameTextBox.StateCommon.Border.Width = 2;
            this.surnameTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.surnameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.surnameTextBox.TabIndex = 1;
            this.surnameTextBox.ToolTip = "";
            this.surnameTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.surnameTextBox.WatermarkText = null;
            // 
            // firstNameTextBox
            // 
            this.firstNameTextBox.AlwaysActive = false;
            this.firstNameTextBox.ControlCode = null;
            this.firstNameTextBox.IsRequired = true;
            this.firstNameTextBox.Location = new System.Drawing.Point(16, 23);
            this.firstNameTextBox.MaxLength = 50;
            this.firstNameTextBox.Name = "firstNameTextBox";
            this.firstNameTextBox.Size = new System.Drawing.Size(167, 24);
            this.firstNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.firstNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.firstNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.firstNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.firstNameTextBox.StateCommon.Border.Rounding = 2;
            this.firstNameTextBox.StateCommon.Border.Width = 2;
            this.firstNameTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.firstNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.firstNameTextBox.TabIndex = 0;
            this.firstNameTextBox.ToolTip = "";
            this.firstNameTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.firstNameTextBox.WatermarkText = null;
            // 
            // surnameLabel
            // 
            surnameLabel.ControlCode = null;
            surnameLabel.Location = new System.Drawing.Point(202, 6);
            surnameLabel.Name = "kryptonLabel3";
            surnameLabel.Size = new System.Drawing.Size(65, 20);
            surnameLabel.TabIndex = 29;
            surnameLabel.Values.Text = "Nazwisko:";
            // 
            // firstNameLabel
            // 
            firstNameLabel.ControlCode = null;
            firstNameLabel.Location = new System.Drawing.Point(16, 6);
            firstNameLabel.Name = "kryptonLabel2";
            firstNameLabel.Size = new System.Drawing.Size(37, 20);
            firstNameLabel.TabIndex = 28;
            firstNameLabel.Values.Text = "Imię:";
            // 
            // addressForwEdit
            // 
            this.addressForwEdit.BackColor = System.Drawing.Color.Transparent;
            this.addressForwEdit.City = "";
            this.addressForwEdit.Commune = null;
            addressForwEditSettings.AccessAction1Description = null;
            addressForwEditSettings.AccessAction1Rights = null;
            addressForwEditSettings.AccessAction2Description = null;
            addressForwEditSettings.AccessAction2Rights = null;
            addressForwEditSettings.AccessAction3Description = null;
            addressForwEditSettings.AccessAction3Rights = null;
            addressForwEditSettings.VisibleRights = null;
            this.addressForwEdit.ControlSettingsObject = addressForwEditSettings;
            this.addressForwEdit.Country = null;
            this.addressForwEdit.County = null;
            this.addressForwEdit.Enabled = false;
            this.addressForwEdit.FlatNumber = "";
            this.addressForwEdit.HouseNumber = "";
            this.addressForwEdit.IsCountryVisible = true;
            this.addressForwEdit.IsDataChanged = false;
            this.addressForwEdit.IsPatientAddress = false;
            this.addressForwEdit.Location = new System.Drawing.Point(11, 284);
            this.addressForwEdit.Name = "addressForwEdit";
            this.addressForwEdit.Size = new System.Drawing.Size(770, 118);
            this.addressForwEdit.State = null;
            this.addressForwEdit.Street = "";
            this.addressForwEdit.TabIndex = 42;
            this.addressForwEdit.TransCode = "  -";
            // 
            // specsPage
            // 
            this.specsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.specsPage.Controls.Add(this.staffProfGroupComboBox);
            this.specsPage.Controls.Add(this.defaultLabel7);
            this.specsPage.Controls.Add(this.kryptonGroup3);
            this.specsPage.Controls.Add(this.kryptonGroup2);
            this.specsPage.Controls.Add(this.deleteButton);
            this.specsPage.Controls.Add(this.addButton);
            this.specsPage.Controls.Add(this.deleteContractButton);
            this.specsPage.Controls.Add(this.addMedContractButton);
            this.specsPage.Controls.Add(medContractsLabel);
            this.specsPage.Controls.Add(this.doctorworkFromDateTimePicker);
            this.specsPage.Controls.Add(doctorWorkFromLabel);
            this.specsPage.Controls.Add(this.doctorVisitTimeComboBox);
            this.specsPage.Controls.Add(doctorVisitTimeLabel);
            this.specsPage.Controls.Add(this.doctorHoursNumericUpDown);
            this.specsPage.Controls.Add(doctorHoursLabel);
            this.specsPage.Controls.Add(this.doctorZozRadioButton);
            this.specsPage.Controls.Add(this.doctorTypeSpecRadioButton);
            this.specsPage.Controls.Add(this.doctorWorkNumberTextBox);
            this.specsPage.Controls.Add(doctorWorkNumberLabel);
            this.specsPage.Flags = 65535;
            this.specsPage.LastVisibleSet = true;
            this.specsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.specsPage.Name = "specsPage";
            this.specsPage.Size = new System.Drawing.Size(833, 450);
            this.specsPage.Text = "Dane szczegółowe";
            this.specsPage.ToolTipTitle = "Page ToolTip";
            this.specsPage.UniqueName = "A43CCEEA71AF48C4A43CCEEA71AF48C4";
            // 
            // staffProfGroupComboBox
            // 
            this.staffProfGroupComboBox.AllowNull = true;
            this.staffProfGroupComboBox.AllowTextEditing = false;
            this.staffProfGroupComboBox.AlwaysActive = false;
            this.staffProfGroupComboBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1,
            this.buttonSpecAny2});
            this.staffProfGroupComboBox.ControlCode = "STAFFPROFGROUP";
            this.staffProfGroupComboBox.DisplayMember = "DisplayName";
            this.staffProfGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staffProfGroupComboBox.DropDownWidth = 153;
            this.staffProfGroupComboBox.IsRequired = false;
            this.staffProfGroupComboBox.Location = new System.Drawing.Point(19, 27);
            this.staffProfGroupComboBox.Name = "staffProfGroupComboBox";
            this.staffProfGroupComboBox.ShowClearButton = true;
            this.staffProfGroupComboBox.Size = new System.Drawing.Size(287, 23);
            this.staffProfGroupComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.staffProfGroupComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffProfGroupComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffProfGroupComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.staffProfGroupComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.staffProfGroupComboBox.TabIndex = 71;
            this.staffProfGroupComboBox.ToolTip = "";
            this.staffProfGroupComboBox.ValueMember = "StaffProfGroupID";
            this.staffProfGroupComboBox.SelectedValueChanged += new System.EventHandler(this.staffProfGroupComboBox_SelectedValueChanged);
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.UniqueName = "812DF48429D3402C44B309525BE4F24D";
            // 
            // buttonSpecAny2
            // 
            this.buttonSpecAny2.UniqueName = "E143204820E144AADA9657E6F097D28F";
            // 
            // kryptonGroup3
            // 
            this.kryptonGroup3.Location = new System.Drawing.Point(20, 220);
            this.kryptonGroup3.Name = "kryptonGroup3";
            // 
            // kryptonGroup3.Panel
            // 
            this.kryptonGroup3.Panel.Controls.Add(this.specsDataGridView);
            this.kryptonGroup3.Size = new System.Drawing.Size(559, 205);
            this.kryptonGroup3.TabIndex = 69;
            // 
            // specsDataGridView
            // 
            this.specsDataGridView.AllowUserToAddRows = false;
            this.specsDataGridView.AllowUserToDeleteRows = false;
            this.specsDataGridView.AllowUserToOrderColumns = true;
            this.specsDataGridView.AllowUserToResizeRows = false;
            this.specsDataGridView.AutoGenerateColumns = false;
            this.specsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.specsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.specNameDataGridViewTextBoxColumn,
            this.levelNameDataGridViewTextBoxColumn,
            this.specDataGridViewTextBoxColumn,
            this.specLevelDataGridViewTextBoxColumn});
            this.specsDataGridView.DataSource = this.staffSpecsBindingSource;
            this.specsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.specsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.specsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.specsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.specsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.specsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.specsDataGridView.HideOuterBorders = true;
            this.specsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.specsDataGridView.MultiSelect = false;
            this.specsDataGridView.Name = "specsDataGridView";
            this.specsDataGridView.ReadOnly = true;
            this.specsDataGridView.RowHeadersVisible = false;
            this.specsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.specsDataGridView.Size = new System.Drawing.Size(557, 203);
            this.specsDataGridView.TabIndex = 67;
            this.specsDataGridView.SelectionChanged += new System.EventHandler(this.specsDataGridView_SelectionChanged);
            // 
            // specNameDataGridViewTextBoxColumn
            // 
            this.specNameDataGridViewTextBoxColumn.DataPropertyName = "SpecName";
            this.specNameDataGridViewTextBoxColumn.HeaderText = "Specjalizacja";
            this.specNameDataGridViewTextBoxColumn.Name = "specNameDataGridViewTextBoxColumn";
            this.specNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // levelNameDataGridViewTextBoxColumn
            // 
            this.levelNameDataGridViewTextBoxColumn.DataPropertyName = "LevelName";
            this.levelNameDataGridViewTextBoxColumn.HeaderText = "Stopień";
            this.levelNameDataGridViewTextBoxColumn.Name = "levelNameDataGridViewTextBoxColumn";
            this.levelNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // specDataGridViewTextBoxColumn
            // 
            this.specDataGridViewTextBoxColumn.DataPropertyName = "Spec";
            this.specDataGridViewTextBoxColumn.HeaderText = "Spec";
            this.specDataGridViewTextBoxColumn.Name = "specDataGridViewTextBoxColumn";
            this.specDataGridViewTextBoxColumn.ReadOnly = true;
            this.specDataGridViewTextBoxColumn.Visible = false;
            // 
            // specLevelDataGridViewTextBoxColumn
            // 
            this.specLevelDataGridViewTextBoxColumn.DataPropertyName = "SpecLevel";
            this.specLevelDataGridViewTextBoxColumn.HeaderText = "SpecLevel";
            this.specLevelDataGridViewTextBoxColumn.Name = "specLevelDataGridViewTextBoxColumn";
            this.specLevelDataGridViewTextBoxColumn.ReadOnly = true;
            this.specLevelDataGridViewTextBoxColumn.Visible = false;
            // 
            // staffSpecsBindingSource
            // 
            this.staffSpecsBindingSource.DataSource = typeof(GabinetDAO.UIObjects.StaffSpecs);
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Location = new System.Drawing.Point(328, 40);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.contractsDataGridView);
            this.kryptonGroup2.Size = new System.Drawing.Size(250, 176);
            this.kryptonGroup2.TabIndex = 68;
            // 
            // contractsDataGridView
            // 
            this.contractsDataGridView.AllowUserToAddRows = false;
            this.contractsDataGridView.AllowUserToDeleteRows = false;
            this.contractsDataGridView.AllowUserToOrderColumns = true;
            this.contractsDataGridView.AllowUserToResizeRows = false;
            this.contractsDataGridView.AutoGenerateColumns = false;
            this.contractsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.contractsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberDataGridViewTextBoxColumn,
            this.validToDataGridViewTextBoxColumn});
            this.contractsDataGridView.DataSource = this.medContractBindingSource;
            this.contractsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.contractsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.contractsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.contractsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.contractsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.contractsDataGridView.HideOuterBorders = true;
            this.contractsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.contractsDataGridView.MultiSelect = false;
            this.contractsDataGridView.Name = "contractsDataGridView";
            this.contractsDataGridView.ReadOnly = true;
            this.contractsDataGridView.RowHeadersVisible = false;
            this.contractsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.contractsDataGridView.Size = new System.Drawing.Size(248, 174);
            this.contractsDataGridView.TabIndex = 55;
            this.contractsDataGridView.SelectionChanged += new System.EventHandler(this.contractsDataGridView_SelectionChanged);
            // 
            // numberDataGridViewTextBoxColumn
            // 
            this.numberDataGridViewTextBoxColumn.DataPropertyName = "Number";
            this.numberDataGridViewTextBoxColumn.HeaderText = "Numer";
            this.numberDataGridViewTextBoxColumn.Name = "numberDataGridViewTextBoxColumn";
            this.numberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // validToDataGridViewTextBoxColumn
            // 
            this.validToDataGridViewTextBoxColumn.DataPropertyName = "ValidToText";
            this.validToDataGridViewTextBoxColumn.HeaderText = "Ważny do";
            this.validToDataGridViewTextBoxColumn.Name = "validToDataGridViewTextBoxColumn";
            this.validToDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // medContractBindingSource
            // 
            this.medContractBindingSource.DataSource = typeof(GabinetDAO.UIObjects.MedContract);
            // 
            // deleteButton
            // 
            this.deleteButton.ControlCode = null;
            this.deleteButton.Enabled = false;
            this.deleteButton.Location = new System.Drawing.Point(593, 297);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(90, 25);
            this.deleteButton.TabIndex = 66;
            this.deleteButton.Values.Text = "Usuń";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // addButton
            // 
            this.addButton.ControlCode = null;
            this.addButton.Location = new System.Drawing.Point(593, 266);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(90, 25);
            this.addButton.TabIndex = 65;
            this.addButton.Values.Text = "Dodaj";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // deleteContractButton
            // 
            this.deleteContractButton.ControlCode = null;
            this.deleteContractButton.Enabled = false;
            this.deleteContractButton.Location = new System.Drawing.Point(593, 71);
            this.deleteContractButton.Name = "deleteContractButton";
            this.deleteContractButton.Size = new System.Drawing.Size(90, 25);
            this.deleteContractButton.TabIndex = 60;
            this.deleteContractButton.Values.Text = "Usuń";
            this.deleteContractButton.Click += new System.EventHandler(this.deleteContractButton_Click);
            // 
            // addMedContractButton
            // 
            this.addMedContractButton.ControlCode = null;
            this.addMedContractButton.Location = new System.Drawing.Point(593, 40);
            this.addMedContractButton.Name = "addMedContractButton";
            this.addMedContractButton.Size = new System.Drawing.Size(90, 25);
            this.addMedContractButton.TabIndex = 59;
            this.addMedContractButton.Values.Text = "Dodaj";
            this.addMedContractButton.Click += new System.EventHandler(this.addMedContractButton_Click);
            // 
            // doctorworkFromDateTimePicker
            // 
            this.doctorworkFromDateTimePicker.AlwaysActive = false;
            this.doctorworkFromDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 1, 26, 14, 12, 49, 711);
            this.doctorworkFromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.doctorworkFromDateTimePicker.ControlCode = null;
            this.doctorworkFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.doctorworkFromDateTimePicker.IsRequired = false;
            this.doctorworkFromDateTimePicker.Location = new System.Drawing.Point(20, 191);
            this.doctorworkFromDateTimePicker.Name = "doctorworkFromDateTimePicker";
            this.doctorworkFromDateTimePicker.Size = new System.Drawing.Size(127, 23);
            this.doctorworkFromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.doctorworkFromDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorworkFromDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorworkFromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.doctorworkFromDateTimePicker.StateCommon.Border.Width = 1;
            this.doctorworkFromDateTimePicker.TabIndex = 54;
            this.doctorworkFromDateTimePicker.ValueNullable = new System.DateTime(2010, 1, 26, 14, 12, 49, 711);
            // 
            // doctorVisitTimeComboBox
            // 
            this.doctorVisitTimeComboBox.AllowNull = true;
            this.doctorVisitTimeComboBox.AllowTextEditing = false;
            this.doctorVisitTimeComboBox.AlwaysActive = false;
            this.doctorVisitTimeComboBox.ControlCode = null;
            this.doctorVisitTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.doctorVisitTimeComboBox.DropDownWidth = 153;
            this.doctorVisitTimeComboBox.IsRequired = false;
            this.doctorVisitTimeComboBox.Items.AddRange(new object[] {
            "5 min.",
            "10 min.",
            "15 min.",
            "20 min.",
            "25 min.",
            "30 min.",
            "35 min.",
            "40 min.",
            "45 min.",
            "50 min.",
            "55 min.",
            "60 min.",
            "75 min.",
            "90 min.",
            "105 min.",
            "120 min."});
            this.doctorVisitTimeComboBox.Location = new System.Drawing.Point(164, 145);
            this.doctorVisitTimeComboBox.Name = "doctorVisitTimeComboBox";
            this.doctorVisitTimeComboBox.ShowClearButton = false;
            this.doctorVisitTimeComboBox.Size = new System.Drawing.Size(140, 23);
            this.doctorVisitTimeComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.doctorVisitTimeComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorVisitTimeComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorVisitTimeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.doctorVisitTimeComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.doctorVisitTimeComboBox.TabIndex = 51;
            this.doctorVisitTimeComboBox.ToolTip = "";
            // 
            // doctorHoursNumericUpDown
            // 
            this.doctorHoursNumericUpDown.AlwaysActive = false;
            this.doctorHoursNumericUpDown.IsRequired = false;
            this.doctorHoursNumericUpDown.Location = new System.Drawing.Point(19, 144);
            this.doctorHoursNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.doctorHoursNumericUpDown.Name = "doctorHoursNumericUpDown";
            this.doctorHoursNumericUpDown.Size = new System.Drawing.Size(59, 24);
            this.doctorHoursNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.doctorHoursNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorHoursNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.doctorHoursNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorHoursNumericUpDown.StateCommon.Border.Rounding = 2;
            this.doctorHoursNumericUpDown.StateCommon.Border.Width = 1;
            this.doctorHoursNumericUpDown.TabIndex = 49;
            // 
            // doctorZozRadioButton
            // 
            this.doctorZozRadioButton.Checked = true;
            this.doctorZozRadioButton.Location = new System.Drawing.Point(151, 95);
            this.doctorZozRadioButton.Name = "doctorZozRadioButton";
            this.doctorZozRadioButton.Size = new System.Drawing.Size(84, 20);
            this.doctorZozRadioButton.TabIndex = 52;
            this.doctorZozRadioButton.Values.Text = "Lekarz POZ";
            // 
            // doctorTypeSpecRadioButton
            // 
            this.doctorTypeSpecRadioButton.Location = new System.Drawing.Point(66, 95);
            this.doctorTypeSpecRadioButton.Name = "doctorTypeSpecRadioButton";
            this.doctorTypeSpecRadioButton.Size = new System.Drawing.Size(79, 20);
            this.doctorTypeSpecRadioButton.TabIndex = 50;
            this.doctorTypeSpecRadioButton.Values.Text = "Specjalista";
            // 
            // doctorWorkNumberTextBox
            // 
            this.doctorWorkNumberTextBox.AlwaysActive = false;
            this.doctorWorkNumberTextBox.ControlCode = null;
            this.doctorWorkNumberTextBox.IsRequired = false;
            this.doctorWorkNumberTextBox.Location = new System.Drawing.Point(19, 70);
            this.doctorWorkNumberTextBox.MaxLength = 30;
            this.doctorWorkNumberTextBox.Name = "doctorWorkNumberTextBox";
            this.doctorWorkNumberTextBox.Size = new System.Drawing.Size(285, 22);
            this.doctorWorkNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.doctorWorkNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorWorkNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.doctorWorkNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorWorkNumberTextBox.StateCommon.Border.Rounding = 2;
            this.doctorWorkNumberTextBox.StateCommon.Border.Width = 1;
            this.doctorWorkNumberTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.doctorWorkNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.doctorWorkNumberTextBox.TabIndex = 47;
            this.doctorWorkNumberTextBox.ToolTip = "";
            this.doctorWorkNumberTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.doctorWorkNumberTextBox.WatermarkText = null;
            // 
            // nursePage
            // 
            this.nursePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.nursePage.Controls.Add(this.nurseProfGroupComboBox);
            this.nursePage.Controls.Add(this.defaultLabel8);
            this.nursePage.Controls.Add(this.nurseBeginDateTimePicker);
            this.nursePage.Controls.Add(nurseBeginLabel);
            this.nursePage.Controls.Add(this.nurseVisitTimeComboBox);
            this.nursePage.Controls.Add(nurseVisitTimeLabel);
            this.nursePage.Controls.Add(this.nurseHoursNumericUpDown);
            this.nursePage.Controls.Add(nurseHoursLabel);
            this.nursePage.Controls.Add(this.nurseTypeNurseMidRadioButton);
            this.nursePage.Controls.Add(this.nurseTypeNurseMidAmbRadioButton);
            this.nursePage.Controls.Add(this.nurseTypeNurseRadioButton);
            this.nursePage.Controls.Add(this.nurseTypeNurseAmbRadioButton);
            this.nursePage.Controls.Add(this.kryptonLabel23);
            this.nursePage.Controls.Add(this.kryptonLabel22);
            this.nursePage.Controls.Add(this.nurseWorkNumberTextBox);
            this.nursePage.Controls.Add(this.kryptonLabel21);
            this.nursePage.Flags = 65535;
            this.nursePage.LastVisibleSet = true;
            this.nursePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.nursePage.Name = "nursePage";
            this.nursePage.Size = new System.Drawing.Size(833, 450);
            this.nursePage.Text = "Dane szczegółowe";
            this.nursePage.ToolTipTitle = "Page ToolTip";
            this.nursePage.UniqueName = "E0CEA9C35E4E41C1E0CEA9C35E4E41C1";
            // 
            // nurseProfGroupComboBox
            // 
            this.nurseProfGroupComboBox.AllowNull = true;
            this.nurseProfGroupComboBox.AllowTextEditing = false;
            this.nurseProfGroupComboBox.AlwaysActive = false;
            this.nurseProfGroupComboBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny3,
            this.buttonSpecAny4});
            this.nurseProfGroupComboBox.ControlCode = "STAFFPROFGROUP";
            this.nurseProfGroupComboBox.DisplayMember = "DisplayName";
            this.nurseProfGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nurseProfGroupComboBox.DropDownWidth = 153;
            this.nurseProfGroupComboBox.IsRequired = false;
            this.nurseProfGroupComboBox.Location = new System.Drawing.Point(269, 41);
            this.nurseProfGroupComboBox.Name = "nurseProfGroupComboBox";
            this.nurseProfGroupComboBox.ShowClearButton = true;
            this.nurseProfGroupComboBox.Size = new System.Drawing.Size(287, 23);
            this.nurseProfGroupComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.nurseProfGroupComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseProfGroupComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseProfGroupComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.nurseProfGroupComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.nurseProfGroupComboBox.TabIndex = 73;
            this.nurseProfGroupComboBox.ToolTip = "";
            this.nurseProfGroupComboBox.ValueMember = "StaffProfGroupID";
            this.nurseProfGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.nurseProfGroupComboBox_SelectedIndexChanged);
            // 
            // buttonSpecAny3
            // 
            this.buttonSpecAny3.UniqueName = "CDFF0C67037C4A4C77A22375B23AD10E";
            // 
            // buttonSpecAny4
            // 
            this.buttonSpecAny4.UniqueName = "0A2D32C3A27D4D6BAFB25808D27C8810";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = "STAFFPROFGROUP";
            this.defaultLabel8.Location = new System.Drawing.Point(269, 14);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(134, 20);
            this.defaultLabel8.TabIndex = 72;
            this.defaultLabel8.Values.Text = "Kod grupy zawodowej:";
            // 
            // nurseBeginDateTimePicker
            // 
            this.nurseBeginDateTimePicker.AlwaysActive = false;
            this.nurseBeginDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 1, 26, 14, 12, 49, 810);
            this.nurseBeginDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.nurseBeginDateTimePicker.ControlCode = null;
            this.nurseBeginDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.nurseBeginDateTimePicker.IsRequired = false;
            this.nurseBeginDateTimePicker.Location = new System.Drawing.Point(39, 260);
            this.nurseBeginDateTimePicker.Name = "nurseBeginDateTimePicker";
            this.nurseBeginDateTimePicker.Size = new System.Drawing.Size(127, 23);
            this.nurseBeginDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nurseBeginDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseBeginDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseBeginDateTimePicker.StateCommon.Border.Rounding = 2;
            this.nurseBeginDateTimePicker.StateCommon.Border.Width = 1;
            this.nurseBeginDateTimePicker.TabIndex = 29;
            this.nurseBeginDateTimePicker.ValueNullable = new System.DateTime(2010, 1, 26, 14, 12, 49, 810);
            // 
            // nurseVisitTimeComboBox
            // 
            this.nurseVisitTimeComboBox.AllowNull = true;
            this.nurseVisitTimeComboBox.AllowTextEditing = false;
            this.nurseVisitTimeComboBox.AlwaysActive = false;
            this.nurseVisitTimeComboBox.ControlCode = null;
            this.nurseVisitTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nurseVisitTimeComboBox.DropDownWidth = 153;
            this.nurseVisitTimeComboBox.IsRequired = false;
            this.nurseVisitTimeComboBox.Items.AddRange(new object[] {
            "5 min.",
            "10 min.",
            "15 min.",
            "20 min.",
            "25 min.",
            "30 min.",
            "35 min.",
            "40 min.",
            "45 min.",
            "50 min.",
            "55 min.",
            "60 min.",
            "75 min.",
            "90 min.",
            "105 min.",
            "120 min."});
            this.nurseVisitTimeComboBox.Location = new System.Drawing.Point(165, 212);
            this.nurseVisitTimeComboBox.Name = "nurseVisitTimeComboBox";
            this.nurseVisitTimeComboBox.ShowClearButton = true;
            this.nurseVisitTimeComboBox.Size = new System.Drawing.Size(153, 23);
            this.nurseVisitTimeComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.nurseVisitTimeComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseVisitTimeComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseVisitTimeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.nurseVisitTimeComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.nurseVisitTimeComboBox.TabIndex = 27;
            this.nurseVisitTimeComboBox.ToolTip = "";
            // 
            // nurseHoursNumericUpDown
            // 
            this.nurseHoursNumericUpDown.AlwaysActive = false;
            this.nurseHoursNumericUpDown.IsRequired = false;
            this.nurseHoursNumericUpDown.Location = new System.Drawing.Point(39, 211);
            this.nurseHoursNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nurseHoursNumericUpDown.Name = "nurseHoursNumericUpDown";
            this.nurseHoursNumericUpDown.Size = new System.Drawing.Size(59, 24);
            this.nurseHoursNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nurseHoursNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseHoursNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nurseHoursNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseHoursNumericUpDown.StateCommon.Border.Rounding = 2;
            this.nurseHoursNumericUpDown.StateCommon.Border.Width = 1;
            this.nurseHoursNumericUpDown.TabIndex = 25;
            // 
            // nurseTypeNurseMidRadioButton
            // 
            this.nurseTypeNurseMidRadioButton.Location = new System.Drawing.Point(246, 137);
            this.nurseTypeNurseMidRadioButton.Name = "nurseTypeNurseMidRadioButton";
            this.nurseTypeNurseMidRadioButton.Size = new System.Drawing.Size(100, 20);
            this.nurseTypeNurseMidRadioButton.TabIndex = 23;
            this.nurseTypeNurseMidRadioButton.Values.Text = "środowiskowa";
            // 
            // nurseTypeNurseMidAmbRadioButton
            // 
            this.nurseTypeNurseMidAmbRadioButton.Location = new System.Drawing.Point(246, 111);
            this.nurseTypeNurseMidAmbRadioButton.Name = "nurseTypeNurseMidAmbRadioButton";
            this.nurseTypeNurseMidAmbRadioButton.Size = new System.Drawing.Size(101, 20);
            this.nurseTypeNurseMidAmbRadioButton.TabIndex = 22;
            this.nurseTypeNurseMidAmbRadioButton.Values.Text = "ambulatoryjna";
            // 
            // nurseTypeNurseRadioButton
            // 
            this.nurseTypeNurseRadioButton.Location = new System.Drawing.Point(51, 137);
            this.nurseTypeNurseRadioButton.Name = "nurseTypeNurseRadioButton";
            this.nurseTypeNurseRadioButton.Size = new System.Drawing.Size(100, 20);
            this.nurseTypeNurseRadioButton.TabIndex = 21;
            this.nurseTypeNurseRadioButton.Values.Text = "środowiskowa";
            // 
            // nurseTypeNurseAmbRadioButton
            // 
            this.nurseTypeNurseAmbRadioButton.Checked = true;
            this.nurseTypeNurseAmbRadioButton.Location = new System.Drawing.Point(51, 111);
            this.nurseTypeNurseAmbRadioButton.Name = "nurseTypeNurseAmbRadioButton";
            this.nurseTypeNurseAmbRadioButton.Size = new System.Drawing.Size(101, 20);
            this.nurseTypeNurseAmbRadioButton.TabIndex = 20;
            this.nurseTypeNurseAmbRadioButton.Values.Text = "ambulatoryjna";
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.ControlCode = null;
            this.kryptonLabel23.Location = new System.Drawing.Point(222, 86);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel23.TabIndex = 19;
            this.kryptonLabel23.Values.Text = "Położna";
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.ControlCode = null;
            this.kryptonLabel22.Location = new System.Drawing.Point(23, 86);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel22.TabIndex = 18;
            this.kryptonLabel22.Values.Text = "Pielęgniarka";
            // 
            // nurseWorkNumberTextBox
            // 
            this.nurseWorkNumberTextBox.AlwaysActive = false;
            this.nurseWorkNumberTextBox.ControlCode = null;
            this.nurseWorkNumberTextBox.IsRequired = false;
            this.nurseWorkNumberTextBox.Location = new System.Drawing.Point(39, 41);
            this.nurseWorkNumberTextBox.MaxLength = 30;
            this.nurseWorkNumberTextBox.Name = "nurseWorkNumberTextBox";
            this.nurseWorkNumberTextBox.Size = new System.Drawing.Size(224, 22);
            this.nurseWorkNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nurseWorkNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseWorkNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nurseWorkNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseWorkNumberTextBox.StateCommon.Border.Rounding = 2;
            this.nurseWorkNumberTextBox.StateCommon.Border.Width = 1;
            this.nurseWorkNumberTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.nurseWorkNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nurseWorkNumberTextBox.TabIndex = 17;
            this.nurseWorkNumberTextBox.ToolTip = "";
            this.nurseWorkNumberTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.nurseWorkNumberTextBox.WatermarkText = null;
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.ControlCode = null;
            this.kryptonLabel21.Location = new System.Drawing.Point(23, 15);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(209, 20);
            this.kryptonLabel21.TabIndex = 16;
            this.kryptonLabel21.Values.Text = "Numer prawa wykonywania zawodu:";
            // 
            // cellsPage
            // 
            this.cellsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.cellsPage.Controls.Add(this.cellsOwnPanel);
            this.cellsPage.Controls.Add(this.kryptonLabel19);
            this.cellsPage.Flags = 65535;
            this.cellsPage.LastVisibleSet = true;
            this.cellsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.cellsPage.Name = "cellsPage";
            this.cellsPage.Size = new System.Drawing.Size(833, 450);
            this.cellsPage.Text = "Komórki";
            this.cellsPage.ToolTipTitle = "Page ToolTip";
            this.cellsPage.UniqueName = "C9D8DDCB57BB4E35C9D8DDCB57BB4E35";
            // 
            // cellsOwnPanel
            // 
            this.cellsOwnPanel.Controls.Add(this.cellsDataGridView);
            this.cellsOwnPanel.Location = new System.Drawing.Point(22, 51);
            this.cellsOwnPanel.Name = "cellsOwnPanel";
            this.cellsOwnPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderForm;
            this.cellsOwnPanel.Size = new System.Drawing.Size(790, 392);
            this.cellsOwnPanel.TabIndex = 9;
            // 
            // cellsDataGridView
            // 
            this.cellsDataGridView.AllowUserToAddRows = false;
            this.cellsDataGridView.AllowUserToDeleteRows = false;
            this.cellsDataGridView.AllowUserToOrderColumns = true;
            this.cellsDataGridView.AllowUserToResizeRows = false;
            this.cellsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.cellsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cellAssignColumn,
            this.cellNameColumn,
            this.cellPrintSettingsColumn,
            this.clChangePP});
            this.cellsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cellsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cellsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.cellsDataGridView.Name = "cellsDataGridView";
            this.cellsDataGridView.ReadOnly = true;
            this.cellsDataGridView.RowHeadersVisible = false;
            this.cellsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cellsDataGridView.Size = new System.Drawing.Size(790, 392);
            this.cellsDataGridView.TabIndex = 0;
            this.cellsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cellsDataGridView_CellClick);
            // 
            // cellAssignColumn
            // 
            this.cellAssignColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cellAssignColumn.DataPropertyName = "AssignedImage";
            this.cellAssignColumn.HeaderText = "";
            this.cellAssignColumn.Name = "cellAssignColumn";
            this.cellAssignColumn.ReadOnly = true;
            this.cellAssignColumn.Width = 30;
            // 
            // cellNameColumn
            // 
            this.cellNameColumn.DataPropertyName = "CellName";
            this.cellNameColumn.HeaderText = "Nazwa komórki";
            this.cellNameColumn.Name = "cellNameColumn";
            this.cellNameColumn.ReadOnly = true;
            // 
            // cellPrintSettingsColumn
            // 
            this.cellPrintSettingsColumn.DataPropertyName = "DefaultPrintProfileAsString";
            this.cellPrintSettingsColumn.HeaderText = "Domyślny profil wydruku";
            this.cellPrintSettingsColumn.Name = "cellPrintSettingsColumn";
            this.cellPrintSettingsColumn.ReadOnly = true;
            this.cellPrintSettingsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cellPrintSettingsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clChangePP
            // 
            this.clChangePP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clChangePP.HeaderText = "Zmień";
            this.clChangePP.Name = "clChangePP";
            this.clChangePP.ReadOnly = true;
            this.clChangePP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clChangePP.Width = 50;
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.ControlCode = null;
            this.kryptonLabel19.Location = new System.Drawing.Point(22, 26);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(326, 20);
            this.kryptonLabel19.TabIndex = 7;
            this.kryptonLabel19.Values.Text = "Wybierz komórki, do których osoba ma zostać przypisana:";
            // 
            // schedulePage
            // 
            this.schedulePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.schedulePage.Controls.Add(this.showOldCheckBox);
            this.schedulePage.Controls.Add(this.kryptonGroup1);
            this.schedulePage.Controls.Add(this.defaultLabel1);
            this.schedulePage.Controls.Add(this.deleteTermButton);
            this.schedulePage.Controls.Add(this.addTermButton);
            this.schedulePage.Controls.Add(this.cellsTermComboBox);
            this.schedulePage.Flags = 65535;
            this.schedulePage.LastVisibleSet = true;
            this.schedulePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.schedulePage.Name = "schedulePage";
            this.schedulePage.Size = new System.Drawing.Size(833, 450);
            this.schedulePage.Text = "Godziny przyjęć";
            this.schedulePage.ToolTipTitle = "Page ToolTip";
            this.schedulePage.UniqueName = "4D6CE1488E6140B14D6CE1488E6140B1";
            // 
            // showOldCheckBox
            // 
            this.showOldCheckBox.Location = new System.Drawing.Point(562, 25);
            this.showOldCheckBox.Name = "showOldCheckBox";
            this.showOldCheckBox.Size = new System.Drawing.Size(117, 20);
            this.showOldCheckBox.TabIndex = 12;
            this.showOldCheckBox.Values.Text = "Pokaż archiwalne";
            this.showOldCheckBox.CheckedChanged += new System.EventHandler(this.showOldCheckBox_CheckedChanged);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(22, 53);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.termsDataGridView);
            this.kryptonGroup1.Size = new System.Drawing.Size(661, 385);
            this.kryptonGroup1.TabIndex = 11;
            // 
            // termsDataGridView
            // 
            this.termsDataGridView.AllowUserToAddRows = false;
            this.termsDataGridView.AllowUserToDeleteRows = false;
            this.termsDataGridView.AllowUserToOrderColumns = true;
            this.termsDataGridView.AllowUserToResizeRows = false;
            this.termsDataGridView.AutoGenerateColumns = false;
            this.termsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.termsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dates,
            this.Hours,
            this.VisitKind,
            this.cellNameDataGridViewTextBoxColumn,
            this.VisitDuration,
            this.clIsOnline,
            this.StablePercentage,
            this.fromDayDataGridViewTextBoxColumn,
            this.toDayDataGridViewTextBoxColumn,
            this.visitKindDataGridViewTextBoxColumn,
            this.hoursDataGridViewTextBoxColumn,
            this.datesDataGridViewTextBoxColumn,
            this.dayDataGridViewTextBoxColumn});
            this.termsDataGridView.DataSource = this.scheduleToDisplayBindingSource;
            this.termsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.termsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.termsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.termsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.termsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.termsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.termsDataGridView.HideOuterBorders = true;
            this.termsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.termsDataGridView.Name = "termsDataGridView";
            this.termsDataGridView.ReadOnly = true;
            this.termsDataGridView.RowHeadersVisible = false;
            this.termsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.termsDataGridView.Size = new System.Drawing.Size(659, 383);
            this.termsDataGridView.TabIndex = 8;
            this.termsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.termsDataGridView_CellClick_1);
            this.termsDataGridView.SelectionChanged += new System.EventHandler(this.termsDataGridView_SelectionChanged_1);
            this.termsDataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.termsDataGridView_Paint);
            // 
            // Dates
            // 
            this.Dates.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Dates.DataPropertyName = "Dates";
            this.Dates.HeaderText = "Termin";
            this.Dates.Name = "Dates";
            this.Dates.ReadOnly = true;
            this.Dates.Width = 120;
            // 
            // Hours
            // 
            this.Hours.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Hours.DataPropertyName = "Hours";
            this.Hours.HeaderText = "Godziny";
            this.Hours.Name = "Hours";
            this.Hours.ReadOnly = true;
            // 
            // VisitKind
            // 
            this.VisitKind.DataPropertyName = "VisitKind";
            this.VisitKind.HeaderText = "Typ wizyty";
            this.VisitKind.Name = "VisitKind";
            this.VisitKind.ReadOnly = true;
            // 
            // cellNameDataGridViewTextBoxColumn
            // 
            this.cellNameDataGridViewTextBoxColumn.DataPropertyName = "CellName";
            this.cellNameDataGridViewTextBoxColumn.HeaderText = "Komórka";
            this.cellNameDataGridViewTextBoxColumn.Name = "cellNameDataGridViewTextBoxColumn";
            this.cellNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // VisitDuration
            // 
            this.VisitDuration.DataPropertyName = "VisitDuration";
            this.VisitDuration.HeaderText = "Czas trwania wizyt";
            this.VisitDuration.Name = "VisitDuration";
            this.VisitDuration.ReadOnly = true;
            // 
            // clIsOnline
            // 
            this.clIsOnline.FillWeight = 20F;
            this.clIsOnline.HeaderText = "Udostępniony online";
            this.clIsOnline.Name = "clIsOnline";
            this.clIsOnline.ReadOnly = true;
            this.clIsOnline.ToolTipText = "Terminy udostępnione online";
            this.clIsOnline.Visible = false;
            // 
            // StablePercentage
            // 
            this.StablePercentage.DataPropertyName = "StablePercentageAsString";
            this.StablePercentage.HeaderText = "% czasu dla przypadków stabilnych";
            this.StablePercentage.Name = "StablePercentage";
            this.StablePercentage.ReadOnly = true;
            // 
            // fromDayDataGridViewTextBoxColumn
            // 
            this.fromDayDataGridViewTextBoxColumn.DataPropertyName = "FromDay";
            this.fromDayDataGridViewTextBoxColumn.HeaderText = "FromDay";
            this.fromDayDataGridViewTextBoxColumn.Name = "fromDayDataGridViewTextBoxColumn";
            this.fromDayDataGridViewTextBoxColumn.ReadOnly = true;
            this.fromDayDataGridViewTextBoxColumn.Visible = false;
            // 
            // toDayDataGridViewTextBoxColumn
            // 
            this.toDayDataGridViewTextBoxColumn.DataPropertyName = "ToDay";
            this.toDayDataGridViewTextBoxColumn.HeaderText = "ToDay";
            this.toDayDataGridViewTextBoxColumn.Name = "toDayDataGridViewTextBoxColumn";
            this.toDayDataGridViewTextBoxColumn.ReadOnly = true;
            this.toDayDataGridViewTextBoxColumn.Visible = false;
            // 
            // visitKindDataGridViewTextBoxColumn
            // 
            this.visitKindDataGridViewTextBoxColumn.DataPropertyName = "VisitKind";
            this.visitKindDataGridViewTextBoxColumn.HeaderText = "VisitKind";
            this.visitKindDataGridViewTextBoxColumn.Name = "visitKindDataGridViewTextBoxColumn";
            this.visitKindDataGridViewTextBoxColumn.ReadOnly = true;
            this.visitKindDataGridViewTextBoxColumn.Visible = false;
            // 
            // hoursDataGridViewTextBoxColumn
            // 
            this.hoursDataGridViewTextBoxColumn.DataPropertyName = "Hours";
            this.hoursDataGridViewTextBoxColumn.HeaderText = "Hours";
            this.hoursDataGridViewTextBoxColumn.Name = "hoursDataGridViewTextBoxColumn";
            this.hoursDataGridViewTextBoxColumn.ReadOnly = true;
            this.hoursDataGridViewTextBoxColumn.Visible = false;
            // 
            // datesDataGridViewTextBoxColumn
            // 
            this.datesDataGridViewTextBoxColumn.DataPropertyName = "Dates";
            this.datesDataGridViewTextBoxColumn.HeaderText = "Dates";
            this.datesDataGridViewTextBoxColumn.Name = "datesDataGridViewTextBoxColumn";
            this.datesDataGridViewTextBoxColumn.ReadOnly = true;
            this.datesDataGridViewTextBoxColumn.Visible = false;
            // 
            // dayDataGridViewTextBoxColumn
            // 
            this.dayDataGridViewTextBoxColumn.DataPropertyName = "Day";
            this.dayDataGridViewTextBoxColumn.HeaderText = "Day";
            this.dayDataGridViewTextBoxColumn.Name = "dayDataGridViewTextBoxColumn";
            this.dayDataGridViewTextBoxColumn.ReadOnly = true;
            this.dayDataGridViewTextBoxColumn.Visible = false;
            // 
            // scheduleToDisplayBindingSource
            // 
            this.scheduleToDisplayBindingSource.DataSource = typeof(GabinetDAO.UIObjects.ScheduleToDisplay);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(22, 14);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel1.TabIndex = 10;
            this.defaultLabel1.Values.Text = "Komórka:";
            // 
            // deleteTermButton
            // 
            this.deleteTermButton.ControlCode = null;
            this.deleteTermButton.Enabled = false;
            this.deleteTermButton.Location = new System.Drawing.Point(691, 85);
            this.deleteTermButton.Name = "deleteTermButton";
            this.deleteTermButton.Size = new System.Drawing.Size(90, 25);
            this.deleteTermButton.TabIndex = 9;
            this.deleteTermButton.Values.Text = "Usuń";
            this.deleteTermButton.Click += new System.EventHandler(this.deleteTermButton_Click);
            // 
            // addTermButton
            // 
            this.addTermButton.ControlCode = null;
            this.addTermButton.Location = new System.Drawing.Point(691, 54);
            this.addTermButton.Name = "addTermButton";
            this.addTermButton.Size = new System.Drawing.Size(90, 25);
            this.addTermButton.TabIndex = 8;
            this.addTermButton.Values.Text = "Dodaj";
            this.addTermButton.Click += new System.EventHandler(this.addTermButton_Click);
            // 
            // cellsTermComboBox
            // 
            this.cellsTermComboBox.AllowNull = true;
            this.cellsTermComboBox.AllowTextEditing = false;
            this.cellsTermComboBox.AlwaysActive = false;
            this.cellsTermComboBox.ControlCode = null;
            this.cellsTermComboBox.DisplayMember = "CellName";
            this.cellsTermComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cellsTermComboBox.DropDownWidth = 309;
            this.cellsTermComboBox.IsRequired = false;
            this.cellsTermComboBox.Location = new System.Drawing.Point(90, 14);
            this.cellsTermComboBox.Name = "cellsTermComboBox";
            this.cellsTermComboBox.ShowClearButton = true;
            this.cellsTermComboBox.Size = new System.Drawing.Size(309, 23);
            this.cellsTermComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cellsTermComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellsTermComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellsTermComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.cellsTermComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.cellsTermComboBox.TabIndex = 6;
            this.cellsTermComboBox.ToolTip = "";
            this.cellsTermComboBox.SelectedIndexChanged += new System.EventHandler(this.cellsTermComboBox_SelectedIndexChanged);
            // 
            // prescsPage
            // 
            this.prescsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.prescsPage.Controls.Add(this.proSeniorCheckBox);
            this.prescsPage.Controls.Add(this.defaultLabel10);
            this.prescsPage.Controls.Add(this.tbAdditionalLine);
            this.prescsPage.Controls.Add(this.printEmptyPrescsButton);
            this.prescsPage.Controls.Add(this.printPrescButton);
            this.prescsPage.Controls.Add(this.stampTextBox3);
            this.prescsPage.Controls.Add(this.stampTextBox2);
            this.prescsPage.Controls.Add(this.stampTextBox1);
            this.prescsPage.Controls.Add(this.defaultRadioButton1);
            this.prescsPage.Controls.Add(this.defaultStampButton);
            this.prescsPage.Controls.Add(this.prescSerieComboBox);
            this.prescsPage.Controls.Add(this.defaultLabel3);
            this.prescsPage.Controls.Add(this.kryptonGroup4);
            this.prescsPage.Controls.Add(this.prescStaffCellComboBox);
            this.prescsPage.Controls.Add(this.prescAllCheckBox);
            this.prescsPage.Controls.Add(this.deleteRecButton);
            this.prescsPage.Controls.Add(this.addRecButton);
            this.prescsPage.Controls.Add(prescNumbersLabel);
            this.prescsPage.Flags = 65535;
            this.prescsPage.LastVisibleSet = true;
            this.prescsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.prescsPage.Name = "prescsPage";
            this.prescsPage.Size = new System.Drawing.Size(833, 450);
            this.prescsPage.Text = "Numery recept";
            this.prescsPage.ToolTipTitle = "Page ToolTip";
            this.prescsPage.UniqueName = "741AAE626CC64DCD741AAE626CC64DCD";
            // 
            // proSeniorCheckBox
            // 
            this.proSeniorCheckBox.Location = new System.Drawing.Point(21, 319);
            this.proSeniorCheckBox.Name = "proSeniorCheckBox";
            this.proSeniorCheckBox.Size = new System.Drawing.Size(411, 20);
            this.proSeniorCheckBox.TabIndex = 36;
            this.proSeniorCheckBox.Values.Text = "Wstawiaj na recepcie domyślnie odpłatność dla seniora jeśli to możliwe";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(15, 338);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(271, 20);
            this.defaultLabel10.TabIndex = 35;
            this.defaultLabel10.Values.Text = "Dodatkowa linia w pieczątce świadczeniodawcy:";
            // 
            // tbAdditionalLine
            // 
            this.tbAdditionalLine.AlwaysActive = false;
            this.tbAdditionalLine.ControlCode = null;
            this.tbAdditionalLine.IsRequired = false;
            this.tbAdditionalLine.Location = new System.Drawing.Point(336, 343);
            this.tbAdditionalLine.MaxLength = 30;
            this.tbAdditionalLine.Name = "tbAdditionalLine";
            this.tbAdditionalLine.Size = new System.Drawing.Size(233, 22);
            this.tbAdditionalLine.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbAdditionalLine.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAdditionalLine.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbAdditionalLine.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAdditionalLine.StateCommon.Border.Rounding = 2;
            this.tbAdditionalLine.StateCommon.Border.Width = 1;
            this.tbAdditionalLine.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbAdditionalLine.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbAdditionalLine.TabIndex = 34;
            this.tbAdditionalLine.ToolTip = "";
            this.tbAdditionalLine.WatermarkColor = System.Drawing.Color.Silver;
            this.tbAdditionalLine.WatermarkText = null;
            // 
            // printEmptyPrescsButton
            // 
            this.printEmptyPrescsButton.ControlCode = null;
            this.printEmptyPrescsButton.Location = new System.Drawing.Point(594, 151);
            this.printEmptyPrescsButton.Name = "printEmptyPrescsButton";
            this.printEmptyPrescsButton.Size = new System.Drawing.Size(90, 43);
            this.printEmptyPrescsButton.TabIndex = 33;
            this.printEmptyPrescsButton.Values.Text = "Drukuj recepty\r\nbez numerów";
            this.printEmptyPrescsButton.Click += new System.EventHandler(this.printEmptyPrescsButton_Click);
            // 
            // printPrescButton
            // 
            this.printPrescButton.ControlCode = null;
            this.printPrescButton.Location = new System.Drawing.Point(594, 102);
            this.printPrescButton.Name = "printPrescButton";
            this.printPrescButton.Size = new System.Drawing.Size(90, 43);
            this.printPrescButton.TabIndex = 32;
            this.printPrescButton.Values.Text = "Drukuj recepty\r\nz numerami";
            this.printPrescButton.Click += new System.EventHandler(this.printPrescButton_Click);
            // 
            // stampTextBox3
            // 
            this.stampTextBox3.AlwaysActive = false;
            this.stampTextBox3.ControlCode = null;
            this.stampTextBox3.Enabled = false;
            this.stampTextBox3.IsRequired = false;
            this.stampTextBox3.Location = new System.Drawing.Point(336, 421);
            this.stampTextBox3.MaxLength = 35;
            this.stampTextBox3.Name = "stampTextBox3";
            this.stampTextBox3.Size = new System.Drawing.Size(233, 22);
            this.stampTextBox3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.stampTextBox3.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.stampTextBox3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox3.StateCommon.Border.Rounding = 2;
            this.stampTextBox3.StateCommon.Border.Width = 1;
            this.stampTextBox3.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.stampTextBox3.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.stampTextBox3.TabIndex = 31;
            this.stampTextBox3.ToolTip = "";
            this.stampTextBox3.WatermarkColor = System.Drawing.Color.Silver;
            this.stampTextBox3.WatermarkText = null;
            // 
            // stampTextBox2
            // 
            this.stampTextBox2.AlwaysActive = false;
            this.stampTextBox2.ControlCode = null;
            this.stampTextBox2.Enabled = false;
            this.stampTextBox2.IsRequired = false;
            this.stampTextBox2.Location = new System.Drawing.Point(336, 395);
            this.stampTextBox2.MaxLength = 35;
            this.stampTextBox2.Name = "stampTextBox2";
            this.stampTextBox2.Size = new System.Drawing.Size(233, 22);
            this.stampTextBox2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.stampTextBox2.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.stampTextBox2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox2.StateCommon.Border.Rounding = 2;
            this.stampTextBox2.StateCommon.Border.Width = 1;
            this.stampTextBox2.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.stampTextBox2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.stampTextBox2.TabIndex = 30;
            this.stampTextBox2.ToolTip = "";
            this.stampTextBox2.WatermarkColor = System.Drawing.Color.Silver;
            this.stampTextBox2.WatermarkText = null;
            // 
            // stampTextBox1
            // 
            this.stampTextBox1.AlwaysActive = false;
            this.stampTextBox1.ControlCode = null;
            this.stampTextBox1.Enabled = false;
            this.stampTextBox1.IsRequired = false;
            this.stampTextBox1.Location = new System.Drawing.Point(336, 369);
            this.stampTextBox1.MaxLength = 35;
            this.stampTextBox1.Name = "stampTextBox1";
            this.stampTextBox1.Size = new System.Drawing.Size(233, 22);
            this.stampTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.stampTextBox1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.stampTextBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox1.StateCommon.Border.Rounding = 2;
            this.stampTextBox1.StateCommon.Border.Width = 1;
            this.stampTextBox1.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.stampTextBox1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.stampTextBox1.TabIndex = 29;
            this.stampTextBox1.ToolTip = "";
            this.stampTextBox1.WatermarkColor = System.Drawing.Color.Silver;
            this.stampTextBox1.WatermarkText = null;
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(211, 372);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(120, 20);
            this.defaultRadioButton1.TabIndex = 25;
            this.defaultRadioButton1.Values.Text = "Użyj następującej:";
            this.defaultRadioButton1.CheckedChanged += new System.EventHandler(this.defaultRadioButton1_CheckedChanged);
            // 
            // defaultStampButton
            // 
            this.defaultStampButton.Checked = true;
            this.defaultStampButton.Location = new System.Drawing.Point(19, 372);
            this.defaultStampButton.Name = "defaultStampButton";
            this.defaultStampButton.Size = new System.Drawing.Size(184, 20);
            this.defaultStampButton.TabIndex = 24;
            this.defaultStampButton.Values.Text = "Użyj domyślnej treści pieczęci";
            // 
            // prescSerieComboBox
            // 
            this.prescSerieComboBox.AllowNull = true;
            this.prescSerieComboBox.AllowTextEditing = false;
            this.prescSerieComboBox.AlwaysActive = false;
            this.prescSerieComboBox.ControlCode = null;
            this.prescSerieComboBox.DisplayMember = "Name";
            this.prescSerieComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prescSerieComboBox.DropDownWidth = 326;
            this.prescSerieComboBox.IsRequired = false;
            this.prescSerieComboBox.Location = new System.Drawing.Point(117, 293);
            this.prescSerieComboBox.Name = "prescSerieComboBox";
            this.prescSerieComboBox.ShowClearButton = true;
            this.prescSerieComboBox.Size = new System.Drawing.Size(329, 23);
            this.prescSerieComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.prescSerieComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prescSerieComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prescSerieComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.prescSerieComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.prescSerieComboBox.TabIndex = 23;
            this.prescSerieComboBox.ToolTip = "";
            this.prescSerieComboBox.SelectedValueChanged += new System.EventHandler(this.prescSerieComboBox_SelectedValueChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(15, 294);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(96, 20);
            this.defaultLabel3.TabIndex = 22;
            this.defaultLabel3.Values.Text = "Domyślna seria:";
            // 
            // kryptonGroup4
            // 
            this.kryptonGroup4.Location = new System.Drawing.Point(19, 39);
            this.kryptonGroup4.Name = "kryptonGroup4";
            // 
            // kryptonGroup4.Panel
            // 
            this.kryptonGroup4.Panel.Controls.Add(this.prescsDataGridView);
            this.kryptonGroup4.Size = new System.Drawing.Size(554, 248);
            this.kryptonGroup4.TabIndex = 21;
            // 
            // prescsDataGridView
            // 
            this.prescsDataGridView.AllowUserToAddRows = false;
            this.prescsDataGridView.AllowUserToDeleteRows = false;
            this.prescsDataGridView.AllowUserToOrderColumns = true;
            this.prescsDataGridView.AllowUserToResizeRows = false;
            this.prescsDataGridView.AutoGenerateColumns = false;
            this.prescsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.prescsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.Seria,
            this.CellName,
            this.UsedText,
            this.numberDataGridViewTextBoxColumn1,
            this.serieDataGridViewTextBoxColumn,
            this.cellNameDataGridViewTextBoxColumn1,
            this.usedTextDataGridViewTextBoxColumn});
            this.prescsDataGridView.DataSource = this.prescNumberToDisplayBindingSource;
            this.prescsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prescsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.prescsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.prescsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.prescsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.prescsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.prescsDataGridView.HideOuterBorders = true;
            this.prescsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.prescsDataGridView.Name = "prescsDataGridView";
            this.prescsDataGridView.ReadOnly = true;
            this.prescsDataGridView.RowHeadersVisible = false;
            this.prescsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.prescsDataGridView.Size = new System.Drawing.Size(552, 246);
            this.prescsDataGridView.TabIndex = 16;
            this.prescsDataGridView.SelectionChanged += new System.EventHandler(this.prescsDataGridView_SelectionChanged);
            // 
            // Number
            // 
            this.Number.DataPropertyName = "Number";
            this.Number.HeaderText = "Numer";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            // 
            // Seria
            // 
            this.Seria.DataPropertyName = "Serie";
            this.Seria.HeaderText = "Seria";
            this.Seria.Name = "Seria";
            this.Seria.ReadOnly = true;
            // 
            // CellName
            // 
            this.CellName.DataPropertyName = "CellName";
            this.CellName.HeaderText = "Komórka";
            this.CellName.Name = "CellName";
            this.CellName.ReadOnly = true;
            // 
            // UsedText
            // 
            this.UsedText.DataPropertyName = "UsedText";
            this.UsedText.HeaderText = "Użyty";
            this.UsedText.Name = "UsedText";
            this.UsedText.ReadOnly = true;
            // 
            // numberDataGridViewTextBoxColumn1
            // 
            this.numberDataGridViewTextBoxColumn1.DataPropertyName = "Number";
            this.numberDataGridViewTextBoxColumn1.HeaderText = "Number";
            this.numberDataGridViewTextBoxColumn1.Name = "numberDataGridViewTextBoxColumn1";
            this.numberDataGridViewTextBoxColumn1.ReadOnly = true;
            this.numberDataGridViewTextBoxColumn1.Visible = false;
            // 
            // serieDataGridViewTextBoxColumn
            // 
            this.serieDataGridViewTextBoxColumn.DataPropertyName = "Serie";
            this.serieDataGridViewTextBoxColumn.HeaderText = "Serie";
            this.serieDataGridViewTextBoxColumn.Name = "serieDataGridViewTextBoxColumn";
            this.serieDataGridViewTextBoxColumn.ReadOnly = true;
            this.serieDataGridViewTextBoxColumn.Visible = false;
            // 
            // cellNameDataGridViewTextBoxColumn1
            // 
            this.cellNameDataGridViewTextBoxColumn1.DataPropertyName = "CellName";
            this.cellNameDataGridViewTextBoxColumn1.HeaderText = "CellName";
            this.cellNameDataGridViewTextBoxColumn1.Name = "cellNameDataGridViewTextBoxColumn1";
            this.cellNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.cellNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // usedTextDataGridViewTextBoxColumn
            // 
            this.usedTextDataGridViewTextBoxColumn.DataPropertyName = "UsedText";
            this.usedTextDataGridViewTextBoxColumn.HeaderText = "UsedText";
            this.usedTextDataGridViewTextBoxColumn.Name = "usedTextDataGridViewTextBoxColumn";
            this.usedTextDataGridViewTextBoxColumn.ReadOnly = true;
            this.usedTextDataGridViewTextBoxColumn.Visible = false;
            // 
            // prescNumberToDisplayBindingSource
            // 
            this.prescNumberToDisplayBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Prescriptions.PrescriptionNumber);
            // 
            // prescStaffCellComboBox
            // 
            this.prescStaffCellComboBox.AllowNull = true;
            this.prescStaffCellComboBox.AllowTextEditing = false;
            this.prescStaffCellComboBox.AlwaysActive = false;
            this.prescStaffCellComboBox.ControlCode = null;
            this.prescStaffCellComboBox.DisplayMember = "CellName";
            this.prescStaffCellComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prescStaffCellComboBox.DropDownWidth = 168;
            this.prescStaffCellComboBox.IsRequired = false;
            this.prescStaffCellComboBox.Location = new System.Drawing.Point(401, 9);
            this.prescStaffCellComboBox.Name = "prescStaffCellComboBox";
            this.prescStaffCellComboBox.ShowClearButton = true;
            this.prescStaffCellComboBox.Size = new System.Drawing.Size(171, 23);
            this.prescStaffCellComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.prescStaffCellComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prescStaffCellComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prescStaffCellComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.prescStaffCellComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.prescStaffCellComboBox.TabIndex = 20;
            this.prescStaffCellComboBox.ToolTip = "";
            this.prescStaffCellComboBox.SelectedIndexChanged += new System.EventHandler(this.prescStaffCellComboBox_SelectedIndexChanged);
            this.prescStaffCellComboBox.SelectedValueChanged += new System.EventHandler(this.prescStaffCellComboBox_SelectedValueChanged);
            // 
            // prescAllCheckBox
            // 
            this.prescAllCheckBox.Location = new System.Drawing.Point(202, 12);
            this.prescAllCheckBox.Name = "prescAllCheckBox";
            this.prescAllCheckBox.Size = new System.Drawing.Size(179, 20);
            this.prescAllCheckBox.TabIndex = 19;
            this.prescAllCheckBox.Values.Text = "Pokaż tylko niewykorzystane";
            this.prescAllCheckBox.CheckedChanged += new System.EventHandler(this.prescAllCheckBox_CheckedChanged);
            // 
            // deleteRecButton
            // 
            this.deleteRecButton.ControlCode = null;
            this.deleteRecButton.Location = new System.Drawing.Point(594, 71);
            this.deleteRecButton.Name = "deleteRecButton";
            this.deleteRecButton.Size = new System.Drawing.Size(90, 25);
            this.deleteRecButton.TabIndex = 18;
            this.deleteRecButton.Values.Text = "Usuń";
            this.deleteRecButton.Click += new System.EventHandler(this.deleteRecButton_Click);
            // 
            // addRecButton
            // 
            this.addRecButton.ControlCode = null;
            this.addRecButton.Location = new System.Drawing.Point(594, 40);
            this.addRecButton.Name = "addRecButton";
            this.addRecButton.Size = new System.Drawing.Size(90, 25);
            this.addRecButton.TabIndex = 17;
            this.addRecButton.Values.Text = "Dodaj";
            this.addRecButton.Click += new System.EventHandler(this.addRecButton_Click);
            // 
            // prescNumbersLabel
            // 
            prescNumbersLabel.ControlCode = null;
            prescNumbersLabel.Location = new System.Drawing.Point(19, 12);
            prescNumbersLabel.Name = "kryptonLabel43";
            prescNumbersLabel.Size = new System.Drawing.Size(95, 20);
            prescNumbersLabel.TabIndex = 15;
            prescNumbersLabel.Values.Text = "Numery recept:";
            // 
            // recCardPage
            // 
            this.recCardPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.recCardPage.Controls.Add(this.defaultLabel6);
            this.recCardPage.Controls.Add(this.recCardStaffCellsComboBox);
            this.recCardPage.Controls.Add(this.defaultPanel1);
            this.recCardPage.Flags = 65534;
            this.recCardPage.LastVisibleSet = true;
            this.recCardPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.recCardPage.Name = "recCardPage";
            this.recCardPage.Size = new System.Drawing.Size(833, 450);
            this.recCardPage.Text = "Karty zaleceń";
            this.recCardPage.ToolTipTitle = "Page ToolTip";
            this.recCardPage.UniqueName = "090D0192EAA94A0B8AB88773C210CEF9";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(11, 13);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(144, 20);
            this.defaultLabel6.TabIndex = 22;
            this.defaultLabel6.Values.Text = "Komórka  organizacyjna:";
            // 
            // recCardStaffCellsComboBox
            // 
            this.recCardStaffCellsComboBox.AllowNull = true;
            this.recCardStaffCellsComboBox.AllowTextEditing = false;
            this.recCardStaffCellsComboBox.AlwaysActive = false;
            this.recCardStaffCellsComboBox.ControlCode = null;
            this.recCardStaffCellsComboBox.DisplayMember = "CellName";
            this.recCardStaffCellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recCardStaffCellsComboBox.DropDownWidth = 168;
            this.recCardStaffCellsComboBox.IsRequired = false;
            this.recCardStaffCellsComboBox.Location = new System.Drawing.Point(157, 12);
            this.recCardStaffCellsComboBox.Name = "recCardStaffCellsComboBox";
            this.recCardStaffCellsComboBox.ShowClearButton = true;
            this.recCardStaffCellsComboBox.Size = new System.Drawing.Size(405, 23);
            this.recCardStaffCellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.recCardStaffCellsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.recCardStaffCellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.recCardStaffCellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.recCardStaffCellsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.recCardStaffCellsComboBox.TabIndex = 21;
            this.recCardStaffCellsComboBox.ToolTip = "";
            this.recCardStaffCellsComboBox.ValueMember = "StaffCellID";
            this.recCardStaffCellsComboBox.SelectedValueChanged += new System.EventHandler(this.recCardStaffCellsComboBox_SelectedValueChanged);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.AutoScroll = true;
            this.defaultPanel1.Controls.Add(this.recomendationCardStaffSetting1);
            this.defaultPanel1.Location = new System.Drawing.Point(5, 38);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(784, 453);
            this.defaultPanel1.TabIndex = 1;
            // 
            // recomendationCardStaffSetting1
            // 
            this.recomendationCardStaffSetting1.BackColor = System.Drawing.Color.White;
            this.recomendationCardStaffSetting1.ControlSettingsObject = null;
            this.recomendationCardStaffSetting1.Dock = System.Windows.Forms.DockStyle.Top;
            this.recomendationCardStaffSetting1.Location = new System.Drawing.Point(0, 0);
            this.recomendationCardStaffSetting1.Name = "recomendationCardStaffSetting1";
            this.recomendationCardStaffSetting1.Size = new System.Drawing.Size(784, 453);
            this.recomendationCardStaffSetting1.TabIndex = 0;
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.defaultTooltipButton1);
            this.kryptonPage1.Controls.Add(this.tbDocIdentifier);
            this.kryptonPage1.Controls.Add(this.defaultLabel16);
            this.kryptonPage1.Controls.Add(this.cbNewEwus);
            this.kryptonPage1.Controls.Add(this.defaultButton1);
            this.kryptonPage1.Controls.Add(this.ewusPayersComboBox);
            this.kryptonPage1.Controls.Add(this.defaultLabel12);
            this.kryptonPage1.Controls.Add(this.ewusInsCodeTextBox);
            this.kryptonPage1.Controls.Add(this.defaultLabel13);
            this.kryptonPage1.Controls.Add(this.ewusPasswordTextBox);
            this.kryptonPage1.Controls.Add(this.passwordLabel);
            this.kryptonPage1.Controls.Add(this.ewusLoginTextBox1);
            this.kryptonPage1.Controls.Add(this.defaultLabel14);
            this.kryptonPage1.Controls.Add(this.ewusTypesComboBox);
            this.kryptonPage1.Controls.Add(this.defaultLabel15);
            this.kryptonPage1.Controls.Add(this.ewusInstitutesComboBox);
            this.kryptonPage1.Controls.Add(this.defaultLabel11);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(833, 450);
            this.kryptonPage1.Text = "eWUŚ";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "EBA41437E8AF4BC0D798979B67BF2483";
            // 
            // defaultTooltipButton1
            // 
            this.defaultTooltipButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultTooltipButton1.ControlCode = null;
            this.defaultTooltipButton1.CurrentToolTip = null;
            this.defaultTooltipButton1.Location = new System.Drawing.Point(232, 13);
            this.defaultTooltipButton1.Name = "defaultTooltipButton1";
            this.defaultTooltipButton1.Size = new System.Drawing.Size(24, 25);
            this.defaultTooltipButton1.TabIndex = 6;
            this.defaultTooltipButton1.TextToDisplay = "Zalecamy przejście na system eWUŚ w wersji 3.0. Używana wcześniej wersja 2.0 wkró" +
                "tce przestanie być obsługiwane przez Narodowy Fundusz Zdrowia.";
            this.defaultTooltipButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultTooltipButton1.Values.Image")));
            this.defaultTooltipButton1.Values.Text = "";
            // 
            // tbDocIdentifier
            // 
            this.tbDocIdentifier.AlwaysActive = false;
            this.tbDocIdentifier.ControlCode = null;
            this.tbDocIdentifier.Enabled = false;
            this.tbDocIdentifier.IsRequired = true;
            this.tbDocIdentifier.Location = new System.Drawing.Point(183, 230);
            this.tbDocIdentifier.MaxLength = 40;
            this.tbDocIdentifier.Name = "tbDocIdentifier";
            this.tbDocIdentifier.Size = new System.Drawing.Size(294, 24);
            this.tbDocIdentifier.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbDocIdentifier.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbDocIdentifier.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbDocIdentifier.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbDocIdentifier.StateCommon.Border.Rounding = 2;
            this.tbDocIdentifier.StateCommon.Border.Width = 2;
            this.tbDocIdentifier.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbDocIdentifier.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbDocIdentifier.TabIndex = 23;
            this.tbDocIdentifier.ToolTip = "";
            this.tbDocIdentifier.WatermarkColor = System.Drawing.Color.Silver;
            this.tbDocIdentifier.WatermarkText = null;
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.ControlCode = null;
            this.defaultLabel16.Location = new System.Drawing.Point(19, 233);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(92, 20);
            this.defaultLabel16.TabIndex = 22;
            this.defaultLabel16.Values.Text = "Kod personelu:";
            // 
            // cbNewEwus
            // 
            this.cbNewEwus.Location = new System.Drawing.Point(21, 17);
            this.cbNewEwus.Name = "cbNewEwus";
            this.cbNewEwus.Size = new System.Drawing.Size(211, 20);
            this.cbNewEwus.TabIndex = 21;
            this.cbNewEwus.Values.Text = "używaj systemu eWUŚ w wersji 3.0";
            this.cbNewEwus.CheckedChanged += new System.EventHandler(this.cbNewEwus_CheckedChanged);
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(387, 263);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 20;
            this.defaultButton1.Values.Text = "Weryfikuj";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // ewusPayersComboBox
            // 
            this.ewusPayersComboBox.AllowNull = false;
            this.ewusPayersComboBox.AllowTextEditing = false;
            this.ewusPayersComboBox.AlwaysActive = false;
            this.ewusPayersComboBox.ControlCode = null;
            this.ewusPayersComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ewusPayersComboBox.DropDownWidth = 118;
            this.ewusPayersComboBox.IsRequired = true;
            this.ewusPayersComboBox.Items.AddRange(new object[] {
            "Świadczeniodawca",
            "Lekarz"});
            this.ewusPayersComboBox.Location = new System.Drawing.Point(183, 76);
            this.ewusPayersComboBox.Name = "ewusPayersComboBox";
            this.ewusPayersComboBox.ShowClearButton = false;
            this.ewusPayersComboBox.Size = new System.Drawing.Size(294, 25);
            this.ewusPayersComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.ewusPayersComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusPayersComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusPayersComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.ewusPayersComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.ewusPayersComboBox.TabIndex = 19;
            this.ewusPayersComboBox.ToolTip = "";
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(17, 79);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(81, 20);
            this.defaultLabel12.TabIndex = 18;
            this.defaultLabel12.Values.Text = "Oddział NFZ:";
            // 
            // ewusInsCodeTextBox
            // 
            this.ewusInsCodeTextBox.AlwaysActive = false;
            this.ewusInsCodeTextBox.ControlCode = null;
            this.ewusInsCodeTextBox.Enabled = false;
            this.ewusInsCodeTextBox.IsRequired = true;
            this.ewusInsCodeTextBox.Location = new System.Drawing.Point(183, 198);
            this.ewusInsCodeTextBox.MaxLength = 40;
            this.ewusInsCodeTextBox.Name = "ewusInsCodeTextBox";
            this.ewusInsCodeTextBox.Size = new System.Drawing.Size(294, 24);
            this.ewusInsCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ewusInsCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusInsCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ewusInsCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusInsCodeTextBox.StateCommon.Border.Rounding = 2;
            this.ewusInsCodeTextBox.StateCommon.Border.Width = 2;
            this.ewusInsCodeTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.ewusInsCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ewusInsCodeTextBox.TabIndex = 17;
            this.ewusInsCodeTextBox.ToolTip = "";
            this.ewusInsCodeTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.ewusInsCodeTextBox.WatermarkText = null;
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(19, 202);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(130, 20);
            this.defaultLabel13.TabIndex = 16;
            this.defaultLabel13.Values.Text = "Id. świadczeniodawcy:";
            // 
            // ewusPasswordTextBox
            // 
            this.ewusPasswordTextBox.AlwaysActive = false;
            this.ewusPasswordTextBox.ControlCode = null;
            this.ewusPasswordTextBox.IsRequired = true;
            this.ewusPasswordTextBox.Location = new System.Drawing.Point(183, 168);
            this.ewusPasswordTextBox.MaxLength = 40;
            this.ewusPasswordTextBox.Name = "ewusPasswordTextBox";
            this.ewusPasswordTextBox.PasswordChar = '*';
            this.ewusPasswordTextBox.Size = new System.Drawing.Size(294, 24);
            this.ewusPasswordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ewusPasswordTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusPasswordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ewusPasswordTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusPasswordTextBox.StateCommon.Border.Rounding = 2;
            this.ewusPasswordTextBox.StateCommon.Border.Width = 2;
            this.ewusPasswordTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.ewusPasswordTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ewusPasswordTextBox.TabIndex = 15;
            this.ewusPasswordTextBox.ToolTip = "";
            this.ewusPasswordTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.ewusPasswordTextBox.WatermarkText = null;
            // 
            // passwordLabel
            // 
            this.passwordLabel.ControlCode = null;
            this.passwordLabel.Location = new System.Drawing.Point(19, 172);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(44, 20);
            this.passwordLabel.TabIndex = 14;
            this.passwordLabel.Values.Text = "Hasło:";
            // 
            // ewusLoginTextBox1
            // 
            this.ewusLoginTextBox1.AlwaysActive = false;
            this.ewusLoginTextBox1.ControlCode = null;
            this.ewusLoginTextBox1.IsRequired = true;
            this.ewusLoginTextBox1.Location = new System.Drawing.Point(183, 138);
            this.ewusLoginTextBox1.MaxLength = 40;
            this.ewusLoginTextBox1.Name = "ewusLoginTextBox1";
            this.ewusLoginTextBox1.Size = new System.Drawing.Size(294, 24);
            this.ewusLoginTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ewusLoginTextBox1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusLoginTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ewusLoginTextBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusLoginTextBox1.StateCommon.Border.Rounding = 2;
            this.ewusLoginTextBox1.StateCommon.Border.Width = 2;
            this.ewusLoginTextBox1.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.ewusLoginTextBox1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ewusLoginTextBox1.TabIndex = 13;
            this.ewusLoginTextBox1.ToolTip = "";
            this.ewusLoginTextBox1.WatermarkColor = System.Drawing.Color.Silver;
            this.ewusLoginTextBox1.WatermarkText = null;
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.ControlCode = null;
            this.defaultLabel14.Location = new System.Drawing.Point(19, 142);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel14.TabIndex = 12;
            this.defaultLabel14.Values.Text = "Login:";
            // 
            // ewusTypesComboBox
            // 
            this.ewusTypesComboBox.AllowNull = false;
            this.ewusTypesComboBox.AllowTextEditing = false;
            this.ewusTypesComboBox.AlwaysActive = false;
            this.ewusTypesComboBox.ControlCode = null;
            this.ewusTypesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ewusTypesComboBox.DropDownWidth = 118;
            this.ewusTypesComboBox.IsRequired = true;
            this.ewusTypesComboBox.Items.AddRange(new object[] {
            "Świadczeniodawca",
            "Lekarz"});
            this.ewusTypesComboBox.Location = new System.Drawing.Point(183, 107);
            this.ewusTypesComboBox.Name = "ewusTypesComboBox";
            this.ewusTypesComboBox.ShowClearButton = false;
            this.ewusTypesComboBox.Size = new System.Drawing.Size(294, 25);
            this.ewusTypesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.ewusTypesComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusTypesComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusTypesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.ewusTypesComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.ewusTypesComboBox.TabIndex = 11;
            this.ewusTypesComboBox.ToolTip = "";
            this.ewusTypesComboBox.SelectedIndexChanged += new System.EventHandler(this.ewusTypesComboBox_SelectedIndexChanged);
            // 
            // defaultLabel15
            // 
            this.defaultLabel15.ControlCode = null;
            this.defaultLabel15.Location = new System.Drawing.Point(17, 110);
            this.defaultLabel15.Name = "defaultLabel15";
            this.defaultLabel15.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel15.TabIndex = 10;
            this.defaultLabel15.Values.Text = "Typ konta:";
            // 
            // ewusInstitutesComboBox
            // 
            this.ewusInstitutesComboBox.AllowNull = false;
            this.ewusInstitutesComboBox.AllowTextEditing = false;
            this.ewusInstitutesComboBox.AlwaysActive = false;
            this.ewusInstitutesComboBox.ControlCode = null;
            this.ewusInstitutesComboBox.DisplayMember = "IsntituteName";
            this.ewusInstitutesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ewusInstitutesComboBox.DropDownWidth = 291;
            this.ewusInstitutesComboBox.IsRequired = false;
            this.ewusInstitutesComboBox.Location = new System.Drawing.Point(183, 44);
            this.ewusInstitutesComboBox.Name = "ewusInstitutesComboBox";
            this.ewusInstitutesComboBox.ShowClearButton = false;
            this.ewusInstitutesComboBox.Size = new System.Drawing.Size(294, 23);
            this.ewusInstitutesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.ewusInstitutesComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusInstitutesComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ewusInstitutesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.ewusInstitutesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.ewusInstitutesComboBox.TabIndex = 1;
            this.ewusInstitutesComboBox.ToolTip = "";
            this.ewusInstitutesComboBox.SelectedIndexChanged += new System.EventHandler(this.ewusInstitutesComboBox_SelectedIndexChanged);
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(16, 48);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(115, 20);
            this.defaultLabel11.TabIndex = 0;
            this.defaultLabel11.Values.Text = "Świadczeniodawca:";
            // 
            // rightsPage
            // 
            this.rightsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.rightsPage.Controls.Add(this.staffAccessPreview);
            this.rightsPage.Flags = 65535;
            this.rightsPage.LastVisibleSet = true;
            this.rightsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.rightsPage.Name = "rightsPage";
            this.rightsPage.Size = new System.Drawing.Size(833, 450);
            this.rightsPage.Text = "Uprawnienia";
            this.rightsPage.ToolTipTitle = "Page ToolTip";
            this.rightsPage.UniqueName = "E63B49EEF8B143BCE63B49EEF8B143BC";
            // 
            // staffAccessPreview
            // 
            this.staffAccessPreview.BackColor = System.Drawing.Color.White;
            staffAccessPreviewSettings.AccessAction1Description = null;
            staffAccessPreviewSettings.AccessAction1Rights = null;
            staffAccessPreviewSettings.AccessAction2Description = null;
            staffAccessPreviewSettings.AccessAction2Rights = null;
            staffAccessPreviewSettings.AccessAction3Description = null;
            staffAccessPreviewSettings.AccessAction3Rights = null;
            staffAccessPreviewSettings.VisibleRights = null;
            this.staffAccessPreview.ControlSettingsObject = staffAccessPreviewSettings;
            this.staffAccessPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffAccessPreview.Location = new System.Drawing.Point(0, 0);
            this.staffAccessPreview.Name = "staffAccessPreview";
            this.staffAccessPreview.Size = new System.Drawing.Size(833, 450);
            this.staffAccessPreview.TabIndex = 2;
            // 
            // doctorWorkNumberLabel
            // 
            doctorWorkNumberLabel.ControlCode = null;
            doctorWorkNumberLabel.Location = new System.Drawing.Point(11, 51);
            doctorWorkNumberLabel.Name = "kryptonLabel14";
            doctorWorkNumberLabel.Size = new System.Drawing.Size(209, 20);
            doctorWorkNumberLabel.TabIndex = 48;
            doctorWorkNumberLabel.Values.Text = "Numer prawa wykonywania zawodu:";
            // 
            // doctorVisitTimeLabel
            // 
            doctorVisitTimeLabel.ControlCode = null;
            doctorVisitTimeLabel.Location = new System.Drawing.Point(154, 123);
            doctorVisitTimeLabel.Name = "kryptonLabel16";
            doctorVisitTimeLabel.Size = new System.Drawing.Size(174, 20);
            doctorVisitTimeLabel.TabIndex = 56;
            doctorVisitTimeLabel.Values.Text = "Domyślny czas trwania wizyty:";
            // 
            // doctorHoursLabel
            // 
            doctorHoursLabel.ControlCode = null;
            doctorHoursLabel.Location = new System.Drawing.Point(11, 123);
            doctorHoursLabel.Name = "kryptonLabel15";
            doctorHoursLabel.Size = new System.Drawing.Size(154, 20);
            doctorHoursLabel.TabIndex = 53;
            doctorHoursLabel.Values.Text = "Liczba godzin miesięcznie:";
            // 
            // medContractsLabel
            // 
            medContractsLabel.ControlCode = null;
            medContractsLabel.Location = new System.Drawing.Point(328, 21);
            medContractsLabel.Name = "kryptonLabel18";
            medContractsLabel.Size = new System.Drawing.Size(262, 20);
            medContractsLabel.TabIndex = 58;
            medContractsLabel.Values.Text = "Umowy na wystawianie leków refundowanych:";
            // 
            // cellsBindingSource1
            // 
            this.cellsBindingSource1.DataSource = typeof(GabinetDAO.UIObjects.Staff.StaffCell);
            // 
            // cellsBindingSource
            // 
            this.cellsBindingSource.DataSource = typeof(GabinetDAO.UIObjects.UnitData.Cell);
            // 
            // nurseBeginLabel
            // 
            nurseBeginLabel.ControlCode = null;
            nurseBeginLabel.Location = new System.Drawing.Point(23, 239);
            nurseBeginLabel.Name = "kryptonLabel25";
            nurseBeginLabel.Size = new System.Drawing.Size(109, 20);
            nurseBeginLabel.TabIndex = 28;
            nurseBeginLabel.Values.Text = "Data zatrudnienia:";
            // 
            // nurseVisitTimeLabel
            // 
            nurseVisitTimeLabel.ControlCode = null;
            nurseVisitTimeLabel.Location = new System.Drawing.Point(160, 190);
            nurseVisitTimeLabel.Name = "kryptonLabel26";
            nurseVisitTimeLabel.Size = new System.Drawing.Size(174, 20);
            nurseVisitTimeLabel.TabIndex = 26;
            nurseVisitTimeLabel.Values.Text = "Domyślny czas trwania wizyty:";
            // 
            // nurseHoursLabel
            // 
            nurseHoursLabel.ControlCode = null;
            nurseHoursLabel.Location = new System.Drawing.Point(23, 190);
            nurseHoursLabel.Name = "kryptonLabel27";
            nurseHoursLabel.Size = new System.Drawing.Size(154, 20);
            nurseHoursLabel.TabIndex = 24;
            nurseHoursLabel.Values.Text = "Liczba godzin miesięcznie:";
            // 
            // NewEditUser
            // 
            this.AdditionalInformations = "Dodatkowe informacje";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(835, 583);
            dialogSettings.AccessAction1Description = null;
            dialogSettings.AccessAction1Rights = null;
            dialogSettings.AccessAction2Description = null;
            dialogSettings.AccessAction2Rights = null;
            dialogSettings.AccessAction3Description = null;
            dialogSettings.AccessAction3Rights = null;
            dialogSettings.VisibleRights = null;
            this.ControlSettingsObject = dialogSettings;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "NewEditUser";
            this.Title = "Edycja danych użytkownika";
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basePage)).EndInit();
            this.basePage.ResumeLayout(false);
            this.basePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prefixTitleComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.specsPage)).EndInit();
            this.specsPage.ResumeLayout(false);
            this.specsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffProfGroupComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3.Panel)).EndInit();
            this.kryptonGroup3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3)).EndInit();
            this.kryptonGroup3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.specsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffSpecsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contractsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medContractBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doctorVisitTimeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nursePage)).EndInit();
            this.nursePage.ResumeLayout(false);
            this.nursePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nurseProfGroupComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nurseVisitTimeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsPage)).EndInit();
            this.cellsPage.ResumeLayout(false);
            this.cellsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellsOwnPanel)).EndInit();
            this.cellsOwnPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cellsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulePage)).EndInit();
            this.schedulePage.ResumeLayout(false);
            this.schedulePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleToDisplayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsTermComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescsPage)).EndInit();
            this.prescsPage.ResumeLayout(false);
            this.prescsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prescSerieComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4.Panel)).EndInit();
            this.kryptonGroup4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4)).EndInit();
            this.kryptonGroup4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prescsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescNumberToDisplayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescStaffCellComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recCardPage)).EndInit();
            this.recCardPage.ResumeLayout(false);
            this.recCardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recCardStaffCellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            this.kryptonPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ewusPayersComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewusTypesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewusInstitutesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightsPage)).EndInit();
            this.rightsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cellsBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsBindingSource)).EndInit();
            this.ResumeLayout(false);

}

        #endregion
    }
}
