#pragma warning disable 1591

namespace GabinetModule.UI.Dialogs.Structure
{
    partial class NewUser
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Wymagana metoda dla obsługi projektanta - nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewUser));
            renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel8;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel9;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel10;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel11;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel12;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel13;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel20;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel25;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel26;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel27;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
            renneMex.Controls.Controls.DefaultLabel peselLabel;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel18;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel17;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel16;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel15;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel14;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel43;
            renneMex.Controls.Controls.DefaultLabel defaultLabel1;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings controlSettings2 = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings controlSettings3 = new GabinetDAO.UIObjects.ControlSettings();
            this.mainNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.step1Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.adminRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.regRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.nurseRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.doctorRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.step2Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.prefixTitleComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.peselTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.confPasswordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.passwordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.loginTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.copyFormAddressCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.addressForwEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            this.emailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.phone2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.phoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.addressEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.manRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.womanRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.surnameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.firstNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel26 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel27 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            peselLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.step3DoctorPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.specsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.specNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.levelNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specLevelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffSpecsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.contractsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.numberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.medContractBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            this.deleteContractButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            kryptonLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.doctorworkFromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            kryptonLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.doctorVisitTimeComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            kryptonLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.doctorHoursNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            kryptonLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.doctorZozRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.doctorTypeSpecRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.doctorWorkNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            kryptonLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.step3NursePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.nurseBeginDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            kryptonLabel25 = new renneMex.Controls.Controls.DefaultLabel();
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
            this.step4PageDoctorNurse = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.cellsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.cellAssignColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.cellNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.step5DoctorNursePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonGroup3 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.termsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Termin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffCellIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scheduleToDisplayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deleteTermButton = new renneMex.Controls.Controls.DefaultButton();
            this.addTermButton = new renneMex.Controls.Controls.DefaultButton();
            this.cellsTermComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            this.step6DoctorPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.proSeniorCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbAdditionalLine = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.prescsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CellName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffCellIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prescriptionNumberBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stampTextBox3 = new renneMex.Controls.Controls.DefaultTextBox();
            this.stampTextBox2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.stampTextBox1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultStampButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.prescSerieComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.prescStaffCellComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.deleteRecButton = new renneMex.Controls.Controls.DefaultButton();
            this.addRecButton = new renneMex.Controls.Controls.DefaultButton();
            kryptonLabel43 = new renneMex.Controls.Controls.DefaultLabel();
            this.staffCellBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.recNumberBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cellsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.previousButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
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
            ((System.ComponentModel.ISupportInitialize)(this.step1Page)).BeginInit();
            this.step1Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2Page)).BeginInit();
            this.step2Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prefixTitleComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step3DoctorPage)).BeginInit();
            this.step3DoctorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.specsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffSpecsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medContractBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doctorVisitTimeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step3NursePage)).BeginInit();
            this.step3NursePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nurseVisitTimeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step4PageDoctorNurse)).BeginInit();
            this.step4PageDoctorNurse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step5DoctorNursePage)).BeginInit();
            this.step5DoctorNursePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3.Panel)).BeginInit();
            this.kryptonGroup3.Panel.SuspendLayout();
            this.kryptonGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleToDisplayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsTermComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step6DoctorPage)).BeginInit();
            this.step6DoctorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4.Panel)).BeginInit();
            this.kryptonGroup4.Panel.SuspendLayout();
            this.kryptonGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prescsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescriptionNumberBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescSerieComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescStaffCellComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recNumberBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(338, 20);
            this.addInfLabel.Values.Text = "Przejdź koljne kroki kreatora aby dodać nowego pracownika";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(168, 26);
            this.titleLabel.Values.Text = "Dodaj nowego pracownika";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(729, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(140, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.mainNavigator);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.previousButton);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(801, 585);
            this.kryptonSplitContainer2.SplitterDistance = 545;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(801, 647);
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.ControlCode = null;
            kryptonLabel2.Location = new System.Drawing.Point(16, 27);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(37, 20);
            kryptonLabel2.TabIndex = 0;
            kryptonLabel2.Values.Text = "Imię:";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.ControlCode = null;
            kryptonLabel3.Location = new System.Drawing.Point(202, 27);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(65, 20);
            kryptonLabel3.TabIndex = 1;
            kryptonLabel3.Values.Text = "Nazwisko:";
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.ControlCode = null;
            kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            kryptonLabel7.Location = new System.Drawing.Point(12, 120);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new System.Drawing.Size(68, 29);
            kryptonLabel7.TabIndex = 9;
            kryptonLabel7.Values.Text = "Adres:";
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.ControlCode = null;
            kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            kryptonLabel8.Location = new System.Drawing.Point(12, 3);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new System.Drawing.Size(159, 29);
            kryptonLabel8.TabIndex = 10;
            kryptonLabel8.Values.Text = "Dane personalne";
            // 
            // kryptonLabel9
            // 
            kryptonLabel9.ControlCode = null;
            kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            kryptonLabel9.Location = new System.Drawing.Point(16, 252);
            kryptonLabel9.Name = "kryptonLabel9";
            kryptonLabel9.Size = new System.Drawing.Size(227, 29);
            kryptonLabel9.TabIndex = 11;
            kryptonLabel9.Values.Text = "Adres korespondencyjny";
            // 
            // kryptonLabel10
            // 
            kryptonLabel10.ControlCode = null;
            kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            kryptonLabel10.Location = new System.Drawing.Point(12, 387);
            kryptonLabel10.Name = "kryptonLabel10";
            kryptonLabel10.Size = new System.Drawing.Size(82, 29);
            kryptonLabel10.TabIndex = 13;
            kryptonLabel10.Values.Text = "Kontakt";
            // 
            // kryptonLabel11
            // 
            kryptonLabel11.ControlCode = null;
            kryptonLabel11.Location = new System.Drawing.Point(12, 412);
            kryptonLabel11.Name = "kryptonLabel11";
            kryptonLabel11.Size = new System.Drawing.Size(54, 20);
            kryptonLabel11.TabIndex = 14;
            kryptonLabel11.Values.Text = "Telefon:";
            // 
            // kryptonLabel12
            // 
            kryptonLabel12.ControlCode = null;
            kryptonLabel12.Location = new System.Drawing.Point(244, 412);
            kryptonLabel12.Name = "kryptonLabel12";
            kryptonLabel12.Size = new System.Drawing.Size(60, 20);
            kryptonLabel12.TabIndex = 16;
            kryptonLabel12.Values.Text = "Telefon2:";
            // 
            // kryptonLabel13
            // 
            kryptonLabel13.ControlCode = null;
            kryptonLabel13.Location = new System.Drawing.Point(470, 412);
            kryptonLabel13.Name = "kryptonLabel13";
            kryptonLabel13.Size = new System.Drawing.Size(47, 20);
            kryptonLabel13.TabIndex = 18;
            kryptonLabel13.Values.Text = "E-mail:";
            // 
            // kryptonLabel20
            // 
            kryptonLabel20.ControlCode = null;
            kryptonLabel20.Location = new System.Drawing.Point(13, 19);
            kryptonLabel20.Name = "kryptonLabel20";
            kryptonLabel20.Size = new System.Drawing.Size(62, 20);
            kryptonLabel20.TabIndex = 0;
            kryptonLabel20.Values.Text = "Komórka:";
            // 
            // kryptonLabel25
            // 
            kryptonLabel25.ControlCode = null;
            kryptonLabel25.Location = new System.Drawing.Point(24, 238);
            kryptonLabel25.Name = "kryptonLabel25";
            kryptonLabel25.Size = new System.Drawing.Size(109, 20);
            kryptonLabel25.TabIndex = 14;
            kryptonLabel25.Values.Text = "Data zatrudnienia:";
            // 
            // kryptonLabel26
            // 
            kryptonLabel26.ControlCode = null;
            kryptonLabel26.Location = new System.Drawing.Point(161, 189);
            kryptonLabel26.Name = "kryptonLabel26";
            kryptonLabel26.Size = new System.Drawing.Size(174, 20);
            kryptonLabel26.TabIndex = 12;
            kryptonLabel26.Values.Text = "Domyślny czas trwania wizyty:";
            // 
            // kryptonLabel27
            // 
            kryptonLabel27.ControlCode = null;
            kryptonLabel27.Location = new System.Drawing.Point(24, 189);
            kryptonLabel27.Name = "kryptonLabel27";
            kryptonLabel27.Size = new System.Drawing.Size(154, 20);
            kryptonLabel27.TabIndex = 10;
            kryptonLabel27.Values.Text = "Liczba godzin miesięcznie:";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.ControlCode = null;
            kryptonLabel4.Location = new System.Drawing.Point(16, 78);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new System.Drawing.Size(44, 20);
            kryptonLabel4.TabIndex = 21;
            kryptonLabel4.Values.Text = "Login:";
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.ControlCode = null;
            kryptonLabel5.Location = new System.Drawing.Point(202, 78);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new System.Drawing.Size(44, 20);
            kryptonLabel5.TabIndex = 23;
            kryptonLabel5.Values.Text = "Hasło:";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.ControlCode = null;
            kryptonLabel6.Location = new System.Drawing.Point(390, 78);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new System.Drawing.Size(90, 20);
            kryptonLabel6.TabIndex = 25;
            kryptonLabel6.Values.Text = "Powtórz hasło:";
            // 
            // peselLabel
            // 
            peselLabel.ControlCode = null;
            peselLabel.Location = new System.Drawing.Point(390, 27);
            peselLabel.Name = "peselLabel";
            peselLabel.Size = new System.Drawing.Size(41, 20);
            peselLabel.TabIndex = 26;
            peselLabel.Values.Text = "Pesel:";
            // 
            // kryptonLabel18
            // 
            kryptonLabel18.ControlCode = null;
            kryptonLabel18.Location = new System.Drawing.Point(329, 29);
            kryptonLabel18.Name = "kryptonLabel18";
            kryptonLabel18.Size = new System.Drawing.Size(262, 20);
            kryptonLabel18.TabIndex = 36;
            kryptonLabel18.Values.Text = "Umowy na wystawianie leków refundowanych:";
            // 
            // kryptonLabel17
            // 
            kryptonLabel17.ControlCode = null;
            kryptonLabel17.Location = new System.Drawing.Point(12, 156);
            kryptonLabel17.Name = "kryptonLabel17";
            kryptonLabel17.Size = new System.Drawing.Size(109, 20);
            kryptonLabel17.TabIndex = 35;
            kryptonLabel17.Values.Text = "Data zatrudnienia:";
            // 
            // kryptonLabel16
            // 
            kryptonLabel16.ControlCode = null;
            kryptonLabel16.Location = new System.Drawing.Point(149, 107);
            kryptonLabel16.Name = "kryptonLabel16";
            kryptonLabel16.Size = new System.Drawing.Size(174, 20);
            kryptonLabel16.TabIndex = 34;
            kryptonLabel16.Values.Text = "Domyślny czas trwania wizyty:";
            // 
            // kryptonLabel15
            // 
            kryptonLabel15.ControlCode = null;
            kryptonLabel15.Location = new System.Drawing.Point(12, 107);
            kryptonLabel15.Name = "kryptonLabel15";
            kryptonLabel15.Size = new System.Drawing.Size(154, 20);
            kryptonLabel15.TabIndex = 31;
            kryptonLabel15.Values.Text = "Liczba godzin miesięcznie:";
            // 
            // kryptonLabel14
            // 
            kryptonLabel14.ControlCode = null;
            kryptonLabel14.Location = new System.Drawing.Point(12, 29);
            kryptonLabel14.Name = "kryptonLabel14";
            kryptonLabel14.Size = new System.Drawing.Size(209, 20);
            kryptonLabel14.TabIndex = 26;
            kryptonLabel14.Values.Text = "Numer prawa wykonywania zawodu:";
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.ControlCode = null;
            this.kryptonLabel19.Location = new System.Drawing.Point(12, 13);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(326, 20);
            this.kryptonLabel19.TabIndex = 0;
            this.kryptonLabel19.Values.Text = "Wybierz komórki, do których osoba ma zostać przypisana:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 17);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(220, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Wybierz grupę zawodową pracownika:";
            // 
            // kryptonLabel43
            // 
            kryptonLabel43.ControlCode = null;
            kryptonLabel43.Location = new System.Drawing.Point(14, 15);
            kryptonLabel43.Name = "kryptonLabel43";
            kryptonLabel43.Size = new System.Drawing.Size(95, 20);
            kryptonLabel43.TabIndex = 32;
            kryptonLabel43.Values.Text = "Numery recept:";
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.ControlCode = null;
            this.kryptonLabel22.Location = new System.Drawing.Point(24, 85);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel22.TabIndex = 2;
            this.kryptonLabel22.Values.Text = "Pielęgniarka";
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.ControlCode = null;
            this.kryptonLabel21.Location = new System.Drawing.Point(24, 15);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(209, 20);
            this.kryptonLabel21.TabIndex = 0;
            this.kryptonLabel21.Values.Text = "Numer prawa wykonywania zawodu:";
            // 
            // mainNavigator
            // 
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Location = new System.Drawing.Point(0, 0);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.step1Page,
            this.step2Page,
            this.step3DoctorPage,
            this.step3NursePage,
            this.step4PageDoctorNurse,
            this.step5DoctorNursePage,
            this.step6DoctorPage});
            this.mainNavigator.SelectedIndex = 4;
            this.mainNavigator.Size = new System.Drawing.Size(801, 545);
            this.mainNavigator.TabIndex = 2;
            // 
            // step1Page
            // 
            this.step1Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step1Page.Controls.Add(this.adminRadioButton);
            this.step1Page.Controls.Add(this.regRadioButton);
            this.step1Page.Controls.Add(this.nurseRadioButton);
            this.step1Page.Controls.Add(this.doctorRadioButton);
            this.step1Page.Controls.Add(this.kryptonLabel1);
            this.step1Page.Flags = 65535;
            this.step1Page.LastVisibleSet = true;
            this.step1Page.MinimumSize = new System.Drawing.Size(50, 50);
            this.step1Page.Name = "step1Page";
            this.step1Page.Size = new System.Drawing.Size(794, 545);
            this.step1Page.Text = "kryptonPage1";
            this.step1Page.ToolTipTitle = "Page ToolTip";
            this.step1Page.UniqueName = "D4152DB53F98498CD4152DB53F98498C";
            // 
            // adminRadioButton
            // 
            this.adminRadioButton.Location = new System.Drawing.Point(30, 94);
            this.adminRadioButton.Name = "adminRadioButton";
            this.adminRadioButton.Size = new System.Drawing.Size(97, 20);
            this.adminRadioButton.TabIndex = 4;
            this.adminRadioButton.Values.Text = "Administrator";
            // 
            // regRadioButton
            // 
            this.regRadioButton.Location = new System.Drawing.Point(30, 68);
            this.regRadioButton.Name = "regRadioButton";
            this.regRadioButton.Size = new System.Drawing.Size(133, 20);
            this.regRadioButton.TabIndex = 3;
            this.regRadioButton.Values.Text = "Pracownik rejestracji";
            // 
            // nurseRadioButton
            // 
            this.nurseRadioButton.Location = new System.Drawing.Point(30, 119);
            this.nurseRadioButton.Name = "nurseRadioButton";
            this.nurseRadioButton.Size = new System.Drawing.Size(137, 20);
            this.nurseRadioButton.TabIndex = 2;
            this.nurseRadioButton.Values.Text = "Pielęgniarka/położna";
            // 
            // doctorRadioButton
            // 
            this.doctorRadioButton.Location = new System.Drawing.Point(30, 43);
            this.doctorRadioButton.Name = "doctorRadioButton";
            this.doctorRadioButton.Size = new System.Drawing.Size(57, 20);
            this.doctorRadioButton.TabIndex = 1;
            this.doctorRadioButton.Values.Text = "Lekarz";
            // 
            // step2Page
            // 
            this.step2Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2Page.Controls.Add(this.prefixTitleComboBox);
            this.step2Page.Controls.Add(defaultLabel1);
            this.step2Page.Controls.Add(kryptonLabel10);
            this.step2Page.Controls.Add(this.peselTextBox);
            this.step2Page.Controls.Add(peselLabel);
            this.step2Page.Controls.Add(this.confPasswordTextBox);
            this.step2Page.Controls.Add(kryptonLabel6);
            this.step2Page.Controls.Add(this.passwordTextBox);
            this.step2Page.Controls.Add(kryptonLabel5);
            this.step2Page.Controls.Add(this.loginTextBox);
            this.step2Page.Controls.Add(kryptonLabel4);
            this.step2Page.Controls.Add(this.copyFormAddressCheckBox);
            this.step2Page.Controls.Add(kryptonLabel9);
            this.step2Page.Controls.Add(this.addressForwEdit);
            this.step2Page.Controls.Add(this.emailTextBox);
            this.step2Page.Controls.Add(kryptonLabel13);
            this.step2Page.Controls.Add(this.phone2TextBox);
            this.step2Page.Controls.Add(kryptonLabel12);
            this.step2Page.Controls.Add(this.phoneTextBox);
            this.step2Page.Controls.Add(kryptonLabel8);
            this.step2Page.Controls.Add(kryptonLabel7);
            this.step2Page.Controls.Add(this.addressEdit);
            this.step2Page.Controls.Add(this.kryptonPanel1);
            this.step2Page.Controls.Add(this.surnameTextBox);
            this.step2Page.Controls.Add(this.firstNameTextBox);
            this.step2Page.Controls.Add(kryptonLabel3);
            this.step2Page.Controls.Add(kryptonLabel2);
            this.step2Page.Controls.Add(kryptonLabel11);
            this.step2Page.Flags = 65535;
            this.step2Page.LastVisibleSet = true;
            this.step2Page.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2Page.Name = "step2Page";
            this.step2Page.Size = new System.Drawing.Size(794, 545);
            this.step2Page.Text = "kryptonPage2";
            this.step2Page.ToolTipTitle = "Page ToolTip";
            this.step2Page.UniqueName = "7D74312AA1E942687D74312AA1E94268";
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
            this.prefixTitleComboBox.Location = new System.Drawing.Point(572, 96);
            this.prefixTitleComboBox.MaxLength = 20;
            this.prefixTitleComboBox.Name = "prefixTitleComboBox";
            this.prefixTitleComboBox.ShowClearButton = true;
            this.prefixTitleComboBox.Size = new System.Drawing.Size(121, 23);
            this.prefixTitleComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.prefixTitleComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prefixTitleComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prefixTitleComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.prefixTitleComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.prefixTitleComboBox.TabIndex = 28;
            this.prefixTitleComboBox.ToolTip = "";
            // 
            // peselTextBox
            // 
            this.peselTextBox.AlwaysActive = false;
            this.peselTextBox.ControlCode = null;
            this.peselTextBox.IsRequired = false;
            this.peselTextBox.Location = new System.Drawing.Point(390, 44);
            this.peselTextBox.MaxLength = 11;
            this.peselTextBox.Name = "peselTextBox";
            this.peselTextBox.Size = new System.Drawing.Size(118, 22);
            this.peselTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.peselTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.peselTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.peselTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.peselTextBox.StateCommon.Border.Rounding = 2;
            this.peselTextBox.StateCommon.Border.Width = 1;
            this.peselTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.peselTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.peselTextBox.TabIndex = 2;
            this.peselTextBox.ToolTip = "";
            this.peselTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.peselTextBox.WatermarkText = null;
            this.peselTextBox.TextChanged += new System.EventHandler(this.peselTextBox_TextChanged);
            // 
            // confPasswordTextBox
            // 
            this.confPasswordTextBox.AlwaysActive = false;
            this.confPasswordTextBox.ControlCode = null;
            this.confPasswordTextBox.IsRequired = true;
            this.confPasswordTextBox.Location = new System.Drawing.Point(390, 95);
            this.confPasswordTextBox.MaxLength = 20;
            this.confPasswordTextBox.Name = "confPasswordTextBox";
            this.confPasswordTextBox.PasswordChar = '●';
            this.confPasswordTextBox.Size = new System.Drawing.Size(171, 24);
            this.confPasswordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.confPasswordTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.confPasswordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.confPasswordTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.confPasswordTextBox.StateCommon.Border.Rounding = 2;
            this.confPasswordTextBox.StateCommon.Border.Width = 2;
            this.confPasswordTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.confPasswordTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.confPasswordTextBox.TabIndex = 6;
            this.confPasswordTextBox.ToolTip = "";
            this.confPasswordTextBox.UseSystemPasswordChar = true;
            this.confPasswordTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.confPasswordTextBox.WatermarkText = null;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.AlwaysActive = false;
            this.passwordTextBox.ControlCode = null;
            this.passwordTextBox.IsRequired = true;
            this.passwordTextBox.Location = new System.Drawing.Point(202, 95);
            this.passwordTextBox.MaxLength = 20;
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '●';
            this.passwordTextBox.Size = new System.Drawing.Size(171, 24);
            this.passwordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.passwordTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.passwordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.passwordTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.passwordTextBox.StateCommon.Border.Rounding = 2;
            this.passwordTextBox.StateCommon.Border.Width = 2;
            this.passwordTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.passwordTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.passwordTextBox.TabIndex = 5;
            this.passwordTextBox.ToolTip = "";
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.passwordTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.passwordTextBox.WatermarkText = null;
            // 
            // loginTextBox
            // 
            this.loginTextBox.AlwaysActive = false;
            this.loginTextBox.ControlCode = null;
            this.loginTextBox.IsRequired = true;
            this.loginTextBox.Location = new System.Drawing.Point(16, 95);
            this.loginTextBox.MaxLength = 20;
            this.loginTextBox.Name = "loginTextBox";
            this.loginTextBox.Size = new System.Drawing.Size(171, 24);
            this.loginTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.loginTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.loginTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.loginTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.loginTextBox.StateCommon.Border.Rounding = 2;
            this.loginTextBox.StateCommon.Border.Width = 2;
            this.loginTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.loginTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.loginTextBox.TabIndex = 4;
            this.loginTextBox.ToolTip = "";
            this.loginTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.loginTextBox.WatermarkText = null;
            // 
            // copyFormAddressCheckBox
            // 
            this.copyFormAddressCheckBox.Checked = true;
            this.copyFormAddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.copyFormAddressCheckBox.Location = new System.Drawing.Point(249, 261);
            this.copyFormAddressCheckBox.Name = "copyFormAddressCheckBox";
            this.copyFormAddressCheckBox.Size = new System.Drawing.Size(72, 20);
            this.copyFormAddressCheckBox.TabIndex = 8;
            this.copyFormAddressCheckBox.Values.Text = "jak wyżej";
            this.copyFormAddressCheckBox.CheckedChanged += new System.EventHandler(this.copyFormAddressCheckBox_CheckedChanged);
            // 
            // addressForwEdit
            // 
            this.addressForwEdit.BackColor = System.Drawing.Color.Transparent;
            this.addressForwEdit.City = "";
            this.addressForwEdit.Commune = null;
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.addressForwEdit.ControlSettingsObject = controlSettings1;
            this.addressForwEdit.Country = null;
            this.addressForwEdit.County = null;
            this.addressForwEdit.Enabled = false;
            this.addressForwEdit.FlatNumber = "";
            this.addressForwEdit.HouseNumber = "";
            this.addressForwEdit.IsCountryVisible = true;
            this.addressForwEdit.IsDataChanged = false;
            this.addressForwEdit.IsPatientAddress = false;
            this.addressForwEdit.Location = new System.Drawing.Point(10, 278);
            this.addressForwEdit.Name = "addressForwEdit";
            this.addressForwEdit.Size = new System.Drawing.Size(772, 118);
            this.addressForwEdit.State = null;
            this.addressForwEdit.Street = "";
            this.addressForwEdit.TabIndex = 9;
            this.addressForwEdit.TransCode = "  -";
            // 
            // emailTextBox
            // 
            this.emailTextBox.AlwaysActive = false;
            this.emailTextBox.ControlCode = null;
            this.emailTextBox.IsRequired = false;
            this.emailTextBox.Location = new System.Drawing.Point(470, 429);
            this.emailTextBox.MaxLength = 50;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(217, 22);
            this.emailTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.emailTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.emailTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.emailTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.emailTextBox.StateCommon.Border.Rounding = 2;
            this.emailTextBox.StateCommon.Border.Width = 1;
            this.emailTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.emailTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.emailTextBox.TabIndex = 12;
            this.emailTextBox.ToolTip = "";
            this.emailTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.emailTextBox.WatermarkText = null;
            // 
            // phone2TextBox
            // 
            this.phone2TextBox.AlwaysActive = false;
            this.phone2TextBox.ControlCode = null;
            this.phone2TextBox.IsRequired = false;
            this.phone2TextBox.Location = new System.Drawing.Point(244, 429);
            this.phone2TextBox.MaxLength = 20;
            this.phone2TextBox.Name = "phone2TextBox";
            this.phone2TextBox.Size = new System.Drawing.Size(217, 22);
            this.phone2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phone2TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phone2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phone2TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phone2TextBox.StateCommon.Border.Rounding = 2;
            this.phone2TextBox.StateCommon.Border.Width = 1;
            this.phone2TextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.phone2TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phone2TextBox.TabIndex = 11;
            this.phone2TextBox.ToolTip = "";
            this.phone2TextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.phone2TextBox.WatermarkText = null;
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.AlwaysActive = false;
            this.phoneTextBox.ControlCode = null;
            this.phoneTextBox.IsRequired = false;
            this.phoneTextBox.Location = new System.Drawing.Point(16, 429);
            this.phoneTextBox.MaxLength = 20;
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(217, 22);
            this.phoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phoneTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phoneTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phoneTextBox.StateCommon.Border.Rounding = 2;
            this.phoneTextBox.StateCommon.Border.Width = 1;
            this.phoneTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.phoneTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phoneTextBox.TabIndex = 10;
            this.phoneTextBox.ToolTip = "";
            this.phoneTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.phoneTextBox.WatermarkText = null;
            // 
            // addressEdit
            // 
            this.addressEdit.BackColor = System.Drawing.Color.Transparent;
            this.addressEdit.City = "";
            this.addressEdit.Commune = null;
            controlSettings2.AccessAction1Description = null;
            controlSettings2.AccessAction1Rights = null;
            controlSettings2.AccessAction2Description = null;
            controlSettings2.AccessAction2Rights = null;
            controlSettings2.AccessAction3Description = null;
            controlSettings2.AccessAction3Rights = null;
            controlSettings2.VisibleRights = null;
            this.addressEdit.ControlSettingsObject = controlSettings2;
            this.addressEdit.Country = null;
            this.addressEdit.County = null;
            this.addressEdit.FlatNumber = "";
            this.addressEdit.HouseNumber = "";
            this.addressEdit.IsCountryVisible = true;
            this.addressEdit.IsDataChanged = false;
            this.addressEdit.IsPatientAddress = false;
            this.addressEdit.Location = new System.Drawing.Point(10, 142);
            this.addressEdit.Name = "addressEdit";
            this.addressEdit.Size = new System.Drawing.Size(772, 118);
            this.addressEdit.State = null;
            this.addressEdit.Street = "";
            this.addressEdit.TabIndex = 7;
            this.addressEdit.TransCode = "  -";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.manRadioButton);
            this.kryptonPanel1.Controls.Add(this.womanRadioButton);
            this.kryptonPanel1.Location = new System.Drawing.Point(522, 27);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(171, 48);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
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
            this.surnameTextBox.Location = new System.Drawing.Point(202, 44);
            this.surnameTextBox.MaxLength = 50;
            this.surnameTextBox.Name = "surnameTextBox";
            this.surnameTextBox.Size = new System.Drawing.Size(171, 24);
            this.surnameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.surnameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.surnameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.surnameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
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
            this.firstNameTextBox.Location = new System.Drawing.Point(16, 44);
            this.firstNameTextBox.MaxLength = 50;
            this.firstNameTextBox.Name = "firstNameTextBox";
            this.firstNameTextBox.Size = new System.Drawing.Size(167, 24);
            this.firstNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.firstNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.firstNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.firstNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.firstNameTextBox.StateCommon.Border.Rounding = 2;
            this.firstNameTextBox.StateCommon.Border.Width = 2;
            this.firstNameTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.firstNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.firstNameTextBox.TabIndex = 0;
            this.firstNameTextBox.ToolTip = "";
            this.firstNameTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.firstNameTextBox.WatermarkText = null;
            // 
            // defaultLabel1
            // 
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new System.Drawing.Point(574, 78);
            defaultLabel1.Name = "defaultLabel1";
            defaultLabel1.Size = new System.Drawing.Size(40, 20);
            defaultLabel1.TabIndex = 27;
            defaultLabel1.Values.Text = "Tytuł:";
            // 
            // step3DoctorPage
            // 
            this.step3DoctorPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step3DoctorPage.Controls.Add(this.kryptonGroup2);
            this.step3DoctorPage.Controls.Add(this.kryptonGroup1);
            this.step3DoctorPage.Controls.Add(this.deleteButton);
            this.step3DoctorPage.Controls.Add(this.addButton);
            this.step3DoctorPage.Controls.Add(this.deleteContractButton);
            this.step3DoctorPage.Controls.Add(this.defaultButton1);
            this.step3DoctorPage.Controls.Add(kryptonLabel18);
            this.step3DoctorPage.Controls.Add(this.doctorworkFromDateTimePicker);
            this.step3DoctorPage.Controls.Add(kryptonLabel17);
            this.step3DoctorPage.Controls.Add(this.doctorVisitTimeComboBox);
            this.step3DoctorPage.Controls.Add(kryptonLabel16);
            this.step3DoctorPage.Controls.Add(this.doctorHoursNumericUpDown);
            this.step3DoctorPage.Controls.Add(kryptonLabel15);
            this.step3DoctorPage.Controls.Add(this.doctorZozRadioButton);
            this.step3DoctorPage.Controls.Add(this.doctorTypeSpecRadioButton);
            this.step3DoctorPage.Controls.Add(this.doctorWorkNumberTextBox);
            this.step3DoctorPage.Controls.Add(kryptonLabel14);
            this.step3DoctorPage.Flags = 65535;
            this.step3DoctorPage.LastVisibleSet = true;
            this.step3DoctorPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step3DoctorPage.Name = "step3DoctorPage";
            this.step3DoctorPage.Size = new System.Drawing.Size(801, 545);
            this.step3DoctorPage.Text = "kryptonPage1";
            this.step3DoctorPage.ToolTipTitle = "Page ToolTip";
            this.step3DoctorPage.UniqueName = "D20B9C94B9014538D20B9C94B9014538";
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Location = new System.Drawing.Point(20, 238);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.specsDataGridView);
            this.kryptonGroup2.Size = new System.Drawing.Size(559, 195);
            this.kryptonGroup2.TabIndex = 48;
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
            this.specsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.specsDataGridView.HideOuterBorders = true;
            this.specsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.specsDataGridView.MultiSelect = false;
            this.specsDataGridView.Name = "specsDataGridView";
            this.specsDataGridView.ReadOnly = true;
            this.specsDataGridView.RowHeadersVisible = false;
            this.specsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.specsDataGridView.Size = new System.Drawing.Size(557, 193);
            this.specsDataGridView.TabIndex = 46;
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
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(329, 48);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.contractsDataGridView);
            this.kryptonGroup1.Size = new System.Drawing.Size(250, 151);
            this.kryptonGroup1.TabIndex = 47;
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
            this.contractsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.contractsDataGridView.HideOuterBorders = true;
            this.contractsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.contractsDataGridView.MultiSelect = false;
            this.contractsDataGridView.Name = "contractsDataGridView";
            this.contractsDataGridView.ReadOnly = true;
            this.contractsDataGridView.RowHeadersVisible = false;
            this.contractsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.contractsDataGridView.Size = new System.Drawing.Size(248, 149);
            this.contractsDataGridView.TabIndex = 33;
            this.contractsDataGridView.SelectionChanged += new System.EventHandler(this.contractsDataGridView_SelectionChanged);
            // 
            // numberDataGridViewTextBoxColumn
            // 
            this.numberDataGridViewTextBoxColumn.DataPropertyName = "Number";
            this.numberDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.numberDataGridViewTextBoxColumn.Name = "numberDataGridViewTextBoxColumn";
            this.numberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // validToDataGridViewTextBoxColumn
            // 
            this.validToDataGridViewTextBoxColumn.DataPropertyName = "ValidTo";
            this.validToDataGridViewTextBoxColumn.HeaderText = "Ważna do";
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
            this.deleteButton.Location = new System.Drawing.Point(594, 269);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(90, 25);
            this.deleteButton.TabIndex = 45;
            this.deleteButton.Values.Text = "Usuń";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // addButton
            // 
            this.addButton.ControlCode = null;
            this.addButton.Location = new System.Drawing.Point(594, 238);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(90, 25);
            this.addButton.TabIndex = 44;
            this.addButton.Values.Text = "Dodaj";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // deleteContractButton
            // 
            this.deleteContractButton.ControlCode = null;
            this.deleteContractButton.Location = new System.Drawing.Point(594, 78);
            this.deleteContractButton.Name = "deleteContractButton";
            this.deleteContractButton.Size = new System.Drawing.Size(90, 25);
            this.deleteContractButton.TabIndex = 39;
            this.deleteContractButton.Values.Text = "Usuń";
            this.deleteContractButton.Click += new System.EventHandler(this.deleteContractButton_Click);
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(594, 47);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 37;
            this.defaultButton1.Values.Text = "Dodaj";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // doctorworkFromDateTimePicker
            // 
            this.doctorworkFromDateTimePicker.AlwaysActive = false;
            this.doctorworkFromDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 1, 29, 18, 23, 3, 999);
            this.doctorworkFromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.doctorworkFromDateTimePicker.ControlCode = null;
            this.doctorworkFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.doctorworkFromDateTimePicker.IsRequired = false;
            this.doctorworkFromDateTimePicker.Location = new System.Drawing.Point(20, 177);
            this.doctorworkFromDateTimePicker.Name = "doctorworkFromDateTimePicker";
            this.doctorworkFromDateTimePicker.Size = new System.Drawing.Size(127, 23);
            this.doctorworkFromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.doctorworkFromDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorworkFromDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorworkFromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.doctorworkFromDateTimePicker.StateCommon.Border.Width = 1;
            this.doctorworkFromDateTimePicker.TabIndex = 32;
            this.doctorworkFromDateTimePicker.ValueNullable = new System.DateTime(2010, 1, 29, 18, 23, 3, 999);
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
            this.doctorVisitTimeComboBox.Location = new System.Drawing.Point(154, 129);
            this.doctorVisitTimeComboBox.Name = "doctorVisitTimeComboBox";
            this.doctorVisitTimeComboBox.ShowClearButton = true;
            this.doctorVisitTimeComboBox.Size = new System.Drawing.Size(153, 23);
            this.doctorVisitTimeComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.doctorVisitTimeComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorVisitTimeComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorVisitTimeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.doctorVisitTimeComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.doctorVisitTimeComboBox.TabIndex = 29;
            this.doctorVisitTimeComboBox.ToolTip = "";
            // 
            // doctorHoursNumericUpDown
            // 
            this.doctorHoursNumericUpDown.AlwaysActive = false;
            this.doctorHoursNumericUpDown.IsRequired = false;
            this.doctorHoursNumericUpDown.Location = new System.Drawing.Point(20, 128);
            this.doctorHoursNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.doctorHoursNumericUpDown.Name = "doctorHoursNumericUpDown";
            this.doctorHoursNumericUpDown.Size = new System.Drawing.Size(59, 24);
            this.doctorHoursNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.doctorHoursNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorHoursNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.doctorHoursNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorHoursNumericUpDown.StateCommon.Border.Rounding = 2;
            this.doctorHoursNumericUpDown.StateCommon.Border.Width = 1;
            this.doctorHoursNumericUpDown.TabIndex = 27;
            // 
            // doctorZozRadioButton
            // 
            this.doctorZozRadioButton.Location = new System.Drawing.Point(155, 81);
            this.doctorZozRadioButton.Name = "doctorZozRadioButton";
            this.doctorZozRadioButton.Size = new System.Drawing.Size(84, 20);
            this.doctorZozRadioButton.TabIndex = 30;
            this.doctorZozRadioButton.Values.Text = "Lekarz POZ";
            // 
            // doctorTypeSpecRadioButton
            // 
            this.doctorTypeSpecRadioButton.Checked = true;
            this.doctorTypeSpecRadioButton.Location = new System.Drawing.Point(70, 81);
            this.doctorTypeSpecRadioButton.Name = "doctorTypeSpecRadioButton";
            this.doctorTypeSpecRadioButton.Size = new System.Drawing.Size(79, 20);
            this.doctorTypeSpecRadioButton.TabIndex = 28;
            this.doctorTypeSpecRadioButton.Values.Text = "Specjalista";
            // 
            // doctorWorkNumberTextBox
            // 
            this.doctorWorkNumberTextBox.AlwaysActive = false;
            this.doctorWorkNumberTextBox.ControlCode = null;
            this.doctorWorkNumberTextBox.IsRequired = false;
            this.doctorWorkNumberTextBox.Location = new System.Drawing.Point(20, 48);
            this.doctorWorkNumberTextBox.Name = "doctorWorkNumberTextBox";
            this.doctorWorkNumberTextBox.Size = new System.Drawing.Size(268, 22);
            this.doctorWorkNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.doctorWorkNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorWorkNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.doctorWorkNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.doctorWorkNumberTextBox.StateCommon.Border.Rounding = 2;
            this.doctorWorkNumberTextBox.StateCommon.Border.Width = 1;
            this.doctorWorkNumberTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.doctorWorkNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.doctorWorkNumberTextBox.TabIndex = 25;
            this.doctorWorkNumberTextBox.ToolTip = "";
            this.doctorWorkNumberTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.doctorWorkNumberTextBox.WatermarkText = null;
            // 
            // step3NursePage
            // 
            this.step3NursePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step3NursePage.Controls.Add(this.kryptonBorderEdge2);
            this.step3NursePage.Controls.Add(this.kryptonBorderEdge1);
            this.step3NursePage.Controls.Add(this.nurseBeginDateTimePicker);
            this.step3NursePage.Controls.Add(kryptonLabel25);
            this.step3NursePage.Controls.Add(this.nurseVisitTimeComboBox);
            this.step3NursePage.Controls.Add(kryptonLabel26);
            this.step3NursePage.Controls.Add(this.nurseHoursNumericUpDown);
            this.step3NursePage.Controls.Add(kryptonLabel27);
            this.step3NursePage.Controls.Add(this.nurseTypeNurseMidRadioButton);
            this.step3NursePage.Controls.Add(this.nurseTypeNurseMidAmbRadioButton);
            this.step3NursePage.Controls.Add(this.nurseTypeNurseRadioButton);
            this.step3NursePage.Controls.Add(this.nurseTypeNurseAmbRadioButton);
            this.step3NursePage.Controls.Add(this.kryptonLabel23);
            this.step3NursePage.Controls.Add(this.kryptonLabel22);
            this.step3NursePage.Controls.Add(this.nurseWorkNumberTextBox);
            this.step3NursePage.Controls.Add(this.kryptonLabel21);
            this.step3NursePage.Flags = 65535;
            this.step3NursePage.LastVisibleSet = true;
            this.step3NursePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step3NursePage.Name = "step3NursePage";
            this.step3NursePage.Size = new System.Drawing.Size(801, 545);
            this.step3NursePage.Text = "kryptonPage2";
            this.step3NursePage.ToolTipTitle = "Page ToolTip";
            this.step3NursePage.UniqueName = "9EEBDAB0FAA7436C9EEBDAB0FAA7436C";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(801, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 544);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(801, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // nurseBeginDateTimePicker
            // 
            this.nurseBeginDateTimePicker.AlwaysActive = false;
            this.nurseBeginDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 1, 29, 18, 23, 4, 103);
            this.nurseBeginDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.nurseBeginDateTimePicker.ControlCode = null;
            this.nurseBeginDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.nurseBeginDateTimePicker.IsRequired = false;
            this.nurseBeginDateTimePicker.Location = new System.Drawing.Point(32, 259);
            this.nurseBeginDateTimePicker.Name = "nurseBeginDateTimePicker";
            this.nurseBeginDateTimePicker.Size = new System.Drawing.Size(127, 23);
            this.nurseBeginDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nurseBeginDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseBeginDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseBeginDateTimePicker.StateCommon.Border.Rounding = 2;
            this.nurseBeginDateTimePicker.StateCommon.Border.Width = 1;
            this.nurseBeginDateTimePicker.TabIndex = 15;
            this.nurseBeginDateTimePicker.ValueNullable = new System.DateTime(2010, 1, 29, 18, 23, 4, 103);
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
            this.nurseVisitTimeComboBox.Location = new System.Drawing.Point(166, 211);
            this.nurseVisitTimeComboBox.Name = "nurseVisitTimeComboBox";
            this.nurseVisitTimeComboBox.ShowClearButton = true;
            this.nurseVisitTimeComboBox.Size = new System.Drawing.Size(153, 23);
            this.nurseVisitTimeComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.nurseVisitTimeComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseVisitTimeComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseVisitTimeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.nurseVisitTimeComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.nurseVisitTimeComboBox.TabIndex = 13;
            this.nurseVisitTimeComboBox.ToolTip = "";
            // 
            // nurseHoursNumericUpDown
            // 
            this.nurseHoursNumericUpDown.AlwaysActive = false;
            this.nurseHoursNumericUpDown.IsRequired = false;
            this.nurseHoursNumericUpDown.Location = new System.Drawing.Point(32, 210);
            this.nurseHoursNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nurseHoursNumericUpDown.Name = "nurseHoursNumericUpDown";
            this.nurseHoursNumericUpDown.Size = new System.Drawing.Size(59, 24);
            this.nurseHoursNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nurseHoursNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseHoursNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nurseHoursNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseHoursNumericUpDown.StateCommon.Border.Rounding = 2;
            this.nurseHoursNumericUpDown.StateCommon.Border.Width = 1;
            this.nurseHoursNumericUpDown.TabIndex = 11;
            // 
            // nurseTypeNurseMidRadioButton
            // 
            this.nurseTypeNurseMidRadioButton.Location = new System.Drawing.Point(238, 135);
            this.nurseTypeNurseMidRadioButton.Name = "nurseTypeNurseMidRadioButton";
            this.nurseTypeNurseMidRadioButton.Size = new System.Drawing.Size(100, 20);
            this.nurseTypeNurseMidRadioButton.TabIndex = 7;
            this.nurseTypeNurseMidRadioButton.Values.Text = "środowiskowa";
            // 
            // nurseTypeNurseMidAmbRadioButton
            // 
            this.nurseTypeNurseMidAmbRadioButton.Location = new System.Drawing.Point(238, 109);
            this.nurseTypeNurseMidAmbRadioButton.Name = "nurseTypeNurseMidAmbRadioButton";
            this.nurseTypeNurseMidAmbRadioButton.Size = new System.Drawing.Size(101, 20);
            this.nurseTypeNurseMidAmbRadioButton.TabIndex = 6;
            this.nurseTypeNurseMidAmbRadioButton.Values.Text = "ambulatoryjna";
            // 
            // nurseTypeNurseRadioButton
            // 
            this.nurseTypeNurseRadioButton.Location = new System.Drawing.Point(43, 135);
            this.nurseTypeNurseRadioButton.Name = "nurseTypeNurseRadioButton";
            this.nurseTypeNurseRadioButton.Size = new System.Drawing.Size(100, 20);
            this.nurseTypeNurseRadioButton.TabIndex = 5;
            this.nurseTypeNurseRadioButton.Values.Text = "środowiskowa";
            // 
            // nurseTypeNurseAmbRadioButton
            // 
            this.nurseTypeNurseAmbRadioButton.Checked = true;
            this.nurseTypeNurseAmbRadioButton.Location = new System.Drawing.Point(43, 109);
            this.nurseTypeNurseAmbRadioButton.Name = "nurseTypeNurseAmbRadioButton";
            this.nurseTypeNurseAmbRadioButton.Size = new System.Drawing.Size(101, 20);
            this.nurseTypeNurseAmbRadioButton.TabIndex = 4;
            this.nurseTypeNurseAmbRadioButton.Values.Text = "ambulatoryjna";
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.ControlCode = null;
            this.kryptonLabel23.Location = new System.Drawing.Point(218, 84);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel23.TabIndex = 3;
            this.kryptonLabel23.Values.Text = "Położna";
            // 
            // nurseWorkNumberTextBox
            // 
            this.nurseWorkNumberTextBox.AlwaysActive = false;
            this.nurseWorkNumberTextBox.ControlCode = null;
            this.nurseWorkNumberTextBox.IsRequired = false;
            this.nurseWorkNumberTextBox.Location = new System.Drawing.Point(32, 40);
            this.nurseWorkNumberTextBox.Name = "nurseWorkNumberTextBox";
            this.nurseWorkNumberTextBox.Size = new System.Drawing.Size(224, 22);
            this.nurseWorkNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nurseWorkNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseWorkNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nurseWorkNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nurseWorkNumberTextBox.StateCommon.Border.Rounding = 2;
            this.nurseWorkNumberTextBox.StateCommon.Border.Width = 1;
            this.nurseWorkNumberTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.nurseWorkNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nurseWorkNumberTextBox.TabIndex = 1;
            this.nurseWorkNumberTextBox.ToolTip = "";
            this.nurseWorkNumberTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.nurseWorkNumberTextBox.WatermarkText = null;
            // 
            // step4PageDoctorNurse
            // 
            this.step4PageDoctorNurse.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step4PageDoctorNurse.Controls.Add(this.cellsDataGridView);
            this.step4PageDoctorNurse.Controls.Add(this.kryptonLabel19);
            this.step4PageDoctorNurse.Flags = 65535;
            this.step4PageDoctorNurse.LastVisibleSet = true;
            this.step4PageDoctorNurse.MinimumSize = new System.Drawing.Size(50, 50);
            this.step4PageDoctorNurse.Name = "step4PageDoctorNurse";
            this.step4PageDoctorNurse.Size = new System.Drawing.Size(801, 545);
            this.step4PageDoctorNurse.Text = "kryptonPage4";
            this.step4PageDoctorNurse.ToolTipTitle = "Page ToolTip";
            this.step4PageDoctorNurse.UniqueName = "821E879BD0E3403E821E879BD0E3403E";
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
            this.cellNameColumn});
            this.cellsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cellsDataGridView.Location = new System.Drawing.Point(24, 40);
            this.cellsDataGridView.Name = "cellsDataGridView";
            this.cellsDataGridView.ReadOnly = true;
            this.cellsDataGridView.RowHeadersVisible = false;
            this.cellsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cellsDataGridView.Size = new System.Drawing.Size(758, 485);
            this.cellsDataGridView.TabIndex = 7;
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
            // step5DoctorNursePage
            // 
            this.step5DoctorNursePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step5DoctorNursePage.Controls.Add(this.kryptonGroup3);
            this.step5DoctorNursePage.Controls.Add(this.deleteTermButton);
            this.step5DoctorNursePage.Controls.Add(this.addTermButton);
            this.step5DoctorNursePage.Controls.Add(this.cellsTermComboBox);
            this.step5DoctorNursePage.Controls.Add(kryptonLabel20);
            this.step5DoctorNursePage.Flags = 65535;
            this.step5DoctorNursePage.LastVisibleSet = true;
            this.step5DoctorNursePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step5DoctorNursePage.Name = "step5DoctorNursePage";
            this.step5DoctorNursePage.Size = new System.Drawing.Size(801, 545);
            this.step5DoctorNursePage.Text = "kryptonPage4";
            this.step5DoctorNursePage.ToolTipTitle = "Page ToolTip";
            this.step5DoctorNursePage.UniqueName = "674A315574B64385674A315574B64385";
            // 
            // kryptonGroup3
            // 
            this.kryptonGroup3.Location = new System.Drawing.Point(12, 54);
            this.kryptonGroup3.Name = "kryptonGroup3";
            // 
            // kryptonGroup3.Panel
            // 
            this.kryptonGroup3.Panel.Controls.Add(this.termsDataGridView);
            this.kryptonGroup3.Size = new System.Drawing.Size(546, 386);
            this.kryptonGroup3.TabIndex = 6;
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
            this.Column1,
            this.Column2,
            this.Column3,
            this.Termin,
            this.staffCellIDDataGridViewTextBoxColumn,
            this.cellNameDataGridViewTextBoxColumn});
            this.termsDataGridView.DataSource = this.scheduleToDisplayBindingSource;
            this.termsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.termsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.termsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.termsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.termsDataGridView.HideOuterBorders = true;
            this.termsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.termsDataGridView.Name = "termsDataGridView";
            this.termsDataGridView.ReadOnly = true;
            this.termsDataGridView.RowHeadersVisible = false;
            this.termsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.termsDataGridView.Size = new System.Drawing.Size(544, 384);
            this.termsDataGridView.TabIndex = 2;
            this.termsDataGridView.SelectionChanged += new System.EventHandler(this.termsDataGridView_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Day";
            this.Column1.HeaderText = "Dzień";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Hours";
            this.Column2.HeaderText = "Godziny";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "VisitKind";
            this.Column3.HeaderText = "Typ wizyty";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Termin
            // 
            this.Termin.DataPropertyName = "Dates";
            this.Termin.HeaderText = "Termin";
            this.Termin.Name = "Termin";
            this.Termin.ReadOnly = true;
            // 
            // staffCellIDDataGridViewTextBoxColumn
            // 
            this.staffCellIDDataGridViewTextBoxColumn.DataPropertyName = "StaffCellID";
            this.staffCellIDDataGridViewTextBoxColumn.HeaderText = "StaffCellID";
            this.staffCellIDDataGridViewTextBoxColumn.Name = "staffCellIDDataGridViewTextBoxColumn";
            this.staffCellIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.staffCellIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // cellNameDataGridViewTextBoxColumn
            // 
            this.cellNameDataGridViewTextBoxColumn.DataPropertyName = "CellName";
            this.cellNameDataGridViewTextBoxColumn.HeaderText = "CellName";
            this.cellNameDataGridViewTextBoxColumn.Name = "cellNameDataGridViewTextBoxColumn";
            this.cellNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.cellNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // scheduleToDisplayBindingSource
            // 
            this.scheduleToDisplayBindingSource.DataSource = typeof(GabinetDAO.UIObjects.ScheduleToDisplay);
            // 
            // deleteTermButton
            // 
            this.deleteTermButton.ControlCode = null;
            this.deleteTermButton.Enabled = false;
            this.deleteTermButton.Location = new System.Drawing.Point(582, 85);
            this.deleteTermButton.Name = "deleteTermButton";
            this.deleteTermButton.Size = new System.Drawing.Size(90, 25);
            this.deleteTermButton.TabIndex = 5;
            this.deleteTermButton.Values.Text = "Usuń";
            this.deleteTermButton.Click += new System.EventHandler(this.deleteTermButton_Click);
            // 
            // addTermButton
            // 
            this.addTermButton.ControlCode = null;
            this.addTermButton.Location = new System.Drawing.Point(582, 54);
            this.addTermButton.Name = "addTermButton";
            this.addTermButton.Size = new System.Drawing.Size(90, 25);
            this.addTermButton.TabIndex = 3;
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
            this.cellsTermComboBox.Location = new System.Drawing.Point(81, 18);
            this.cellsTermComboBox.Name = "cellsTermComboBox";
            this.cellsTermComboBox.ShowClearButton = true;
            this.cellsTermComboBox.Size = new System.Drawing.Size(309, 23);
            this.cellsTermComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cellsTermComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellsTermComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellsTermComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.cellsTermComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.cellsTermComboBox.TabIndex = 1;
            this.cellsTermComboBox.ToolTip = "";
            this.cellsTermComboBox.SelectedIndexChanged += new System.EventHandler(this.cellsTermComboBox_SelectedIndexChanged);
            // 
            // step6DoctorPage
            // 
            this.step6DoctorPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step6DoctorPage.Controls.Add(this.proSeniorCheckBox);
            this.step6DoctorPage.Controls.Add(this.defaultLabel10);
            this.step6DoctorPage.Controls.Add(this.tbAdditionalLine);
            this.step6DoctorPage.Controls.Add(this.kryptonGroup4);
            this.step6DoctorPage.Controls.Add(this.stampTextBox3);
            this.step6DoctorPage.Controls.Add(this.stampTextBox2);
            this.step6DoctorPage.Controls.Add(this.stampTextBox1);
            this.step6DoctorPage.Controls.Add(this.defaultRadioButton1);
            this.step6DoctorPage.Controls.Add(this.defaultStampButton);
            this.step6DoctorPage.Controls.Add(this.prescSerieComboBox);
            this.step6DoctorPage.Controls.Add(this.defaultLabel3);
            this.step6DoctorPage.Controls.Add(this.prescStaffCellComboBox);
            this.step6DoctorPage.Controls.Add(this.deleteRecButton);
            this.step6DoctorPage.Controls.Add(this.addRecButton);
            this.step6DoctorPage.Controls.Add(kryptonLabel43);
            this.step6DoctorPage.Flags = 65535;
            this.step6DoctorPage.LastVisibleSet = true;
            this.step6DoctorPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step6DoctorPage.Name = "step6DoctorPage";
            this.step6DoctorPage.Size = new System.Drawing.Size(801, 545);
            this.step6DoctorPage.Text = "Numery recept";
            this.step6DoctorPage.ToolTipTitle = "Page ToolTip";
            this.step6DoctorPage.UniqueName = "920978502144427C920978502144427C";
            // 
            // proSeniorCheckBox
            // 
            this.proSeniorCheckBox.Location = new System.Drawing.Point(17, 332);
            this.proSeniorCheckBox.Name = "proSeniorCheckBox";
            this.proSeniorCheckBox.Size = new System.Drawing.Size(411, 20);
            this.proSeniorCheckBox.TabIndex = 44;
            this.proSeniorCheckBox.Values.Text = "Wstawiaj na recepcie domyślnie odpłatność dla seniora jeśli to możliwe";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(17, 362);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(271, 20);
            this.defaultLabel10.TabIndex = 37;
            this.defaultLabel10.Values.Text = "Dodatkowa linia w pieczątce świadczeniodawcy:";
            // 
            // tbAdditionalLine
            // 
            this.tbAdditionalLine.AlwaysActive = false;
            this.tbAdditionalLine.ControlCode = null;
            this.tbAdditionalLine.IsRequired = false;
            this.tbAdditionalLine.Location = new System.Drawing.Point(338, 362);
            this.tbAdditionalLine.MaxLength = 30;
            this.tbAdditionalLine.Name = "tbAdditionalLine";
            this.tbAdditionalLine.Size = new System.Drawing.Size(233, 22);
            this.tbAdditionalLine.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbAdditionalLine.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAdditionalLine.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbAdditionalLine.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAdditionalLine.StateCommon.Border.Rounding = 2;
            this.tbAdditionalLine.StateCommon.Border.Width = 1;
            this.tbAdditionalLine.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbAdditionalLine.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbAdditionalLine.TabIndex = 36;
            this.tbAdditionalLine.ToolTip = "";
            this.tbAdditionalLine.WatermarkColor = System.Drawing.Color.Silver;
            this.tbAdditionalLine.WatermarkText = null;
            // 
            // kryptonGroup4
            // 
            this.kryptonGroup4.Location = new System.Drawing.Point(16, 40);
            this.kryptonGroup4.Name = "kryptonGroup4";
            // 
            // kryptonGroup4.Panel
            // 
            this.kryptonGroup4.Panel.Controls.Add(this.prescsDataGridView);
            this.kryptonGroup4.Size = new System.Drawing.Size(556, 254);
            this.kryptonGroup4.TabIndex = 43;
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
            this.cellNameDataGridViewTextBoxColumn1,
            this.staffCellIDDataGridViewTextBoxColumn1});
            this.prescsDataGridView.DataSource = this.prescriptionNumberBindingSource;
            this.prescsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prescsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.prescsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.prescsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlRibbon;
            this.prescsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.prescsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.prescsDataGridView.HideOuterBorders = true;
            this.prescsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.prescsDataGridView.Name = "prescsDataGridView";
            this.prescsDataGridView.ReadOnly = true;
            this.prescsDataGridView.RowHeadersVisible = false;
            this.prescsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.prescsDataGridView.Size = new System.Drawing.Size(554, 252);
            this.prescsDataGridView.TabIndex = 16;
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
            // cellNameDataGridViewTextBoxColumn1
            // 
            this.cellNameDataGridViewTextBoxColumn1.DataPropertyName = "CellName";
            this.cellNameDataGridViewTextBoxColumn1.HeaderText = "CellName";
            this.cellNameDataGridViewTextBoxColumn1.Name = "cellNameDataGridViewTextBoxColumn1";
            this.cellNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.cellNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // staffCellIDDataGridViewTextBoxColumn1
            // 
            this.staffCellIDDataGridViewTextBoxColumn1.DataPropertyName = "StaffCellID";
            this.staffCellIDDataGridViewTextBoxColumn1.HeaderText = "StaffCellID";
            this.staffCellIDDataGridViewTextBoxColumn1.Name = "staffCellIDDataGridViewTextBoxColumn1";
            this.staffCellIDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.staffCellIDDataGridViewTextBoxColumn1.Visible = false;
            // 
            // prescriptionNumberBindingSource
            // 
            this.prescriptionNumberBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Prescriptions.PrescriptionNumber);
            // 
            // stampTextBox3
            // 
            this.stampTextBox3.AlwaysActive = false;
            this.stampTextBox3.ControlCode = null;
            this.stampTextBox3.Enabled = false;
            this.stampTextBox3.IsRequired = false;
            this.stampTextBox3.Location = new System.Drawing.Point(339, 446);
            this.stampTextBox3.MaxLength = 25;
            this.stampTextBox3.Name = "stampTextBox3";
            this.stampTextBox3.Size = new System.Drawing.Size(233, 22);
            this.stampTextBox3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.stampTextBox3.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.stampTextBox3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox3.StateCommon.Border.Rounding = 2;
            this.stampTextBox3.StateCommon.Border.Width = 1;
            this.stampTextBox3.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.stampTextBox3.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.stampTextBox3.TabIndex = 42;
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
            this.stampTextBox2.Location = new System.Drawing.Point(339, 418);
            this.stampTextBox2.MaxLength = 25;
            this.stampTextBox2.Name = "stampTextBox2";
            this.stampTextBox2.Size = new System.Drawing.Size(233, 22);
            this.stampTextBox2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.stampTextBox2.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.stampTextBox2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox2.StateCommon.Border.Rounding = 2;
            this.stampTextBox2.StateCommon.Border.Width = 1;
            this.stampTextBox2.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.stampTextBox2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.stampTextBox2.TabIndex = 41;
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
            this.stampTextBox1.Location = new System.Drawing.Point(339, 390);
            this.stampTextBox1.MaxLength = 25;
            this.stampTextBox1.Name = "stampTextBox1";
            this.stampTextBox1.Size = new System.Drawing.Size(233, 22);
            this.stampTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.stampTextBox1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.stampTextBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stampTextBox1.StateCommon.Border.Rounding = 2;
            this.stampTextBox1.StateCommon.Border.Width = 1;
            this.stampTextBox1.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.stampTextBox1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.stampTextBox1.TabIndex = 40;
            this.stampTextBox1.ToolTip = "";
            this.stampTextBox1.WatermarkColor = System.Drawing.Color.Silver;
            this.stampTextBox1.WatermarkText = null;
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(214, 390);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(120, 20);
            this.defaultRadioButton1.TabIndex = 39;
            this.defaultRadioButton1.Values.Text = "Użyj następującej:";
            this.defaultRadioButton1.CheckedChanged += new System.EventHandler(this.defaultRadioButton1_CheckedChanged);
            // 
            // defaultStampButton
            // 
            this.defaultStampButton.Checked = true;
            this.defaultStampButton.Location = new System.Drawing.Point(22, 390);
            this.defaultStampButton.Name = "defaultStampButton";
            this.defaultStampButton.Size = new System.Drawing.Size(184, 20);
            this.defaultStampButton.TabIndex = 38;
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
            this.prescSerieComboBox.Location = new System.Drawing.Point(121, 299);
            this.prescSerieComboBox.Name = "prescSerieComboBox";
            this.prescSerieComboBox.ShowClearButton = true;
            this.prescSerieComboBox.Size = new System.Drawing.Size(329, 23);
            this.prescSerieComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.prescSerieComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prescSerieComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prescSerieComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.prescSerieComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.prescSerieComboBox.TabIndex = 37;
            this.prescSerieComboBox.ToolTip = "";
            this.prescSerieComboBox.ValueMember = "Name";
            this.prescSerieComboBox.SelectedValueChanged += new System.EventHandler(this.prescSerieComboBox_SelectedValueChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(19, 300);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(96, 20);
            this.defaultLabel3.TabIndex = 36;
            this.defaultLabel3.Values.Text = "Domyślna seria:";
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
            this.prescStaffCellComboBox.Location = new System.Drawing.Point(401, 12);
            this.prescStaffCellComboBox.Name = "prescStaffCellComboBox";
            this.prescStaffCellComboBox.ShowClearButton = true;
            this.prescStaffCellComboBox.Size = new System.Drawing.Size(171, 23);
            this.prescStaffCellComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.prescStaffCellComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prescStaffCellComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.prescStaffCellComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.prescStaffCellComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.prescStaffCellComboBox.TabIndex = 35;
            this.prescStaffCellComboBox.ToolTip = "";
            this.prescStaffCellComboBox.ValueMember = "CellName";
            this.prescStaffCellComboBox.SelectedValueChanged += new System.EventHandler(this.prescStaffCellComboBox_SelectedValueChanged);
            // 
            // deleteRecButton
            // 
            this.deleteRecButton.ControlCode = null;
            this.deleteRecButton.Location = new System.Drawing.Point(589, 74);
            this.deleteRecButton.Name = "deleteRecButton";
            this.deleteRecButton.Size = new System.Drawing.Size(90, 25);
            this.deleteRecButton.TabIndex = 34;
            this.deleteRecButton.Values.Text = "Usuń";
            // 
            // addRecButton
            // 
            this.addRecButton.ControlCode = null;
            this.addRecButton.Location = new System.Drawing.Point(589, 43);
            this.addRecButton.Name = "addRecButton";
            this.addRecButton.Size = new System.Drawing.Size(90, 25);
            this.addRecButton.TabIndex = 33;
            this.addRecButton.Values.Text = "Dodaj";
            this.addRecButton.Click += new System.EventHandler(this.addRecButton_Click_1);
            // 
            // staffCellBindingSource
            // 
            this.staffCellBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Staff.StaffCell);
            // 
            // recNumberBindingSource
            // 
            this.recNumberBindingSource.DataSource = typeof(GabinetDAO.UIObjects.RecNumber);
            // 
            // cellsBindingSource
            // 
            this.cellsBindingSource.DataSource = typeof(GabinetDAO.UIObjects.UnitData.Cell);
            // 
            // previousButton
            // 
            this.previousButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.previousButton.ControlCode = null;
            this.previousButton.Location = new System.Drawing.Point(480, 7);
            this.previousButton.Name = "previousButton";
            this.previousButton.Size = new System.Drawing.Size(90, 25);
            this.previousButton.TabIndex = 3;
            this.previousButton.Values.Text = "Wstecz";
            this.previousButton.Visible = false;
            this.previousButton.Click += new System.EventHandler(this.previousButton_Click);
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 544);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(801, 1);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(801, 1);
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // NewUser
            // 
            this.AdditionalInformations = "Przejdź koljne kroki kreatora aby dodać nowego pracownika";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(801, 647);
            controlSettings3.AccessAction1Description = null;
            controlSettings3.AccessAction1Rights = null;
            controlSettings3.AccessAction2Description = null;
            controlSettings3.AccessAction2Rights = null;
            controlSettings3.AccessAction3Description = null;
            controlSettings3.AccessAction3Rights = null;
            controlSettings3.VisibleRights = null;
            this.ControlSettingsObject = controlSettings3;
            this.DialogTitle = "Edycja personelu";
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "NewUser";
            this.Text = "Edycja personelu";
            this.Title = "Dodaj nowego pracownika";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewUser_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.step1Page)).EndInit();
            this.step1Page.ResumeLayout(false);
            this.step1Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2Page)).EndInit();
            this.step2Page.ResumeLayout(false);
            this.step2Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prefixTitleComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step3DoctorPage)).EndInit();
            this.step3DoctorPage.ResumeLayout(false);
            this.step3DoctorPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.specsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffSpecsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contractsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medContractBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doctorVisitTimeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step3NursePage)).EndInit();
            this.step3NursePage.ResumeLayout(false);
            this.step3NursePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nurseVisitTimeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step4PageDoctorNurse)).EndInit();
            this.step4PageDoctorNurse.ResumeLayout(false);
            this.step4PageDoctorNurse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step5DoctorNursePage)).EndInit();
            this.step5DoctorNursePage.ResumeLayout(false);
            this.step5DoctorNursePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3.Panel)).EndInit();
            this.kryptonGroup3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3)).EndInit();
            this.kryptonGroup3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleToDisplayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsTermComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step6DoctorPage)).EndInit();
            this.step6DoctorPage.ResumeLayout(false);
            this.step6DoctorPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4.Panel)).EndInit();
            this.kryptonGroup4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4)).EndInit();
            this.kryptonGroup4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prescsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescriptionNumberBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescSerieComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescStaffCellComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recNumberBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultNavigator mainNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage step1Page;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2Page;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton manRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton womanRadioButton;
        private renneMex.Controls.Controls.DefaultTextBox surnameTextBox;
        private renneMex.Controls.Controls.DefaultTextBox firstNameTextBox;
        private ComponentFactory.Krypton.Navigator.KryptonPage step3DoctorPage;
        private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressEdit;
        private renneMex.Controls.Controls.DefaultTextBox confPasswordTextBox;
        private renneMex.Controls.Controls.DefaultTextBox passwordTextBox;
        private renneMex.Controls.Controls.DefaultTextBox loginTextBox;
        private renneMex.Controls.Controls.DefaultComboBox prefixTitleComboBox;
        private renneMex.Controls.Controls.DefaultRadioButton doctorRadioButton;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultRadioButton regRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton nurseRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton adminRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private renneMex.Controls.Controls.DefaultDateTimePicker doctorworkFromDateTimePicker;
        private renneMex.Controls.Controls.DefaultComboBox doctorVisitTimeComboBox;
        private renneMex.Controls.Controls.DefaultNumericUpDown doctorHoursNumericUpDown;
        private renneMex.Controls.Controls.DefaultRadioButton doctorZozRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton doctorTypeSpecRadioButton;
        private renneMex.Controls.Controls.DefaultTextBox doctorWorkNumberTextBox;
        private ComponentFactory.Krypton.Navigator.KryptonPage step3NursePage;
        private renneMex.Controls.Controls.DefaultDateTimePicker nurseBeginDateTimePicker;
        private renneMex.Controls.Controls.DefaultComboBox nurseVisitTimeComboBox;
        private renneMex.Controls.Controls.DefaultNumericUpDown nurseHoursNumericUpDown;
        private renneMex.Controls.Controls.DefaultRadioButton nurseTypeNurseMidRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton nurseTypeNurseMidAmbRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton nurseTypeNurseRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton nurseTypeNurseAmbRadioButton;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel23;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel22;
        private renneMex.Controls.Controls.DefaultTextBox nurseWorkNumberTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel21;
        private ComponentFactory.Krypton.Navigator.KryptonPage step4PageDoctorNurse;
        private renneMex.Controls.Controls.DefaultDataGridView cellsDataGridView;
        private ComponentFactory.Krypton.Navigator.KryptonPage step5DoctorNursePage;
        private renneMex.Controls.Controls.DefaultDataGridView termsDataGridView;
        private renneMex.Controls.Controls.DefaultButton deleteTermButton;
        private renneMex.Controls.Controls.DefaultButton addTermButton;
        private renneMex.Controls.Controls.DefaultComboBox cellsTermComboBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel19;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup3;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private renneMex.Controls.Controls.DefaultDataGridView specsDataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultDataGridView contractsDataGridView;
        private renneMex.Controls.Controls.DefaultButton deleteButton;
        private renneMex.Controls.Controls.DefaultButton addButton;
        private renneMex.Controls.Controls.DefaultButton deleteContractButton;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private System.Windows.Forms.BindingSource medContractBindingSource;
        private System.Windows.Forms.BindingSource staffSpecsBindingSource;
        private System.Windows.Forms.BindingSource scheduleToDisplayBindingSource;
        private System.Windows.Forms.BindingSource staffCellBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validToDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn levelNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specLevelDataGridViewTextBoxColumn;
        private renneMex.Controls.Controls.DefaultTextBox phone2TextBox;
        private renneMex.Controls.Controls.DefaultTextBox phoneTextBox;
        private renneMex.Controls.Controls.DefaultTextBox peselTextBox;
        private renneMex.Controls.Controls.DefaultTextBox emailTextBox;
        private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressForwEdit;
        private renneMex.Controls.Controls.DefaultCheckBox copyFormAddressCheckBox;
        private ComponentFactory.Krypton.Navigator.KryptonPage step6DoctorPage;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup4;
        private renneMex.Controls.Controls.DefaultButton deleteRecButton;
        private renneMex.Controls.Controls.DefaultButton addRecButton;
        private renneMex.Controls.Controls.DefaultDataGridView prescsDataGridView;
        private System.Windows.Forms.BindingSource prescriptionNumberBindingSource;
        private renneMex.Controls.Controls.DefaultComboBox prescStaffCellComboBox;
        private renneMex.Controls.Controls.DefaultTextBox stampTextBox3;
        private renneMex.Controls.Controls.DefaultTextBox stampTextBox2;
        private renneMex.Controls.Controls.DefaultTextBox stampTextBox1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultStampButton;
        private renneMex.Controls.Controls.DefaultComboBox prescSerieComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private System.Windows.Forms.BindingSource recNumberBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Termin;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffCellIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seria;
        private System.Windows.Forms.DataGridViewTextBoxColumn CellName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffCellIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource cellsBindingSource;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private renneMex.Controls.Controls.DefaultTextBox tbAdditionalLine;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private renneMex.Controls.Controls.DefaultButton previousButton;
        private System.Windows.Forms.DataGridViewImageColumn cellAssignColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameColumn;
        private renneMex.Controls.Controls.DefaultCheckBox proSeniorCheckBox;
    }
}

#pragma warning restore 1591
