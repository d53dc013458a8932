namespace GabinetModule.UI.Dialogs.Schedule
{
    partial class ScheduleAddNewTermCombo
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleAddNewTermCombo));
            renneMex.Controls.Controls.DefaultLabel defaultLabel2;
            renneMex.Controls.Controls.DefaultLabel defaultLabel19;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel8;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
            renneMex.Controls.Controls.DefaultLabel defaultLabel20;
            this.nvMain = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.pgFindTerm = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel7 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.clDate = new ComponentFactory.Krypton.Toolkit.KryptonMonthCalendar();
            this.dgTerms = new renneMex.Controls.Controls.DefaultDataGridView();
            this.clHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.previousDayButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.nextDayButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btNextStable = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pnTerm = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbSelectedDate = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbFrom = new renneMex.Controls.Controls.DefaultLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbToHour = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbNoTerms = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultArrowPicture1 = new renneMex.Controls.Controls.DefaultArrowPicture();
            this.cbOnlyFree = new renneMex.Controls.Controls.DefaultCheckBox();
            this.lbNfzQueues = new renneMex.Controls.Controls.DefaultLabel();
            this.pbNfzQueues = new renneMex.Controls.Controls.DefaultArrowPicture();
            this.pnMedicalCategory = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pbStableWarningTERM = new System.Windows.Forms.PictureBox();
            this.pbStableWarningTERM2 = new System.Windows.Forms.PictureBox();
            this.lbMedicalCategory = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbMedicalCategories = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbStaff = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbCells = new renneMex.Controls.Controls.DefaultComboBox();
            this.pgPatientData = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.isFirstCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.pbStableWarningPT2 = new System.Windows.Forms.PictureBox();
            this.pbStableWarningPT = new System.Windows.Forms.PictureBox();
            this.cbHouseVisit = new renneMex.Controls.Controls.DefaultCheckBox();
            this.lbTermToLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.cbTermEndOptionWithTerm = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultArrowPicture2 = new renneMex.Controls.Controls.DefaultArrowPicture();
            this.rtbNotes = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbSummaryCategory = new renneMex.Controls.Controls.DefaultLabel();
            this.lbSummaryCategoryLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.lbSummaryTerm = new renneMex.Controls.Controls.DefaultLabel();
            this.lbSummaryCell = new renneMex.Controls.Controls.DefaultLabel();
            this.lbSummaryStaff = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.pnPatientReferral = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbReferralStatus = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultArrowPicture4 = new renneMex.Controls.Controls.DefaultArrowPicture();
            this.btAddRefferal = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.hgPatientData = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.wnDocumentation = new System.Windows.Forms.PictureBox();
            this.wnSurname = new System.Windows.Forms.PictureBox();
            this.wnName = new System.Windows.Forms.PictureBox();
            this.btSavePatientData = new renneMex.Controls.Controls.DefaultButton();
            this.lbEntitlementStatus = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbDataNumber = new renneMex.Controls.Controls.DefaultTextBox();
            this.lbPatChanged = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultArrowPicture3 = new renneMex.Controls.Controls.DefaultArrowPicture();
            this.tbPostCode = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.pbPatientDataChanged = new System.Windows.Forms.PictureBox();
            this.cbCity = new renneMex.Controls.Controls.DefaultComboBoxAutoComplete();
            this.btAddEntitlement = new renneMex.Controls.Controls.DefaultButton();
            this.cbCountries = new GabinetModule.UI.Controls.DictionaryControls.Countries();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbMail = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbPhone = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel22 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFlat = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbHouse = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbStreet = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbMobilePhone = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbCommune = new GabinetModule.UI.Controls.DictionaryControls.Communes();
            this.cbState = new GabinetModule.UI.Controls.DictionaryControls.States();
            this.cbCounty = new GabinetModule.UI.Controls.DictionaryControls.Counties();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.dbtOnline = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.cmOnline = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbPesel = new GabinetModule.UI.Controls.ValidatingControls.PeselTextBox();
            this.kryptonLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbSurname = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbName = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbPatientName = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbPatients = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.nvMain)).BeginInit();
            this.nvMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgFindTerm)).BeginInit();
            this.pgFindTerm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).BeginInit();
            this.kryptonPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnTerm)).BeginInit();
            this.pnTerm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbToHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNfzQueues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnMedicalCategory)).BeginInit();
            this.pnMedicalCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStableWarningTERM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStableWarningTERM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMedicalCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgPatientData)).BeginInit();
            this.pgPatientData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStableWarningPT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStableWarningPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTermEndOptionWithTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPatientReferral)).BeginInit();
            this.pnPatientReferral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgPatientData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgPatientData.Panel)).BeginInit();
            this.hgPatientData.Panel.SuspendLayout();
            this.hgPatientData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wnDocumentation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wnSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPatientDataChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCountries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCommune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCounty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPatients)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(236, 20);
            this.addInfLabel.Values.Text = "Znajdź termin dla pacjenta i umów wizytę";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(127, 26);
            this.titleLabel.Values.Text = "Umawianie terminu";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(735, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(143, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(573, 7);
            this.okButton.Values.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nvMain);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonButton1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(807, 509);
            this.kryptonSplitContainer2.SplitterDistance = 469;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(807, 571);
            // 
            // defaultLabel2
            // 
            defaultLabel2.ControlCode = null;
            defaultLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            defaultLabel2.Location = new System.Drawing.Point(33, 97);
            defaultLabel2.Name = "defaultLabel2";
            defaultLabel2.Size = new System.Drawing.Size(32, 22);
            defaultLabel2.TabIndex = 100;
            defaultLabel2.Values.Text = "Kraj:";
            // 
            // defaultLabel19
            // 
            defaultLabel19.ControlCode = null;
            defaultLabel19.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            defaultLabel19.Location = new System.Drawing.Point(31, 142);
            defaultLabel19.Name = "defaultLabel19";
            defaultLabel19.Size = new System.Drawing.Size(80, 22);
            defaultLabel19.TabIndex = 99;
            defaultLabel19.Values.Text = "Miejscowość:";
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.ControlCode = null;
            kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            kryptonLabel7.Location = new System.Drawing.Point(493, 142);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new System.Drawing.Size(47, 22);
            kryptonLabel7.TabIndex = 98;
            kryptonLabel7.Values.Text = "Gmina:";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.ControlCode = null;
            kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            kryptonLabel6.Location = new System.Drawing.Point(340, 142);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new System.Drawing.Size(48, 22);
            kryptonLabel6.TabIndex = 97;
            kryptonLabel6.Values.Text = "Powiat:";
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.ControlCode = null;
            kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            kryptonLabel8.Location = new System.Drawing.Point(611, 97);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new System.Drawing.Size(88, 22);
            kryptonLabel8.TabIndex = 101;
            kryptonLabel8.Values.Text = "Kod pocztowy:";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.ControlCode = null;
            kryptonLabel3.Location = new System.Drawing.Point(542, 118);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(15, 20);
            kryptonLabel3.TabIndex = 102;
            kryptonLabel3.Values.Text = "/";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.ControlCode = null;
            kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            kryptonLabel1.Location = new System.Drawing.Point(263, 97);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(78, 22);
            kryptonLabel1.TabIndex = 95;
            kryptonLabel1.Values.Text = "Ulica (adres):";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.ControlCode = null;
            kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            kryptonLabel2.Location = new System.Drawing.Point(493, 97);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(121, 22);
            kryptonLabel2.TabIndex = 94;
            kryptonLabel2.Values.Text = "Dom        /    Mieszk.";
            // 
            // defaultLabel20
            // 
            defaultLabel20.ControlCode = null;
            defaultLabel20.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            defaultLabel20.Location = new System.Drawing.Point(187, 142);
            defaultLabel20.Name = "defaultLabel20";
            defaultLabel20.Size = new System.Drawing.Size(89, 22);
            defaultLabel20.TabIndex = 96;
            defaultLabel20.Values.Text = "Województwo:";
            // 
            // nvMain
            // 
            this.nvMain.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.nvMain.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.nvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nvMain.Location = new System.Drawing.Point(0, 0);
            this.nvMain.Name = "nvMain";
            this.nvMain.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.nvMain.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.pgFindTerm,
            this.pgPatientData});
            this.nvMain.SelectedIndex = 1;
            this.nvMain.Size = new System.Drawing.Size(807, 469);
            this.nvMain.TabIndex = 0;
            this.nvMain.Text = "kryptonNavigator1";
            // 
            // pgFindTerm
            // 
            this.pgFindTerm.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgFindTerm.Controls.Add(this.kryptonPanel7);
            this.pgFindTerm.Controls.Add(this.pnMedicalCategory);
            this.pgFindTerm.Controls.Add(this.kryptonPanel6);
            this.pgFindTerm.Controls.Add(this.kryptonPanel4);
            this.pgFindTerm.Flags = 65534;
            this.pgFindTerm.LastVisibleSet = true;
            this.pgFindTerm.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgFindTerm.Name = "pgFindTerm";
            this.pgFindTerm.Size = new System.Drawing.Size(807, 469);
            this.pgFindTerm.Text = "termin";
            this.pgFindTerm.ToolTipTitle = "Page ToolTip";
            this.pgFindTerm.UniqueName = "CBB8EB39F86F40975B82FA7B99FA40E5";
            // 
            // kryptonPanel7
            // 
            this.kryptonPanel7.Controls.Add(this.clDate);
            this.kryptonPanel7.Controls.Add(this.dgTerms);
            this.kryptonPanel7.Controls.Add(this.previousDayButton);
            this.kryptonPanel7.Controls.Add(this.nextDayButton);
            this.kryptonPanel7.Controls.Add(this.btNextStable);
            this.kryptonPanel7.Controls.Add(this.pnTerm);
            this.kryptonPanel7.Controls.Add(this.defaultLabel1);
            this.kryptonPanel7.Controls.Add(this.lbNoTerms);
            this.kryptonPanel7.Controls.Add(this.defaultArrowPicture1);
            this.kryptonPanel7.Controls.Add(this.cbOnlyFree);
            this.kryptonPanel7.Controls.Add(this.lbNfzQueues);
            this.kryptonPanel7.Controls.Add(this.pbNfzQueues);
            this.kryptonPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel7.Location = new System.Drawing.Point(0, 100);
            this.kryptonPanel7.Name = "kryptonPanel7";
            this.kryptonPanel7.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel7.Size = new System.Drawing.Size(807, 369);
            this.kryptonPanel7.TabIndex = 102;
            // 
            // clDate
            // 
            this.clDate.Location = new System.Drawing.Point(11, 14);
            this.clDate.MaximumSize = new System.Drawing.Size(200, 200);
            this.clDate.MaxSelectionCount = 1;
            this.clDate.Name = "clDate";
            this.clDate.OverrideBolded.Day.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.clDate.OverrideBolded.Day.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.clDate.OverrideBolded.Day.Content.ShortText.Color1 = System.Drawing.Color.Green;
            this.clDate.Size = new System.Drawing.Size(475, 184);
            this.clDate.TabIndex = 71;
            this.clDate.TodayDate = new System.DateTime(2016, 9, 14, 0, 0, 0, 0);
            this.clDate.TodayText = "Dziś:";
            this.clDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.clDate_DateChanged);
            // 
            // dgTerms
            // 
            this.dgTerms.AllowUserToAddRows = false;
            this.dgTerms.AllowUserToDeleteRows = false;
            this.dgTerms.AllowUserToOrderColumns = true;
            this.dgTerms.AllowUserToResizeRows = false;
            this.dgTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgTerms.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgTerms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clHour,
            this.clStaffName});
            this.dgTerms.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgTerms.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgTerms.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgTerms.Location = new System.Drawing.Point(252, 14);
            this.dgTerms.MultiSelect = false;
            this.dgTerms.Name = "dgTerms";
            this.dgTerms.ReadOnly = true;
            this.dgTerms.RowHeadersVisible = false;
            this.dgTerms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTerms.Size = new System.Drawing.Size(536, 321);
            this.dgTerms.TabIndex = 70;
            this.dgTerms.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTerms_CellClick);
            this.dgTerms.SelectionChanged += new System.EventHandler(this.dgTerms_SelectionChanged);
            // 
            // clHour
            // 
            this.clHour.DataPropertyName = "HourLabelText";
            this.clHour.FillWeight = 30F;
            this.clHour.HeaderText = "Godzina";
            this.clHour.Name = "clHour";
            this.clHour.ReadOnly = true;
            // 
            // clStaffName
            // 
            this.clStaffName.DataPropertyName = "DoctorText";
            this.clStaffName.FillWeight = 120F;
            this.clStaffName.HeaderText = "Personel";
            this.clStaffName.Name = "clStaffName";
            this.clStaffName.ReadOnly = true;
            // 
            // previousDayButton
            // 
            this.previousDayButton.Location = new System.Drawing.Point(11, 235);
            this.previousDayButton.Name = "previousDayButton";
            this.previousDayButton.Size = new System.Drawing.Size(110, 24);
            this.previousDayButton.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.previousDayButton.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.previousDayButton.TabIndex = 72;
            this.previousDayButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("previousDayButton.Values.Image")));
            this.previousDayButton.Values.Text = "Poprzedni";
            this.previousDayButton.Click += new System.EventHandler(this.previousDayButton_Click);
            // 
            // nextDayButton
            // 
            this.nextDayButton.Location = new System.Drawing.Point(131, 235);
            this.nextDayButton.Name = "nextDayButton";
            this.nextDayButton.Size = new System.Drawing.Size(110, 24);
            this.nextDayButton.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.nextDayButton.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.nextDayButton.StateNormal.Back.Color1 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.nextDayButton.StateNormal.Back.Color2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.nextDayButton.TabIndex = 73;
            this.nextDayButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("nextDayButton.Values.Image")));
            this.nextDayButton.Values.Text = "Następny";
            this.nextDayButton.Click += new System.EventHandler(this.nextDayButton_Click);
            // 
            // btNextStable
            // 
            this.btNextStable.Location = new System.Drawing.Point(11, 286);
            this.btNextStable.Name = "btNextStable";
            this.btNextStable.Size = new System.Drawing.Size(230, 49);
            this.btNextStable.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btNextStable.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btNextStable.StateCommon.Content.LongText.Color1 = System.Drawing.Color.SaddleBrown;
            this.btNextStable.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btNextStable.StateCommon.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btNextStable.TabIndex = 78;
            this.btNextStable.Values.ExtraText = "najbliższy wolny termin: 21.05.2013";
            this.btNextStable.Values.Image = ((System.Drawing.Image)(resources.GetObject("btNextStable.Values.Image")));
            this.btNextStable.Values.Text = "Przypadek stabilny";
            this.btNextStable.Click += new System.EventHandler(this.btNextStable_Click);
            // 
            // pnTerm
            // 
            this.pnTerm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnTerm.Controls.Add(this.lbSelectedDate);
            this.pnTerm.Controls.Add(this.kryptonLabel4);
            this.pnTerm.Controls.Add(this.kryptonLabel5);
            this.pnTerm.Controls.Add(this.lbFrom);
            this.pnTerm.Controls.Add(this.pictureBox1);
            this.pnTerm.Controls.Add(this.cbToHour);
            this.pnTerm.Location = new System.Drawing.Point(252, 337);
            this.pnTerm.Name = "pnTerm";
            this.pnTerm.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.pnTerm.Size = new System.Drawing.Size(319, 29);
            this.pnTerm.TabIndex = 96;
            this.pnTerm.Visible = false;
            // 
            // lbSelectedDate
            // 
            this.lbSelectedDate.ControlCode = null;
            this.lbSelectedDate.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lbSelectedDate.Location = new System.Drawing.Point(30, 1);
            this.lbSelectedDate.Name = "lbSelectedDate";
            this.lbSelectedDate.Size = new System.Drawing.Size(76, 26);
            this.lbSelectedDate.TabIndex = 94;
            this.lbSelectedDate.Values.Text = "12.10.2013";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.ControlCode = null;
            this.kryptonLabel4.Location = new System.Drawing.Point(184, 4);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(28, 20);
            this.kryptonLabel4.TabIndex = 86;
            this.kryptonLabel4.Values.Text = "do:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.ControlCode = null;
            this.kryptonLabel5.Location = new System.Drawing.Point(108, 4);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(28, 20);
            this.kryptonLabel5.TabIndex = 87;
            this.kryptonLabel5.Values.Text = "od:";
            // 
            // lbFrom
            // 
            this.lbFrom.ControlCode = null;
            this.lbFrom.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lbFrom.Location = new System.Drawing.Point(134, 1);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(44, 26);
            this.lbFrom.TabIndex = 88;
            this.lbFrom.Values.Text = "12:00";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 22);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 92;
            this.pictureBox1.TabStop = false;
            // 
            // cbToHour
            // 
            this.cbToHour.AllowNull = true;
            this.cbToHour.AllowTextEditing = false;
            this.cbToHour.AlwaysActive = false;
            this.cbToHour.ControlCode = null;
            this.cbToHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbToHour.DropDownWidth = 121;
            this.cbToHour.IsRequired = false;
            this.cbToHour.Location = new System.Drawing.Point(227, 3);
            this.cbToHour.Name = "cbToHour";
            this.cbToHour.ShowClearButton = false;
            this.cbToHour.Size = new System.Drawing.Size(69, 23);
            this.cbToHour.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbToHour.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbToHour.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbToHour.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbToHour.StateCommon.ComboBox.Border.Width = 1;
            this.cbToHour.TabIndex = 89;
            this.cbToHour.ToolTip = "";
            this.cbToHour.SelectedIndexChanged += new System.EventHandler(this.cbToHour_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(17, 210);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(91, 20);
            this.defaultLabel1.TabIndex = 74;
            this.defaultLabel1.Values.Text = "Wolne terminy";
            // 
            // lbNoTerms
            // 
            this.lbNoTerms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNoTerms.ControlCode = null;
            this.lbNoTerms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lbNoTerms.Location = new System.Drawing.Point(420, 172);
            this.lbNoTerms.Name = "lbNoTerms";
            this.lbNoTerms.Size = new System.Drawing.Size(161, 26);
            this.lbNoTerms.TabIndex = 95;
            this.lbNoTerms.Values.Text = "Nie znaleziono terminów.";
            // 
            // defaultArrowPicture1
            // 
            this.defaultArrowPicture1.BackColor = System.Drawing.Color.Transparent;
            this.defaultArrowPicture1.Image = ((System.Drawing.Image)(resources.GetObject("defaultArrowPicture1.Image")));
            this.defaultArrowPicture1.Location = new System.Drawing.Point(11, 216);
            this.defaultArrowPicture1.Name = "defaultArrowPicture1";
            this.defaultArrowPicture1.Size = new System.Drawing.Size(7, 7);
            this.defaultArrowPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.defaultArrowPicture1.TabIndex = 75;
            this.defaultArrowPicture1.TabStop = false;
            // 
            // cbOnlyFree
            // 
            this.cbOnlyFree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbOnlyFree.Checked = true;
            this.cbOnlyFree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOnlyFree.Location = new System.Drawing.Point(621, 341);
            this.cbOnlyFree.Name = "cbOnlyFree";
            this.cbOnlyFree.Size = new System.Drawing.Size(167, 20);
            this.cbOnlyFree.TabIndex = 93;
            this.cbOnlyFree.Values.Text = "pokaż tylko wolne terminy";
            this.cbOnlyFree.CheckedChanged += new System.EventHandler(this.cbOnlyFree_CheckedChanged);
            // 
            // lbNfzQueues
            // 
            this.lbNfzQueues.ControlCode = null;
            this.lbNfzQueues.Location = new System.Drawing.Point(17, 262);
            this.lbNfzQueues.Name = "lbNfzQueues";
            this.lbNfzQueues.Size = new System.Drawing.Size(136, 20);
            this.lbNfzQueues.TabIndex = 76;
            this.lbNfzQueues.Values.Text = "Listy oczekujących NFZ";
            // 
            // pbNfzQueues
            // 
            this.pbNfzQueues.BackColor = System.Drawing.Color.Transparent;
            this.pbNfzQueues.Image = ((System.Drawing.Image)(resources.GetObject("pbNfzQueues.Image")));
            this.pbNfzQueues.Location = new System.Drawing.Point(11, 269);
            this.pbNfzQueues.Name = "pbNfzQueues";
            this.pbNfzQueues.Size = new System.Drawing.Size(7, 7);
            this.pbNfzQueues.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNfzQueues.TabIndex = 77;
            this.pbNfzQueues.TabStop = false;
            // 
            // pnMedicalCategory
            // 
            this.pnMedicalCategory.Controls.Add(this.pbStableWarningTERM);
            this.pnMedicalCategory.Controls.Add(this.pbStableWarningTERM2);
            this.pnMedicalCategory.Controls.Add(this.lbMedicalCategory);
            this.pnMedicalCategory.Controls.Add(this.defaultLabel11);
            this.pnMedicalCategory.Controls.Add(this.cbMedicalCategories);
            this.pnMedicalCategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMedicalCategory.Location = new System.Drawing.Point(0, 64);
            this.pnMedicalCategory.Name = "pnMedicalCategory";
            this.pnMedicalCategory.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.pnMedicalCategory.Size = new System.Drawing.Size(807, 36);
            this.pnMedicalCategory.TabIndex = 101;
            // 
            // pbStableWarningTERM
            // 
            this.pbStableWarningTERM.BackColor = System.Drawing.Color.White;
            this.pbStableWarningTERM.Image = ((System.Drawing.Image)(resources.GetObject("pbStableWarningTERM.Image")));
            this.pbStableWarningTERM.Location = new System.Drawing.Point(553, 10);
            this.pbStableWarningTERM.Name = "pbStableWarningTERM";
            this.pbStableWarningTERM.Size = new System.Drawing.Size(16, 16);
            this.pbStableWarningTERM.TabIndex = 93;
            this.pbStableWarningTERM.TabStop = false;
            this.pbStableWarningTERM.Visible = false;
            // 
            // pbStableWarningTERM2
            // 
            this.pbStableWarningTERM2.BackColor = System.Drawing.Color.White;
            this.pbStableWarningTERM2.Image = ((System.Drawing.Image)(resources.GetObject("pbStableWarningTERM2.Image")));
            this.pbStableWarningTERM2.Location = new System.Drawing.Point(579, 10);
            this.pbStableWarningTERM2.Name = "pbStableWarningTERM2";
            this.pbStableWarningTERM2.Size = new System.Drawing.Size(16, 16);
            this.pbStableWarningTERM2.TabIndex = 93;
            this.pbStableWarningTERM2.TabStop = false;
            this.pbStableWarningTERM2.Visible = false;
            // 
            // lbMedicalCategory
            // 
            this.lbMedicalCategory.ControlCode = null;
            this.lbMedicalCategory.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.lbMedicalCategory.Location = new System.Drawing.Point(159, 7);
            this.lbMedicalCategory.Name = "lbMedicalCategory";
            this.lbMedicalCategory.Size = new System.Drawing.Size(97, 20);
            this.lbMedicalCategory.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.lbMedicalCategory.TabIndex = 92;
            this.lbMedicalCategory.Values.Text = "przypadek pilny";
            this.lbMedicalCategory.Visible = false;
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(12, 8);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(124, 20);
            this.defaultLabel11.TabIndex = 91;
            this.defaultLabel11.Values.Text = "Kategoria medyczna:";
            // 
            // cbMedicalCategories
            // 
            this.cbMedicalCategories.AllowNull = true;
            this.cbMedicalCategories.AllowTextEditing = false;
            this.cbMedicalCategories.AlwaysActive = false;
            this.cbMedicalCategories.ControlCode = null;
            this.cbMedicalCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMedicalCategories.DropDownWidth = 261;
            this.cbMedicalCategories.IsRequired = false;
            this.cbMedicalCategories.Location = new System.Drawing.Point(161, 6);
            this.cbMedicalCategories.Name = "cbMedicalCategories";
            this.cbMedicalCategories.ShowClearButton = true;
            this.cbMedicalCategories.Size = new System.Drawing.Size(388, 23);
            this.cbMedicalCategories.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbMedicalCategories.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbMedicalCategories.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbMedicalCategories.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbMedicalCategories.StateCommon.ComboBox.Border.Width = 1;
            this.cbMedicalCategories.TabIndex = 3;
            this.cbMedicalCategories.ToolTip = "";
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.defaultLabel9);
            this.kryptonPanel6.Controls.Add(this.cbStaff);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 29);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel6.Size = new System.Drawing.Size(807, 35);
            this.kryptonPanel6.TabIndex = 99;
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(12, 9);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(48, 20);
            this.defaultLabel9.TabIndex = 84;
            this.defaultLabel9.Values.Text = "Lekarz:";
            // 
            // cbStaff
            // 
            this.cbStaff.AllowNull = true;
            this.cbStaff.AllowTextEditing = false;
            this.cbStaff.AlwaysActive = false;
            this.cbStaff.ControlCode = null;
            this.cbStaff.DisplayMember = "StaffFullNamename";
            this.cbStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStaff.DropDownWidth = 261;
            this.cbStaff.IsRequired = false;
            this.cbStaff.Location = new System.Drawing.Point(161, 6);
            this.cbStaff.Name = "cbStaff";
            this.cbStaff.ShowClearButton = true;
            this.cbStaff.Size = new System.Drawing.Size(388, 23);
            this.cbStaff.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbStaff.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbStaff.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbStaff.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbStaff.StateCommon.ComboBox.Border.Width = 1;
            this.cbStaff.TabIndex = 2;
            this.cbStaff.ToolTip = "";
            this.cbStaff.SelectedIndexChanged += new System.EventHandler(this.cbStaff_SelectedIndexChanged);
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.defaultLabel4);
            this.kryptonPanel4.Controls.Add(this.cbCells);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel4.Size = new System.Drawing.Size(807, 29);
            this.kryptonPanel4.TabIndex = 97;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(12, 6);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel4.TabIndex = 80;
            this.defaultLabel4.Values.Text = "Komórka:";
            // 
            // cbCells
            // 
            this.cbCells.AllowNull = false;
            this.cbCells.AllowTextEditing = false;
            this.cbCells.AlwaysActive = false;
            this.cbCells.ControlCode = null;
            this.cbCells.DisplayMember = "Name";
            this.cbCells.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCells.DropDownWidth = 474;
            this.cbCells.IsRequired = false;
            this.cbCells.Location = new System.Drawing.Point(161, 3);
            this.cbCells.Name = "cbCells";
            this.cbCells.ShowClearButton = false;
            this.cbCells.Size = new System.Drawing.Size(388, 23);
            this.cbCells.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbCells.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbCells.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbCells.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbCells.StateCommon.ComboBox.Border.Width = 1;
            this.cbCells.TabIndex = 1;
            this.cbCells.ToolTip = "";
            this.cbCells.SelectedIndexChanged += new System.EventHandler(this.cbCells_SelectedIndexChanged);
            // 
            // pgPatientData
            // 
            this.pgPatientData.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgPatientData.Controls.Add(this.kryptonPanel2);
            this.pgPatientData.Controls.Add(this.pnPatientReferral);
            this.pgPatientData.Controls.Add(this.hgPatientData);
            this.pgPatientData.Controls.Add(this.kryptonPanel3);
            this.pgPatientData.Flags = 65534;
            this.pgPatientData.LastVisibleSet = true;
            this.pgPatientData.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgPatientData.Name = "pgPatientData";
            this.pgPatientData.Size = new System.Drawing.Size(807, 469);
            this.pgPatientData.Text = "pacjent";
            this.pgPatientData.ToolTipTitle = "Page ToolTip";
            this.pgPatientData.UniqueName = "5A551C5BB3584FC9A2A4377497E81483";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.isFirstCheckBox);
            this.kryptonPanel2.Controls.Add(this.pbStableWarningPT2);
            this.kryptonPanel2.Controls.Add(this.pbStableWarningPT);
            this.kryptonPanel2.Controls.Add(this.cbHouseVisit);
            this.kryptonPanel2.Controls.Add(this.lbTermToLabel);
            this.kryptonPanel2.Controls.Add(this.cbTermEndOptionWithTerm);
            this.kryptonPanel2.Controls.Add(this.defaultArrowPicture2);
            this.kryptonPanel2.Controls.Add(this.rtbNotes);
            this.kryptonPanel2.Controls.Add(this.defaultLabel14);
            this.kryptonPanel2.Controls.Add(this.lbSummaryCategory);
            this.kryptonPanel2.Controls.Add(this.lbSummaryCategoryLabel);
            this.kryptonPanel2.Controls.Add(this.lbSummaryTerm);
            this.kryptonPanel2.Controls.Add(this.lbSummaryCell);
            this.kryptonPanel2.Controls.Add(this.lbSummaryStaff);
            this.kryptonPanel2.Controls.Add(this.defaultLabel13);
            this.kryptonPanel2.Controls.Add(this.defaultLabel12);
            this.kryptonPanel2.Controls.Add(this.defaultLabel10);
            this.kryptonPanel2.Controls.Add(this.pictureBox2);
            this.kryptonPanel2.Controls.Add(this.defaultLabel8);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 347);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(807, 122);
            this.kryptonPanel2.TabIndex = 90;
            // 
            // isFirstCheckBox
            // 
            this.isFirstCheckBox.Location = new System.Drawing.Point(612, 101);
            this.isFirstCheckBox.Name = "isFirstCheckBox";
            this.isFirstCheckBox.Size = new System.Drawing.Size(153, 20);
            this.isFirstCheckBox.TabIndex = 134;
            this.isFirstCheckBox.Values.Text = "pacjent pierwszorazowy";
            // 
            // pbStableWarningPT2
            // 
            this.pbStableWarningPT2.BackColor = System.Drawing.Color.White;
            this.pbStableWarningPT2.Image = ((System.Drawing.Image)(resources.GetObject("pbStableWarningPT2.Image")));
            this.pbStableWarningPT2.Location = new System.Drawing.Point(425, 100);
            this.pbStableWarningPT2.Name = "pbStableWarningPT2";
            this.pbStableWarningPT2.Size = new System.Drawing.Size(16, 16);
            this.pbStableWarningPT2.TabIndex = 133;
            this.pbStableWarningPT2.TabStop = false;
            this.pbStableWarningPT2.Visible = false;
            // 
            // pbStableWarningPT
            // 
            this.pbStableWarningPT.BackColor = System.Drawing.Color.White;
            this.pbStableWarningPT.Image = ((System.Drawing.Image)(resources.GetObject("pbStableWarningPT.Image")));
            this.pbStableWarningPT.Location = new System.Drawing.Point(403, 100);
            this.pbStableWarningPT.Name = "pbStableWarningPT";
            this.pbStableWarningPT.Size = new System.Drawing.Size(16, 16);
            this.pbStableWarningPT.TabIndex = 133;
            this.pbStableWarningPT.TabStop = false;
            this.pbStableWarningPT.Visible = false;
            // 
            // cbHouseVisit
            // 
            this.cbHouseVisit.Location = new System.Drawing.Point(500, 100);
            this.cbHouseVisit.Name = "cbHouseVisit";
            this.cbHouseVisit.Size = new System.Drawing.Size(108, 20);
            this.cbHouseVisit.TabIndex = 132;
            this.cbHouseVisit.Values.Text = "wizyta domowa";
            // 
            // lbTermToLabel
            // 
            this.lbTermToLabel.ControlCode = null;
            this.lbTermToLabel.Location = new System.Drawing.Point(368, 75);
            this.lbTermToLabel.Name = "lbTermToLabel";
            this.lbTermToLabel.Size = new System.Drawing.Size(28, 20);
            this.lbTermToLabel.TabIndex = 131;
            this.lbTermToLabel.Values.Text = "do:";
            this.lbTermToLabel.Visible = false;
            // 
            // cbTermEndOptionWithTerm
            // 
            this.cbTermEndOptionWithTerm.AllowNull = true;
            this.cbTermEndOptionWithTerm.AllowTextEditing = false;
            this.cbTermEndOptionWithTerm.AlwaysActive = false;
            this.cbTermEndOptionWithTerm.ControlCode = null;
            this.cbTermEndOptionWithTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTermEndOptionWithTerm.DropDownWidth = 121;
            this.cbTermEndOptionWithTerm.IsRequired = false;
            this.cbTermEndOptionWithTerm.Location = new System.Drawing.Point(403, 74);
            this.cbTermEndOptionWithTerm.Name = "cbTermEndOptionWithTerm";
            this.cbTermEndOptionWithTerm.ShowClearButton = false;
            this.cbTermEndOptionWithTerm.Size = new System.Drawing.Size(69, 23);
            this.cbTermEndOptionWithTerm.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbTermEndOptionWithTerm.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbTermEndOptionWithTerm.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbTermEndOptionWithTerm.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbTermEndOptionWithTerm.StateCommon.ComboBox.Border.Width = 1;
            this.cbTermEndOptionWithTerm.TabIndex = 130;
            this.cbTermEndOptionWithTerm.ToolTip = "";
            this.cbTermEndOptionWithTerm.Visible = false;
            this.cbTermEndOptionWithTerm.SelectedIndexChanged += new System.EventHandler(this.cbTermEndOptionWithTerm_SelectedIndexChanged);
            // 
            // defaultArrowPicture2
            // 
            this.defaultArrowPicture2.BackColor = System.Drawing.Color.Transparent;
            this.defaultArrowPicture2.Image = ((System.Drawing.Image)(resources.GetObject("defaultArrowPicture2.Image")));
            this.defaultArrowPicture2.Location = new System.Drawing.Point(497, 13);
            this.defaultArrowPicture2.Name = "defaultArrowPicture2";
            this.defaultArrowPicture2.Size = new System.Drawing.Size(7, 7);
            this.defaultArrowPicture2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.defaultArrowPicture2.TabIndex = 78;
            this.defaultArrowPicture2.TabStop = false;
            // 
            // rtbNotes
            // 
            this.rtbNotes.Location = new System.Drawing.Point(497, 26);
            this.rtbNotes.Name = "rtbNotes";
            this.rtbNotes.Size = new System.Drawing.Size(273, 73);
            this.rtbNotes.TabIndex = 129;
            this.rtbNotes.Text = "";
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.ControlCode = null;
            this.defaultLabel14.Location = new System.Drawing.Point(502, 7);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(57, 20);
            this.defaultLabel14.TabIndex = 65;
            this.defaultLabel14.Values.Text = "Notatka:";
            // 
            // lbSummaryCategory
            // 
            this.lbSummaryCategory.ControlCode = null;
            this.lbSummaryCategory.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lbSummaryCategory.Location = new System.Drawing.Point(205, 95);
            this.lbSummaryCategory.Name = "lbSummaryCategory";
            this.lbSummaryCategory.Size = new System.Drawing.Size(39, 26);
            this.lbSummaryCategory.TabIndex = 63;
            this.lbSummaryCategory.Values.Text = "brak";
            // 
            // lbSummaryCategoryLabel
            // 
            this.lbSummaryCategoryLabel.ControlCode = null;
            this.lbSummaryCategoryLabel.Location = new System.Drawing.Point(32, 99);
            this.lbSummaryCategoryLabel.Name = "lbSummaryCategoryLabel";
            this.lbSummaryCategoryLabel.Size = new System.Drawing.Size(124, 20);
            this.lbSummaryCategoryLabel.TabIndex = 62;
            this.lbSummaryCategoryLabel.Values.Text = "Kategoria medyczna:";
            // 
            // lbSummaryTerm
            // 
            this.lbSummaryTerm.ControlCode = null;
            this.lbSummaryTerm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lbSummaryTerm.Location = new System.Drawing.Point(205, 73);
            this.lbSummaryTerm.Name = "lbSummaryTerm";
            this.lbSummaryTerm.Size = new System.Drawing.Size(168, 26);
            this.lbSummaryTerm.TabIndex = 61;
            this.lbSummaryTerm.Values.Text = "21.05.2012, godzina: 14:00";
            // 
            // lbSummaryCell
            // 
            this.lbSummaryCell.ControlCode = null;
            this.lbSummaryCell.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lbSummaryCell.Location = new System.Drawing.Point(205, 50);
            this.lbSummaryCell.Name = "lbSummaryCell";
            this.lbSummaryCell.Size = new System.Drawing.Size(151, 26);
            this.lbSummaryCell.TabIndex = 60;
            this.lbSummaryCell.Values.Text = "Gabinet Ginekologiczny";
            // 
            // lbSummaryStaff
            // 
            this.lbSummaryStaff.ControlCode = null;
            this.lbSummaryStaff.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lbSummaryStaff.Location = new System.Drawing.Point(205, 26);
            this.lbSummaryStaff.Name = "lbSummaryStaff";
            this.lbSummaryStaff.Size = new System.Drawing.Size(76, 26);
            this.lbSummaryStaff.TabIndex = 59;
            this.lbSummaryStaff.Values.Text = "Jan Nowak";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(32, 77);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(88, 20);
            this.defaultLabel13.TabIndex = 58;
            this.defaultLabel13.Values.Text = "Termin wizyty:";
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(32, 54);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(141, 20);
            this.defaultLabel12.TabIndex = 57;
            this.defaultLabel12.Values.Text = "Komórka organizacyjna:";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(32, 30);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(48, 20);
            this.defaultLabel10.TabIndex = 56;
            this.defaultLabel10.Values.Text = "Lekarz:";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(16, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 55;
            this.pictureBox2.TabStop = false;
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.defaultLabel8.Location = new System.Drawing.Point(30, 6);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(101, 26);
            this.defaultLabel8.TabIndex = 54;
            this.defaultLabel8.Values.Text = "Podsumowanie";
            // 
            // pnPatientReferral
            // 
            this.pnPatientReferral.Controls.Add(this.lbReferralStatus);
            this.pnPatientReferral.Controls.Add(this.defaultArrowPicture4);
            this.pnPatientReferral.Controls.Add(this.btAddRefferal);
            this.pnPatientReferral.Controls.Add(this.defaultLabel7);
            this.pnPatientReferral.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPatientReferral.Location = new System.Drawing.Point(0, 316);
            this.pnPatientReferral.Name = "pnPatientReferral";
            this.pnPatientReferral.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.pnPatientReferral.Size = new System.Drawing.Size(807, 31);
            this.pnPatientReferral.TabIndex = 89;
            // 
            // lbReferralStatus
            // 
            this.lbReferralStatus.ControlCode = null;
            this.lbReferralStatus.Location = new System.Drawing.Point(205, 6);
            this.lbReferralStatus.Name = "lbReferralStatus";
            this.lbReferralStatus.Size = new System.Drawing.Size(34, 20);
            this.lbReferralStatus.TabIndex = 129;
            this.lbReferralStatus.Values.Text = "brak";
            // 
            // defaultArrowPicture4
            // 
            this.defaultArrowPicture4.BackColor = System.Drawing.Color.Transparent;
            this.defaultArrowPicture4.Image = ((System.Drawing.Image)(resources.GetObject("defaultArrowPicture4.Image")));
            this.defaultArrowPicture4.Location = new System.Drawing.Point(20, 14);
            this.defaultArrowPicture4.Name = "defaultArrowPicture4";
            this.defaultArrowPicture4.Size = new System.Drawing.Size(7, 7);
            this.defaultArrowPicture4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.defaultArrowPicture4.TabIndex = 77;
            this.defaultArrowPicture4.TabStop = false;
            // 
            // btAddRefferal
            // 
            this.btAddRefferal.ControlCode = null;
            this.btAddRefferal.Enabled = false;
            this.btAddRefferal.Location = new System.Drawing.Point(654, 3);
            this.btAddRefferal.Name = "btAddRefferal";
            this.btAddRefferal.Size = new System.Drawing.Size(116, 25);
            this.btAddRefferal.TabIndex = 128;
            this.btAddRefferal.Values.Image = ((System.Drawing.Image)(resources.GetObject("btAddRefferal.Values.Image")));
            this.btAddRefferal.Values.Text = "dodaj";
            this.btAddRefferal.Click += new System.EventHandler(this.btAddRefferal_Click);
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(31, 6);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel7.TabIndex = 56;
            this.defaultLabel7.Values.Text = "Skierowanie:";
            // 
            // hgPatientData
            // 
            this.hgPatientData.AutoSize = true;
            this.hgPatientData.Dock = System.Windows.Forms.DockStyle.Top;
            this.hgPatientData.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Form;
            this.hgPatientData.HeaderStyleSecondary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Form;
            this.hgPatientData.HeaderVisiblePrimary = false;
            this.hgPatientData.Location = new System.Drawing.Point(0, 35);
            this.hgPatientData.Name = "hgPatientData";
            // 
            // hgPatientData.Panel
            // 
            this.hgPatientData.Panel.Controls.Add(this.wnDocumentation);
            this.hgPatientData.Panel.Controls.Add(this.wnSurname);
            this.hgPatientData.Panel.Controls.Add(this.wnName);
            this.hgPatientData.Panel.Controls.Add(this.btSavePatientData);
            this.hgPatientData.Panel.Controls.Add(this.lbEntitlementStatus);
            this.hgPatientData.Panel.Controls.Add(this.tbDataNumber);
            this.hgPatientData.Panel.Controls.Add(this.lbPatChanged);
            this.hgPatientData.Panel.Controls.Add(this.defaultArrowPicture3);
            this.hgPatientData.Panel.Controls.Add(this.tbPostCode);
            this.hgPatientData.Panel.Controls.Add(this.pbPatientDataChanged);
            this.hgPatientData.Panel.Controls.Add(this.cbCity);
            this.hgPatientData.Panel.Controls.Add(this.btAddEntitlement);
            this.hgPatientData.Panel.Controls.Add(this.cbCountries);
            this.hgPatientData.Panel.Controls.Add(this.defaultLabel3);
            this.hgPatientData.Panel.Controls.Add(this.tbMail);
            this.hgPatientData.Panel.Controls.Add(this.tbPhone);
            this.hgPatientData.Panel.Controls.Add(this.defaultLabel22);
            this.hgPatientData.Panel.Controls.Add(this.tbFlat);
            this.hgPatientData.Panel.Controls.Add(this.tbHouse);
            this.hgPatientData.Panel.Controls.Add(this.tbStreet);
            this.hgPatientData.Panel.Controls.Add(this.tbMobilePhone);
            this.hgPatientData.Panel.Controls.Add(this.defaultLabel21);
            this.hgPatientData.Panel.Controls.Add(defaultLabel2);
            this.hgPatientData.Panel.Controls.Add(defaultLabel19);
            this.hgPatientData.Panel.Controls.Add(this.cbCommune);
            this.hgPatientData.Panel.Controls.Add(kryptonLabel7);
            this.hgPatientData.Panel.Controls.Add(this.cbState);
            this.hgPatientData.Panel.Controls.Add(this.cbCounty);
            this.hgPatientData.Panel.Controls.Add(kryptonLabel6);
            this.hgPatientData.Panel.Controls.Add(kryptonLabel8);
            this.hgPatientData.Panel.Controls.Add(kryptonLabel3);
            this.hgPatientData.Panel.Controls.Add(kryptonLabel1);
            this.hgPatientData.Panel.Controls.Add(kryptonLabel2);
            this.hgPatientData.Panel.Controls.Add(defaultLabel20);
            this.hgPatientData.Panel.Controls.Add(this.kryptonBorderEdge1);
            this.hgPatientData.Panel.Controls.Add(this.dbtOnline);
            this.hgPatientData.Panel.Controls.Add(this.defaultLabel18);
            this.hgPatientData.Panel.Controls.Add(this.tbPesel);
            this.hgPatientData.Panel.Controls.Add(this.kryptonLabel12);
            this.hgPatientData.Panel.Controls.Add(this.tbSurname);
            this.hgPatientData.Panel.Controls.Add(this.kryptonLabel11);
            this.hgPatientData.Panel.Controls.Add(this.tbName);
            this.hgPatientData.Panel.Controls.Add(this.kryptonLabel10);
            this.hgPatientData.Panel.Controls.Add(this.defaultLabel5);
            this.hgPatientData.Size = new System.Drawing.Size(807, 281);
            this.hgPatientData.StateCommon.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.hgPatientData.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.hgPatientData.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.hgPatientData.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.hgPatientData.StateCommon.HeaderPrimary.Back.Color1 = System.Drawing.Color.Transparent;
            this.hgPatientData.StateCommon.HeaderPrimary.Back.Color2 = System.Drawing.Color.Transparent;
            this.hgPatientData.StateCommon.HeaderPrimary.Border.Color1 = System.Drawing.Color.White;
            this.hgPatientData.StateCommon.HeaderPrimary.Border.Color2 = System.Drawing.Color.White;
            this.hgPatientData.StateCommon.HeaderPrimary.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.hgPatientData.StateCommon.HeaderPrimary.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.hgPatientData.StateCommon.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(190, -1, -1, -1);
            this.hgPatientData.StateCommon.HeaderPrimary.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.hgPatientData.StateCommon.HeaderSecondary.Back.Color1 = System.Drawing.Color.Transparent;
            this.hgPatientData.StateCommon.HeaderSecondary.Back.Color2 = System.Drawing.Color.Transparent;
            this.hgPatientData.StateCommon.HeaderSecondary.Border.Color1 = System.Drawing.Color.Silver;
            this.hgPatientData.StateCommon.HeaderSecondary.Border.Color2 = System.Drawing.Color.White;
            this.hgPatientData.StateCommon.HeaderSecondary.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.hgPatientData.StateCommon.HeaderSecondary.Content.Padding = new System.Windows.Forms.Padding(190, -1, -1, -1);
            this.hgPatientData.StateCommon.HeaderSecondary.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.hgPatientData.TabIndex = 88;
            this.hgPatientData.ValuesPrimary.Heading = "pokaż dane szczegółowe pacjenta";
            this.hgPatientData.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgPatientData.ValuesPrimary.Image")));
            this.hgPatientData.ValuesSecondary.Heading = "ukryj dane szczegółowe pacjenta";
            this.hgPatientData.ValuesSecondary.Image = ((System.Drawing.Image)(resources.GetObject("hgPatientData.ValuesSecondary.Image")));
            this.hgPatientData.Click += new System.EventHandler(this.hgPatientData_Click);
            // 
            // wnDocumentation
            // 
            this.wnDocumentation.Image = ((System.Drawing.Image)(resources.GetObject("wnDocumentation.Image")));
            this.wnDocumentation.Location = new System.Drawing.Point(753, 10);
            this.wnDocumentation.Name = "wnDocumentation";
            this.wnDocumentation.Size = new System.Drawing.Size(16, 16);
            this.wnDocumentation.TabIndex = 142;
            this.wnDocumentation.TabStop = false;
            this.wnDocumentation.Visible = false;
            // 
            // wnSurname
            // 
            this.wnSurname.Image = ((System.Drawing.Image)(resources.GetObject("wnSurname.Image")));
            this.wnSurname.Location = new System.Drawing.Point(473, 10);
            this.wnSurname.Name = "wnSurname";
            this.wnSurname.Size = new System.Drawing.Size(16, 16);
            this.wnSurname.TabIndex = 141;
            this.wnSurname.TabStop = false;
            this.wnSurname.Visible = false;
            // 
            // wnName
            // 
            this.wnName.Image = ((System.Drawing.Image)(resources.GetObject("wnName.Image")));
            this.wnName.Location = new System.Drawing.Point(243, 10);
            this.wnName.Name = "wnName";
            this.wnName.Size = new System.Drawing.Size(16, 16);
            this.wnName.TabIndex = 140;
            this.wnName.TabStop = false;
            this.wnName.Visible = false;
            // 
            // btSavePatientData
            // 
            this.btSavePatientData.ControlCode = null;
            this.btSavePatientData.Enabled = false;
            this.btSavePatientData.Location = new System.Drawing.Point(653, 225);
            this.btSavePatientData.Name = "btSavePatientData";
            this.btSavePatientData.Size = new System.Drawing.Size(116, 25);
            this.btSavePatientData.TabIndex = 137;
            this.btSavePatientData.Values.Image = ((System.Drawing.Image)(resources.GetObject("btSavePatientData.Values.Image")));
            this.btSavePatientData.Values.Text = "zapisz";
            this.btSavePatientData.Click += new System.EventHandler(this.btSavePatientData_Click);
            // 
            // lbEntitlementStatus
            // 
            this.lbEntitlementStatus.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbEntitlementStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.lbEntitlementStatus.Location = new System.Drawing.Point(207, 192);
            this.lbEntitlementStatus.MaximumSize = new System.Drawing.Size(430, 30);
            this.lbEntitlementStatus.Name = "lbEntitlementStatus";
            this.lbEntitlementStatus.Size = new System.Drawing.Size(30, 15);
            this.lbEntitlementStatus.Text = "brak";
            // 
            // tbDataNumber
            // 
            this.tbDataNumber.AlwaysActive = false;
            this.tbDataNumber.ControlCode = null;
            this.tbDataNumber.IsRequired = false;
            this.tbDataNumber.Location = new System.Drawing.Point(614, 27);
            this.tbDataNumber.MaxLength = 50;
            this.tbDataNumber.Name = "tbDataNumber";
            this.tbDataNumber.Size = new System.Drawing.Size(155, 22);
            this.tbDataNumber.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbDataNumber.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbDataNumber.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbDataNumber.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbDataNumber.StateCommon.Border.Rounding = 2;
            this.tbDataNumber.StateCommon.Border.Width = 1;
            this.tbDataNumber.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbDataNumber.TabIndex = 114;
            this.tbDataNumber.Text = " ";
            this.tbDataNumber.ToolTip = "";
            this.tbDataNumber.WatermarkColor = System.Drawing.Color.Silver;
            this.tbDataNumber.WatermarkText = null;
            // 
            // lbPatChanged
            // 
            this.lbPatChanged.ControlCode = null;
            this.lbPatChanged.Location = new System.Drawing.Point(30, 231);
            this.lbPatChanged.Name = "lbPatChanged";
            this.lbPatChanged.Size = new System.Drawing.Size(426, 20);
            this.lbPatChanged.TabIndex = 132;
            this.lbPatChanged.Values.Text = "dane pacjenta uległy zmianie, w celu zapisania zmian kliknij przycisk \"zapisz\"";
            this.lbPatChanged.Visible = false;
            // 
            // defaultArrowPicture3
            // 
            this.defaultArrowPicture3.BackColor = System.Drawing.Color.Transparent;
            this.defaultArrowPicture3.Image = ((System.Drawing.Image)(resources.GetObject("defaultArrowPicture3.Image")));
            this.defaultArrowPicture3.Location = new System.Drawing.Point(35, 195);
            this.defaultArrowPicture3.Name = "defaultArrowPicture3";
            this.defaultArrowPicture3.Size = new System.Drawing.Size(7, 7);
            this.defaultArrowPicture3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.defaultArrowPicture3.TabIndex = 76;
            this.defaultArrowPicture3.TabStop = false;
            // 
            // tbPostCode
            // 
            this.tbPostCode.AlwaysActive = false;
            this.tbPostCode.ControlCode = null;
            this.tbPostCode.HidePromptOnLeave = true;
            this.tbPostCode.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.tbPostCode.IsRequired = false;
            this.tbPostCode.Location = new System.Drawing.Point(614, 117);
            this.tbPostCode.Mask = "00-000";
            this.tbPostCode.Name = "tbPostCode";
            this.tbPostCode.Size = new System.Drawing.Size(68, 22);
            this.tbPostCode.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPostCode.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbPostCode.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPostCode.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbPostCode.StateCommon.Border.Rounding = 2;
            this.tbPostCode.StateCommon.Border.Width = 1;
            this.tbPostCode.TabIndex = 122;
            this.tbPostCode.Text = "  -";
            this.tbPostCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPostCode.TextChanged += new System.EventHandler(this.tbPostCode_TextChanged);
            // 
            // pbPatientDataChanged
            // 
            this.pbPatientDataChanged.Image = ((System.Drawing.Image)(resources.GetObject("pbPatientDataChanged.Image")));
            this.pbPatientDataChanged.Location = new System.Drawing.Point(14, 232);
            this.pbPatientDataChanged.Name = "pbPatientDataChanged";
            this.pbPatientDataChanged.Size = new System.Drawing.Size(16, 16);
            this.pbPatientDataChanged.TabIndex = 128;
            this.pbPatientDataChanged.TabStop = false;
            this.pbPatientDataChanged.Visible = false;
            // 
            // cbCity
            // 
            this.cbCity.AllowNull = true;
            this.cbCity.AlwaysActive = false;
            this.cbCity.ControlCode = null;
            this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCity.DropDownWidth = 498;
            this.cbCity.IsRequired = false;
            this.cbCity.Location = new System.Drawing.Point(34, 162);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(148, 23);
            this.cbCity.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbCity.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbCity.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbCity.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbCity.StateCommon.ComboBox.Border.Width = 1;
            this.cbCity.TabIndex = 123;
            // 
            // btAddEntitlement
            // 
            this.btAddEntitlement.ControlCode = null;
            this.btAddEntitlement.Location = new System.Drawing.Point(653, 189);
            this.btAddEntitlement.Name = "btAddEntitlement";
            this.btAddEntitlement.Size = new System.Drawing.Size(116, 25);
            this.btAddEntitlement.TabIndex = 127;
            this.btAddEntitlement.Values.Image = ((System.Drawing.Image)(resources.GetObject("btAddEntitlement.Values.Image")));
            this.btAddEntitlement.Values.Text = "dodaj";
            this.btAddEntitlement.Click += new System.EventHandler(this.btAddEntitlement_Click);
            // 
            // cbCountries
            // 
            this.cbCountries.AllowNull = true;
            this.cbCountries.AllowTextEditing = false;
            this.cbCountries.AlwaysActive = false;
            this.cbCountries.ControlCode = null;
            this.cbCountries.DisplayMember = "Name";
            this.cbCountries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountries.DropDownWidth = 215;
            this.cbCountries.IsRequired = false;
            this.cbCountries.IsSelectedPoland = false;
            this.cbCountries.Location = new System.Drawing.Point(34, 117);
            this.cbCountries.Name = "cbCountries";
            this.cbCountries.SelectedCountry = null;
            this.cbCountries.ShowClearButton = true;
            this.cbCountries.Size = new System.Drawing.Size(226, 23);
            this.cbCountries.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbCountries.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbCountries.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbCountries.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbCountries.StateCommon.ComboBox.Border.Width = 1;
            this.cbCountries.TabIndex = 118;
            this.cbCountries.ToolTip = "";
            this.cbCountries.ValueMember = "ID";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(40, 189);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(141, 20);
            this.defaultLabel3.TabIndex = 53;
            this.defaultLabel3.Values.Text = "Ubezpieczenie pacjenta:";
            // 
            // tbMail
            // 
            this.tbMail.AlwaysActive = false;
            this.tbMail.ControlCode = null;
            this.tbMail.IsRequired = false;
            this.tbMail.Location = new System.Drawing.Point(496, 72);
            this.tbMail.MaxLength = 50;
            this.tbMail.Name = "tbMail";
            this.tbMail.Size = new System.Drawing.Size(230, 22);
            this.tbMail.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMail.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbMail.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMail.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbMail.StateCommon.Border.Rounding = 2;
            this.tbMail.StateCommon.Border.Width = 1;
            this.tbMail.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMail.TabIndex = 117;
            this.tbMail.Text = " ";
            this.tbMail.ToolTip = "";
            this.tbMail.WatermarkColor = System.Drawing.Color.Silver;
            this.tbMail.WatermarkText = null;
            // 
            // tbPhone
            // 
            this.tbPhone.AlwaysActive = false;
            this.tbPhone.ControlCode = null;
            this.tbPhone.IsRequired = false;
            this.tbPhone.Location = new System.Drawing.Point(36, 72);
            this.tbPhone.MaxLength = 50;
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(224, 22);
            this.tbPhone.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPhone.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbPhone.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPhone.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbPhone.StateCommon.Border.Rounding = 2;
            this.tbPhone.StateCommon.Border.Width = 1;
            this.tbPhone.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPhone.TabIndex = 115;
            this.tbPhone.Text = " ";
            this.tbPhone.ToolTip = "";
            this.tbPhone.WatermarkColor = System.Drawing.Color.Silver;
            this.tbPhone.WatermarkText = null;
            // 
            // defaultLabel22
            // 
            this.defaultLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel22.ControlCode = null;
            this.defaultLabel22.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel22.Location = new System.Drawing.Point(33, 52);
            this.defaultLabel22.Name = "defaultLabel22";
            this.defaultLabel22.Size = new System.Drawing.Size(52, 22);
            this.defaultLabel22.TabIndex = 113;
            this.defaultLabel22.Values.Text = "Telefon:";
            // 
            // tbFlat
            // 
            this.tbFlat.AlwaysActive = false;
            this.tbFlat.ControlCode = null;
            this.tbFlat.IsRequired = false;
            this.tbFlat.Location = new System.Drawing.Point(561, 117);
            this.tbFlat.MaxLength = 50;
            this.tbFlat.Name = "tbFlat";
            this.tbFlat.Size = new System.Drawing.Size(47, 22);
            this.tbFlat.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFlat.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbFlat.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFlat.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbFlat.StateCommon.Border.Rounding = 2;
            this.tbFlat.StateCommon.Border.Width = 1;
            this.tbFlat.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFlat.TabIndex = 121;
            this.tbFlat.Text = " ";
            this.tbFlat.ToolTip = "";
            this.tbFlat.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFlat.WatermarkText = null;
            // 
            // tbHouse
            // 
            this.tbHouse.AlwaysActive = false;
            this.tbHouse.ControlCode = null;
            this.tbHouse.IsRequired = false;
            this.tbHouse.Location = new System.Drawing.Point(496, 117);
            this.tbHouse.MaxLength = 50;
            this.tbHouse.Name = "tbHouse";
            this.tbHouse.Size = new System.Drawing.Size(47, 22);
            this.tbHouse.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbHouse.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbHouse.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbHouse.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbHouse.StateCommon.Border.Rounding = 2;
            this.tbHouse.StateCommon.Border.Width = 1;
            this.tbHouse.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbHouse.TabIndex = 120;
            this.tbHouse.Text = " ";
            this.tbHouse.ToolTip = "";
            this.tbHouse.WatermarkColor = System.Drawing.Color.Silver;
            this.tbHouse.WatermarkText = null;
            // 
            // tbStreet
            // 
            this.tbStreet.AlwaysActive = false;
            this.tbStreet.ControlCode = null;
            this.tbStreet.IsRequired = false;
            this.tbStreet.Location = new System.Drawing.Point(266, 117);
            this.tbStreet.MaxLength = 50;
            this.tbStreet.Name = "tbStreet";
            this.tbStreet.Size = new System.Drawing.Size(225, 22);
            this.tbStreet.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbStreet.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbStreet.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbStreet.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbStreet.StateCommon.Border.Rounding = 2;
            this.tbStreet.StateCommon.Border.Width = 1;
            this.tbStreet.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbStreet.TabIndex = 119;
            this.tbStreet.Text = " ";
            this.tbStreet.ToolTip = "";
            this.tbStreet.WatermarkColor = System.Drawing.Color.Silver;
            this.tbStreet.WatermarkText = null;
            // 
            // tbMobilePhone
            // 
            this.tbMobilePhone.AlwaysActive = false;
            this.tbMobilePhone.ControlCode = null;
            this.tbMobilePhone.IsRequired = false;
            this.tbMobilePhone.Location = new System.Drawing.Point(266, 72);
            this.tbMobilePhone.MaxLength = 50;
            this.tbMobilePhone.Name = "tbMobilePhone";
            this.tbMobilePhone.Size = new System.Drawing.Size(224, 22);
            this.tbMobilePhone.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMobilePhone.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbMobilePhone.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMobilePhone.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbMobilePhone.StateCommon.Border.Rounding = 2;
            this.tbMobilePhone.StateCommon.Border.Width = 1;
            this.tbMobilePhone.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMobilePhone.TabIndex = 116;
            this.tbMobilePhone.Text = " ";
            this.tbMobilePhone.ToolTip = "";
            this.tbMobilePhone.WatermarkColor = System.Drawing.Color.Silver;
            this.tbMobilePhone.WatermarkText = null;
            // 
            // defaultLabel21
            // 
            this.defaultLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel21.ControlCode = null;
            this.defaultLabel21.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel21.Location = new System.Drawing.Point(263, 52);
            this.defaultLabel21.Name = "defaultLabel21";
            this.defaultLabel21.Size = new System.Drawing.Size(116, 22);
            this.defaultLabel21.TabIndex = 105;
            this.defaultLabel21.Values.Text = "Telefon komórkowy";
            // 
            // cbCommune
            // 
            this.cbCommune.AllowNull = true;
            this.cbCommune.AllowTextEditing = false;
            this.cbCommune.AlwaysActive = false;
            this.cbCommune.ControlCode = null;
            this.cbCommune.DisplayMember = "NameWithType";
            this.cbCommune.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCommune.DropDownWidth = 300;
            this.cbCommune.IsRequired = false;
            this.cbCommune.Location = new System.Drawing.Point(496, 162);
            this.cbCommune.Name = "cbCommune";
            this.cbCommune.SelectedCommon = null;
            this.cbCommune.ShowClearButton = true;
            this.cbCommune.Size = new System.Drawing.Size(273, 23);
            this.cbCommune.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbCommune.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbCommune.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbCommune.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbCommune.StateCommon.ComboBox.Border.Width = 1;
            this.cbCommune.TabIndex = 126;
            this.cbCommune.ToolTip = "";
            this.cbCommune.ValueMember = "ID";
            // 
            // cbState
            // 
            this.cbState.AllowNull = true;
            this.cbState.AllowTextEditing = false;
            this.cbState.AlwaysActive = false;
            this.cbState.ControlCode = null;
            this.cbState.DisplayMember = "Name";
            this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbState.DropDownWidth = 215;
            this.cbState.IsRequired = false;
            this.cbState.Location = new System.Drawing.Point(190, 162);
            this.cbState.Name = "cbState";
            this.cbState.SelectedState = null;
            this.cbState.ShowClearButton = true;
            this.cbState.Size = new System.Drawing.Size(145, 23);
            this.cbState.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbState.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbState.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbState.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbState.StateCommon.ComboBox.Border.Width = 1;
            this.cbState.TabIndex = 124;
            this.cbState.ToolTip = "";
            this.cbState.ValueMember = "StateID";
            // 
            // cbCounty
            // 
            this.cbCounty.AllowNull = true;
            this.cbCounty.AllowTextEditing = false;
            this.cbCounty.AlwaysActive = false;
            this.cbCounty.ControlCode = null;
            this.cbCounty.DisplayMember = "Name";
            this.cbCounty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCounty.DropDownWidth = 215;
            this.cbCounty.IsRequired = false;
            this.cbCounty.Location = new System.Drawing.Point(343, 162);
            this.cbCounty.Name = "cbCounty";
            this.cbCounty.SelectedCounty = null;
            this.cbCounty.ShowClearButton = true;
            this.cbCounty.Size = new System.Drawing.Size(148, 23);
            this.cbCounty.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbCounty.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbCounty.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbCounty.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbCounty.StateCommon.ComboBox.Border.Width = 1;
            this.cbCounty.StateFilter = null;
            this.cbCounty.TabIndex = 125;
            this.cbCounty.ToolTip = "";
            this.cbCounty.ValueMember = "county_id";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(805, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // dbtOnline
            // 
            this.dbtOnline.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Cluster;
            this.dbtOnline.KryptonContextMenu = this.cmOnline;
            this.dbtOnline.Location = new System.Drawing.Point(732, 72);
            this.dbtOnline.Name = "dbtOnline";
            this.dbtOnline.Size = new System.Drawing.Size(37, 22);
            this.dbtOnline.Splitter = false;
            this.dbtOnline.TabIndex = 53;
            this.toolTip1.SetToolTip(this.dbtOnline, "Przed oznaczaniem zgody pacjenta należy aktywować usługi online.");
            this.dbtOnline.Values.Image = ((System.Drawing.Image)(resources.GetObject("dbtOnline.Values.Image")));
            this.dbtOnline.Values.Text = "";
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel18.ControlCode = null;
            this.defaultLabel18.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel18.Location = new System.Drawing.Point(493, 52);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(80, 22);
            this.defaultLabel18.TabIndex = 52;
            this.defaultLabel18.Values.Text = "Adres e-mail:";
            // 
            // tbPesel
            // 
            this.tbPesel.AllowButtonSpecToolTips = true;
            this.tbPesel.AlwaysActive = false;
            this.tbPesel.ControlCode = null;
            this.tbPesel.HidePromptOnLeave = true;
            this.tbPesel.IsRequired = false;
            this.tbPesel.Location = new System.Drawing.Point(496, 27);
            this.tbPesel.Mask = "99999999999";
            this.tbPesel.Name = "tbPesel";
            this.tbPesel.Size = new System.Drawing.Size(112, 22);
            this.tbPesel.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPesel.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbPesel.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbPesel.StateCommon.Border.Rounding = 2;
            this.tbPesel.StateCommon.Border.Width = 1;
            this.tbPesel.TabIndex = 113;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel12.ControlCode = null;
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel12.Location = new System.Drawing.Point(493, 7);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(43, 22);
            this.kryptonLabel12.TabIndex = 45;
            this.kryptonLabel12.Values.Text = "PESEL:";
            // 
            // tbSurname
            // 
            this.tbSurname.AllowButtonSpecToolTips = true;
            this.tbSurname.AlwaysActive = false;
            this.tbSurname.ControlCode = null;
            this.tbSurname.IsRequired = false;
            this.tbSurname.Location = new System.Drawing.Point(266, 27);
            this.tbSurname.Name = "tbSurname";
            this.tbSurname.Size = new System.Drawing.Size(224, 22);
            this.tbSurname.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbSurname.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbSurname.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbSurname.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbSurname.StateCommon.Border.Rounding = 2;
            this.tbSurname.StateCommon.Border.Width = 1;
            this.tbSurname.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbSurname.TabIndex = 112;
            this.tbSurname.Text = " ";
            this.tbSurname.ToolTip = "Nazwisko dwuczłonowe wpisz z łącznikiem, np. Nowak-Kowalski";
            this.tbSurname.WatermarkColor = System.Drawing.Color.Silver;
            this.tbSurname.WatermarkText = null;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel11.ControlCode = null;
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel11.Location = new System.Drawing.Point(263, 7);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(63, 22);
            this.kryptonLabel11.TabIndex = 44;
            this.kryptonLabel11.Values.Text = "Nazwisko:";
            // 
            // tbName
            // 
            this.tbName.AllowButtonSpecToolTips = true;
            this.tbName.AlwaysActive = false;
            this.tbName.ControlCode = null;
            this.tbName.IsRequired = false;
            this.tbName.Location = new System.Drawing.Point(36, 27);
            this.tbName.MaxLength = 128;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(224, 22);
            this.tbName.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tbName.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbName.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.tbName.StateCommon.Border.Rounding = 2;
            this.tbName.StateCommon.Border.Width = 1;
            this.tbName.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbName.TabIndex = 111;
            this.tbName.Text = " ";
            this.tbName.ToolTip = "Jeśli pacjent posługuje się dwoma imionami wpisz je rozdzielone spacją, np. Jan S" +
    "tanisław";
            this.tbName.WatermarkColor = System.Drawing.Color.Silver;
            this.tbName.WatermarkText = null;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel10.ControlCode = null;
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel10.Location = new System.Drawing.Point(33, 7);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(83, 22);
            this.kryptonLabel10.TabIndex = 42;
            this.kryptonLabel10.Values.Text = "Imię (Imiona):";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel5.Location = new System.Drawing.Point(611, 7);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(100, 22);
            this.defaultLabel5.TabIndex = 49;
            this.defaultLabel5.Values.Text = "Numer kartoteki:";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.lbPatientName);
            this.kryptonPanel3.Controls.Add(this.defaultButton1);
            this.kryptonPanel3.Controls.Add(this.defaultLabel6);
            this.kryptonPanel3.Controls.Add(this.cbPatients);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel3.Size = new System.Drawing.Size(807, 35);
            this.kryptonPanel3.TabIndex = 83;
            // 
            // lbPatientName
            // 
            this.lbPatientName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPatientName.ControlCode = null;
            this.lbPatientName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.lbPatientName.Location = new System.Drawing.Point(190, 3);
            this.lbPatientName.Name = "lbPatientName";
            this.lbPatientName.Size = new System.Drawing.Size(124, 29);
            this.lbPatientName.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.lbPatientName.TabIndex = 83;
            this.lbPatientName.Values.Text = "Jan Kowalski";
            this.lbPatientName.Visible = false;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(654, 5);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(116, 25);
            this.defaultButton1.TabIndex = 82;
            this.defaultButton1.Values.ExtraText = "nowy pacjent";
            this.defaultButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton1.Values.Image")));
            this.defaultButton1.Values.Text = "";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.defaultLabel6.Location = new System.Drawing.Point(33, 5);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(59, 26);
            this.defaultLabel6.TabIndex = 81;
            this.defaultLabel6.Values.Text = "Pacjent:";
            // 
            // cbPatients
            // 
            this.cbPatients.AlwaysActive = false;
            this.cbPatients.Data = null;
            this.cbPatients.DisplayMember = "FirstLastName";
            this.cbPatients.DropDownWidth = 458;
            this.cbPatients.IsRequired = false;
            this.cbPatients.Location = new System.Drawing.Point(191, 6);
            this.cbPatients.Name = "cbPatients";
            this.cbPatients.SelectedPatient = null;
            this.cbPatients.SelectedPatientID = -1;
            this.cbPatients.ShowClearButton = true;
            this.cbPatients.Size = new System.Drawing.Size(418, 23);
            this.cbPatients.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbPatients.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbPatients.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left|ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.cbPatients.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbPatients.StateCommon.ComboBox.Border.Width = 1;
            this.cbPatients.TabIndex = 5;
            this.cbPatients.SelectedIndexChanged += new System.EventHandler(this.cbPatients_SelectedIndexChanged);
            this.cbPatients.SelectionChangeCommitted += new System.EventHandler(this.cbPatients_SelectionChangeCommitted);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButton1.Enabled = false;
            this.kryptonButton1.Location = new System.Drawing.Point(11291, 7);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.kryptonButton1.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton1.TabIndex = 79;
            this.kryptonButton1.Values.Text = "Wstecz";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Kategoria medyczna";
            // 
            // toolTip2
            // 
            this.toolTip2.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip2.ToolTipTitle = "Kategoria medyczna";
            // 
            // ScheduleAddNewTermCombo
            // 
            this.AdditionalInformations = "Znajdź termin dla pacjenta i umów wizytę";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 571);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings() {   AccessAction1Description = null, AccessAction1Rights = null, AccessAction2Description = null, AccessAction2Rights = null, AccessAction3Description = null, AccessAction3Rights = null, VisibleRights = null};
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "ScheduleAddNewTermCombo";
            this.ShowIcon = false;
            this.Title = "Umawianie terminu";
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
            ((System.ComponentModel.ISupportInitialize)(this.nvMain)).EndInit();
            this.nvMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgFindTerm)).EndInit();
            this.pgFindTerm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).EndInit();
            this.kryptonPanel7.ResumeLayout(false);
            this.kryptonPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnTerm)).EndInit();
            this.pnTerm.ResumeLayout(false);
            this.pnTerm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbToHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNfzQueues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnMedicalCategory)).EndInit();
            this.pnMedicalCategory.ResumeLayout(false);
            this.pnMedicalCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStableWarningTERM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStableWarningTERM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMedicalCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgPatientData)).EndInit();
            this.pgPatientData.ResumeLayout(false);
            this.pgPatientData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStableWarningPT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStableWarningPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTermEndOptionWithTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPatientReferral)).EndInit();
            this.pnPatientReferral.ResumeLayout(false);
            this.pnPatientReferral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgPatientData.Panel)).EndInit();
            this.hgPatientData.Panel.ResumeLayout(false);
            this.hgPatientData.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgPatientData)).EndInit();
            this.hgPatientData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wnDocumentation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wnSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPatientDataChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCountries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCommune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCounty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPatients)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
