namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    partial class AddEditPatientEntitlement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEditPatientEntitlement));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.mainNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.step1Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultTooltipButton1 = new renneMex.Controls.Controls.DefaultTooltipButton();
            this.step1AddAssuranceRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step1InstituteRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step1CommuneRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step1MinistryRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.payers1 = new GabinetModule.UI.Controls.DictionaryControls.Payers();
            this.nfzRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step2Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.entitlementsComboBox = new GabinetModule.UI.Controls.BaseControls.DefaultComboboxWithTooltip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.toDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.fromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.step2Navigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.step2NfzPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.payers2 = new GabinetModule.UI.Controls.DictionaryControls.Payers();
            this.step2MinistryPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.step2MinistriesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.step2CommunePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.communes1 = new GabinetModule.UI.Controls.DictionaryControls.Communes();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.searchCommuneButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.step2InstitutionPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.countries1 = new GabinetModule.UI.Controls.DictionaryControls.Countries();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.compInstIDTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.searchIntitutionButton = new renneMex.Controls.Controls.DefaultButton();
            this.cwuIDTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.acronymTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step2AdditionalAssurancePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.step2AddAssuranceNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.step2AddAssuranceNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.patientCertyfyingDocumentsGrid1 = new GabinetModule.UI.Controls.PatientsControls.PatientCertyfyingDocumentsGrid();
            this.saveNfzButton = new renneMex.Controls.Controls.DefaultButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.payers1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2Page)).BeginInit();
            this.step2Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entitlementsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2Navigator)).BeginInit();
            this.step2Navigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2NfzPage)).BeginInit();
            this.step2NfzPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.payers2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2MinistryPage)).BeginInit();
            this.step2MinistryPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2MinistriesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2CommunePage)).BeginInit();
            this.step2CommunePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.communes1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2InstitutionPage)).BeginInit();
            this.step2InstitutionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countries1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2AdditionalAssurancePage)).BeginInit();
            this.step2AdditionalAssurancePage.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(149, 26);
            this.titleLabel.Values.Text = "Ubezpieczenia pacjenta";
            // 
            // mainPicture
            // 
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
            this.okButton.Values.Text = "Dalej";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.mainNavigator);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.saveNfzButton);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(573, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(573, 520);
            // 
            // mainNavigator
            // 
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Location = new System.Drawing.Point(0, 0);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.step1Page,
            this.step2Page});
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new System.Drawing.Size(573, 418);
            this.mainNavigator.TabIndex = 0;
            this.mainNavigator.Text = "kryptonNavigator1";
            // 
            // step1Page
            // 
            this.step1Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step1Page.AutoScroll = true;
            this.step1Page.Controls.Add(this.defaultTooltipButton1);
            this.step1Page.Controls.Add(this.step1AddAssuranceRadioButton);
            this.step1Page.Controls.Add(this.step1InstituteRadioButton);
            this.step1Page.Controls.Add(this.step1CommuneRadioButton);
            this.step1Page.Controls.Add(this.step1MinistryRadioButton);
            this.step1Page.Controls.Add(this.payers1);
            this.step1Page.Controls.Add(this.nfzRadioButton);
            this.step1Page.Flags = 65534;
            this.step1Page.LastVisibleSet = true;
            this.step1Page.MinimumSize = new System.Drawing.Size(50, 50);
            this.step1Page.Name = "step1Page";
            this.step1Page.Size = new System.Drawing.Size(571, 416);
            this.step1Page.Text = "kryptonPage1";
            this.step1Page.ToolTipTitle = "Page ToolTip";
            this.step1Page.UniqueName = "BF02966A950C44489E9F3B23FCD3464A";
            // 
            // defaultTooltipButton1
            // 
            this.defaultTooltipButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultTooltipButton1.ControlCode = null;
            this.defaultTooltipButton1.CurrentToolTip = null;
            this.defaultTooltipButton1.Location = new System.Drawing.Point(539, 22);
            this.defaultTooltipButton1.Name = "defaultTooltipButton1";
            this.defaultTooltipButton1.Size = new System.Drawing.Size(24, 25);
            this.defaultTooltipButton1.TabIndex = 6;
            this.defaultTooltipButton1.TextToDisplay = "W konfiguracji świadczeniodawcy możesz zdefiniować domyślny oddział NFZ dla nowych pacjentów";
            this.defaultTooltipButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultTooltipButton1.Values.Image")));
            this.defaultTooltipButton1.Values.Text = "";
            // 
            // step1AddAssuranceRadioButton
            // 
            this.step1AddAssuranceRadioButton.Checked = true;
            this.step1AddAssuranceRadioButton.Location = new System.Drawing.Point(28, 129);
            this.step1AddAssuranceRadioButton.MaximumSize = new System.Drawing.Size(500, 0);
            this.step1AddAssuranceRadioButton.Name = "step1AddAssuranceRadioButton";
            this.step1AddAssuranceRadioButton.Size = new System.Drawing.Size(170, 20);
            this.step1AddAssuranceRadioButton.TabIndex = 5;
            this.step1AddAssuranceRadioButton.Values.Text = "Dobrowolne ubezpieczenie";
            this.step1AddAssuranceRadioButton.Visible = false;
            // 
            // step1InstituteRadioButton
            // 
            this.step1InstituteRadioButton.Checked = true;
            this.step1InstituteRadioButton.Location = new System.Drawing.Point(28, 103);
            this.step1InstituteRadioButton.MaximumSize = new System.Drawing.Size(500, 0);
            this.step1InstituteRadioButton.Name = "step1InstituteRadioButton";
            this.step1InstituteRadioButton.Size = new System.Drawing.Size(159, 20);
            this.step1InstituteRadioButton.TabIndex = 4;
            this.step1InstituteRadioButton.Values.Text = "Ubezpieczony w kraju UE";
            // 
            // step1CommuneRadioButton
            // 
            this.step1CommuneRadioButton.Checked = true;
            this.step1CommuneRadioButton.Location = new System.Drawing.Point(28, 77);
            this.step1CommuneRadioButton.MaximumSize = new System.Drawing.Size(500, 0);
            this.step1CommuneRadioButton.Name = "step1CommuneRadioButton";
            this.step1CommuneRadioButton.Size = new System.Drawing.Size(58, 20);
            this.step1CommuneRadioButton.TabIndex = 3;
            this.step1CommuneRadioButton.Values.Text = "Gmina";
            // 
            // step1MinistryRadioButton
            // 
            this.step1MinistryRadioButton.Checked = true;
            this.step1MinistryRadioButton.Location = new System.Drawing.Point(28, 51);
            this.step1MinistryRadioButton.MaximumSize = new System.Drawing.Size(500, 0);
            this.step1MinistryRadioButton.Name = "step1MinistryRadioButton";
            this.step1MinistryRadioButton.Size = new System.Drawing.Size(92, 20);
            this.step1MinistryRadioButton.TabIndex = 2;
            this.step1MinistryRadioButton.Values.Text = "Ministerstwo";
            // 
            // payers1
            // 
            this.payers1.AllowNull = true;
            this.payers1.AllowTextEditing = false;
            this.payers1.AlwaysActive = false;
            this.payers1.ControlCode = null;
            this.payers1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payers1.DropDownWidth = 334;
            this.payers1.IsRequired = false;
            this.payers1.Location = new System.Drawing.Point(223, 22);
            this.payers1.Name = "payers1";
            this.payers1.SelectedPayer = null;
            this.payers1.ShowClearButton = true;
            this.payers1.Size = new System.Drawing.Size(313, 23);
            this.payers1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.payers1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.payers1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.payers1.StateCommon.ComboBox.Border.Rounding = 2;
            this.payers1.StateCommon.ComboBox.Border.Width = 1;
            this.payers1.TabIndex = 1;
            this.payers1.ToolTip = "";
            // 
            // nfzRadioButton
            // 
            this.nfzRadioButton.Checked = true;
            this.nfzRadioButton.Location = new System.Drawing.Point(28, 25);
            this.nfzRadioButton.MaximumSize = new System.Drawing.Size(500, 0);
            this.nfzRadioButton.Name = "nfzRadioButton";
            this.nfzRadioButton.Size = new System.Drawing.Size(189, 20);
            this.nfzRadioButton.TabIndex = 0;
            this.nfzRadioButton.Values.Text = "Ubezpieczony w oddziale NFZ:";
            this.nfzRadioButton.CheckedChanged += new System.EventHandler(this.nfzRadioButton_CheckedChanged);
            // 
            // step2Page
            // 
            this.step2Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2Page.Controls.Add(this.entitlementsComboBox);
            this.step2Page.Controls.Add(this.defaultLabel6);
            this.step2Page.Controls.Add(this.toDateTimePicker);
            this.step2Page.Controls.Add(this.fromDateTimePicker);
            this.step2Page.Controls.Add(this.defaultLabel3);
            this.step2Page.Controls.Add(this.defaultLabel2);
            this.step2Page.Controls.Add(this.step2Navigator);
            this.step2Page.Controls.Add(this.patientCertyfyingDocumentsGrid1);
            this.step2Page.Flags = 65534;
            this.step2Page.LastVisibleSet = true;
            this.step2Page.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2Page.Name = "step2Page";
            this.step2Page.Size = new System.Drawing.Size(571, 416);
            this.step2Page.Text = "kryptonPage2";
            this.step2Page.ToolTipTitle = "Page ToolTip";
            this.step2Page.UniqueName = "A2BCB9E2B8CC4E6FAAB1B6906E617485";
            // 
            // entitlementsComboBox
            // 
            this.entitlementsComboBox.AllowNull = true;
            this.entitlementsComboBox.AllowTextEditing = false;
            this.entitlementsComboBox.AlwaysActive = false;
            this.entitlementsComboBox.ControlCode = null;
            this.entitlementsComboBox.CurrentToolTip = this.toolTip1;
            this.entitlementsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.entitlementsComboBox.DropDownWidth = 316;
            this.entitlementsComboBox.IsRequired = true;
            this.entitlementsComboBox.Location = new System.Drawing.Point(122, 10);
            this.entitlementsComboBox.Name = "entitlementsComboBox";
            this.entitlementsComboBox.ShowClearButton = true;
            this.entitlementsComboBox.Size = new System.Drawing.Size(344, 25);
            this.entitlementsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.entitlementsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.entitlementsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.entitlementsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.entitlementsComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.entitlementsComboBox.TabIndex = 7;
            this.entitlementsComboBox.ToolTip = "";
            this.entitlementsComboBox.SelectedIndexChanged += new System.EventHandler(this.entitlementsComboBox_SelectedIndexChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(16, 15);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(107, 20);
            this.defaultLabel6.TabIndex = 6;
            this.defaultLabel6.Values.Text = "Tytuł uprawnienia";
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.AlwaysActive = false;
            this.toDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 3, 14, 9, 18, 46, 856);
            this.toDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.toDateTimePicker.Checked = false;
            this.toDateTimePicker.ControlCode = null;
            this.toDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDateTimePicker.IsRequired = false;
            this.toDateTimePicker.Location = new System.Drawing.Point(134, 203);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.ShowCheckBox = true;
            this.toDateTimePicker.Size = new System.Drawing.Size(198, 23);
            this.toDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.toDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.toDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.toDateTimePicker.StateCommon.Border.Rounding = 2;
            this.toDateTimePicker.StateCommon.Border.Width = 1;
            this.toDateTimePicker.TabIndex = 5;
            this.toDateTimePicker.ValueNullable = resources.GetObject("toDateTimePicker.ValueNullable");
            // 
            // fromDateTimePicker
            // 
            this.fromDateTimePicker.AlwaysActive = false;
            this.fromDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 3, 14, 9, 18, 46, 856);
            this.fromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.fromDateTimePicker.Checked = false;
            this.fromDateTimePicker.ControlCode = null;
            this.fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateTimePicker.IsRequired = false;
            this.fromDateTimePicker.Location = new System.Drawing.Point(134, 177);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.ShowCheckBox = true;
            this.fromDateTimePicker.Size = new System.Drawing.Size(198, 23);
            this.fromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fromDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fromDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.fromDateTimePicker.StateCommon.Border.Width = 1;
            this.fromDateTimePicker.TabIndex = 4;
            this.fromDateTimePicker.ValueNullable = resources.GetObject("fromDateTimePicker.ValueNullable");
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(19, 206);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(109, 20);
            this.defaultLabel3.TabIndex = 3;
            this.defaultLabel3.Values.Text = "Data ważności do:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(19, 180);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(109, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Data ważności od:";
            // 
            // step2Navigator
            // 
            this.step2Navigator.Location = new System.Drawing.Point(0, 41);
            this.step2Navigator.Name = "step2Navigator";
            this.step2Navigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.step2Navigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.step2NfzPage,
            this.step2MinistryPage,
            this.step2CommunePage,
            this.step2InstitutionPage,
            this.step2AdditionalAssurancePage});
            this.step2Navigator.SelectedIndex = 3;
            this.step2Navigator.Size = new System.Drawing.Size(571, 130);
            this.step2Navigator.TabIndex = 1;
            this.step2Navigator.Text = "kryptonNavigator2";
            // 
            // step2NfzPage
            // 
            this.step2NfzPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2NfzPage.Controls.Add(this.defaultLabel1);
            this.step2NfzPage.Controls.Add(this.payers2);
            this.step2NfzPage.Flags = 65534;
            this.step2NfzPage.LastVisibleSet = true;
            this.step2NfzPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2NfzPage.Name = "step2NfzPage";
            this.step2NfzPage.Size = new System.Drawing.Size(571, 50);
            this.step2NfzPage.Text = "kryptonPage1";
            this.step2NfzPage.ToolTipTitle = "Page ToolTip";
            this.step2NfzPage.UniqueName = "300696D13AE0451645AA70FF8C329108";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(16, 14);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(81, 20);
            this.defaultLabel1.TabIndex = 1;
            this.defaultLabel1.Values.Text = "Oddział NFZ:";
            // 
            // payers2
            // 
            this.payers2.AllowNull = true;
            this.payers2.AllowTextEditing = false;
            this.payers2.AlwaysActive = false;
            this.payers2.ControlCode = null;
            this.payers2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payers2.DropDownWidth = 388;
            this.payers2.IsRequired = false;
            this.payers2.Location = new System.Drawing.Point(106, 11);
            this.payers2.Name = "payers2";
            this.payers2.SelectedPayer = null;
            this.payers2.ShowClearButton = true;
            this.payers2.Size = new System.Drawing.Size(391, 23);
            this.payers2.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.payers2.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.payers2.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.payers2.StateCommon.ComboBox.Border.Rounding = 2;
            this.payers2.StateCommon.ComboBox.Border.Width = 1;
            this.payers2.TabIndex = 0;
            this.payers2.ToolTip = "";
            // 
            // step2MinistryPage
            // 
            this.step2MinistryPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2MinistryPage.Controls.Add(this.step2MinistriesComboBox);
            this.step2MinistryPage.Controls.Add(this.defaultLabel4);
            this.step2MinistryPage.Flags = 65534;
            this.step2MinistryPage.LastVisibleSet = true;
            this.step2MinistryPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2MinistryPage.Name = "step2MinistryPage";
            this.step2MinistryPage.Size = new System.Drawing.Size(571, 103);
            this.step2MinistryPage.Text = "kryptonPage2";
            this.step2MinistryPage.ToolTipTitle = "Page ToolTip";
            this.step2MinistryPage.UniqueName = "496C433CB45B4ADC2F93F9A1045200F0";
            // 
            // step2MinistriesComboBox
            // 
            this.step2MinistriesComboBox.AllowNull = false;
            this.step2MinistriesComboBox.AllowTextEditing = false;
            this.step2MinistriesComboBox.AlwaysActive = false;
            this.step2MinistriesComboBox.ControlCode = null;
            this.step2MinistriesComboBox.DisplayMember = "Name";
            this.step2MinistriesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.step2MinistriesComboBox.DropDownWidth = 389;
            this.step2MinistriesComboBox.IsRequired = true;
            this.step2MinistriesComboBox.Location = new System.Drawing.Point(103, 11);
            this.step2MinistriesComboBox.Name = "step2MinistriesComboBox";
            this.step2MinistriesComboBox.ShowClearButton = false;
            this.step2MinistriesComboBox.Size = new System.Drawing.Size(394, 25);
            this.step2MinistriesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.step2MinistriesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2MinistriesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2MinistriesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.step2MinistriesComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.step2MinistriesComboBox.TabIndex = 3;
            this.step2MinistriesComboBox.ToolTip = "";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(16, 14);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(83, 20);
            this.defaultLabel4.TabIndex = 2;
            this.defaultLabel4.Values.Text = "Ministerstwo:";
            // 
            // step2CommunePage
            // 
            this.step2CommunePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2CommunePage.Controls.Add(this.communes1);
            this.step2CommunePage.Controls.Add(this.nameTextBox);
            this.step2CommunePage.Controls.Add(this.defaultLabel7);
            this.step2CommunePage.Controls.Add(this.searchCommuneButton);
            this.step2CommunePage.Controls.Add(this.defaultLabel5);
            this.step2CommunePage.Flags = 65534;
            this.step2CommunePage.LastVisibleSet = true;
            this.step2CommunePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2CommunePage.Name = "step2CommunePage";
            this.step2CommunePage.Size = new System.Drawing.Size(569, 101);
            this.step2CommunePage.Text = "kryptonPage1";
            this.step2CommunePage.ToolTipTitle = "Page ToolTip";
            this.step2CommunePage.UniqueName = "6841C743032F4F9768B824F409BBDB6B";
            // 
            // communes1
            // 
            this.communes1.AllowNull = false;
            this.communes1.AllowTextEditing = false;
            this.communes1.AlwaysActive = false;
            this.communes1.ControlCode = null;
            this.communes1.DisplayMember = "NameWithType";
            this.communes1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.communes1.DropDownWidth = 390;
            this.communes1.IsRequired = true;
            this.communes1.Location = new System.Drawing.Point(71, 12);
            this.communes1.Name = "communes1";
            this.communes1.SelectedCommon = null;
            this.communes1.ShowClearButton = false;
            this.communes1.Size = new System.Drawing.Size(395, 25);
            this.communes1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.communes1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.communes1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.communes1.StateCommon.ComboBox.Border.Rounding = 2;
            this.communes1.StateCommon.ComboBox.Border.Width = 2;
            this.communes1.TabIndex = 18;
            this.communes1.ToolTip = "";
            this.communes1.ValueMember = "ID";
            // 
            // nameTextBox
            // 
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.ControlCode = null;
            this.nameTextBox.IsRequired = true;
            this.nameTextBox.Location = new System.Drawing.Point(174, 44);
            this.nameTextBox.MaxLength = 300;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(388, 24);
            this.nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameTextBox.StateCommon.Border.Rounding = 2;
            this.nameTextBox.StateCommon.Border.Width = 2;
            this.nameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nameTextBox.TabIndex = 17;
            this.nameTextBox.ToolTip = "";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(16, 47);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(160, 20);
            this.defaultLabel7.TabIndex = 16;
            this.defaultLabel7.Values.Text = "Nazwa organu wydającego:";
            // 
            // searchCommuneButton
            // 
            this.searchCommuneButton.ControlCode = null;
            this.searchCommuneButton.Location = new System.Drawing.Point(472, 11);
            this.searchCommuneButton.Name = "searchCommuneButton";
            this.searchCommuneButton.Size = new System.Drawing.Size(90, 25);
            this.searchCommuneButton.TabIndex = 5;
            this.searchCommuneButton.Values.Text = "Szukaj";
            this.searchCommuneButton.Click += new System.EventHandler(this.searchCommuneButton_Click);
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(16, 14);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(49, 20);
            this.defaultLabel5.TabIndex = 3;
            this.defaultLabel5.Values.Text = "Gmina:";
            // 
            // step2InstitutionPage
            // 
            this.step2InstitutionPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2InstitutionPage.Controls.Add(this.countries1);
            this.step2InstitutionPage.Controls.Add(this.defaultLabel13);
            this.step2InstitutionPage.Controls.Add(this.compInstIDTextBox);
            this.step2InstitutionPage.Controls.Add(this.defaultLabel10);
            this.step2InstitutionPage.Controls.Add(this.searchIntitutionButton);
            this.step2InstitutionPage.Controls.Add(this.cwuIDTextBox);
            this.step2InstitutionPage.Controls.Add(this.defaultLabel8);
            this.step2InstitutionPage.Controls.Add(this.defaultLabel9);
            this.step2InstitutionPage.Controls.Add(this.acronymTextBox);
            this.step2InstitutionPage.Flags = 65534;
            this.step2InstitutionPage.LastVisibleSet = true;
            this.step2InstitutionPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2InstitutionPage.Name = "step2InstitutionPage";
            this.step2InstitutionPage.Size = new System.Drawing.Size(569, 128);
            this.step2InstitutionPage.Text = "kryptonPage2";
            this.step2InstitutionPage.ToolTipTitle = "Page ToolTip";
            this.step2InstitutionPage.UniqueName = "D29129CCEF2542BDD48249C13585F482";
            // 
            // countries1
            // 
            this.countries1.AllowNull = true;
            this.countries1.AllowTextEditing = false;
            this.countries1.AlwaysActive = false;
            this.countries1.ControlCode = null;
            this.countries1.DisplayMember = "Name";
            this.countries1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countries1.DropDownWidth = 268;
            this.countries1.IsRequired = true;
            this.countries1.IsSelectedPoland = false;
            this.countries1.Location = new System.Drawing.Point(192, 95);
            this.countries1.Name = "countries1";
            this.countries1.SelectedCountry = null;
            this.countries1.ShowClearButton = true;
            this.countries1.Size = new System.Drawing.Size(273, 25);
            this.countries1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.countries1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.countries1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.countries1.StateCommon.ComboBox.Border.Rounding = 2;
            this.countries1.StateCommon.ComboBox.Border.Width = 2;
            this.countries1.TabIndex = 30;
            this.countries1.ToolTip = "";
            this.countries1.ValueMember = "ID";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(9, 100);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(131, 20);
            this.defaultLabel13.TabIndex = 29;
            this.defaultLabel13.Values.Text = "Identyfikator państwa:";
            // 
            // compInstIDTextBox
            // 
            this.compInstIDTextBox.AlwaysActive = false;
            this.compInstIDTextBox.ControlCode = null;
            this.compInstIDTextBox.IsRequired = true;
            this.compInstIDTextBox.Location = new System.Drawing.Point(192, 10);
            this.compInstIDTextBox.MaxLength = 100;
            this.compInstIDTextBox.Name = "compInstIDTextBox";
            this.compInstIDTextBox.Size = new System.Drawing.Size(274, 24);
            this.compInstIDTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.compInstIDTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.compInstIDTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.compInstIDTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.compInstIDTextBox.StateCommon.Border.Rounding = 2;
            this.compInstIDTextBox.StateCommon.Border.Width = 2;
            this.compInstIDTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.compInstIDTextBox.TabIndex = 22;
            this.compInstIDTextBox.ToolTip = "";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(9, 69);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(177, 20);
            this.defaultLabel10.TabIndex = 28;
            this.defaultLabel10.Values.Text = "Identyfikator w słowniku CWU:";
            // 
            // searchIntitutionButton
            // 
            this.searchIntitutionButton.ControlCode = null;
            this.searchIntitutionButton.Location = new System.Drawing.Point(472, 8);
            this.searchIntitutionButton.Name = "searchIntitutionButton";
            this.searchIntitutionButton.Size = new System.Drawing.Size(90, 25);
            this.searchIntitutionButton.TabIndex = 23;
            this.searchIntitutionButton.Values.Text = "Szukaj";
            this.searchIntitutionButton.Click += new System.EventHandler(this.searchIntitutionButton_Click);
            // 
            // cwuIDTextBox
            // 
            this.cwuIDTextBox.AlwaysActive = false;
            this.cwuIDTextBox.ControlCode = null;
            this.cwuIDTextBox.IsRequired = false;
            this.cwuIDTextBox.Location = new System.Drawing.Point(192, 66);
            this.cwuIDTextBox.MaxLength = 30;
            this.cwuIDTextBox.Name = "cwuIDTextBox";
            this.cwuIDTextBox.Size = new System.Drawing.Size(274, 22);
            this.cwuIDTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.cwuIDTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cwuIDTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.cwuIDTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cwuIDTextBox.StateCommon.Border.Rounding = 2;
            this.cwuIDTextBox.StateCommon.Border.Width = 1;
            this.cwuIDTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.cwuIDTextBox.TabIndex = 27;
            this.cwuIDTextBox.ToolTip = "";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(9, 13);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(132, 20);
            this.defaultLabel8.TabIndex = 24;
            this.defaultLabel8.Values.Text = "Numer identyfikacyjny";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(9, 41);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(90, 20);
            this.defaultLabel9.TabIndex = 26;
            this.defaultLabel9.Values.Text = "Akronin nazwy";
            // 
            // acronymTextBox
            // 
            this.acronymTextBox.AlwaysActive = false;
            this.acronymTextBox.ControlCode = null;
            this.acronymTextBox.IsRequired = true;
            this.acronymTextBox.Location = new System.Drawing.Point(192, 38);
            this.acronymTextBox.MaxLength = 100;
            this.acronymTextBox.Name = "acronymTextBox";
            this.acronymTextBox.Size = new System.Drawing.Size(274, 24);
            this.acronymTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.acronymTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.acronymTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.acronymTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.acronymTextBox.StateCommon.Border.Rounding = 2;
            this.acronymTextBox.StateCommon.Border.Width = 2;
            this.acronymTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.acronymTextBox.TabIndex = 25;
            this.acronymTextBox.ToolTip = "";
            // 
            // step2AdditionalAssurancePage
            // 
            this.step2AdditionalAssurancePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2AdditionalAssurancePage.Controls.Add(this.step2AddAssuranceNumberTextBox);
            this.step2AdditionalAssurancePage.Controls.Add(this.defaultLabel12);
            this.step2AdditionalAssurancePage.Controls.Add(this.step2AddAssuranceNameTextBox);
            this.step2AdditionalAssurancePage.Controls.Add(this.defaultLabel11);
            this.step2AdditionalAssurancePage.Flags = 65534;
            this.step2AdditionalAssurancePage.LastVisibleSet = true;
            this.step2AdditionalAssurancePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2AdditionalAssurancePage.Name = "step2AdditionalAssurancePage";
            this.step2AdditionalAssurancePage.Size = new System.Drawing.Size(569, 101);
            this.step2AdditionalAssurancePage.Text = "kryptonPage3";
            this.step2AdditionalAssurancePage.ToolTipTitle = "Page ToolTip";
            this.step2AdditionalAssurancePage.UniqueName = "55914DE00ECE45048DB27C706C5EC65F";
            // 
            // step2AddAssuranceNumberTextBox
            // 
            this.step2AddAssuranceNumberTextBox.AlwaysActive = false;
            this.step2AddAssuranceNumberTextBox.ControlCode = null;
            this.step2AddAssuranceNumberTextBox.IsRequired = true;
            this.step2AddAssuranceNumberTextBox.Location = new System.Drawing.Point(134, 43);
            this.step2AddAssuranceNumberTextBox.MaxLength = 50;
            this.step2AddAssuranceNumberTextBox.Name = "step2AddAssuranceNumberTextBox";
            this.step2AddAssuranceNumberTextBox.Size = new System.Drawing.Size(426, 24);
            this.step2AddAssuranceNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step2AddAssuranceNumberTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2AddAssuranceNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step2AddAssuranceNumberTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2AddAssuranceNumberTextBox.StateCommon.Border.Rounding = 2;
            this.step2AddAssuranceNumberTextBox.StateCommon.Border.Width = 2;
            this.step2AddAssuranceNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step2AddAssuranceNumberTextBox.TabIndex = 3;
            this.step2AddAssuranceNumberTextBox.ToolTip = "";
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(9, 46);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(131, 20);
            this.defaultLabel12.TabIndex = 2;
            this.defaultLabel12.Values.Text = "Numer ubezpieczenia:";
            // 
            // step2AddAssuranceNameTextBox
            // 
            this.step2AddAssuranceNameTextBox.AlwaysActive = false;
            this.step2AddAssuranceNameTextBox.ControlCode = null;
            this.step2AddAssuranceNameTextBox.IsRequired = true;
            this.step2AddAssuranceNameTextBox.Location = new System.Drawing.Point(134, 14);
            this.step2AddAssuranceNameTextBox.MaxLength = 50;
            this.step2AddAssuranceNameTextBox.Name = "step2AddAssuranceNameTextBox";
            this.step2AddAssuranceNameTextBox.Size = new System.Drawing.Size(426, 24);
            this.step2AddAssuranceNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step2AddAssuranceNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2AddAssuranceNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step2AddAssuranceNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step2AddAssuranceNameTextBox.StateCommon.Border.Rounding = 2;
            this.step2AddAssuranceNameTextBox.StateCommon.Border.Width = 2;
            this.step2AddAssuranceNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.step2AddAssuranceNameTextBox.TabIndex = 1;
            this.step2AddAssuranceNameTextBox.ToolTip = "";
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(9, 17);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel11.TabIndex = 0;
            this.defaultLabel11.Values.Text = "Nazwa:";
            // 
            // patientCertyfyingDocumentsGrid1
            // 
            this.patientCertyfyingDocumentsGrid1.AutoSave = false;
            this.patientCertyfyingDocumentsGrid1.BackColor = System.Drawing.Color.White;
            this.patientCertyfyingDocumentsGrid1.ControlSettingsObject = null;
            this.patientCertyfyingDocumentsGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.patientCertyfyingDocumentsGrid1.Entitlement = null;
            this.patientCertyfyingDocumentsGrid1.Location = new System.Drawing.Point(0, 235);
            this.patientCertyfyingDocumentsGrid1.Name = "patientCertyfyingDocumentsGrid1";
            this.patientCertyfyingDocumentsGrid1.PatientEntitlementId = 0;
            this.patientCertyfyingDocumentsGrid1.PatientToEdit = null;
            this.patientCertyfyingDocumentsGrid1.Size = new System.Drawing.Size(571, 181);
            this.patientCertyfyingDocumentsGrid1.TabIndex = 0;
            // 
            // saveNfzButton
            // 
            this.saveNfzButton.ControlCode = null;
            this.saveNfzButton.Location = new System.Drawing.Point(377, 5);
            this.saveNfzButton.Name = "saveNfzButton";
            this.saveNfzButton.Size = new System.Drawing.Size(90, 25);
            this.saveNfzButton.TabIndex = 2;
            this.saveNfzButton.Values.Text = "Zapisz";
            this.saveNfzButton.Click += new System.EventHandler(this.saveNfzButton_Click);
            // 
            // AddEditPatientEntitlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "AddEditPatientEntitlement";
            this.OKButtonText = "Dalej";
            this.TextExtra = "";
            this.Title = "Ubezpieczenia pacjenta";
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
            ((System.ComponentModel.ISupportInitialize)(this.step1Page)).EndInit();
            this.step1Page.ResumeLayout(false);
            this.step1Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.payers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2Page)).EndInit();
            this.step2Page.ResumeLayout(false);
            this.step2Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entitlementsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2Navigator)).EndInit();
            this.step2Navigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.step2NfzPage)).EndInit();
            this.step2NfzPage.ResumeLayout(false);
            this.step2NfzPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.payers2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2MinistryPage)).EndInit();
            this.step2MinistryPage.ResumeLayout(false);
            this.step2MinistryPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2MinistriesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2CommunePage)).EndInit();
            this.step2CommunePage.ResumeLayout(false);
            this.step2CommunePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.communes1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2InstitutionPage)).EndInit();
            this.step2InstitutionPage.ResumeLayout(false);
            this.step2InstitutionPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countries1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2AdditionalAssurancePage)).EndInit();
            this.step2AdditionalAssurancePage.ResumeLayout(false);
            this.step2AdditionalAssurancePage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultNavigator mainNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage step1Page;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2Page;
        private System.Windows.Forms.ToolTip toolTip1;
        private GabinetModule.UI.Controls.DictionaryControls.Payers payers1;
        private renneMex.Controls.Controls.DefaultRadioButton nfzRadioButton;
        private renneMex.Controls.Controls.DefaultButton saveNfzButton;
        private GabinetModule.UI.Controls.PatientsControls.PatientCertyfyingDocumentsGrid patientCertyfyingDocumentsGrid1;
        private renneMex.Controls.Controls.DefaultNavigator step2Navigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2NfzPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2MinistryPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2CommunePage;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2InstitutionPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2AdditionalAssurancePage;
        private GabinetModule.UI.Controls.DictionaryControls.Payers payers2;
        private renneMex.Controls.Controls.DefaultDateTimePicker toDateTimePicker;
        private renneMex.Controls.Controls.DefaultDateTimePicker fromDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultComboBox step2MinistriesComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultButton searchCommuneButton;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultTextBox compInstIDTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private renneMex.Controls.Controls.DefaultButton searchIntitutionButton;
        private renneMex.Controls.Controls.DefaultTextBox cwuIDTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultTextBox acronymTextBox;
        private GabinetModule.UI.Controls.DictionaryControls.Communes communes1;
        private renneMex.Controls.Controls.DefaultRadioButton step1AddAssuranceRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton step1InstituteRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton step1CommuneRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton step1MinistryRadioButton;
        private GabinetModule.UI.Controls.BaseControls.DefaultComboboxWithTooltip entitlementsComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultTextBox step2AddAssuranceNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultTextBox step2AddAssuranceNumberTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel12;
        private GabinetModule.UI.Controls.DictionaryControls.Countries countries1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
        private renneMex.Controls.Controls.DefaultTooltipButton defaultTooltipButton1;
    }
}
