namespace GabinetModule.UI.Dialogs.Schedule
{
    partial class NfzTermAddDialog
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
            renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings controlSettings2 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.step1Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.step2ReferralButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultWrapLabel1 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.newPatientPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.step1CIWCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step1CKCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step1CIBCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step1CZCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step1EntButton = new renneMex.Controls.Controls.DefaultButton();
            this.step1EntTextLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.patientIDTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.addressEdit1 = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            this.phoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.peselTextBox = new GabinetModule.UI.Controls.ValidatingControls.PeselTextBox();
            this.kryptonLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.surnameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.patientsSearchComboBox1 = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
            this.step1NewPatientRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step1CellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.step1SelectPatientRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step2Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.termStartDateLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.selectedDateMonthCalendar = new ComponentFactory.Krypton.Toolkit.KryptonMonthCalendar();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.step2StaffComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.firstTermLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.step2QueuesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.visitMedicalCategoriesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.step2AdmissionModesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.addModeInfodefaultButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.step2TermsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.step2DoctorNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.step2HourColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.step3Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultNavigator2 = new renneMex.Controls.Controls.DefaultNavigator();
            this.basePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.isFirstCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.toLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.isReportToNfzCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.commentaryTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.visitkindsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.toComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.fromLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.visitDateLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.doctorLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.patientLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.nfzPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.termNfzConfiguration1 = new GabinetModule.UI.Controls.SheduleControls.TermNfzConfiguration();
            kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).BeginInit();
            this.defaultNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step1Page)).BeginInit();
            this.step1Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newPatientPanel)).BeginInit();
            this.newPatientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientsSearchComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step1CellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2Page)).BeginInit();
            this.step2Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2StaffComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2QueuesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitMedicalCategoriesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2AdmissionModesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2TermsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step3Page)).BeginInit();
            this.step3Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator2)).BeginInit();
            this.defaultNavigator2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basePage)).BeginInit();
            this.basePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitkindsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nfzPage)).BeginInit();
            this.nfzPage.SuspendLayout();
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
            this.mainPicture.Location = new System.Drawing.Point(731, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(141, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(571, 7);
            this.okButton.Values.Text = "Dalej";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultNavigator1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(803, 499);
            this.kryptonSplitContainer2.SplitterDistance = 459;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(803, 561);
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.ControlCode = null;
            kryptonLabel3.Location = new System.Drawing.Point(11, 64);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(88, 20);
            kryptonLabel3.TabIndex = 62;
            kryptonLabel3.Values.Text = "Termin wizyty:";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.ControlCode = null;
            kryptonLabel2.Location = new System.Drawing.Point(11, 35);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(60, 20);
            kryptonLabel2.TabIndex = 61;
            kryptonLabel2.Values.Text = "Personel:";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.ControlCode = null;
            kryptonLabel1.Location = new System.Drawing.Point(11, 9);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(53, 20);
            kryptonLabel1.TabIndex = 60;
            kryptonLabel1.Values.Text = "Pacjent:";
            // 
            // defaultNavigator1
            // 
            this.defaultNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultNavigator1.Location = new System.Drawing.Point(0, 0);
            this.defaultNavigator1.Name = "defaultNavigator1";
            this.defaultNavigator1.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Group;
            this.defaultNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.step1Page,
            this.step2Page,
            this.step3Page});
            this.defaultNavigator1.SelectedIndex = 2;
            this.defaultNavigator1.Size = new System.Drawing.Size(803, 459);
            this.defaultNavigator1.TabIndex = 0;
            this.defaultNavigator1.Text = "defaultNavigator1";
            // 
            // step1Page
            // 
            this.step1Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step1Page.Controls.Add(this.step2ReferralButton);
            this.step1Page.Controls.Add(this.defaultWrapLabel1);
            this.step1Page.Controls.Add(this.newPatientPanel);
            this.step1Page.Controls.Add(this.defaultLabel5);
            this.step1Page.Controls.Add(this.patientsSearchComboBox1);
            this.step1Page.Controls.Add(this.step1NewPatientRadioButton);
            this.step1Page.Controls.Add(this.step1CellsComboBox);
            this.step1Page.Controls.Add(this.defaultLabel4);
            this.step1Page.Controls.Add(this.step1SelectPatientRadioButton);
            this.step1Page.Flags = 65534;
            this.step1Page.LastVisibleSet = true;
            this.step1Page.MinimumSize = new System.Drawing.Size(50, 50);
            this.step1Page.Name = "step1Page";
            this.step1Page.Size = new System.Drawing.Size(803, 459);
            this.step1Page.Text = "";
            this.step1Page.ToolTipTitle = "Page ToolTip";
            this.step1Page.UniqueName = "A0B4A66CDFAA4ED6A49913DA2B05BF34";
            // 
            // step2ReferralButton
            // 
            this.step2ReferralButton.ControlCode = null;
            this.step2ReferralButton.Location = new System.Drawing.Point(690, 341);
            this.step2ReferralButton.Name = "step2ReferralButton";
            this.step2ReferralButton.Size = new System.Drawing.Size(90, 25);
            this.step2ReferralButton.TabIndex = 7;
            this.step2ReferralButton.Values.Text = "Wybierz";
            this.step2ReferralButton.Click += new System.EventHandler(this.step2ReferralButton_Click);
            // 
            // defaultWrapLabel1
            // 
            this.defaultWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.defaultWrapLabel1.Location = new System.Drawing.Point(109, 341);
            this.defaultWrapLabel1.MaximumSize = new System.Drawing.Size(650, 60);
            this.defaultWrapLabel1.Name = "defaultWrapLabel1";
            this.defaultWrapLabel1.Size = new System.Drawing.Size(0, 15);
            // 
            // newPatientPanel
            // 
            this.newPatientPanel.Controls.Add(this.step1CIWCheckBox);
            this.newPatientPanel.Controls.Add(this.step1CKCheckBox);
            this.newPatientPanel.Controls.Add(this.step1CIBCheckBox);
            this.newPatientPanel.Controls.Add(this.step1CZCheckBox);
            this.newPatientPanel.Controls.Add(this.step1EntButton);
            this.newPatientPanel.Controls.Add(this.step1EntTextLabel);
            this.newPatientPanel.Controls.Add(this.defaultLabel3);
            this.newPatientPanel.Controls.Add(this.patientIDTextBox);
            this.newPatientPanel.Controls.Add(this.addressEdit1);
            this.newPatientPanel.Controls.Add(this.phoneTextBox);
            this.newPatientPanel.Controls.Add(this.peselTextBox);
            this.newPatientPanel.Controls.Add(this.kryptonLabel12);
            this.newPatientPanel.Controls.Add(this.surnameTextBox);
            this.newPatientPanel.Controls.Add(this.kryptonLabel11);
            this.newPatientPanel.Controls.Add(this.nameTextBox);
            this.newPatientPanel.Controls.Add(this.kryptonLabel10);
            this.newPatientPanel.Controls.Add(this.defaultLabel2);
            this.newPatientPanel.Enabled = false;
            this.newPatientPanel.Location = new System.Drawing.Point(12, 66);
            this.newPatientPanel.Name = "newPatientPanel";
            this.newPatientPanel.Size = new System.Drawing.Size(778, 269);
            this.newPatientPanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.newPatientPanel.TabIndex = 3;
            // 
            // step1CIWCheckBox
            // 
            this.step1CIWCheckBox.Location = new System.Drawing.Point(285, 248);
            this.step1CIWCheckBox.Name = "step1CIWCheckBox";
            this.step1CIWCheckBox.Size = new System.Drawing.Size(272, 20);
            this.step1CIWCheckBox.TabIndex = 39;
            this.step1CIWCheckBox.Values.Text = "Pacjent posiadający tytuł \"Inwalida wojskowy\"";
            // 
            // step1CKCheckBox
            // 
            this.step1CKCheckBox.Location = new System.Drawing.Point(563, 248);
            this.step1CKCheckBox.Name = "step1CKCheckBox";
            this.step1CKCheckBox.Size = new System.Drawing.Size(84, 20);
            this.step1CKCheckBox.TabIndex = 38;
            this.step1CKCheckBox.Values.Text = "Kombatant";
            // 
            // step1CIBCheckBox
            // 
            this.step1CIBCheckBox.Location = new System.Drawing.Point(14, 248);
            this.step1CIBCheckBox.Name = "step1CIBCheckBox";
            this.step1CIBCheckBox.Size = new System.Drawing.Size(265, 20);
            this.step1CIBCheckBox.TabIndex = 37;
            this.step1CIBCheckBox.Values.Text = "Pacjent posiadający tytuł \"Inwalida wojenny\"";
            // 
            // step1CZCheckBox
            // 
            this.step1CZCheckBox.Location = new System.Drawing.Point(14, 222);
            this.step1CZCheckBox.Name = "step1CZCheckBox";
            this.step1CZCheckBox.Size = new System.Drawing.Size(594, 20);
            this.step1CZCheckBox.TabIndex = 36;
            this.step1CZCheckBox.Values.Text = "Pacjent posiadający tytuł \"Zasłużonego Honorowego Dawcy Krwi\" lub \"Zasłużonego Dawcy Przeszczepu\"";
            // 
            // step1EntButton
            // 
            this.step1EntButton.ControlCode = null;
            this.step1EntButton.Location = new System.Drawing.Point(678, 191);
            this.step1EntButton.Name = "step1EntButton";
            this.step1EntButton.Size = new System.Drawing.Size(90, 25);
            this.step1EntButton.TabIndex = 35;
            this.step1EntButton.Values.Text = "Wybierz";
            this.step1EntButton.Click += new System.EventHandler(this.step1EntButton_Click);
            // 
            // step1EntTextLabel
            // 
            this.step1EntTextLabel.ControlCode = null;
            this.step1EntTextLabel.Location = new System.Drawing.Point(159, 196);
            this.step1EntTextLabel.Name = "step1EntTextLabel";
            this.step1EntTextLabel.Size = new System.Drawing.Size(84, 20);
            this.step1EntTextLabel.TabIndex = 34;
            this.step1EntTextLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(14, 196);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(141, 20);
            this.defaultLabel3.TabIndex = 33;
            this.defaultLabel3.Values.Text = "Ubezpieczenie pacjenta:";
            // 
            // patientIDTextBox
            // 
            this.patientIDTextBox.AlwaysActive = false;
            this.patientIDTextBox.ControlCode = null;
            this.patientIDTextBox.IsRequired = true;
            this.patientIDTextBox.Location = new System.Drawing.Point(312, 65);
            this.patientIDTextBox.MaxLength = 50;
            this.patientIDTextBox.MinimumSize = new System.Drawing.Size(0, 25);
            this.patientIDTextBox.Name = "patientIDTextBox";
            this.patientIDTextBox.ShortcutsEnabled = false;
            this.patientIDTextBox.Size = new System.Drawing.Size(117, 25);
            this.patientIDTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.patientIDTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.patientIDTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.patientIDTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.patientIDTextBox.StateCommon.Border.Rounding = 2;
            this.patientIDTextBox.StateCommon.Border.Width = 2;
            this.patientIDTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.patientIDTextBox.TabIndex = 32;
            this.patientIDTextBox.ToolTip = "";
            // 
            // addressEdit1
            // 
            this.addressEdit1.BackColor = System.Drawing.Color.White;
            this.addressEdit1.City = "";
            this.addressEdit1.Commune = null;
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.addressEdit1.ControlSettingsObject = controlSettings1;
            this.addressEdit1.Country = null;
            this.addressEdit1.County = null;
            this.addressEdit1.FlatNumber = "";
            this.addressEdit1.HouseNumber = "";
            this.addressEdit1.IsCountryVisible = true;
            this.addressEdit1.IsDataChanged = false;
            this.addressEdit1.IsPatientAddress = false;
            this.addressEdit1.Location = new System.Drawing.Point(13, 95);
            this.addressEdit1.Name = "addressEdit1";
            this.addressEdit1.Size = new System.Drawing.Size(762, 121);
            this.addressEdit1.State = null;
            this.addressEdit1.Street = "";
            this.addressEdit1.TabIndex = 23;
            this.addressEdit1.TransCode = "  -";
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.AlwaysActive = false;
            this.phoneTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.phoneTextBox.ControlCode = null;
            this.phoneTextBox.IsRequired = false;
            this.phoneTextBox.Location = new System.Drawing.Point(147, 67);
            this.phoneTextBox.MaxLength = 50;
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(160, 22);
            this.phoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phoneTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.phoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phoneTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.phoneTextBox.StateCommon.Border.Rounding = 2;
            this.phoneTextBox.StateCommon.Border.Width = 1;
            this.phoneTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phoneTextBox.TabIndex = 22;
            this.phoneTextBox.ToolTip = "";
            // 
            // peselTextBox
            // 
            this.peselTextBox.AllowButtonSpecToolTips = true;
            this.peselTextBox.AlwaysActive = false;
            this.peselTextBox.ControlCode = null;
            this.peselTextBox.HidePromptOnLeave = true;
            this.peselTextBox.IsRequired = false;
            this.peselTextBox.Location = new System.Drawing.Point(14, 67);
            this.peselTextBox.Mask = "99999999999";
            this.peselTextBox.Name = "peselTextBox";
            this.peselTextBox.Size = new System.Drawing.Size(127, 22);
            this.peselTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.peselTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.peselTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.peselTextBox.StateCommon.Border.Rounding = 2;
            this.peselTextBox.StateCommon.Border.Width = 1;
            this.peselTextBox.TabIndex = 20;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel12.ControlCode = null;
            this.kryptonLabel12.Location = new System.Drawing.Point(14, 50);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(45, 20);
            this.kryptonLabel12.TabIndex = 19;
            this.kryptonLabel12.Values.Text = "PESEL:";
            // 
            // surnameTextBox
            // 
            this.surnameTextBox.AllowButtonSpecToolTips = true;
            this.surnameTextBox.AlwaysActive = false;
            this.surnameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.surnameTextBox.ControlCode = null;
            this.surnameTextBox.IsRequired = true;
            this.surnameTextBox.Location = new System.Drawing.Point(394, 20);
            this.surnameTextBox.Name = "surnameTextBox";
            this.surnameTextBox.Size = new System.Drawing.Size(374, 24);
            this.surnameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.surnameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.surnameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.surnameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.surnameTextBox.StateCommon.Border.Rounding = 2;
            this.surnameTextBox.StateCommon.Border.Width = 2;
            this.surnameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.surnameTextBox.TabIndex = 17;
            this.surnameTextBox.ToolTip = "Nazwisko dwuczłonowe wpisz z łącznikiem, np. Nowak-Kowalski";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel11.ControlCode = null;
            this.kryptonLabel11.Location = new System.Drawing.Point(393, 3);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel11.TabIndex = 18;
            this.kryptonLabel11.Values.Text = "Nazwisko:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.AllowButtonSpecToolTips = true;
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.ControlCode = null;
            this.nameTextBox.IsRequired = true;
            this.nameTextBox.Location = new System.Drawing.Point(14, 20);
            this.nameTextBox.MaxLength = 128;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(374, 24);
            this.nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.nameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameTextBox.StateCommon.Border.Rounding = 2;
            this.nameTextBox.StateCommon.Border.Width = 2;
            this.nameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nameTextBox.TabIndex = 15;
            this.nameTextBox.ToolTip = "Jeśli pacjent posługuje się dwoma imionami wpisz je rozdzielone spacją, np. Jan Stanisław";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel10.ControlCode = null;
            this.kryptonLabel10.Location = new System.Drawing.Point(13, 3);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel10.TabIndex = 16;
            this.kryptonLabel10.Values.Text = "Imię (Imiona):";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(313, 47);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(102, 20);
            this.defaultLabel2.TabIndex = 40;
            this.defaultLabel2.Values.Text = "Numer kartoteki:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(21, 341);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel5.TabIndex = 2;
            this.defaultLabel5.Values.Text = "Skierowanie:";
            // 
            // patientsSearchComboBox1
            // 
            this.patientsSearchComboBox1.AlwaysActive = false;
            this.patientsSearchComboBox1.Data = null;
            this.patientsSearchComboBox1.DisplayMember = "FirstLastName";
            this.patientsSearchComboBox1.DropDownWidth = 458;
            this.patientsSearchComboBox1.IsRequired = false;
            this.patientsSearchComboBox1.Location = new System.Drawing.Point(171, 11);
            this.patientsSearchComboBox1.Name = "patientsSearchComboBox1";
            this.patientsSearchComboBox1.SelectedPatient = null;
            this.patientsSearchComboBox1.SelectedPatientID = -1;
            this.patientsSearchComboBox1.ShowClearButton = true;
            this.patientsSearchComboBox1.Size = new System.Drawing.Size(461, 23);
            this.patientsSearchComboBox1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.patientsSearchComboBox1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.patientsSearchComboBox1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.patientsSearchComboBox1.StateCommon.ComboBox.Border.Rounding = 2;
            this.patientsSearchComboBox1.StateCommon.ComboBox.Border.Width = 1;
            this.patientsSearchComboBox1.TabIndex = 2;
            this.patientsSearchComboBox1.Text = "patientsSearchComboBox1";
            // 
            // step1NewPatientRadioButton
            // 
            this.step1NewPatientRadioButton.Location = new System.Drawing.Point(12, 40);
            this.step1NewPatientRadioButton.Name = "step1NewPatientRadioButton";
            this.step1NewPatientRadioButton.Size = new System.Drawing.Size(281, 20);
            this.step1NewPatientRadioButton.TabIndex = 1;
            this.step1NewPatientRadioButton.Values.Text = "Wprowadź podstawowe dane nowego pacjenta";
            this.step1NewPatientRadioButton.CheckedChanged += new System.EventHandler(this.step1NewPatientRadioButton_CheckedChanged);
            // 
            // step1CellsComboBox
            // 
            this.step1CellsComboBox.AllowNull = false;
            this.step1CellsComboBox.AllowTextEditing = false;
            this.step1CellsComboBox.AlwaysActive = false;
            this.step1CellsComboBox.ControlCode = null;
            this.step1CellsComboBox.DisplayMember = "Name";
            this.step1CellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.step1CellsComboBox.DropDownWidth = 474;
            this.step1CellsComboBox.IsRequired = true;
            this.step1CellsComboBox.Location = new System.Drawing.Point(109, 415);
            this.step1CellsComboBox.Name = "step1CellsComboBox";
            this.step1CellsComboBox.ShowClearButton = false;
            this.step1CellsComboBox.Size = new System.Drawing.Size(477, 25);
            this.step1CellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.step1CellsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1CellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1CellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.step1CellsComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.step1CellsComboBox.TabIndex = 41;
            this.step1CellsComboBox.ToolTip = "";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(21, 418);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel4.TabIndex = 40;
            this.defaultLabel4.Values.Text = "Komórka:";
            // 
            // step1SelectPatientRadioButton
            // 
            this.step1SelectPatientRadioButton.Checked = true;
            this.step1SelectPatientRadioButton.Location = new System.Drawing.Point(12, 14);
            this.step1SelectPatientRadioButton.Name = "step1SelectPatientRadioButton";
            this.step1SelectPatientRadioButton.Size = new System.Drawing.Size(153, 20);
            this.step1SelectPatientRadioButton.TabIndex = 0;
            this.step1SelectPatientRadioButton.Values.Text = "Wybierz pacjenta z listy:";
            // 
            // step2Page
            // 
            this.step2Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2Page.Controls.Add(this.termStartDateLabel);
            this.step2Page.Controls.Add(this.defaultLabel11);
            this.step2Page.Controls.Add(this.selectedDateMonthCalendar);
            this.step2Page.Controls.Add(this.defaultLabel10);
            this.step2Page.Controls.Add(this.defaultPanel3);
            this.step2Page.Controls.Add(this.defaultPanel2);
            this.step2Page.Controls.Add(this.defaultPanel1);
            this.step2Page.Controls.Add(this.step2TermsDataGridView);
            this.step2Page.Flags = 65534;
            this.step2Page.LastVisibleSet = true;
            this.step2Page.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2Page.Name = "step2Page";
            this.step2Page.Size = new System.Drawing.Size(803, 459);
            this.step2Page.Text = "kryptonPage2";
            this.step2Page.ToolTipTitle = "Page ToolTip";
            this.step2Page.UniqueName = "CBBC9BF71C744FEAABA8664B4FF4F181";
            // 
            // termStartDateLabel
            // 
            this.termStartDateLabel.ControlCode = null;
            this.termStartDateLabel.Location = new System.Drawing.Point(102, 367);
            this.termStartDateLabel.Name = "termStartDateLabel";
            this.termStartDateLabel.Size = new System.Drawing.Size(84, 20);
            this.termStartDateLabel.TabIndex = 71;
            this.termStartDateLabel.Values.Text = "defaultLabel9";
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(9, 367);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(89, 20);
            this.defaultLabel11.TabIndex = 70;
            this.defaultLabel11.Values.Text = "Wybrana data:";
            // 
            // selectedDateMonthCalendar
            // 
            this.selectedDateMonthCalendar.Location = new System.Drawing.Point(9, 163);
            this.selectedDateMonthCalendar.MaxSelectionCount = 1;
            this.selectedDateMonthCalendar.Name = "selectedDateMonthCalendar";
            this.selectedDateMonthCalendar.OverrideBolded.Day.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.selectedDateMonthCalendar.OverrideBolded.Day.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.selectedDateMonthCalendar.OverrideBolded.Day.Content.ShortText.Color1 = System.Drawing.Color.Green;
            this.selectedDateMonthCalendar.SelectionEnd = new System.DateTime(2009, 8, 4, 0, 0, 0, 0);
            this.selectedDateMonthCalendar.SelectionStart = new System.DateTime(2009, 8, 4, 0, 0, 0, 0);
            this.selectedDateMonthCalendar.Size = new System.Drawing.Size(475, 184);
            this.selectedDateMonthCalendar.TabIndex = 69;
            this.selectedDateMonthCalendar.TodayDate = new System.DateTime(2009, 8, 4, 0, 0, 0, 0);
            this.selectedDateMonthCalendar.TodayText = "Dziś:";
            this.selectedDateMonthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.selectedDateMonthCalendar_DateChanged);
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(12, 142);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel10.TabIndex = 67;
            this.defaultLabel10.Values.Text = "Dzień:";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultLabel9);
            this.defaultPanel3.Controls.Add(this.step2StaffComboBox);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 104);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(803, 32);
            this.defaultPanel3.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel3.TabIndex = 66;
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(9, 7);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(60, 20);
            this.defaultLabel9.TabIndex = 62;
            this.defaultLabel9.Values.Text = "Personel:";
            // 
            // step2StaffComboBox
            // 
            this.step2StaffComboBox.AllowNull = true;
            this.step2StaffComboBox.AllowTextEditing = false;
            this.step2StaffComboBox.AlwaysActive = false;
            this.step2StaffComboBox.ControlCode = null;
            this.step2StaffComboBox.DisplayMember = "StaffFullNamename";
            this.step2StaffComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.step2StaffComboBox.DropDownWidth = 261;
            this.step2StaffComboBox.IsRequired = false;
            this.step2StaffComboBox.Location = new System.Drawing.Point(151, 6);
            this.step2StaffComboBox.Name = "step2StaffComboBox";
            this.step2StaffComboBox.ShowClearButton = true;
            this.step2StaffComboBox.Size = new System.Drawing.Size(391, 23);
            this.step2StaffComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.step2StaffComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2StaffComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2StaffComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.step2StaffComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.step2StaffComboBox.TabIndex = 63;
            this.step2StaffComboBox.ToolTip = "";
            this.step2StaffComboBox.SelectedIndexChanged += new System.EventHandler(this.step2StaffComboBox_SelectedIndexChanged);
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.firstTermLabel);
            this.defaultPanel2.Controls.Add(this.defaultLabel8);
            this.defaultPanel2.Controls.Add(this.step2QueuesComboBox);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 63);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(803, 41);
            this.defaultPanel2.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel2.TabIndex = 65;
            // 
            // firstTermLabel
            // 
            this.firstTermLabel.ControlCode = null;
            this.firstTermLabel.Location = new System.Drawing.Point(707, 9);
            this.firstTermLabel.Name = "firstTermLabel";
            this.firstTermLabel.Size = new System.Drawing.Size(84, 20);
            this.firstTermLabel.TabIndex = 63;
            this.firstTermLabel.Values.Text = "defaultLabel9";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(548, 9);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(153, 20);
            this.defaultLabel8.TabIndex = 62;
            this.defaultLabel8.Values.Text = "Pierwszy dostępny termin:";
            // 
            // step2QueuesComboBox
            // 
            this.step2QueuesComboBox.AllowNull = true;
            this.step2QueuesComboBox.AllowTextEditing = false;
            this.step2QueuesComboBox.AlwaysActive = false;
            this.step2QueuesComboBox.ControlCode = null;
            this.step2QueuesComboBox.DisplayMember = "QueueTitle";
            this.step2QueuesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.step2QueuesComboBox.DropDownWidth = 261;
            this.step2QueuesComboBox.IsRequired = false;
            this.step2QueuesComboBox.Location = new System.Drawing.Point(151, 6);
            this.step2QueuesComboBox.Name = "step2QueuesComboBox";
            this.step2QueuesComboBox.ShowClearButton = false;
            this.step2QueuesComboBox.Size = new System.Drawing.Size(391, 23);
            this.step2QueuesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.step2QueuesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2QueuesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2QueuesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.step2QueuesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.step2QueuesComboBox.TabIndex = 61;
            this.step2QueuesComboBox.ToolTip = "";
            this.step2QueuesComboBox.SelectedIndexChanged += new System.EventHandler(this.step2QueuesComboBox_SelectedIndexChanged);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.visitMedicalCategoriesComboBox);
            this.defaultPanel1.Controls.Add(this.step2AdmissionModesComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Controls.Add(this.addModeInfodefaultButton);
            this.defaultPanel1.Controls.Add(this.defaultLabel7);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(803, 63);
            this.defaultPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 64;
            // 
            // visitMedicalCategoriesComboBox
            // 
            this.visitMedicalCategoriesComboBox.AllowNull = false;
            this.visitMedicalCategoriesComboBox.AllowTextEditing = false;
            this.visitMedicalCategoriesComboBox.AlwaysActive = false;
            this.visitMedicalCategoriesComboBox.ControlCode = null;
            this.visitMedicalCategoriesComboBox.DisplayMember = "CodeName";
            this.visitMedicalCategoriesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.visitMedicalCategoriesComboBox.DropDownWidth = 474;
            this.visitMedicalCategoriesComboBox.IsRequired = false;
            this.visitMedicalCategoriesComboBox.Location = new System.Drawing.Point(151, 6);
            this.visitMedicalCategoriesComboBox.Name = "visitMedicalCategoriesComboBox";
            this.visitMedicalCategoriesComboBox.ShowClearButton = false;
            this.visitMedicalCategoriesComboBox.Size = new System.Drawing.Size(391, 23);
            this.visitMedicalCategoriesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.visitMedicalCategoriesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.visitMedicalCategoriesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.visitMedicalCategoriesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.visitMedicalCategoriesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.visitMedicalCategoriesComboBox.TabIndex = 12;
            this.visitMedicalCategoriesComboBox.ToolTip = "";
            this.visitMedicalCategoriesComboBox.ValueMember = "Code";
            this.visitMedicalCategoriesComboBox.SelectedIndexChanged += new System.EventHandler(this.step2EmergencyStateCheckBox_CheckedChanged);
            // 
            // step2AdmissionModesComboBox
            // 
            this.step2AdmissionModesComboBox.AllowNull = false;
            this.step2AdmissionModesComboBox.AllowTextEditing = false;
            this.step2AdmissionModesComboBox.AlwaysActive = false;
            this.step2AdmissionModesComboBox.ControlCode = null;
            this.step2AdmissionModesComboBox.DisplayMember = "CodeName";
            this.step2AdmissionModesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.step2AdmissionModesComboBox.DropDownWidth = 474;
            this.step2AdmissionModesComboBox.IsRequired = false;
            this.step2AdmissionModesComboBox.Location = new System.Drawing.Point(151, 35);
            this.step2AdmissionModesComboBox.Name = "step2AdmissionModesComboBox";
            this.step2AdmissionModesComboBox.ShowClearButton = false;
            this.step2AdmissionModesComboBox.Size = new System.Drawing.Size(391, 23);
            this.step2AdmissionModesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.step2AdmissionModesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2AdmissionModesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2AdmissionModesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.step2AdmissionModesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.step2AdmissionModesComboBox.TabIndex = 6;
            this.step2AdmissionModesComboBox.ToolTip = "";
            this.step2AdmissionModesComboBox.SelectedIndexChanged += new System.EventHandler(this.step2AdmissionModesComboBox_SelectedIndexChanged);
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(9, 38);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(88, 20);
            this.defaultLabel6.TabIndex = 4;
            this.defaultLabel6.Values.Text = "Tryb przyjęcia:";
            // 
            // addModeInfodefaultButton
            // 
            this.addModeInfodefaultButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.addModeInfodefaultButton.ControlCode = null;
            this.addModeInfodefaultButton.Location = new System.Drawing.Point(585, 33);
            this.addModeInfodefaultButton.Name = "addModeInfodefaultButton";
            this.addModeInfodefaultButton.Size = new System.Drawing.Size(25, 25);
            this.addModeInfodefaultButton.TabIndex = 7;
            this.addModeInfodefaultButton.Values.Text = "";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(9, 9);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(115, 20);
            this.defaultLabel7.TabIndex = 8;
            this.defaultLabel7.Values.Text = "Kategoria pacjenta:";
            // 
            // step2TermsDataGridView
            // 
            this.step2TermsDataGridView.AllowUserToAddRows = false;
            this.step2TermsDataGridView.AllowUserToDeleteRows = false;
            this.step2TermsDataGridView.AllowUserToOrderColumns = true;
            this.step2TermsDataGridView.AllowUserToResizeRows = false;
            this.step2TermsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.step2TermsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.step2DoctorNameColumn,
            this.step2HourColumn});
            this.step2TermsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.step2TermsDataGridView.Location = new System.Drawing.Point(251, 161);
            this.step2TermsDataGridView.Name = "step2TermsDataGridView";
            this.step2TermsDataGridView.ReadOnly = true;
            this.step2TermsDataGridView.RowHeadersVisible = false;
            this.step2TermsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.step2TermsDataGridView.Size = new System.Drawing.Size(536, 277);
            this.step2TermsDataGridView.TabIndex = 12;
            // 
            // step2DoctorNameColumn
            // 
            this.step2DoctorNameColumn.DataPropertyName = "DoctorText";
            this.step2DoctorNameColumn.HeaderText = "Personel";
            this.step2DoctorNameColumn.Name = "step2DoctorNameColumn";
            this.step2DoctorNameColumn.ReadOnly = true;
            // 
            // step2HourColumn
            // 
            this.step2HourColumn.DataPropertyName = "HourLabelText";
            this.step2HourColumn.HeaderText = "Godzina";
            this.step2HourColumn.Name = "step2HourColumn";
            this.step2HourColumn.ReadOnly = true;
            // 
            // step3Page
            // 
            this.step3Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step3Page.Controls.Add(this.defaultNavigator2);
            this.step3Page.Flags = 65534;
            this.step3Page.LastVisibleSet = true;
            this.step3Page.MinimumSize = new System.Drawing.Size(50, 50);
            this.step3Page.Name = "step3Page";
            this.step3Page.Size = new System.Drawing.Size(803, 459);
            this.step3Page.Text = "kryptonPage1";
            this.step3Page.ToolTipTitle = "Page ToolTip";
            this.step3Page.UniqueName = "175124E12FB44120059D518AFFE0C9A8";
            // 
            // defaultNavigator2
            // 
            this.defaultNavigator2.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.defaultNavigator2.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.defaultNavigator2.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.defaultNavigator2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultNavigator2.Location = new System.Drawing.Point(0, 0);
            this.defaultNavigator2.Name = "defaultNavigator2";
            this.defaultNavigator2.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.basePage,
            this.nfzPage});
            this.defaultNavigator2.SelectedIndex = 0;
            this.defaultNavigator2.Size = new System.Drawing.Size(803, 459);
            this.defaultNavigator2.TabIndex = 1;
            this.defaultNavigator2.Text = "defaultNavigator2";
            // 
            // basePage
            // 
            this.basePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.basePage.Controls.Add(this.isFirstCheckBox);
            this.basePage.Controls.Add(this.toLabel);
            this.basePage.Controls.Add(this.isReportToNfzCheckBox);
            this.basePage.Controls.Add(this.defaultLabel1);
            this.basePage.Controls.Add(this.commentaryTextBox);
            this.basePage.Controls.Add(this.visitkindsComboBox);
            this.basePage.Controls.Add(this.kryptonLabel6);
            this.basePage.Controls.Add(this.toComboBox);
            this.basePage.Controls.Add(this.fromLabel);
            this.basePage.Controls.Add(this.visitDateLabel);
            this.basePage.Controls.Add(this.doctorLabel);
            this.basePage.Controls.Add(this.patientLabel);
            this.basePage.Controls.Add(this.kryptonLabel5);
            this.basePage.Controls.Add(this.kryptonLabel4);
            this.basePage.Controls.Add(kryptonLabel3);
            this.basePage.Controls.Add(kryptonLabel2);
            this.basePage.Controls.Add(kryptonLabel1);
            this.basePage.Flags = 65534;
            this.basePage.LastVisibleSet = true;
            this.basePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.basePage.Name = "basePage";
            this.basePage.Size = new System.Drawing.Size(801, 432);
            this.basePage.Text = "Dane podstawowe";
            this.basePage.ToolTipTitle = "Page ToolTip";
            this.basePage.UniqueName = "5ACC630F905A429D4F866E48777AD8BC";
            // 
            // isFirstCheckBox
            // 
            this.isFirstCheckBox.Location = new System.Drawing.Point(14, 165);
            this.isFirstCheckBox.Name = "isFirstCheckBox";
            this.isFirstCheckBox.Size = new System.Drawing.Size(153, 20);
            this.isFirstCheckBox.TabIndex = 76;
            this.isFirstCheckBox.Values.Text = "Pacjent pierwszorazowy";
            // 
            // toLabel
            // 
            this.toLabel.ControlCode = null;
            this.toLabel.Location = new System.Drawing.Point(248, 88);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(84, 20);
            this.toLabel.TabIndex = 73;
            this.toLabel.Values.Text = "defaultLabel1";
            // 
            // isReportToNfzCheckBox
            // 
            this.isReportToNfzCheckBox.Location = new System.Drawing.Point(14, 190);
            this.isReportToNfzCheckBox.Name = "isReportToNfzCheckBox";
            this.isReportToNfzCheckBox.Size = new System.Drawing.Size(176, 20);
            this.isReportToNfzCheckBox.TabIndex = 75;
            this.isReportToNfzCheckBox.Values.Text = "Wizyta raportowana do NFZ";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(11, 215);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(57, 20);
            this.defaultLabel1.TabIndex = 74;
            this.defaultLabel1.Values.Text = "Notatka:";
            // 
            // commentaryTextBox
            // 
            this.commentaryTextBox.AlwaysActive = false;
            this.commentaryTextBox.ControlCode = null;
            this.commentaryTextBox.IsRequired = false;
            this.commentaryTextBox.Location = new System.Drawing.Point(101, 215);
            this.commentaryTextBox.MaxLength = 300;
            this.commentaryTextBox.MinimumSize = new System.Drawing.Size(261, 100);
            this.commentaryTextBox.Multiline = true;
            this.commentaryTextBox.Name = "commentaryTextBox";
            this.commentaryTextBox.Size = new System.Drawing.Size(559, 194);
            this.commentaryTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.commentaryTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.commentaryTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.commentaryTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.commentaryTextBox.StateCommon.Border.Rounding = 2;
            this.commentaryTextBox.StateCommon.Border.Width = 1;
            this.commentaryTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.commentaryTextBox.TabIndex = 72;
            this.commentaryTextBox.ToolTip = "";
            // 
            // visitkindsComboBox
            // 
            this.visitkindsComboBox.AllowNull = true;
            this.visitkindsComboBox.AllowTextEditing = false;
            this.visitkindsComboBox.AlwaysActive = false;
            this.visitkindsComboBox.ControlCode = null;
            this.visitkindsComboBox.DisplayMember = "name";
            this.visitkindsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.visitkindsComboBox.DropDownWidth = 261;
            this.visitkindsComboBox.IsRequired = false;
            this.visitkindsComboBox.Location = new System.Drawing.Point(101, 125);
            this.visitkindsComboBox.Name = "visitkindsComboBox";
            this.visitkindsComboBox.ShowClearButton = false;
            this.visitkindsComboBox.Size = new System.Drawing.Size(557, 23);
            this.visitkindsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.visitkindsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.visitkindsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.visitkindsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.visitkindsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.visitkindsComboBox.TabIndex = 71;
            this.visitkindsComboBox.ToolTip = "";
            this.visitkindsComboBox.ValueMember = "VisitKindID";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.ControlCode = null;
            this.kryptonLabel6.Location = new System.Drawing.Point(11, 125);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel6.TabIndex = 70;
            this.kryptonLabel6.Values.Text = "Typ wizyty:";
            // 
            // toComboBox
            // 
            this.toComboBox.AllowNull = true;
            this.toComboBox.AllowTextEditing = false;
            this.toComboBox.AlwaysActive = false;
            this.toComboBox.ControlCode = null;
            this.toComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toComboBox.DropDownWidth = 121;
            this.toComboBox.IsRequired = false;
            this.toComboBox.Location = new System.Drawing.Point(246, 85);
            this.toComboBox.Name = "toComboBox";
            this.toComboBox.ShowClearButton = false;
            this.toComboBox.Size = new System.Drawing.Size(161, 23);
            this.toComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.toComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.toComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.toComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.toComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.toComboBox.TabIndex = 69;
            this.toComboBox.ToolTip = "";
            // 
            // fromLabel
            // 
            this.fromLabel.ControlCode = null;
            this.fromLabel.Location = new System.Drawing.Point(147, 90);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(24, 20);
            this.fromLabel.TabIndex = 68;
            this.fromLabel.Values.Text = "12";
            // 
            // visitDateLabel
            // 
            this.visitDateLabel.ControlCode = null;
            this.visitDateLabel.Location = new System.Drawing.Point(101, 64);
            this.visitDateLabel.Name = "visitDateLabel";
            this.visitDateLabel.Size = new System.Drawing.Size(88, 20);
            this.visitDateLabel.TabIndex = 67;
            this.visitDateLabel.Values.Text = "kryptonLabel6";
            // 
            // doctorLabel
            // 
            this.doctorLabel.ControlCode = null;
            this.doctorLabel.Location = new System.Drawing.Point(101, 35);
            this.doctorLabel.Name = "doctorLabel";
            this.doctorLabel.Size = new System.Drawing.Size(88, 20);
            this.doctorLabel.TabIndex = 66;
            this.doctorLabel.Values.Text = "kryptonLabel6";
            // 
            // patientLabel
            // 
            this.patientLabel.ControlCode = null;
            this.patientLabel.Location = new System.Drawing.Point(101, 9);
            this.patientLabel.Name = "patientLabel";
            this.patientLabel.Size = new System.Drawing.Size(88, 20);
            this.patientLabel.TabIndex = 65;
            this.patientLabel.Values.Text = "kryptonLabel6";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.ControlCode = null;
            this.kryptonLabel5.Location = new System.Drawing.Point(101, 90);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(28, 20);
            this.kryptonLabel5.TabIndex = 64;
            this.kryptonLabel5.Values.Text = "od:";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.ControlCode = null;
            this.kryptonLabel4.Location = new System.Drawing.Point(211, 90);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(29, 20);
            this.kryptonLabel4.TabIndex = 63;
            this.kryptonLabel4.Values.Text = "Do:";
            // 
            // nfzPage
            // 
            this.nfzPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.nfzPage.Controls.Add(this.termNfzConfiguration1);
            this.nfzPage.Flags = 65534;
            this.nfzPage.LastVisibleSet = true;
            this.nfzPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.nfzPage.Name = "nfzPage";
            this.nfzPage.Size = new System.Drawing.Size(801, 432);
            this.nfzPage.Text = "Rozliczenia Nfz";
            this.nfzPage.ToolTipTitle = "Page ToolTip";
            this.nfzPage.UniqueName = "C33248E4C81C420C33B361A0D471FA09";
            // 
            // termNfzConfiguration1
            // 
            this.termNfzConfiguration1.BackColor = System.Drawing.Color.White;
            this.termNfzConfiguration1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.termNfzConfiguration1.Location = new System.Drawing.Point(0, 0);
            this.termNfzConfiguration1.Name = "termNfzConfiguration1";
            this.termNfzConfiguration1.Size = new System.Drawing.Size(801, 432);
            this.termNfzConfiguration1.TabIndex = 1;
            // 
            // NfzTermAddDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 561);
            controlSettings2.AccessAction1Description = null;
            controlSettings2.AccessAction1Rights = null;
            controlSettings2.AccessAction2Description = null;
            controlSettings2.AccessAction2Rights = null;
            controlSettings2.AccessAction3Description = null;
            controlSettings2.AccessAction3Rights = null;
            controlSettings2.VisibleRights = null;
            this.ControlSettingsObject = controlSettings2;
            this.Name = "NfzTermAddDialog";
            this.OKButtonText = "Dalej";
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).EndInit();
            this.defaultNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.step1Page)).EndInit();
            this.step1Page.ResumeLayout(false);
            this.step1Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newPatientPanel)).EndInit();
            this.newPatientPanel.ResumeLayout(false);
            this.newPatientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientsSearchComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step1CellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2Page)).EndInit();
            this.step2Page.ResumeLayout(false);
            this.step2Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2StaffComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2QueuesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitMedicalCategoriesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2AdmissionModesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2TermsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step3Page)).EndInit();
            this.step3Page.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator2)).EndInit();
            this.defaultNavigator2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basePage)).EndInit();
            this.basePage.ResumeLayout(false);
            this.basePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitkindsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nfzPage)).EndInit();
            this.nfzPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultNavigator defaultNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage step1Page;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2Page;
        private GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox patientsSearchComboBox1;
        private renneMex.Controls.Controls.DefaultRadioButton step1NewPatientRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton step1SelectPatientRadioButton;
        private renneMex.Controls.Controls.DefaultPanel newPatientPanel;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel10;
        private renneMex.Controls.Controls.DefaultTextBox surnameTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel11;
        private GabinetModule.UI.Controls.ValidatingControls.PeselTextBox peselTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel12;
        private renneMex.Controls.Controls.DefaultTextBox phoneTextBox;
        private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressEdit1;
        private renneMex.Controls.Controls.DefaultTextBox patientIDTextBox;
        private renneMex.Controls.Controls.DefaultButton step1EntButton;
        private renneMex.Controls.Controls.DefaultLabel step1EntTextLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultCheckBox step1CKCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox step1CIBCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox step1CZCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox step1CIWCheckBox;
        private renneMex.Controls.Controls.DefaultButton step2ReferralButton;
        private renneMex.Controls.Controls.DefaultComboBox step2AdmissionModesComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultComboBox step1CellsComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultButton addModeInfodefaultButton;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultDataGridView step2TermsDataGridView;
        private renneMex.Controls.Controls.DefaultComboBox step2QueuesComboBox;
        private renneMex.Controls.Controls.DefaultLabel firstTermLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultComboBox step2StaffComboBox;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn step2DoctorNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn step2HourColumn;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonMonthCalendar selectedDateMonthCalendar;
        private ComponentFactory.Krypton.Navigator.KryptonPage step3Page;
        private renneMex.Controls.Controls.DefaultNavigator defaultNavigator2;
        private ComponentFactory.Krypton.Navigator.KryptonPage basePage;
        private ComponentFactory.Krypton.Navigator.KryptonPage nfzPage;
        private renneMex.Controls.Controls.DefaultLabel toLabel;
        private renneMex.Controls.Controls.DefaultCheckBox isReportToNfzCheckBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox commentaryTextBox;
        private renneMex.Controls.Controls.DefaultComboBox visitkindsComboBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
        private renneMex.Controls.Controls.DefaultComboBox toComboBox;
        private renneMex.Controls.Controls.DefaultLabel fromLabel;
        private renneMex.Controls.Controls.DefaultLabel visitDateLabel;
        private renneMex.Controls.Controls.DefaultLabel doctorLabel;
        private renneMex.Controls.Controls.DefaultLabel patientLabel;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
        private GabinetModule.UI.Controls.SheduleControls.TermNfzConfiguration termNfzConfiguration1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultComboBox visitMedicalCategoriesComboBox;
        private renneMex.Controls.Controls.DefaultLabel termStartDateLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultCheckBox isFirstCheckBox;
    }
}
