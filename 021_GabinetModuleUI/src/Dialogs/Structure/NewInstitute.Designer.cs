namespace GabinetModule.UI.Dialogs.Structure
{
	partial class NewInstitute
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewInstitute));
			renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
			renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
			renneMex.Controls.Controls.DefaultLabel kryptonLabel9;
			renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
			renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
			renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
			renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
			renneMex.Controls.Controls.DefaultLabel kryptonLabel8;
			renneMex.Controls.Controls.DefaultLabel kryptonLabel10;
			renneMex.Controls.Controls.DefaultLabel kryptonLabel11;
			renneMex.Controls.Controls.DefaultLabel kryptonLabel12;
			renneMex.Controls.Controls.DefaultLabel defaultLabel5;
			renneMex.Controls.Controls.DefaultLabel defaultLabel17;
			renneMex.Controls.Controls.DefaultLabel defaultLabel18;
			renneMex.Controls.Controls.DefaultLabel defaultLabel19;
			renneMex.Controls.Controls.DefaultLabel defaultLabel6;
			renneMex.Controls.Controls.DefaultLabel defaultLabel7;
			renneMex.Controls.Controls.DefaultLabel kindMedicalActivityLabel;
			renneMex.Controls.Controls.DefaultLabel defaultLabel9;
			renneMex.Controls.Controls.DefaultLabel defaultLabel10;
			GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
			GabinetDAO.UIObjects.ControlSettings controlSettings2 = new GabinetDAO.UIObjects.ControlSettings();
			GabinetDAO.UIObjects.ControlSettings controlSettings3 = new GabinetDAO.UIObjects.ControlSettings();
			GabinetDAO.UIObjects.ControlSettings controlSettings4 = new GabinetDAO.UIObjects.ControlSettings();
			this.mainNavigator = new renneMex.Controls.Controls.DefaultNavigator();
			this.basicPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.res1TextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.rpwdlButton = new renneMex.Controls.Controls.DefaultButton();
			this.unitKindsComboBox = new GabinetModule.UI.Controls.DictionaryControls.UnitKinds();
			this.llEnterpriseData = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.companyCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.nonProfitCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.registryOfficeForms = new GabinetModule.UI.Controls.DictionaryControls.RegistryOffices();
			this.organizationForms1 = new GabinetModule.UI.Controls.DictionaryControls.OrganizationForms();
			this.accountNumberTextBox = new GabinetModule.UI.Controls.ValidatingControls.AccountNumberTextBox();
			this.krsTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
			this.regonTextBox = new GabinetModule.UI.Controls.ValidatingControls.Regon9TextBox();
			this.nipTextBox = new GabinetModule.UI.Controls.ValidatingControls.NipTextBox();
			this.accountNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
			this.payers1 = new GabinetModule.UI.Controls.DictionaryControls.Payers();
			this.financeForms1 = new GabinetModule.UI.Controls.DictionaryControls.FinanceForms();
			this.departmentCodes1 = new GabinetModule.UI.Controls.DictionaryControls.DepartmentCodes();
			this.teritTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.codeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.nameShortTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.nameFullTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.regNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.contactPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.oneAddressCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonPanel15 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.wwwTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.kryptonLabel17 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonPanel14 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.emailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.kryptonLabel16 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonPanel13 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.faxTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.kryptonLabel15 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonPanel12 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.phone2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.kryptonLabel14 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonPanel11 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.phoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.kryptonLabel13 = new renneMex.Controls.Controls.DefaultLabel();
			this.addressForwEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
			this.addressEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
			this.headerPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
			this.patternsView = new System.Windows.Forms.TreeView();
			this.headerRichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
			this.richTextBoxFormat1 = new CommonModule.CustomControls.RichTextBoxFormat();
			this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.pnEnterprise = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.enterpriseAddressEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
			this.tbEntAccount = new GabinetModule.UI.Controls.ValidatingControls.AccountNumberTextBox();
			this.tbEntPhone = new renneMex.Controls.Controls.DefaultTextBox();
			this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.tbEntName = new renneMex.Controls.Controls.DefaultTextBox();
			this.tbEntNip = new GabinetModule.UI.Controls.ValidatingControls.NipTextBox();
			this.tbEntRegon = new GabinetModule.UI.Controls.ValidatingControls.Regon14TextBox();
			this.tbDefaultInvSerie = new renneMex.Controls.Controls.DefaultTextBox();
			this.cbUseDefaultSerie = new renneMex.Controls.Controls.DefaultCheckBox();
			this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
			this.loadLogoButton = new renneMex.Controls.Controls.DefaultButton();
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
			this.payers2 = new GabinetModule.UI.Controls.DictionaryControls.Payers();
			this.useDefaultPayerCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.invoiceDoubleCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.autoGenerateIDCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
			kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			kryptonLabel9 = new renneMex.Controls.Controls.DefaultLabel();
			kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
			kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
			kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
			kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
			kryptonLabel8 = new renneMex.Controls.Controls.DefaultLabel();
			kryptonLabel10 = new renneMex.Controls.Controls.DefaultLabel();
			kryptonLabel11 = new renneMex.Controls.Controls.DefaultLabel();
			kryptonLabel12 = new renneMex.Controls.Controls.DefaultLabel();
			defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
			defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
			defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
			defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
			defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
			defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
			kindMedicalActivityLabel = new renneMex.Controls.Controls.DefaultLabel();
			defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
			defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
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
			((System.ComponentModel.ISupportInitialize)(this.basicPage)).BeginInit();
			this.basicPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.unitKindsComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.registryOfficeForms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.organizationForms1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.payers1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.financeForms1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.departmentCodes1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.contactPage)).BeginInit();
			this.contactPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel15)).BeginInit();
			this.kryptonPanel15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel14)).BeginInit();
			this.kryptonPanel14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel13)).BeginInit();
			this.kryptonPanel13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel12)).BeginInit();
			this.kryptonPanel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel11)).BeginInit();
			this.kryptonPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.headerPage)).BeginInit();
			this.headerPage.SuspendLayout();
			this.defaultTable1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
			this.kryptonPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnEnterprise)).BeginInit();
			this.pnEnterprise.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.payers2)).BeginInit();
			this.SuspendLayout();
			// 
			// addInfLabel
			// 
			this.addInfLabel.Values.Text = "";
			// 
			// titleLabel
			// 
			this.titleLabel.Size = new System.Drawing.Size(192, 26);
			this.titleLabel.Values.Text = "Określ dane świadczeniodawcy";
			// 
			// mainPicture
			// 
			this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
			this.mainPicture.Location = new System.Drawing.Point(708, 0);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cancelButton.Location = new System.Drawing.Point(130, 7);
			this.cancelButton.Values.Text = "Anuluj";
			// 
			// okButton
			// 
			this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.okButton.Location = new System.Drawing.Point(440, 7);
			this.okButton.Values.Text = "OK";
			// 
			// kryptonSplitContainer2
			// 
			// 
			// kryptonSplitContainer2.Panel1
			// 
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.mainNavigator);
			this.kryptonSplitContainer2.Size = new System.Drawing.Size(780, 499);
			this.kryptonSplitContainer2.SplitterDistance = 459;
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(780, 561);
			// 
			// kryptonLabel2
			// 
			kryptonLabel2.ControlCode = null;
			kryptonLabel2.Location = new System.Drawing.Point(17, 49);
			kryptonLabel2.Name = "kryptonLabel2";
			kryptonLabel2.Size = new System.Drawing.Size(101, 20);
			kryptonLabel2.TabIndex = 19;
			kryptonLabel2.Values.Text = "Skrócona nazwa:";
			// 
			// kryptonLabel1
			// 
			kryptonLabel1.ControlCode = null;
			kryptonLabel1.Location = new System.Drawing.Point(17, 6);
			kryptonLabel1.Name = "kryptonLabel1";
			kryptonLabel1.Size = new System.Drawing.Size(81, 20);
			kryptonLabel1.TabIndex = 17;
			kryptonLabel1.Values.Text = "Pełna nazwa:";
			// 
			// kryptonLabel9
			// 
			kryptonLabel9.ControlCode = null;
			kryptonLabel9.Location = new System.Drawing.Point(17, 131);
			kryptonLabel9.Name = "kryptonLabel9";
			kryptonLabel9.Size = new System.Drawing.Size(160, 20);
			kryptonLabel9.TabIndex = 32;
			kryptonLabel9.Values.Text = "Nr księgi rejestrowej (res. I):";
			// 
			// kryptonLabel3
			// 
			kryptonLabel3.ControlCode = null;
			kryptonLabel3.Location = new System.Drawing.Point(312, 374);
			kryptonLabel3.Name = "kryptonLabel3";
			kryptonLabel3.Size = new System.Drawing.Size(138, 20);
			kryptonLabel3.TabIndex = 34;
			kryptonLabel3.Values.Text = "Kod świadczeniodawcy:";
			// 
			// kryptonLabel4
			// 
			kryptonLabel4.ControlCode = null;
			kryptonLabel4.Location = new System.Drawing.Point(473, 87);
			kryptonLabel4.Name = "kryptonLabel4";
			kryptonLabel4.Size = new System.Drawing.Size(175, 20);
			kryptonLabel4.TabIndex = 36;
			kryptonLabel4.Values.Text = "Teryt dla miejscowości (res. II):";
			// 
			// kryptonLabel6
			// 
			kryptonLabel6.ControlCode = null;
			kryptonLabel6.Location = new System.Drawing.Point(342, 173);
			kryptonLabel6.Name = "kryptonLabel6";
			kryptonLabel6.Size = new System.Drawing.Size(339, 20);
			kryptonLabel6.TabIndex = 40;
			kryptonLabel6.Values.Text = "Forma organizacyjno-prawna podmiotu leczniczego (res. IV):";
			// 
			// kryptonLabel7
			// 
			kryptonLabel7.ControlCode = null;
			kryptonLabel7.Location = new System.Drawing.Point(17, 375);
			kryptonLabel7.Name = "kryptonLabel7";
			kryptonLabel7.Size = new System.Drawing.Size(81, 20);
			kryptonLabel7.TabIndex = 42;
			kryptonLabel7.Values.Text = "Oddział NFZ:";
			// 
			// kryptonLabel8
			// 
			kryptonLabel8.ControlCode = null;
			kryptonLabel8.Location = new System.Drawing.Point(240, 279);
			kryptonLabel8.Name = "kryptonLabel8";
			kryptonLabel8.Size = new System.Drawing.Size(138, 20);
			kryptonLabel8.TabIndex = 44;
			kryptonLabel8.Values.Text = "REGON (9-cio cyfrowy):";
			// 
			// kryptonLabel10
			// 
			kryptonLabel10.ControlCode = null;
			kryptonLabel10.Location = new System.Drawing.Point(15, 279);
			kryptonLabel10.Name = "kryptonLabel10";
			kryptonLabel10.Size = new System.Drawing.Size(33, 20);
			kryptonLabel10.TabIndex = 46;
			kryptonLabel10.Values.Text = "NIP:";
			// 
			// kryptonLabel11
			// 
			kryptonLabel11.ControlCode = null;
			kryptonLabel11.Location = new System.Drawing.Point(248, 326);
			kryptonLabel11.Name = "kryptonLabel11";
			kryptonLabel11.Size = new System.Drawing.Size(87, 20);
			kryptonLabel11.TabIndex = 51;
			kryptonLabel11.Values.Text = "Nazwa banku:";
			// 
			// kryptonLabel12
			// 
			kryptonLabel12.ControlCode = null;
			kryptonLabel12.Location = new System.Drawing.Point(15, 326);
			kryptonLabel12.Name = "kryptonLabel12";
			kryptonLabel12.Size = new System.Drawing.Size(128, 20);
			kryptonLabel12.TabIndex = 49;
			kryptonLabel12.Values.Text = "Nr konta bankowego:";
			// 
			// defaultLabel5
			// 
			defaultLabel5.ControlCode = null;
			defaultLabel5.Location = new System.Drawing.Point(18, 89);
			defaultLabel5.Name = "defaultLabel5";
			defaultLabel5.Size = new System.Drawing.Size(114, 20);
			defaultLabel5.TabIndex = 82;
			defaultLabel5.Values.Text = "Forma działalności:";
			// 
			// defaultLabel17
			// 
			defaultLabel17.ControlCode = null;
			defaultLabel17.Location = new System.Drawing.Point(18, 55);
			defaultLabel17.Name = "defaultLabel17";
			defaultLabel17.Size = new System.Drawing.Size(33, 20);
			defaultLabel17.TabIndex = 65;
			defaultLabel17.Values.Text = "NIP:";
			// 
			// defaultLabel18
			// 
			defaultLabel18.ControlCode = null;
			defaultLabel18.Location = new System.Drawing.Point(147, 55);
			defaultLabel18.Name = "defaultLabel18";
			defaultLabel18.Size = new System.Drawing.Size(145, 20);
			defaultLabel18.TabIndex = 64;
			defaultLabel18.Values.Text = "REGON (14-sto cyfrowy):";
			// 
			// defaultLabel19
			// 
			defaultLabel19.ControlCode = null;
			defaultLabel19.Location = new System.Drawing.Point(12, 29);
			defaultLabel19.Name = "defaultLabel19";
			defaultLabel19.Size = new System.Drawing.Size(95, 20);
			defaultLabel19.TabIndex = 62;
			defaultLabel19.Values.Text = "Nazwa zakładu:";
			// 
			// defaultLabel6
			// 
			defaultLabel6.ControlCode = null;
			defaultLabel6.Location = new System.Drawing.Point(286, 54);
			defaultLabel6.Name = "defaultLabel6";
			defaultLabel6.Size = new System.Drawing.Size(128, 20);
			defaultLabel6.TabIndex = 87;
			defaultLabel6.Values.Text = "Nr konta bankowego:";
			// 
			// defaultLabel7
			// 
			defaultLabel7.ControlCode = null;
			defaultLabel7.Location = new System.Drawing.Point(438, 280);
			defaultLabel7.Name = "defaultLabel7";
			defaultLabel7.Size = new System.Drawing.Size(34, 20);
			defaultLabel7.TabIndex = 44;
			defaultLabel7.Values.Text = "KRS:";
			// 
			// kindMedicalActivityLabel
			// 
			kindMedicalActivityLabel.ControlCode = null;
			kindMedicalActivityLabel.Location = new System.Drawing.Point(18, 217);
			kindMedicalActivityLabel.Name = "kindMedicalActivityLabel";
			kindMedicalActivityLabel.Size = new System.Drawing.Size(215, 20);
			kindMedicalActivityLabel.TabIndex = 86;
			kindMedicalActivityLabel.Values.Text = "Rodzaj działalności leczniczej (res. VI):";
			// 
			// defaultLabel9
			// 
			defaultLabel9.ControlCode = null;
			defaultLabel9.Location = new System.Drawing.Point(473, 131);
			defaultLabel9.Name = "defaultLabel9";
			defaultLabel9.Size = new System.Drawing.Size(153, 20);
			defaultLabel9.TabIndex = 32;
			defaultLabel9.Values.Text = "Organ prowadzący rejestr:";
			// 
			// defaultLabel10
			// 
			defaultLabel10.ControlCode = null;
			defaultLabel10.Location = new System.Drawing.Point(17, 174);
			defaultLabel10.Name = "defaultLabel10";
			defaultLabel10.Size = new System.Drawing.Size(154, 20);
			defaultLabel10.TabIndex = 32;
			defaultLabel10.Values.Text = "Podmiot tworzący (res. III):";
			// 
			// mainNavigator
			// 
			this.mainNavigator.AllowTabFocus = false;
			this.mainNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
			this.mainNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
			this.mainNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
			this.mainNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
			this.mainNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainNavigator.Location = new System.Drawing.Point(0, 0);
			this.mainNavigator.Name = "mainNavigator";
			this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
			this.basicPage,
			this.contactPage,
			this.headerPage,
			this.kryptonPage1});
			this.mainNavigator.SelectedIndex = 0;
			this.mainNavigator.Size = new System.Drawing.Size(780, 459);
			this.mainNavigator.TabIndex = 2;
			this.mainNavigator.Text = "kryptonNavigator1";
			// 
			// basicPage
			// 
			this.basicPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.basicPage.Controls.Add(this.res1TextBox);
			this.basicPage.Controls.Add(this.rpwdlButton);
			this.basicPage.Controls.Add(this.unitKindsComboBox);
			this.basicPage.Controls.Add(this.llEnterpriseData);
			this.basicPage.Controls.Add(this.companyCheckBox);
			this.basicPage.Controls.Add(this.nonProfitCheckBox);
			this.basicPage.Controls.Add(this.registryOfficeForms);
			this.basicPage.Controls.Add(this.organizationForms1);
			this.basicPage.Controls.Add(this.accountNumberTextBox);
			this.basicPage.Controls.Add(kryptonLabel9);
			this.basicPage.Controls.Add(this.krsTextBox);
			this.basicPage.Controls.Add(this.regonTextBox);
			this.basicPage.Controls.Add(this.nipTextBox);
			this.basicPage.Controls.Add(kryptonLabel12);
			this.basicPage.Controls.Add(kryptonLabel10);
			this.basicPage.Controls.Add(this.accountNameTextBox);
			this.basicPage.Controls.Add(kryptonLabel11);
			this.basicPage.Controls.Add(defaultLabel7);
			this.basicPage.Controls.Add(this.defaultCheckBox1);
			this.basicPage.Controls.Add(kryptonLabel8);
			this.basicPage.Controls.Add(this.payers1);
			this.basicPage.Controls.Add(kryptonLabel7);
			this.basicPage.Controls.Add(this.financeForms1);
			this.basicPage.Controls.Add(defaultLabel5);
			this.basicPage.Controls.Add(this.departmentCodes1);
			this.basicPage.Controls.Add(this.teritTextBox);
			this.basicPage.Controls.Add(defaultLabel10);
			this.basicPage.Controls.Add(kryptonLabel4);
			this.basicPage.Controls.Add(kryptonLabel6);
			this.basicPage.Controls.Add(this.codeTextBox);
			this.basicPage.Controls.Add(kryptonLabel3);
			this.basicPage.Controls.Add(defaultLabel9);
			this.basicPage.Controls.Add(this.nameShortTextBox);
			this.basicPage.Controls.Add(kryptonLabel2);
			this.basicPage.Controls.Add(this.nameFullTextBox);
			this.basicPage.Controls.Add(kryptonLabel1);
			this.basicPage.Controls.Add(kindMedicalActivityLabel);
			this.basicPage.Controls.Add(this.regNumberTextBox);
			this.basicPage.Flags = 65535;
			this.basicPage.LastVisibleSet = true;
			this.basicPage.MinimumSize = new System.Drawing.Size(50, 50);
			this.basicPage.Name = "basicPage";
			this.basicPage.Size = new System.Drawing.Size(778, 428);
			this.basicPage.Text = "Dane podstawowe";
			this.basicPage.ToolTipTitle = "Page ToolTip";
			this.basicPage.UniqueName = "7520FC4AF99449FA7520FC4AF99449FA";
			// 
			// res1TextBox
			// 
			this.res1TextBox.AllowButtonSpecToolTips = true;
			this.res1TextBox.AlwaysActive = false;
			this.res1TextBox.ControlCode = null;
			this.res1TextBox.IsRequired = false;
			this.res1TextBox.Location = new System.Drawing.Point(18, 150);
			this.res1TextBox.MaxLength = 12;
			this.res1TextBox.Name = "res1TextBox";
			this.res1TextBox.Size = new System.Drawing.Size(225, 22);
			this.res1TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.res1TextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.res1TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.res1TextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.res1TextBox.StateCommon.Border.Rounding = 2;
			this.res1TextBox.StateCommon.Border.Width = 1;
			this.res1TextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.res1TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.res1TextBox.TabIndex = 4;
			this.res1TextBox.ToolTip = "Numer księgi rejestrowej w rejestrze podmiotów wykonujących działalność leczniczą (cz. 1 kodów resortowych)";
			this.res1TextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.res1TextBox.WatermarkText = null;
			this.res1TextBox.TextChanged += new System.EventHandler(this.res1TextBox_TextChanged);
			// 
			// rpwdlButton
			// 
			this.rpwdlButton.ControlCode = null;
			this.rpwdlButton.Location = new System.Drawing.Point(251, 149);
			this.rpwdlButton.Name = "rpwdlButton";
			this.rpwdlButton.Size = new System.Drawing.Size(216, 25);
			this.rpwdlButton.TabIndex = 5;
			this.rpwdlButton.Values.Text = "Wyświetl księgę rejestrową w RPWDL";
			this.rpwdlButton.Click += new System.EventHandler(this.rpwdlButton_Click);
			// 
			// unitKindsComboBox
			// 
			this.unitKindsComboBox.AllowButtonSpecToolTips = true;
			this.unitKindsComboBox.AllowNull = true;
			this.unitKindsComboBox.AllowTextEditing = false;
			this.unitKindsComboBox.AlwaysActive = false;
			this.unitKindsComboBox.ControlCode = null;
			this.unitKindsComboBox.DisplayMember = "TextToDisplay";
			this.unitKindsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.unitKindsComboBox.DropDownWidth = 664;
			this.unitKindsComboBox.IsRequired = false;
			this.unitKindsComboBox.Location = new System.Drawing.Point(18, 235);
			this.unitKindsComboBox.Name = "unitKindsComboBox";
			this.unitKindsComboBox.SelectedUnitKind = null;
			this.unitKindsComboBox.ShowClearButton = true;
			this.unitKindsComboBox.Size = new System.Drawing.Size(320, 23);
			this.unitKindsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.unitKindsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.unitKindsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.unitKindsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
			this.unitKindsComboBox.StateCommon.ComboBox.Border.Width = 1;
			this.unitKindsComboBox.TabIndex = 9;
			this.unitKindsComboBox.ToolTip = "Rodzaj jednostki organizacyjnej (część 6. kodów resortowych)";
			// 
			// llEnterpriseData
			// 
			this.llEnterpriseData.Location = new System.Drawing.Point(529, 4);
			this.llEnterpriseData.Name = "llEnterpriseData";
			this.llEnterpriseData.Size = new System.Drawing.Size(156, 20);
			this.llEnterpriseData.TabIndex = 85;
			this.llEnterpriseData.Values.Text = "przejdź do danych zakładu";
			this.llEnterpriseData.LinkClicked += new System.EventHandler(this.llEnterpriseData_LinkClicked);
			// 
			// companyCheckBox
			// 
			this.companyCheckBox.Enabled = false;
			this.companyCheckBox.Location = new System.Drawing.Point(210, 261);
			this.companyCheckBox.Name = "companyCheckBox";
			this.companyCheckBox.Size = new System.Drawing.Size(429, 20);
			this.companyCheckBox.TabIndex = 11;
			this.companyCheckBox.Values.Text = "Spółka z udziałem Skarbu Państwa lub jednostki samorządu terytorialnego";
			// 
			// nonProfitCheckBox
			// 
			this.nonProfitCheckBox.Location = new System.Drawing.Point(20, 261);
			this.nonProfitCheckBox.Name = "nonProfitCheckBox";
			this.nonProfitCheckBox.Size = new System.Drawing.Size(184, 20);
			this.nonProfitCheckBox.TabIndex = 10;
			this.nonProfitCheckBox.Values.Text = "Świadczeniodawca non-profit";
			// 
			// registryOfficeForms
			// 
			this.registryOfficeForms.AllowNull = true;
			this.registryOfficeForms.AllowTextEditing = false;
			this.registryOfficeForms.AlwaysActive = false;
			this.registryOfficeForms.ControlCode = null;
			this.registryOfficeForms.DisplayMember = "TextToDisplay";
			this.registryOfficeForms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.registryOfficeForms.DropDownWidth = 193;
			this.registryOfficeForms.IsRequired = false;
			this.registryOfficeForms.Location = new System.Drawing.Point(473, 150);
			this.registryOfficeForms.Name = "registryOfficeForms";
			this.registryOfficeForms.SelectedRegistryOffice = null;
			this.registryOfficeForms.ShowClearButton = true;
			this.registryOfficeForms.Size = new System.Drawing.Size(251, 23);
			this.registryOfficeForms.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.registryOfficeForms.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.registryOfficeForms.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.registryOfficeForms.StateCommon.ComboBox.Border.Rounding = 2;
			this.registryOfficeForms.StateCommon.ComboBox.Border.Width = 1;
			this.registryOfficeForms.TabIndex = 6;
			this.registryOfficeForms.ToolTip = "";
			// 
			// organizationForms1
			// 
			this.organizationForms1.AllowNull = true;
			this.organizationForms1.AllowTextEditing = false;
			this.organizationForms1.AlwaysActive = false;
			this.organizationForms1.ControlCode = null;
			this.organizationForms1.DisplayMember = "Name";
			this.organizationForms1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.organizationForms1.DropDownWidth = 193;
			this.organizationForms1.IsRequired = false;
			this.organizationForms1.Location = new System.Drawing.Point(18, 107);
			this.organizationForms1.Name = "organizationForms1";
			this.organizationForms1.SelectedOrganizationForm = null;
			this.organizationForms1.ShowClearButton = false;
			this.organizationForms1.Size = new System.Drawing.Size(449, 23);
			this.organizationForms1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.organizationForms1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.organizationForms1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.organizationForms1.StateCommon.ComboBox.Border.Rounding = 2;
			this.organizationForms1.StateCommon.ComboBox.Border.Width = 1;
			this.organizationForms1.TabIndex = 2;
			this.organizationForms1.ToolTip = "";
			this.organizationForms1.SelectedIndexChanged += new System.EventHandler(this.organizationForms1_SelectedIndexChanged);
			// 
			// accountNumberTextBox
			// 
			this.accountNumberTextBox.AllowButtonSpecToolTips = true;
			this.accountNumberTextBox.AlwaysActive = false;
			this.accountNumberTextBox.ControlCode = null;
			this.accountNumberTextBox.HidePromptOnLeave = true;
			this.accountNumberTextBox.IsRequired = false;
			this.accountNumberTextBox.Location = new System.Drawing.Point(18, 346);
			this.accountNumberTextBox.Mask = "00-0000-0000-0000-0000-0000-0000";
			this.accountNumberTextBox.Name = "accountNumberTextBox";
			this.accountNumberTextBox.Size = new System.Drawing.Size(227, 22);
			this.accountNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.accountNumberTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.accountNumberTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.accountNumberTextBox.StateCommon.Border.Rounding = 2;
			this.accountNumberTextBox.StateCommon.Border.Width = 1;
			this.accountNumberTextBox.TabIndex = 15;
			this.accountNumberTextBox.Text = "  -    -    -    -    -    -";
			// 
			// krsTextBox
			// 
			this.krsTextBox.AllowButtonSpecToolTips = true;
			this.krsTextBox.AlwaysActive = false;
			this.krsTextBox.ControlCode = null;
			this.krsTextBox.HidePromptOnLeave = true;
			this.krsTextBox.IsRequired = false;
			this.krsTextBox.Location = new System.Drawing.Point(439, 299);
			this.krsTextBox.Mask = "9999999999";
			this.krsTextBox.Name = "krsTextBox";
			this.krsTextBox.Size = new System.Drawing.Size(193, 22);
			this.krsTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.krsTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.krsTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.krsTextBox.StateCommon.Border.Rounding = 2;
			this.krsTextBox.StateCommon.Border.Width = 1;
			this.krsTextBox.TabIndex = 14;
			// 
			// regonTextBox
			// 
			this.regonTextBox.AllowButtonSpecToolTips = true;
			this.regonTextBox.AlwaysActive = false;
			this.regonTextBox.ControlCode = null;
			this.regonTextBox.HidePromptOnLeave = true;
			this.regonTextBox.IsRequired = false;
			this.regonTextBox.Location = new System.Drawing.Point(240, 299);
			this.regonTextBox.Mask = "999999999";
			this.regonTextBox.Name = "regonTextBox";
			this.regonTextBox.PromptChar = ' ';
			this.regonTextBox.Size = new System.Drawing.Size(193, 22);
			this.regonTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.regonTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.regonTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.regonTextBox.StateCommon.Border.Rounding = 2;
			this.regonTextBox.StateCommon.Border.Width = 1;
			this.regonTextBox.TabIndex = 13;
			// 
			// nipTextBox
			// 
			this.nipTextBox.AllowButtonSpecToolTips = true;
			this.nipTextBox.AlwaysActive = false;
			this.nipTextBox.ControlCode = null;
			this.nipTextBox.HidePromptOnLeave = true;
			this.nipTextBox.IsRequired = false;
			this.nipTextBox.Location = new System.Drawing.Point(17, 298);
			this.nipTextBox.Mask = "99999999999";
			this.nipTextBox.Name = "nipTextBox";
			this.nipTextBox.PromptChar = ' ';
			this.nipTextBox.Size = new System.Drawing.Size(217, 22);
			this.nipTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.nipTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nipTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.nipTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nipTextBox.StateCommon.Border.Rounding = 2;
			this.nipTextBox.StateCommon.Border.Width = 1;
			this.nipTextBox.TabIndex = 12;
			// 
			// accountNameTextBox
			// 
			this.accountNameTextBox.AlwaysActive = false;
			this.accountNameTextBox.ControlCode = null;
			this.accountNameTextBox.IsRequired = false;
			this.accountNameTextBox.Location = new System.Drawing.Point(251, 346);
			this.accountNameTextBox.MaxLength = 50;
			this.accountNameTextBox.Name = "accountNameTextBox";
			this.accountNameTextBox.Size = new System.Drawing.Size(473, 22);
			this.accountNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.accountNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.accountNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.accountNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.accountNameTextBox.StateCommon.Border.Rounding = 2;
			this.accountNameTextBox.StateCommon.Border.Width = 1;
			this.accountNameTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.accountNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.accountNameTextBox.TabIndex = 16;
			this.accountNameTextBox.ToolTip = "";
			this.accountNameTextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.accountNameTextBox.WatermarkText = null;
			// 
			// defaultCheckBox1
			// 
			this.defaultCheckBox1.Location = new System.Drawing.Point(638, 299);
			this.defaultCheckBox1.Name = "defaultCheckBox1";
			this.defaultCheckBox1.Size = new System.Drawing.Size(86, 20);
			this.defaultCheckBox1.TabIndex = 48;
			this.defaultCheckBox1.Values.Text = "Płatnik VAT";
			this.defaultCheckBox1.CheckedChanged += new System.EventHandler(this.defaultCheckBox1_CheckedChanged);
			// 
			// payers1
			// 
			this.payers1.AllowNull = true;
			this.payers1.AllowTextEditing = false;
			this.payers1.AlwaysActive = false;
			this.payers1.ControlCode = null;
			this.payers1.DisplayMember = "Name";
			this.payers1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.payers1.DropDownWidth = 449;
			this.payers1.IsRequired = false;
			this.payers1.Location = new System.Drawing.Point(16, 392);
			this.payers1.Name = "payers1";
			this.payers1.SelectedPayer = null;
			this.payers1.ShowClearButton = true;
			this.payers1.Size = new System.Drawing.Size(288, 23);
			this.payers1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.payers1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.payers1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.payers1.StateCommon.ComboBox.Border.Rounding = 2;
			this.payers1.StateCommon.ComboBox.Border.Width = 1;
			this.payers1.TabIndex = 17;
			this.payers1.ToolTip = "";
			// 
			// financeForms1
			// 
			this.financeForms1.AllowButtonSpecToolTips = true;
			this.financeForms1.AllowNull = true;
			this.financeForms1.AllowTextEditing = false;
			this.financeForms1.AlwaysActive = false;
			this.financeForms1.ControlCode = null;
			this.financeForms1.DisplayMember = "CodeName";
			this.financeForms1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.financeForms1.DropDownWidth = 446;
			this.financeForms1.IsRequired = false;
			this.financeForms1.Location = new System.Drawing.Point(344, 193);
			this.financeForms1.Name = "financeForms1";
			this.financeForms1.SelectedFinanceForm = null;
			this.financeForms1.ShowClearButton = true;
			this.financeForms1.Size = new System.Drawing.Size(380, 23);
			this.financeForms1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.financeForms1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.financeForms1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.financeForms1.StateCommon.ComboBox.Border.Rounding = 2;
			this.financeForms1.StateCommon.ComboBox.Border.Width = 1;
			this.financeForms1.TabIndex = 8;
			this.financeForms1.ToolTip = "Forma organizacyjno-prawna podmiotu leczniczego (cz. 4. kodów resortowych)";
			this.financeForms1.SelectedIndexChanged += new System.EventHandler(this.financeForms1_SelectedIndexChanged);
			// 
			// departmentCodes1
			// 
			this.departmentCodes1.AllowButtonSpecToolTips = true;
			this.departmentCodes1.AllowNull = true;
			this.departmentCodes1.AllowTextEditing = false;
			this.departmentCodes1.AlwaysActive = false;
			this.departmentCodes1.ControlCode = null;
			this.departmentCodes1.DisplayMember = "CodeName";
			this.departmentCodes1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.departmentCodes1.DropDownWidth = 446;
			this.departmentCodes1.IsRequired = false;
			this.departmentCodes1.Location = new System.Drawing.Point(18, 193);
			this.departmentCodes1.Name = "departmentCodes1";
			this.departmentCodes1.SelectedDepartmentCode = null;
			this.departmentCodes1.ShowClearButton = true;
			this.departmentCodes1.Size = new System.Drawing.Size(320, 23);
			this.departmentCodes1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.departmentCodes1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.departmentCodes1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.departmentCodes1.StateCommon.ComboBox.Border.Rounding = 2;
			this.departmentCodes1.StateCommon.ComboBox.Border.Width = 1;
			this.departmentCodes1.TabIndex = 7;
			this.departmentCodes1.ToolTip = "Nazwa podmiotu tworzącego  (część 3. kodów resortowych)";
			// 
			// teritTextBox
			// 
			this.teritTextBox.AllowButtonSpecToolTips = true;
			this.teritTextBox.AlwaysActive = false;
			this.teritTextBox.ControlCode = null;
			this.teritTextBox.IsRequired = false;
			this.teritTextBox.Location = new System.Drawing.Point(473, 107);
			this.teritTextBox.MaxLength = 20;
			this.teritTextBox.Name = "teritTextBox";
			this.teritTextBox.Size = new System.Drawing.Size(251, 22);
			this.teritTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.teritTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.teritTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.teritTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.teritTextBox.StateCommon.Border.Rounding = 2;
			this.teritTextBox.StateCommon.Border.Width = 1;
			this.teritTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.teritTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.teritTextBox.TabIndex = 3;
			this.teritTextBox.ToolTip = "Identyfikator terytorialny dla jednostki podziału terytorialnego, w której znajduje się zakład leczniczy (część 2. kodów resortowych)";
			this.teritTextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.teritTextBox.WatermarkText = null;
			// 
			// codeTextBox
			// 
			this.codeTextBox.AlwaysActive = false;
			this.codeTextBox.ControlCode = null;
			this.codeTextBox.IsRequired = false;
			this.codeTextBox.Location = new System.Drawing.Point(312, 393);
			this.codeTextBox.MaxLength = 20;
			this.codeTextBox.Name = "codeTextBox";
			this.codeTextBox.Size = new System.Drawing.Size(251, 22);
			this.codeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.codeTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.codeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.codeTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.codeTextBox.StateCommon.Border.Rounding = 2;
			this.codeTextBox.StateCommon.Border.Width = 1;
			this.codeTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.codeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.codeTextBox.TabIndex = 18;
			this.codeTextBox.ToolTip = "";
			this.codeTextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.codeTextBox.WatermarkText = null;
			// 
			// nameShortTextBox
			// 
			this.nameShortTextBox.AlwaysActive = false;
			this.nameShortTextBox.ControlCode = null;
			this.nameShortTextBox.IsRequired = false;
			this.nameShortTextBox.Location = new System.Drawing.Point(18, 65);
			this.nameShortTextBox.MaxLength = 130;
			this.nameShortTextBox.Name = "nameShortTextBox";
			this.nameShortTextBox.Size = new System.Drawing.Size(706, 22);
			this.nameShortTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.nameShortTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nameShortTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.nameShortTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nameShortTextBox.StateCommon.Border.Rounding = 2;
			this.nameShortTextBox.StateCommon.Border.Width = 1;
			this.nameShortTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.nameShortTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.nameShortTextBox.TabIndex = 1;
			this.nameShortTextBox.ToolTip = "";
			this.nameShortTextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.nameShortTextBox.WatermarkText = null;
			// 
			// nameFullTextBox
			// 
			this.nameFullTextBox.AlwaysActive = false;
			this.nameFullTextBox.ControlCode = null;
			this.nameFullTextBox.IsRequired = false;
			this.nameFullTextBox.Location = new System.Drawing.Point(18, 24);
			this.nameFullTextBox.MaxLength = 200;
			this.nameFullTextBox.Name = "nameFullTextBox";
			this.nameFullTextBox.Size = new System.Drawing.Size(706, 22);
			this.nameFullTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.nameFullTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nameFullTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.nameFullTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nameFullTextBox.StateCommon.Border.Rounding = 2;
			this.nameFullTextBox.StateCommon.Border.Width = 1;
			this.nameFullTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.nameFullTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.nameFullTextBox.TabIndex = 0;
			this.nameFullTextBox.ToolTip = "";
			this.nameFullTextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.nameFullTextBox.WatermarkText = null;
			// 
			// regNumberTextBox
			// 
			this.regNumberTextBox.AllowButtonSpecToolTips = true;
			this.regNumberTextBox.AlwaysActive = false;
			this.regNumberTextBox.ControlCode = null;
			this.regNumberTextBox.IsRequired = false;
			this.regNumberTextBox.Location = new System.Drawing.Point(17, 158);
			this.regNumberTextBox.MaxLength = 50;
			this.regNumberTextBox.Name = "regNumberTextBox";
			this.regNumberTextBox.Size = new System.Drawing.Size(10, 22);
			this.regNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.regNumberTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.regNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.regNumberTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.regNumberTextBox.StateCommon.Border.Rounding = 2;
			this.regNumberTextBox.StateCommon.Border.Width = 1;
			this.regNumberTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.regNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.regNumberTextBox.TabIndex = 4;
			this.regNumberTextBox.ToolTip = "Numer księgi rejestrowej w rejestrze podmiotów wykonujących działalność leczniczą (cz. I kodów resortowych)";
			this.regNumberTextBox.Visible = false;
			this.regNumberTextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.regNumberTextBox.WatermarkText = null;
			// 
			// contactPage
			// 
			this.contactPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.contactPage.Controls.Add(this.oneAddressCheckBox);
			this.contactPage.Controls.Add(this.defaultLabel3);
			this.contactPage.Controls.Add(this.defaultLabel2);
			this.contactPage.Controls.Add(this.defaultLabel1);
			this.contactPage.Controls.Add(this.kryptonPanel1);
			this.contactPage.Controls.Add(this.addressForwEdit);
			this.contactPage.Controls.Add(this.addressEdit);
			this.contactPage.Flags = 65535;
			this.contactPage.LastVisibleSet = true;
			this.contactPage.MinimumSize = new System.Drawing.Size(50, 50);
			this.contactPage.Name = "contactPage";
			this.contactPage.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.contactPage.Size = new System.Drawing.Size(778, 428);
			this.contactPage.Text = "Dane kontaktowe";
			this.contactPage.ToolTipTitle = "Page ToolTip";
			this.contactPage.UniqueName = "6B942D5FE9044E606B942D5FE9044E60";
			// 
			// oneAddressCheckBox
			// 
			this.oneAddressCheckBox.Checked = true;
			this.oneAddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.oneAddressCheckBox.Location = new System.Drawing.Point(245, 143);
			this.oneAddressCheckBox.Name = "oneAddressCheckBox";
			this.oneAddressCheckBox.Size = new System.Drawing.Size(72, 20);
			this.oneAddressCheckBox.TabIndex = 19;
			this.oneAddressCheckBox.Values.Text = "jak wyżej";
			this.oneAddressCheckBox.CheckedChanged += new System.EventHandler(this.oneAddressCheckBox_CheckedChanged);
			// 
			// defaultLabel3
			// 
			this.defaultLabel3.ControlCode = null;
			this.defaultLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
			this.defaultLabel3.Location = new System.Drawing.Point(5, 137);
			this.defaultLabel3.Name = "defaultLabel3";
			this.defaultLabel3.Size = new System.Drawing.Size(227, 29);
			this.defaultLabel3.TabIndex = 18;
			this.defaultLabel3.Values.Text = "Adres korespondencyjny";
			// 
			// defaultLabel2
			// 
			this.defaultLabel2.ControlCode = null;
			this.defaultLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
			this.defaultLabel2.Location = new System.Drawing.Point(5, 277);
			this.defaultLabel2.Name = "defaultLabel2";
			this.defaultLabel2.Size = new System.Drawing.Size(82, 29);
			this.defaultLabel2.TabIndex = 17;
			this.defaultLabel2.Values.Text = "Kontakt";
			// 
			// defaultLabel1
			// 
			this.defaultLabel1.ControlCode = null;
			this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
			this.defaultLabel1.Location = new System.Drawing.Point(5, 3);
			this.defaultLabel1.Name = "defaultLabel1";
			this.defaultLabel1.Size = new System.Drawing.Size(63, 29);
			this.defaultLabel1.TabIndex = 15;
			this.defaultLabel1.Values.Text = "Adres";
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.kryptonPanel15);
			this.kryptonPanel1.Controls.Add(this.kryptonPanel14);
			this.kryptonPanel1.Controls.Add(this.kryptonPanel13);
			this.kryptonPanel1.Controls.Add(this.kryptonPanel12);
			this.kryptonPanel1.Controls.Add(this.kryptonPanel11);
			this.kryptonPanel1.Location = new System.Drawing.Point(10, 307);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.kryptonPanel1.Size = new System.Drawing.Size(685, 103);
			this.kryptonPanel1.TabIndex = 7;
			// 
			// kryptonPanel15
			// 
			this.kryptonPanel15.Controls.Add(this.wwwTextBox);
			this.kryptonPanel15.Controls.Add(this.kryptonLabel17);
			this.kryptonPanel15.Location = new System.Drawing.Point(227, 49);
			this.kryptonPanel15.Name = "kryptonPanel15";
			this.kryptonPanel15.Size = new System.Drawing.Size(223, 46);
			this.kryptonPanel15.StateCommon.Color1 = System.Drawing.Color.Transparent;
			this.kryptonPanel15.TabIndex = 4;
			// 
			// wwwTextBox
			// 
			this.wwwTextBox.AlwaysActive = false;
			this.wwwTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.wwwTextBox.ControlCode = null;
			this.wwwTextBox.IsRequired = false;
			this.wwwTextBox.Location = new System.Drawing.Point(7, 21);
			this.wwwTextBox.Name = "wwwTextBox";
			this.wwwTextBox.Size = new System.Drawing.Size(213, 22);
			this.wwwTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.wwwTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.wwwTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.wwwTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.wwwTextBox.StateCommon.Border.Rounding = 2;
			this.wwwTextBox.StateCommon.Border.Width = 1;
			this.wwwTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.wwwTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.wwwTextBox.TabIndex = 1;
			this.wwwTextBox.ToolTip = "";
			this.wwwTextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.wwwTextBox.WatermarkText = null;
			// 
			// kryptonLabel17
			// 
			this.kryptonLabel17.ControlCode = null;
			this.kryptonLabel17.Location = new System.Drawing.Point(3, 3);
			this.kryptonLabel17.Name = "kryptonLabel17";
			this.kryptonLabel17.Size = new System.Drawing.Size(40, 20);
			this.kryptonLabel17.TabIndex = 0;
			this.kryptonLabel17.Values.Text = "www:";
			// 
			// kryptonPanel14
			// 
			this.kryptonPanel14.Controls.Add(this.emailTextBox);
			this.kryptonPanel14.Controls.Add(this.kryptonLabel16);
			this.kryptonPanel14.Location = new System.Drawing.Point(0, 48);
			this.kryptonPanel14.Name = "kryptonPanel14";
			this.kryptonPanel14.Size = new System.Drawing.Size(223, 46);
			this.kryptonPanel14.StateCommon.Color1 = System.Drawing.Color.Transparent;
			this.kryptonPanel14.TabIndex = 3;
			// 
			// emailTextBox
			// 
			this.emailTextBox.AlwaysActive = false;
			this.emailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.emailTextBox.ControlCode = null;
			this.emailTextBox.IsRequired = false;
			this.emailTextBox.Location = new System.Drawing.Point(7, 21);
			this.emailTextBox.Name = "emailTextBox";
			this.emailTextBox.Size = new System.Drawing.Size(213, 22);
			this.emailTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.emailTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.emailTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.emailTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.emailTextBox.StateCommon.Border.Rounding = 2;
			this.emailTextBox.StateCommon.Border.Width = 1;
			this.emailTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.emailTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.emailTextBox.TabIndex = 1;
			this.emailTextBox.ToolTip = "";
			this.emailTextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.emailTextBox.WatermarkText = null;
			// 
			// kryptonLabel16
			// 
			this.kryptonLabel16.ControlCode = null;
			this.kryptonLabel16.Location = new System.Drawing.Point(3, 3);
			this.kryptonLabel16.Name = "kryptonLabel16";
			this.kryptonLabel16.Size = new System.Drawing.Size(47, 20);
			this.kryptonLabel16.TabIndex = 0;
			this.kryptonLabel16.Values.Text = "E-mail:";
			// 
			// kryptonPanel13
			// 
			this.kryptonPanel13.Controls.Add(this.faxTextBox);
			this.kryptonPanel13.Controls.Add(this.kryptonLabel15);
			this.kryptonPanel13.Location = new System.Drawing.Point(454, 0);
			this.kryptonPanel13.Name = "kryptonPanel13";
			this.kryptonPanel13.Size = new System.Drawing.Size(223, 46);
			this.kryptonPanel13.StateCommon.Color1 = System.Drawing.Color.Transparent;
			this.kryptonPanel13.TabIndex = 2;
			// 
			// faxTextBox
			// 
			this.faxTextBox.AlwaysActive = false;
			this.faxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.faxTextBox.ControlCode = null;
			this.faxTextBox.IsRequired = false;
			this.faxTextBox.Location = new System.Drawing.Point(7, 21);
			this.faxTextBox.Name = "faxTextBox";
			this.faxTextBox.Size = new System.Drawing.Size(213, 22);
			this.faxTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.faxTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.faxTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.faxTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.faxTextBox.StateCommon.Border.Rounding = 2;
			this.faxTextBox.StateCommon.Border.Width = 1;
			this.faxTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.faxTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.faxTextBox.TabIndex = 1;
			this.faxTextBox.ToolTip = "";
			this.faxTextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.faxTextBox.WatermarkText = null;
			// 
			// kryptonLabel15
			// 
			this.kryptonLabel15.ControlCode = null;
			this.kryptonLabel15.Location = new System.Drawing.Point(3, 3);
			this.kryptonLabel15.Name = "kryptonLabel15";
			this.kryptonLabel15.Size = new System.Drawing.Size(37, 20);
			this.kryptonLabel15.TabIndex = 0;
			this.kryptonLabel15.Values.Text = "Faks:";
			// 
			// kryptonPanel12
			// 
			this.kryptonPanel12.Controls.Add(this.phone2TextBox);
			this.kryptonPanel12.Controls.Add(this.kryptonLabel14);
			this.kryptonPanel12.Location = new System.Drawing.Point(227, 0);
			this.kryptonPanel12.Name = "kryptonPanel12";
			this.kryptonPanel12.Size = new System.Drawing.Size(223, 46);
			this.kryptonPanel12.StateCommon.Color1 = System.Drawing.Color.Transparent;
			this.kryptonPanel12.TabIndex = 1;
			// 
			// phone2TextBox
			// 
			this.phone2TextBox.AlwaysActive = false;
			this.phone2TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.phone2TextBox.ControlCode = null;
			this.phone2TextBox.IsRequired = false;
			this.phone2TextBox.Location = new System.Drawing.Point(7, 21);
			this.phone2TextBox.Name = "phone2TextBox";
			this.phone2TextBox.Size = new System.Drawing.Size(213, 22);
			this.phone2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.phone2TextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.phone2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.phone2TextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.phone2TextBox.StateCommon.Border.Rounding = 2;
			this.phone2TextBox.StateCommon.Border.Width = 1;
			this.phone2TextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.phone2TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.phone2TextBox.TabIndex = 1;
			this.phone2TextBox.ToolTip = "";
			this.phone2TextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.phone2TextBox.WatermarkText = null;
			// 
			// kryptonLabel14
			// 
			this.kryptonLabel14.ControlCode = null;
			this.kryptonLabel14.Location = new System.Drawing.Point(3, 3);
			this.kryptonLabel14.Name = "kryptonLabel14";
			this.kryptonLabel14.Size = new System.Drawing.Size(64, 20);
			this.kryptonLabel14.TabIndex = 0;
			this.kryptonLabel14.Values.Text = "Telefon 2:";
			// 
			// kryptonPanel11
			// 
			this.kryptonPanel11.Controls.Add(this.phoneTextBox);
			this.kryptonPanel11.Controls.Add(this.kryptonLabel13);
			this.kryptonPanel11.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel11.Name = "kryptonPanel11";
			this.kryptonPanel11.Size = new System.Drawing.Size(223, 46);
			this.kryptonPanel11.StateCommon.Color1 = System.Drawing.Color.Transparent;
			this.kryptonPanel11.TabIndex = 0;
			// 
			// phoneTextBox
			// 
			this.phoneTextBox.AlwaysActive = false;
			this.phoneTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.phoneTextBox.ControlCode = null;
			this.phoneTextBox.IsRequired = false;
			this.phoneTextBox.Location = new System.Drawing.Point(7, 21);
			this.phoneTextBox.Name = "phoneTextBox";
			this.phoneTextBox.Size = new System.Drawing.Size(213, 22);
			this.phoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.phoneTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.phoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.phoneTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.phoneTextBox.StateCommon.Border.Rounding = 2;
			this.phoneTextBox.StateCommon.Border.Width = 1;
			this.phoneTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.phoneTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.phoneTextBox.TabIndex = 1;
			this.phoneTextBox.ToolTip = "";
			this.phoneTextBox.WatermarkColor = System.Drawing.Color.Silver;
			this.phoneTextBox.WatermarkText = null;
			// 
			// kryptonLabel13
			// 
			this.kryptonLabel13.ControlCode = null;
			this.kryptonLabel13.Location = new System.Drawing.Point(3, 3);
			this.kryptonLabel13.Name = "kryptonLabel13";
			this.kryptonLabel13.Size = new System.Drawing.Size(54, 20);
			this.kryptonLabel13.TabIndex = 0;
			this.kryptonLabel13.Values.Text = "Telefon:";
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
			this.addressForwEdit.Location = new System.Drawing.Point(10, 161);
			this.addressForwEdit.Name = "addressForwEdit";
			this.addressForwEdit.Size = new System.Drawing.Size(760, 116);
			this.addressForwEdit.State = null;
			this.addressForwEdit.Street = "";
			this.addressForwEdit.TabIndex = 3;
			this.addressForwEdit.TransCode = "  -";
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
			this.addressEdit.Location = new System.Drawing.Point(10, 27);
			this.addressEdit.Name = "addressEdit";
			this.addressEdit.Size = new System.Drawing.Size(776, 120);
			this.addressEdit.State = null;
			this.addressEdit.Street = "";
			this.addressEdit.TabIndex = 2;
			this.addressEdit.TransCode = "  -";
			// 
			// headerPage
			// 
			this.headerPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.headerPage.Controls.Add(this.defaultTable1);
			this.headerPage.Controls.Add(this.richTextBoxFormat1);
			this.headerPage.Flags = 65535;
			this.headerPage.LastVisibleSet = true;
			this.headerPage.MinimumSize = new System.Drawing.Size(50, 50);
			this.headerPage.Name = "headerPage";
			this.headerPage.Size = new System.Drawing.Size(778, 428);
			this.headerPage.Text = "Nagłówek zaleceń";
			this.headerPage.ToolTipTitle = "Page ToolTip";
			this.headerPage.UniqueName = "FE32DF7F5B67419CFE32DF7F5B67419C";
			// 
			// defaultTable1
			// 
			this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
			this.defaultTable1.ColumnCount = 2;
			this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
			this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.defaultTable1.Controls.Add(this.patternsView, 0, 0);
			this.defaultTable1.Controls.Add(this.headerRichTextBox, 0, 0);
			this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.defaultTable1.Location = new System.Drawing.Point(0, 29);
			this.defaultTable1.Name = "defaultTable1";
			this.defaultTable1.RowCount = 1;
			this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.defaultTable1.Size = new System.Drawing.Size(778, 399);
			this.defaultTable1.TabIndex = 1;
			// 
			// patternsView
			// 
			this.patternsView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.patternsView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.patternsView.Location = new System.Drawing.Point(547, 3);
			this.patternsView.Name = "patternsView";
			this.patternsView.Size = new System.Drawing.Size(228, 393);
			this.patternsView.TabIndex = 8;
			this.patternsView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.patternsView_ItemDrag);
			// 
			// headerRichTextBox
			// 
			this.headerRichTextBox.AcceptsTab = true;
			this.headerRichTextBox.AutoWordSelection = true;
			this.headerRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.headerRichTextBox.EnableAutoDragDrop = true;
			this.headerRichTextBox.Location = new System.Drawing.Point(3, 3);
			this.headerRichTextBox.Name = "headerRichTextBox";
			this.headerRichTextBox.Size = new System.Drawing.Size(538, 393);
			this.headerRichTextBox.TabIndex = 2;
			this.headerRichTextBox.Text = "";
			// 
			// richTextBoxFormat1
			// 
			this.richTextBoxFormat1.BackgroundColor = System.Drawing.Color.Empty;
			this.richTextBoxFormat1.Dock = System.Windows.Forms.DockStyle.Top;
			this.richTextBoxFormat1.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxFormat1.Margin = new System.Windows.Forms.Padding(33, 3, 3, 3);
			this.richTextBoxFormat1.Name = "richTextBoxFormat1";
			this.richTextBoxFormat1.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
			this.richTextBoxFormat1.Size = new System.Drawing.Size(778, 29);
			this.richTextBoxFormat1.TabIndex = 0;
			this.richTextBoxFormat1.TextBox = this.headerRichTextBox;
			// 
			// kryptonPage1
			// 
			this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.kryptonPage1.Controls.Add(this.pnEnterprise);
			this.kryptonPage1.Controls.Add(this.tbDefaultInvSerie);
			this.kryptonPage1.Controls.Add(this.cbUseDefaultSerie);
			this.kryptonPage1.Controls.Add(this.deleteButton);
			this.kryptonPage1.Controls.Add(this.loadLogoButton);
			this.kryptonPage1.Controls.Add(this.logoPictureBox);
			this.kryptonPage1.Controls.Add(this.defaultLabel4);
			this.kryptonPage1.Controls.Add(this.payers2);
			this.kryptonPage1.Controls.Add(this.useDefaultPayerCheckBox);
			this.kryptonPage1.Controls.Add(this.invoiceDoubleCheckBox);
			this.kryptonPage1.Controls.Add(this.autoGenerateIDCheckBox);
			this.kryptonPage1.Flags = 65535;
			this.kryptonPage1.LastVisibleSet = true;
			this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
			this.kryptonPage1.Name = "kryptonPage1";
			this.kryptonPage1.Size = new System.Drawing.Size(778, 428);
			this.kryptonPage1.Text = "Inne ustawienia";
			this.kryptonPage1.ToolTipTitle = "Page ToolTip";
			this.kryptonPage1.UniqueName = "76E696CFF28F4C1B76E696CFF28F4C1B";
			// 
			// pnEnterprise
			// 
			this.pnEnterprise.Controls.Add(this.enterpriseAddressEdit);
			this.pnEnterprise.Controls.Add(this.tbEntAccount);
			this.pnEnterprise.Controls.Add(this.tbEntPhone);
			this.pnEnterprise.Controls.Add(this.defaultLabel8);
			this.pnEnterprise.Controls.Add(defaultLabel6);
			this.pnEnterprise.Controls.Add(this.defaultLabel16);
			this.pnEnterprise.Controls.Add(this.kryptonBorderEdge1);
			this.pnEnterprise.Controls.Add(defaultLabel19);
			this.pnEnterprise.Controls.Add(this.tbEntName);
			this.pnEnterprise.Controls.Add(defaultLabel18);
			this.pnEnterprise.Controls.Add(defaultLabel17);
			this.pnEnterprise.Controls.Add(this.tbEntNip);
			this.pnEnterprise.Controls.Add(this.tbEntRegon);
			this.pnEnterprise.Location = new System.Drawing.Point(-1, 209);
			this.pnEnterprise.Name = "pnEnterprise";
			this.pnEnterprise.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.pnEnterprise.Size = new System.Drawing.Size(777, 214);
			this.pnEnterprise.TabIndex = 88;
			// 
			// enterpriseAddressEdit
			// 
			this.enterpriseAddressEdit.BackColor = System.Drawing.Color.Transparent;
			this.enterpriseAddressEdit.City = "";
			this.enterpriseAddressEdit.Commune = null;
			controlSettings3.AccessAction1Description = null;
			controlSettings3.AccessAction1Rights = null;
			controlSettings3.AccessAction2Description = null;
			controlSettings3.AccessAction2Rights = null;
			controlSettings3.AccessAction3Description = null;
			controlSettings3.AccessAction3Rights = null;
			controlSettings3.VisibleRights = null;
			this.enterpriseAddressEdit.ControlSettingsObject = controlSettings3;
			this.enterpriseAddressEdit.Country = null;
			this.enterpriseAddressEdit.County = null;
			this.enterpriseAddressEdit.FlatNumber = "";
			this.enterpriseAddressEdit.HouseNumber = "";
			this.enterpriseAddressEdit.IsCountryVisible = true;
			this.enterpriseAddressEdit.IsDataChanged = false;
			this.enterpriseAddressEdit.IsPatientAddress = false;
			this.enterpriseAddressEdit.Location = new System.Drawing.Point(14, 103);
			this.enterpriseAddressEdit.Name = "enterpriseAddressEdit";
			this.enterpriseAddressEdit.Size = new System.Drawing.Size(762, 120);
			this.enterpriseAddressEdit.State = null;
			this.enterpriseAddressEdit.Street = "";
			this.enterpriseAddressEdit.TabIndex = 91;
			this.enterpriseAddressEdit.TransCode = "  -";
			// 
			// tbEntAccount
			// 
			this.tbEntAccount.AllowButtonSpecToolTips = true;
			this.tbEntAccount.AlwaysActive = false;
			this.tbEntAccount.ControlCode = null;
			this.tbEntAccount.HidePromptOnLeave = true;
			this.tbEntAccount.IsRequired = false;
			this.tbEntAccount.Location = new System.Drawing.Point(290, 74);
			this.tbEntAccount.Mask = "00-0000-0000-0000-0000-0000-0000";
			this.tbEntAccount.Name = "tbEntAccount";
			this.tbEntAccount.Size = new System.Drawing.Size(245, 22);
			this.tbEntAccount.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.tbEntAccount.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEntAccount.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEntAccount.StateCommon.Border.Rounding = 2;
			this.tbEntAccount.StateCommon.Border.Width = 1;
			this.tbEntAccount.TabIndex = 66;
			this.tbEntAccount.Text = "  -    -    -    -    -    -";
			// 
			// tbEntPhone
			// 
			this.tbEntPhone.AlwaysActive = false;
			this.tbEntPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbEntPhone.ControlCode = null;
			this.tbEntPhone.IsRequired = false;
			this.tbEntPhone.Location = new System.Drawing.Point(541, 74);
			this.tbEntPhone.MaxLength = 11;
			this.tbEntPhone.Name = "tbEntPhone";
			this.tbEntPhone.Size = new System.Drawing.Size(208, 22);
			this.tbEntPhone.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.tbEntPhone.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEntPhone.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.tbEntPhone.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEntPhone.StateCommon.Border.Rounding = 2;
			this.tbEntPhone.StateCommon.Border.Width = 1;
			this.tbEntPhone.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.tbEntPhone.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.tbEntPhone.TabIndex = 67;
			this.tbEntPhone.ToolTip = "";
			this.tbEntPhone.WatermarkColor = System.Drawing.Color.Silver;
			this.tbEntPhone.WatermarkText = null;
			// 
			// defaultLabel8
			// 
			this.defaultLabel8.ControlCode = null;
			this.defaultLabel8.Location = new System.Drawing.Point(541, 53);
			this.defaultLabel8.Name = "defaultLabel8";
			this.defaultLabel8.Size = new System.Drawing.Size(54, 20);
			this.defaultLabel8.TabIndex = 89;
			this.defaultLabel8.Values.Text = "Telefon:";
			// 
			// defaultLabel16
			// 
			this.defaultLabel16.ControlCode = null;
			this.defaultLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
			this.defaultLabel16.Location = new System.Drawing.Point(3, 3);
			this.defaultLabel16.Name = "defaultLabel16";
			this.defaultLabel16.Size = new System.Drawing.Size(91, 26);
			this.defaultLabel16.TabIndex = 60;
			this.defaultLabel16.Values.Text = "Dane zakładu";
			// 
			// kryptonBorderEdge1
			// 
			this.kryptonBorderEdge1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ButtonForm;
			this.kryptonBorderEdge1.Location = new System.Drawing.Point(84, 17);
			this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
			this.kryptonBorderEdge1.Size = new System.Drawing.Size(680, 1);
			this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
			// 
			// tbEntName
			// 
			this.tbEntName.AlwaysActive = false;
			this.tbEntName.ControlCode = null;
			this.tbEntName.IsRequired = false;
			this.tbEntName.Location = new System.Drawing.Point(113, 27);
			this.tbEntName.MaxLength = 200;
			this.tbEntName.Name = "tbEntName";
			this.tbEntName.Size = new System.Drawing.Size(636, 22);
			this.tbEntName.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.tbEntName.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEntName.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.tbEntName.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEntName.StateCommon.Border.Rounding = 2;
			this.tbEntName.StateCommon.Border.Width = 1;
			this.tbEntName.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.tbEntName.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.tbEntName.TabIndex = 63;
			this.tbEntName.ToolTip = "";
			this.tbEntName.WatermarkColor = System.Drawing.Color.Silver;
			this.tbEntName.WatermarkText = null;
			// 
			// tbEntNip
			// 
			this.tbEntNip.AllowButtonSpecToolTips = true;
			this.tbEntNip.AlwaysActive = false;
			this.tbEntNip.ControlCode = null;
			this.tbEntNip.HidePromptOnLeave = true;
			this.tbEntNip.IsRequired = false;
			this.tbEntNip.Location = new System.Drawing.Point(19, 75);
			this.tbEntNip.Mask = "99999999999";
			this.tbEntNip.Name = "tbEntNip";
			this.tbEntNip.PromptChar = ' ';
			this.tbEntNip.Size = new System.Drawing.Size(121, 22);
			this.tbEntNip.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.tbEntNip.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEntNip.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.tbEntNip.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEntNip.StateCommon.Border.Rounding = 2;
			this.tbEntNip.StateCommon.Border.Width = 1;
			this.tbEntNip.TabIndex = 64;
			// 
			// tbEntRegon
			// 
			this.tbEntRegon.AllowButtonSpecToolTips = true;
			this.tbEntRegon.AlwaysActive = false;
			this.tbEntRegon.ControlCode = null;
			this.tbEntRegon.HidePromptOnLeave = true;
			this.tbEntRegon.IsRequired = false;
			this.tbEntRegon.Location = new System.Drawing.Point(151, 75);
			this.tbEntRegon.Mask = "99999999999999";
			this.tbEntRegon.Name = "tbEntRegon";
			this.tbEntRegon.PromptChar = ' ';
			this.tbEntRegon.Size = new System.Drawing.Size(130, 22);
			this.tbEntRegon.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.tbEntRegon.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEntRegon.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEntRegon.StateCommon.Border.Rounding = 2;
			this.tbEntRegon.StateCommon.Border.Width = 1;
			this.tbEntRegon.TabIndex = 65;
			// 
			// tbDefaultInvSerie
			// 
			this.tbDefaultInvSerie.AlwaysActive = false;
			this.tbDefaultInvSerie.ControlCode = null;
			this.tbDefaultInvSerie.IsRequired = false;
			this.tbDefaultInvSerie.Location = new System.Drawing.Point(342, 181);
			this.tbDefaultInvSerie.Name = "tbDefaultInvSerie";
			this.tbDefaultInvSerie.Size = new System.Drawing.Size(125, 22);
			this.tbDefaultInvSerie.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.tbDefaultInvSerie.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbDefaultInvSerie.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.tbDefaultInvSerie.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbDefaultInvSerie.StateCommon.Border.Rounding = 2;
			this.tbDefaultInvSerie.StateCommon.Border.Width = 1;
			this.tbDefaultInvSerie.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
			this.tbDefaultInvSerie.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.tbDefaultInvSerie.TabIndex = 9;
			this.tbDefaultInvSerie.ToolTip = "";
			this.tbDefaultInvSerie.WatermarkColor = System.Drawing.Color.Silver;
			this.tbDefaultInvSerie.WatermarkText = null;
			// 
			// cbUseDefaultSerie
			// 
			this.cbUseDefaultSerie.Location = new System.Drawing.Point(17, 181);
			this.cbUseDefaultSerie.Name = "cbUseDefaultSerie";
			this.cbUseDefaultSerie.Size = new System.Drawing.Size(253, 20);
			this.cbUseDefaultSerie.TabIndex = 8;
			this.cbUseDefaultSerie.Values.Text = "Użyj domyślnej serii dla faktur/rachunków:";
			this.cbUseDefaultSerie.CheckedChanged += new System.EventHandler(this.cbUseDefaultSerie_CheckedChanged);
			// 
			// deleteButton
			// 
			this.deleteButton.ControlCode = null;
			this.deleteButton.Location = new System.Drawing.Point(72, 66);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(90, 25);
			this.deleteButton.TabIndex = 7;
			this.deleteButton.Values.Text = "Usuń";
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// loadLogoButton
			// 
			this.loadLogoButton.ControlCode = null;
			this.loadLogoButton.Location = new System.Drawing.Point(72, 35);
			this.loadLogoButton.Name = "loadLogoButton";
			this.loadLogoButton.Size = new System.Drawing.Size(90, 25);
			this.loadLogoButton.TabIndex = 6;
			this.loadLogoButton.Values.Text = "Wybierz...";
			this.loadLogoButton.Click += new System.EventHandler(this.loadLogoButton_Click);
			// 
			// logoPictureBox
			// 
			this.logoPictureBox.BackColor = System.Drawing.Color.White;
			this.logoPictureBox.Location = new System.Drawing.Point(180, 12);
			this.logoPictureBox.Name = "logoPictureBox";
			this.logoPictureBox.Size = new System.Drawing.Size(215, 100);
			this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.logoPictureBox.TabIndex = 5;
			this.logoPictureBox.TabStop = false;
			// 
			// defaultLabel4
			// 
			this.defaultLabel4.ControlCode = null;
			this.defaultLabel4.Location = new System.Drawing.Point(18, 12);
			this.defaultLabel4.Name = "defaultLabel4";
			this.defaultLabel4.Size = new System.Drawing.Size(144, 20);
			this.defaultLabel4.TabIndex = 4;
			this.defaultLabel4.Values.Text = "Logo świadczeniodawcy:";
			// 
			// payers2
			// 
			this.payers2.AllowNull = true;
			this.payers2.AllowTextEditing = false;
			this.payers2.AlwaysActive = false;
			this.payers2.ControlCode = null;
			this.payers2.DisplayMember = "CodeName";
			this.payers2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.payers2.DropDownWidth = 332;
			this.payers2.Enabled = false;
			this.payers2.IsRequired = false;
			this.payers2.Location = new System.Drawing.Point(342, 136);
			this.payers2.Name = "payers2";
			this.payers2.SelectedPayer = null;
			this.payers2.ShowClearButton = true;
			this.payers2.Size = new System.Drawing.Size(382, 23);
			this.payers2.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.payers2.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.payers2.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.payers2.StateCommon.ComboBox.Border.Rounding = 2;
			this.payers2.StateCommon.ComboBox.Border.Width = 1;
			this.payers2.TabIndex = 3;
			this.payers2.ToolTip = "";
			// 
			// useDefaultPayerCheckBox
			// 
			this.useDefaultPayerCheckBox.Location = new System.Drawing.Point(17, 136);
			this.useDefaultPayerCheckBox.Name = "useDefaultPayerCheckBox";
			this.useDefaultPayerCheckBox.Size = new System.Drawing.Size(321, 20);
			this.useDefaultPayerCheckBox.TabIndex = 2;
			this.useDefaultPayerCheckBox.Values.Text = "Użyj domyślnego oddziału NFZ dla nowych pacjentów:";
			this.useDefaultPayerCheckBox.CheckedChanged += new System.EventHandler(this.useDefaultPayerCheckBox_CheckedChanged);
			// 
			// invoiceDoubleCheckBox
			// 
			this.invoiceDoubleCheckBox.Location = new System.Drawing.Point(17, 158);
			this.invoiceDoubleCheckBox.Name = "invoiceDoubleCheckBox";
			this.invoiceDoubleCheckBox.Size = new System.Drawing.Size(303, 20);
			this.invoiceDoubleCheckBox.TabIndex = 1;
			this.invoiceDoubleCheckBox.Values.Text = "Drukuj oddzielnie oryginał i kopię faktury/rachunku";
			// 
			// autoGenerateIDCheckBox
			// 
			this.autoGenerateIDCheckBox.Location = new System.Drawing.Point(17, 114);
			this.autoGenerateIDCheckBox.Name = "autoGenerateIDCheckBox";
			this.autoGenerateIDCheckBox.Size = new System.Drawing.Size(289, 20);
			this.autoGenerateIDCheckBox.TabIndex = 0;
			this.autoGenerateIDCheckBox.Values.Text = "Generuj automatycznie numer kartoteki pacjenta";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Wszystkie wspierane formaty(*bmp, *.gif, *.jpg, *.jpeg,*.png)|*bmp;*.gif;*.jpg;*.jpeg;*.png|BMP|*.bmp|GIF|*.gif|JPEG|*.jpg; *.jpeg|PNG|*.png";
			this.openFileDialog1.SupportMultiDottedExtensions = true;
			this.openFileDialog1.Title = "Wybierz plik skanu";
			// 
			// NewInstitute
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(780, 561);
			controlSettings4.AccessAction1Description = null;
			controlSettings4.AccessAction1Rights = null;
			controlSettings4.AccessAction2Description = null;
			controlSettings4.AccessAction2Rights = null;
			controlSettings4.AccessAction3Description = null;
			controlSettings4.AccessAction3Rights = null;
			controlSettings4.VisibleRights = null;
			this.ControlSettingsObject = controlSettings4;
			this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
			this.Name = "NewInstitute";
			this.TextExtra = "";
			this.Title = "Określ dane świadczeniodawcy";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewInstitute_FormClosing);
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
			((System.ComponentModel.ISupportInitialize)(this.basicPage)).EndInit();
			this.basicPage.ResumeLayout(false);
			this.basicPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.unitKindsComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.registryOfficeForms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.organizationForms1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.payers1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.financeForms1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.departmentCodes1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.contactPage)).EndInit();
			this.contactPage.ResumeLayout(false);
			this.contactPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel15)).EndInit();
			this.kryptonPanel15.ResumeLayout(false);
			this.kryptonPanel15.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel14)).EndInit();
			this.kryptonPanel14.ResumeLayout(false);
			this.kryptonPanel14.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel13)).EndInit();
			this.kryptonPanel13.ResumeLayout(false);
			this.kryptonPanel13.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel12)).EndInit();
			this.kryptonPanel12.ResumeLayout(false);
			this.kryptonPanel12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel11)).EndInit();
			this.kryptonPanel11.ResumeLayout(false);
			this.kryptonPanel11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.headerPage)).EndInit();
			this.headerPage.ResumeLayout(false);
			this.defaultTable1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
			this.kryptonPage1.ResumeLayout(false);
			this.kryptonPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnEnterprise)).EndInit();
			this.pnEnterprise.ResumeLayout(false);
			this.pnEnterprise.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.payers2)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private renneMex.Controls.Controls.DefaultNavigator mainNavigator;
		private ComponentFactory.Krypton.Navigator.KryptonPage basicPage;
		private ComponentFactory.Krypton.Navigator.KryptonPage contactPage;
		private renneMex.Controls.Controls.DefaultTextBox nameShortTextBox;
		private renneMex.Controls.Controls.DefaultTextBox nameFullTextBox;
		private renneMex.Controls.Controls.DefaultTextBox teritTextBox;
		private renneMex.Controls.Controls.DefaultTextBox codeTextBox;
		private renneMex.Controls.Controls.DefaultTextBox res1TextBox;
		private GabinetModule.UI.Controls.DictionaryControls.DepartmentCodes departmentCodes1;
		private GabinetModule.UI.Controls.DictionaryControls.FinanceForms financeForms1;
		private GabinetModule.UI.Controls.DictionaryControls.Payers payers1;
		private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox1;
		private renneMex.Controls.Controls.DefaultTextBox accountNameTextBox;
		private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressEdit;
		private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressForwEdit;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel11;
		private renneMex.Controls.Controls.DefaultTextBox phoneTextBox;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel13;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel12;
		private renneMex.Controls.Controls.DefaultTextBox phone2TextBox;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel14;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel13;
		private renneMex.Controls.Controls.DefaultTextBox faxTextBox;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel15;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel14;
		private renneMex.Controls.Controls.DefaultTextBox emailTextBox;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel16;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel15;
		private renneMex.Controls.Controls.DefaultTextBox wwwTextBox;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel17;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
		private renneMex.Controls.Controls.DefaultCheckBox oneAddressCheckBox;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
		private GabinetModule.UI.Controls.ValidatingControls.NipTextBox nipTextBox;
		private GabinetModule.UI.Controls.ValidatingControls.Regon9TextBox regonTextBox;
		private GabinetModule.UI.Controls.ValidatingControls.AccountNumberTextBox accountNumberTextBox;
		private ComponentFactory.Krypton.Navigator.KryptonPage headerPage;
		private CommonModule.CustomControls.RichTextBoxFormat richTextBoxFormat1;
		private renneMex.Controls.Controls.DefaultTable defaultTable1;
		private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox headerRichTextBox;
		private System.Windows.Forms.TreeView patternsView;
		private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
		private renneMex.Controls.Controls.DefaultCheckBox autoGenerateIDCheckBox;
		private renneMex.Controls.Controls.DefaultCheckBox invoiceDoubleCheckBox;
		private GabinetModule.UI.Controls.DictionaryControls.Payers payers2;
		private renneMex.Controls.Controls.DefaultCheckBox useDefaultPayerCheckBox;
		private renneMex.Controls.Controls.DefaultTextBox regNumberTextBox;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
		private renneMex.Controls.Controls.DefaultButton loadLogoButton;
		private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private renneMex.Controls.Controls.DefaultButton deleteButton;
		private GabinetModule.UI.Controls.DictionaryControls.OrganizationForms organizationForms1;
		private renneMex.Controls.Controls.DefaultCheckBox companyCheckBox;
		private renneMex.Controls.Controls.DefaultCheckBox nonProfitCheckBox;
		private renneMex.Controls.Controls.DefaultTextBox tbDefaultInvSerie;
		private renneMex.Controls.Controls.DefaultCheckBox cbUseDefaultSerie;
		private GabinetModule.UI.Controls.ValidatingControls.Regon14TextBox tbEntRegon;
		private GabinetModule.UI.Controls.ValidatingControls.NipTextBox tbEntNip;
		private renneMex.Controls.Controls.DefaultTextBox tbEntName;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel16;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel pnEnterprise;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llEnterpriseData;
		private GabinetModule.UI.Controls.ValidatingControls.AccountNumberTextBox tbEntAccount;
		private renneMex.Controls.Controls.DefaultTextBox tbEntPhone;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
		private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit enterpriseAddressEdit;
		private renneMex.Controls.Controls.DefaultMaskedTextBox krsTextBox;
		private GabinetModule.UI.Controls.DictionaryControls.UnitKinds unitKindsComboBox;
		private GabinetModule.UI.Controls.DictionaryControls.RegistryOffices registryOfficeForms;
		private renneMex.Controls.Controls.DefaultButton rpwdlButton;
	}
}
