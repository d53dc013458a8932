namespace GabinetModule.UI.Dialogs.Structure
{
    partial class NewCell
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewCell));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings controlSettings2 = new GabinetDAO.UIObjects.ControlSettings();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            GabinetDAO.UIObjects.ControlSettings controlSettings3 = new GabinetDAO.UIObjects.ControlSettings();
            this.mainNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.basicPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.nameGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.nameFullTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.nameShortTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.pratnerFirstNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.partnerFirstNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.partnerMiddleNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.partnerMiddleNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.partnerLastNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.partnerLastNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.specs1 = new GabinetModule.UI.Controls.DictionaryControls.Specs();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.cellSpecs1 = new GabinetModule.UI.Controls.DictionaryControls.CellSpecs();
            this.unitTypes1 = new GabinetModule.UI.Controls.DictionaryControls.UnitTypes();
            this.practiceKindComboBox = new GabinetModule.UI.Controls.DictionaryControls.PracticeKinds();
            this.practiceKindLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.recCodeTextBox = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.accountNumberTextBox = new GabinetModule.UI.Controls.ValidatingControls.AccountNumberTextBox();
            this.baseCopyButton = new renneMex.Controls.Controls.DefaultButton();
            this.accountNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.endDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.beginDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.contactPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel15 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.wwwTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel14 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.emailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel13 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.faxTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel12 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.phone2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel11 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.phoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.contactCopyButton = new renneMex.Controls.Controls.DefaultButton();
            this.oneAddressCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.addressForwEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            this.addressEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            this.pgOther = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.nfzCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbAdditionalLineForPrints = new renneMex.Controls.Controls.DefaultTextBox();
            this.nfzPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonGroupBoxSpecialCode = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.monthsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Column1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column2 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column3 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column4 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column5 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column6 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column7 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column8 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column9 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column10 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column11 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Column12 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.yearComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.defaultDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nfzCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.annexCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resCode7Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resCode8Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateFromColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateToColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.nfzQueueFromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.queueAddProcedureButton = new renneMex.Controls.Controls.DefaultButton();
            this.queueProceduresDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.queueProcedureCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.queueProcedureNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.queueProcedureDeleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.useQueuesCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            renneMex.Controls.Controls.DefaultLabel kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            renneMex.Controls.Controls.DefaultLabel kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            renneMex.Controls.Controls.DefaultLabel kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            renneMex.Controls.Controls.DefaultLabel kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            renneMex.Controls.Controls.DefaultLabel kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            renneMex.Controls.Controls.DefaultLabel kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            renneMex.Controls.Controls.DefaultLabel defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            renneMex.Controls.Controls.DefaultLabel defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            renneMex.Controls.Controls.DefaultLabel defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            renneMex.Controls.Controls.DefaultLabel defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.nameGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameGroupBox.Panel)).BeginInit();
            this.nameGroupBox.Panel.SuspendLayout();
            this.nameGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3.Panel)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.specs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellSpecs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTypes1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.practiceKindComboBox)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pgOther)).BeginInit();
            this.pgOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nfzPage)).BeginInit();
            this.nfzPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxSpecialCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxSpecialCode.Panel)).BeginInit();
            this.kryptonGroupBoxSpecialCode.Panel.SuspendLayout();
            this.kryptonGroupBoxSpecialCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queueProceduresDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(186, 26);
            this.titleLabel.Values.Text = "Nowa komórka organizacyjna";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(742, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(147, 7);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.TabIndex = 1;
            this.okButton.Values.Text = "Zapisz";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.mainNavigator);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(814, 482);
            this.kryptonSplitContainer2.SplitterDistance = 442;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(814, 544);
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.ControlCode = null;
            kryptonLabel1.Location = new System.Drawing.Point(3, 11);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(43, 20);
            kryptonLabel1.TabIndex = 0;
            kryptonLabel1.Values.Text = "Pełna:";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.ControlCode = null;
            kryptonLabel2.Location = new System.Drawing.Point(3, 41);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(64, 20);
            kryptonLabel2.TabIndex = 2;
            kryptonLabel2.Values.Text = "Skrócona:";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.ControlCode = null;
            kryptonLabel3.Location = new System.Drawing.Point(19, 146);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(173, 20);
            kryptonLabel3.TabIndex = 4;
            kryptonLabel3.Values.Text = "Data rozpoczęcia działalności:";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.ControlCode = null;
            kryptonLabel4.Location = new System.Drawing.Point(195, 146);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new System.Drawing.Size(175, 20);
            kryptonLabel4.TabIndex = 6;
            kryptonLabel4.Values.Text = "Data zakończenia działalności:";
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.ControlCode = null;
            kryptonLabel5.Location = new System.Drawing.Point(11, 136);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new System.Drawing.Size(6, 2);
            kryptonLabel5.TabIndex = 8;
            kryptonLabel5.Values.Text = "";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.ControlCode = null;
            kryptonLabel6.Location = new System.Drawing.Point(18, 376);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new System.Drawing.Size(87, 20);
            kryptonLabel6.TabIndex = 10;
            kryptonLabel6.Values.Text = "Nazwa banku:";
            // 
            // defaultLabel1
            // 
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new System.Drawing.Point(364, 146);
            defaultLabel1.Name = "defaultLabel1";
            defaultLabel1.Size = new System.Drawing.Size(200, 20);
            defaultLabel1.TabIndex = 28;
            defaultLabel1.Values.Text = "Identyfikator komórki org. (res VII):";
            // 
            // defaultLabel7
            // 
            defaultLabel7.ControlCode = null;
            defaultLabel7.Location = new System.Drawing.Point(24, 61);
            defaultLabel7.Name = "defaultLabel7";
            defaultLabel7.Size = new System.Drawing.Size(289, 20);
            defaultLabel7.TabIndex = 4;
            defaultLabel7.Values.Text = "Dodatkowa linia w pieczątce widocznej na drukach:";
            // 
            // defaultLabel8
            // 
            defaultLabel8.ControlCode = null;
            defaultLabel8.Location = new System.Drawing.Point(24, 12);
            defaultLabel8.Name = "defaultLabel8";
            defaultLabel8.Size = new System.Drawing.Size(247, 20);
            defaultLabel8.TabIndex = 6;
            defaultLabel8.Values.Text = "Numer umowy z NFZ widoczny na drukach:";
            // 
            // defaultLabel9
            // 
            defaultLabel9.ControlCode = null;
            defaultLabel9.Location = new System.Drawing.Point(18, 347);
            defaultLabel9.Name = "defaultLabel9";
            defaultLabel9.Size = new System.Drawing.Size(128, 20);
            defaultLabel9.TabIndex = 10;
            defaultLabel9.Values.Text = "Nr konta bankowego:";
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
            this.pgOther,
            this.nfzPage});
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new System.Drawing.Size(814, 442);
            this.mainNavigator.TabIndex = 0;
            this.mainNavigator.Text = "kryptonNavigator1";
            // 
            // basicPage
            // 
            this.basicPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.basicPage.Controls.Add(this.nameGroupBox);
            this.basicPage.Controls.Add(this.kryptonGroupBox3);
            this.basicPage.Controls.Add(this.practiceKindComboBox);
            this.basicPage.Controls.Add(this.practiceKindLabel);
            this.basicPage.Controls.Add(this.recCodeTextBox);
            this.basicPage.Controls.Add(defaultLabel1);
            this.basicPage.Controls.Add(this.accountNumberTextBox);
            this.basicPage.Controls.Add(this.baseCopyButton);
            this.basicPage.Controls.Add(this.accountNameTextBox);
            this.basicPage.Controls.Add(defaultLabel9);
            this.basicPage.Controls.Add(kryptonLabel6);
            this.basicPage.Controls.Add(kryptonLabel5);
            this.basicPage.Controls.Add(this.endDateTimePicker);
            this.basicPage.Controls.Add(kryptonLabel4);
            this.basicPage.Controls.Add(this.beginDateTimePicker);
            this.basicPage.Controls.Add(kryptonLabel3);
            this.basicPage.Flags = 65534;
            this.basicPage.LastVisibleSet = true;
            this.basicPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.basicPage.Name = "basicPage";
            this.basicPage.Size = new System.Drawing.Size(812, 411);
            this.basicPage.Text = "Dane podstawowe";
            this.basicPage.ToolTipTitle = "Page ToolTip";
            this.basicPage.UniqueName = "7520FC4AF99449FA7520FC4AF99449FA";
            // 
            // nameGroupBox
            // 
            this.nameGroupBox.GroupBackStyle = global::ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.nameGroupBox.GroupBorderStyle = global::ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.nameGroupBox.Location = new System.Drawing.Point(16, 10);
            this.nameGroupBox.Name = "nameGroupBox";
            // 
            // nameGroupBox.Panel
            // 
            this.nameGroupBox.Panel.Controls.Add(this.nameFullTextBox);
            this.nameGroupBox.Panel.Controls.Add(this.nameShortTextBox);
            this.nameGroupBox.Panel.Controls.Add(kryptonLabel2);
            this.nameGroupBox.Panel.Controls.Add(kryptonLabel1);
            this.nameGroupBox.Panel.Controls.Add(this.pratnerFirstNameLabel);
            this.nameGroupBox.Panel.Controls.Add(this.partnerFirstNameTextBox);
            this.nameGroupBox.Panel.Controls.Add(this.partnerMiddleNameLabel);
            this.nameGroupBox.Panel.Controls.Add(this.partnerMiddleNameTextBox);
            this.nameGroupBox.Panel.Controls.Add(this.partnerLastNameLabel);
            this.nameGroupBox.Panel.Controls.Add(this.partnerLastNameTextBox);
            this.nameGroupBox.Size = new System.Drawing.Size(544, 137);
            this.nameGroupBox.TabIndex = 36;
            this.nameGroupBox.Values.Heading = "Nazwa";
            // 
            // nameFullTextBox
            // 
            this.nameFullTextBox.AlwaysActive = false;
            this.nameFullTextBox.ControlCode = null;
            this.nameFullTextBox.IsRequired = true;
            this.nameFullTextBox.Location = new System.Drawing.Point(62, 6);
            this.nameFullTextBox.MaxLength = 180;
            this.nameFullTextBox.Name = "nameFullTextBox";
            this.nameFullTextBox.Size = new System.Drawing.Size(473, 26);
            this.nameFullTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameFullTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameFullTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameFullTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameFullTextBox.StateCommon.Border.Rounding = 5;
            this.nameFullTextBox.StateCommon.Border.Width = 2;
            this.nameFullTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.nameFullTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nameFullTextBox.TabIndex = 0;
            this.nameFullTextBox.ToolTip = "";
            this.nameFullTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.nameFullTextBox.WatermarkText = null;
            // 
            // nameShortTextBox
            // 
            this.nameShortTextBox.AlwaysActive = false;
            this.nameShortTextBox.ControlCode = null;
            this.nameShortTextBox.IsRequired = false;
            this.nameShortTextBox.Location = new System.Drawing.Point(62, 39);
            this.nameShortTextBox.MaxLength = 120;
            this.nameShortTextBox.Name = "nameShortTextBox";
            this.nameShortTextBox.Size = new System.Drawing.Size(473, 22);
            this.nameShortTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameShortTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameShortTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameShortTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameShortTextBox.StateCommon.Border.Rounding = 2;
            this.nameShortTextBox.StateCommon.Border.Width = 1;
            this.nameShortTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.nameShortTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nameShortTextBox.TabIndex = 1;
            this.nameShortTextBox.ToolTip = "";
            this.nameShortTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.nameShortTextBox.WatermarkText = null;
            // 
            // pratnerFirstNameLabel
            // 
            this.pratnerFirstNameLabel.ControlCode = null;
            this.pratnerFirstNameLabel.Location = new System.Drawing.Point(3, 65);
            this.pratnerFirstNameLabel.Name = "pratnerFirstNameLabel";
            this.pratnerFirstNameLabel.Size = new System.Drawing.Size(97, 20);
            this.pratnerFirstNameLabel.TabIndex = 34;
            this.pratnerFirstNameLabel.Values.Text = "Imię właściciela:";
            // 
            // partnerFirstNameTextBox
            // 
            this.partnerFirstNameTextBox.AlwaysActive = false;
            this.partnerFirstNameTextBox.ControlCode = null;
            this.partnerFirstNameTextBox.IsRequired = false;
            this.partnerFirstNameTextBox.Location = new System.Drawing.Point(5, 85);
            this.partnerFirstNameTextBox.MaxLength = 120;
            this.partnerFirstNameTextBox.Name = "partnerFirstNameTextBox";
            this.partnerFirstNameTextBox.Size = new System.Drawing.Size(176, 22);
            this.partnerFirstNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.partnerFirstNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.partnerFirstNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.partnerFirstNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.partnerFirstNameTextBox.StateCommon.Border.Rounding = 2;
            this.partnerFirstNameTextBox.StateCommon.Border.Width = 1;
            this.partnerFirstNameTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.partnerFirstNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.partnerFirstNameTextBox.TabIndex = 9;
            this.partnerFirstNameTextBox.ToolTip = "";
            this.partnerFirstNameTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.partnerFirstNameTextBox.WatermarkText = null;
            // 
            // partnerMiddleNameLabel
            // 
            this.partnerMiddleNameLabel.ControlCode = null;
            this.partnerMiddleNameLabel.Location = new System.Drawing.Point(185, 65);
            this.partnerMiddleNameLabel.Name = "partnerMiddleNameLabel";
            this.partnerMiddleNameLabel.Size = new System.Drawing.Size(137, 20);
            this.partnerMiddleNameLabel.TabIndex = 34;
            this.partnerMiddleNameLabel.Values.Text = "Drugie imię właściciela:";
            // 
            // partnerMiddleNameTextBox
            // 
            this.partnerMiddleNameTextBox.AlwaysActive = false;
            this.partnerMiddleNameTextBox.ControlCode = null;
            this.partnerMiddleNameTextBox.IsRequired = false;
            this.partnerMiddleNameTextBox.Location = new System.Drawing.Point(187, 86);
            this.partnerMiddleNameTextBox.MaxLength = 120;
            this.partnerMiddleNameTextBox.Name = "partnerMiddleNameTextBox";
            this.partnerMiddleNameTextBox.Size = new System.Drawing.Size(169, 22);
            this.partnerMiddleNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.partnerMiddleNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.partnerMiddleNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.partnerMiddleNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.partnerMiddleNameTextBox.StateCommon.Border.Rounding = 2;
            this.partnerMiddleNameTextBox.StateCommon.Border.Width = 1;
            this.partnerMiddleNameTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.partnerMiddleNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.partnerMiddleNameTextBox.TabIndex = 10;
            this.partnerMiddleNameTextBox.ToolTip = "";
            this.partnerMiddleNameTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.partnerMiddleNameTextBox.WatermarkText = null;
            // 
            // partnerLastNameLabel
            // 
            this.partnerLastNameLabel.ControlCode = null;
            this.partnerLastNameLabel.Location = new System.Drawing.Point(360, 65);
            this.partnerLastNameLabel.Name = "partnerLastNameLabel";
            this.partnerLastNameLabel.Size = new System.Drawing.Size(125, 20);
            this.partnerLastNameLabel.TabIndex = 34;
            this.partnerLastNameLabel.Values.Text = "Nazwisko właściciela:";
            // 
            // partnerLastNameTextBox
            // 
            this.partnerLastNameTextBox.AlwaysActive = false;
            this.partnerLastNameTextBox.ControlCode = null;
            this.partnerLastNameTextBox.IsRequired = false;
            this.partnerLastNameTextBox.Location = new System.Drawing.Point(363, 86);
            this.partnerLastNameTextBox.MaxLength = 120;
            this.partnerLastNameTextBox.Name = "partnerLastNameTextBox";
            this.partnerLastNameTextBox.Size = new System.Drawing.Size(172, 22);
            this.partnerLastNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.partnerLastNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.partnerLastNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.partnerLastNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.partnerLastNameTextBox.StateCommon.Border.Rounding = 2;
            this.partnerLastNameTextBox.StateCommon.Border.Width = 1;
            this.partnerLastNameTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.partnerLastNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.partnerLastNameTextBox.TabIndex = 11;
            this.partnerLastNameTextBox.ToolTip = "";
            this.partnerLastNameTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.partnerLastNameTextBox.WatermarkText = null;
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.GroupBackStyle = global::ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox3.GroupBorderStyle = global::ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.kryptonGroupBox3.Location = new System.Drawing.Point(16, 193);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.defaultLabel2);
            this.kryptonGroupBox3.Panel.Controls.Add(this.defaultLabel3);
            this.kryptonGroupBox3.Panel.Controls.Add(this.specs1);
            this.kryptonGroupBox3.Panel.Controls.Add(this.defaultLabel4);
            this.kryptonGroupBox3.Panel.Controls.Add(this.cellSpecs1);
            this.kryptonGroupBox3.Panel.Controls.Add(this.unitTypes1);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(544, 118);
            this.kryptonGroupBox3.TabIndex = 35;
            this.kryptonGroupBox3.Values.Heading = "Zakres świadczeń zdrowotnych udzielanych w komórce organizacyjnej";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 10);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(200, 20);
            this.defaultLabel2.TabIndex = 30;
            this.defaultLabel2.Values.Text = "Specjalność komórki org. (res. VIII):";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(3, 38);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(192, 20);
            this.defaultLabel3.TabIndex = 32;
            this.defaultLabel3.Values.Text = "Funkcja ochrony zdrowia (res. IX):";
            // 
            // specs1
            // 
            this.specs1.AllowButtonSpecToolTips = true;
            this.specs1.AllowNull = true;
            this.specs1.AllowTextEditing = false;
            this.specs1.AlwaysActive = false;
            this.specs1.ControlCode = null;
            this.specs1.DisplayMember = "Name";
            this.specs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.specs1.DropDownWidth = 534;
            this.specs1.IsRequired = false;
            this.specs1.Location = new System.Drawing.Point(204, 66);
            this.specs1.Name = "specs1";
            this.specs1.SelectedSpec = null;
            this.specs1.ShowClearButton = true;
            this.specs1.Size = new System.Drawing.Size(331, 23);
            this.specs1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.specs1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.specs1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.specs1.StateCommon.ComboBox.Border.Rounding = 2;
            this.specs1.StateCommon.ComboBox.Border.Width = 1;
            this.specs1.TabIndex = 2;
            this.specs1.ToolTip = "Dziedziny medyczne komórki organizacyjnej (kod resortowy cz.10)";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(3, 66);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(165, 20);
            this.defaultLabel4.TabIndex = 34;
            this.defaultLabel4.Values.Text = "Dziedzina medycyny (res. X):";
            // 
            // cellSpecs1
            // 
            this.cellSpecs1.AllowButtonSpecToolTips = true;
            this.cellSpecs1.AllowNull = true;
            this.cellSpecs1.AllowTextEditing = false;
            this.cellSpecs1.AlwaysActive = false;
            this.cellSpecs1.ControlCode = null;
            this.cellSpecs1.DisplayMember = "TextToDisplay";
            this.cellSpecs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cellSpecs1.DropDownWidth = 535;
            this.cellSpecs1.IsRequired = false;
            this.cellSpecs1.Location = new System.Drawing.Point(204, 8);
            this.cellSpecs1.Name = "cellSpecs1";
            this.cellSpecs1.SelectedCellSpec = null;
            this.cellSpecs1.ShowClearButton = true;
            this.cellSpecs1.Size = new System.Drawing.Size(331, 23);
            this.cellSpecs1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cellSpecs1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellSpecs1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellSpecs1.StateCommon.ComboBox.Border.Rounding = 2;
            this.cellSpecs1.StateCommon.ComboBox.Border.Width = 1;
            this.cellSpecs1.TabIndex = 0;
            this.cellSpecs1.ToolTip = "Kod resortowy charakteryzujący specjalność komórki organizacyjnej (część 8. kodów" +
                " resortowych)";
            this.cellSpecs1.ValueMember = "ID";
            // 
            // unitTypes1
            // 
            this.unitTypes1.AllowButtonSpecToolTips = true;
            this.unitTypes1.AllowNull = true;
            this.unitTypes1.AllowTextEditing = false;
            this.unitTypes1.AlwaysActive = false;
            this.unitTypes1.ControlCode = null;
            this.unitTypes1.DisplayMember = "TextToDisplay";
            this.unitTypes1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitTypes1.DropDownWidth = 533;
            this.unitTypes1.IsRequired = false;
            this.unitTypes1.Location = new System.Drawing.Point(204, 37);
            this.unitTypes1.Name = "unitTypes1";
            this.unitTypes1.SelectedUnitType = null;
            this.unitTypes1.ShowClearButton = true;
            this.unitTypes1.Size = new System.Drawing.Size(331, 23);
            this.unitTypes1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.unitTypes1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.unitTypes1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.unitTypes1.StateCommon.ComboBox.Border.Rounding = 2;
            this.unitTypes1.StateCommon.ComboBox.Border.Width = 1;
            this.unitTypes1.TabIndex = 1;
            this.unitTypes1.ToolTip = "Kod resortowy funkcji ochrony zdrowia (część 9. kodów resortowych)";
            // 
            // practiceKindComboBox
            // 
            this.practiceKindComboBox.AllowNull = true;
            this.practiceKindComboBox.AllowTextEditing = true;
            this.practiceKindComboBox.AlwaysActive = false;
            this.practiceKindComboBox.ControlCode = null;
            this.practiceKindComboBox.DisplayMember = "TextToDisplay";
            this.practiceKindComboBox.DropDownWidth = 382;
            this.practiceKindComboBox.IsRequired = false;
            this.practiceKindComboBox.Location = new System.Drawing.Point(207, 317);
            this.practiceKindComboBox.Name = "practiceKindComboBox";
            this.practiceKindComboBox.SelectedPracticeKind = null;
            this.practiceKindComboBox.ShowClearButton = true;
            this.practiceKindComboBox.Size = new System.Drawing.Size(353, 23);
            this.practiceKindComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.practiceKindComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.practiceKindComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.practiceKindComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.practiceKindComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.practiceKindComboBox.TabIndex = 8;
            this.practiceKindComboBox.ToolTip = "";
            // 
            // practiceKindLabel
            // 
            this.practiceKindLabel.ControlCode = null;
            this.practiceKindLabel.Location = new System.Drawing.Point(18, 320);
            this.practiceKindLabel.Name = "practiceKindLabel";
            this.practiceKindLabel.Size = new System.Drawing.Size(190, 20);
            this.practiceKindLabel.TabIndex = 34;
            this.practiceKindLabel.Values.Text = "Kod rodzaju praktyki zawodowej:";
            // 
            // recCodeTextBox
            // 
            this.recCodeTextBox.AllowButtonSpecToolTips = true;
            this.recCodeTextBox.AlwaysActive = false;
            this.recCodeTextBox.ControlCode = null;
            this.recCodeTextBox.IsRequired = false;
            this.recCodeTextBox.Location = new System.Drawing.Point(366, 166);
            this.recCodeTextBox.MaxLength = 4;
            this.recCodeTextBox.Name = "recCodeTextBox";
            this.recCodeTextBox.Size = new System.Drawing.Size(194, 22);
            this.recCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.recCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.recCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.recCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.recCodeTextBox.StateCommon.Border.Rounding = 2;
            this.recCodeTextBox.StateCommon.Border.Width = 1;
            this.recCodeTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.recCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.recCodeTextBox.TabIndex = 4;
            this.recCodeTextBox.ToolTip = "Kod resortowy identyfikujący komórkę organizacyjną (część 7. kodów resortowych)";
            this.recCodeTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.recCodeTextBox.WatermarkText = null;
            // 
            // accountNumberTextBox
            // 
            this.accountNumberTextBox.AllowButtonSpecToolTips = true;
            this.accountNumberTextBox.AlwaysActive = false;
            this.accountNumberTextBox.ControlCode = null;
            this.accountNumberTextBox.HidePromptOnLeave = true;
            this.accountNumberTextBox.IsRequired = false;
            this.accountNumberTextBox.Location = new System.Drawing.Point(146, 348);
            this.accountNumberTextBox.Mask = "00-0000-0000-0000-0000-0000-0000";
            this.accountNumberTextBox.Name = "accountNumberTextBox";
            this.accountNumberTextBox.Size = new System.Drawing.Size(414, 22);
            this.accountNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.accountNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.accountNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.accountNumberTextBox.StateCommon.Border.Rounding = 2;
            this.accountNumberTextBox.StateCommon.Border.Width = 1;
            this.accountNumberTextBox.TabIndex = 5;
            this.accountNumberTextBox.Text = "  -    -    -    -    -    -";
            // 
            // baseCopyButton
            // 
            this.baseCopyButton.ControlCode = null;
            this.baseCopyButton.Location = new System.Drawing.Point(372, 375);
            this.baseCopyButton.Name = "baseCopyButton";
            this.baseCopyButton.Size = new System.Drawing.Size(188, 25);
            this.baseCopyButton.TabIndex = 7;
            this.baseCopyButton.Values.Text = "Kopiuj z jednostki";
            this.baseCopyButton.Click += new System.EventHandler(this.baseCopyButton_Click);
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.AlwaysActive = false;
            this.accountNameTextBox.ControlCode = null;
            this.accountNameTextBox.IsRequired = false;
            this.accountNameTextBox.Location = new System.Drawing.Point(108, 376);
            this.accountNameTextBox.MaxLength = 50;
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(254, 22);
            this.accountNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.accountNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.accountNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.accountNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.accountNameTextBox.StateCommon.Border.Rounding = 2;
            this.accountNameTextBox.StateCommon.Border.Width = 1;
            this.accountNameTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.accountNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.accountNameTextBox.TabIndex = 6;
            this.accountNameTextBox.ToolTip = "";
            this.accountNameTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.accountNameTextBox.WatermarkText = null;
            // 
            // endDateTimePicker
            // 
            this.endDateTimePicker.Checked = false;
            this.endDateTimePicker.Location = new System.Drawing.Point(198, 167);
            this.endDateTimePicker.Name = "endDateTimePicker";
            this.endDateTimePicker.ShowCheckBox = true;
            this.endDateTimePicker.Size = new System.Drawing.Size(162, 20);
            this.endDateTimePicker.TabIndex = 3;
            // 
            // beginDateTimePicker
            // 
            this.beginDateTimePicker.Location = new System.Drawing.Point(22, 167);
            this.beginDateTimePicker.Name = "beginDateTimePicker";
            this.beginDateTimePicker.Size = new System.Drawing.Size(162, 20);
            this.beginDateTimePicker.TabIndex = 2;
            // 
            // contactPage
            // 
            this.contactPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.contactPage.Controls.Add(this.kryptonLabel7);
            this.contactPage.Controls.Add(this.kryptonPanel1);
            this.contactPage.Controls.Add(this.oneAddressCheckBox);
            this.contactPage.Controls.Add(this.kryptonLabel8);
            this.contactPage.Controls.Add(this.kryptonLabel9);
            this.contactPage.Controls.Add(this.addressForwEdit);
            this.contactPage.Controls.Add(this.addressEdit);
            this.contactPage.Flags = 65534;
            this.contactPage.LastVisibleSet = true;
            this.contactPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.contactPage.Name = "contactPage";
            this.contactPage.Size = new System.Drawing.Size(812, 411);
            this.contactPage.Text = "Dane kontaktowe";
            this.contactPage.ToolTipTitle = "Page ToolTip";
            this.contactPage.UniqueName = "6B942D5FE9044E606B942D5FE9044E60";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.ControlCode = null;
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel7.Location = new System.Drawing.Point(6, 3);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(63, 29);
            this.kryptonLabel7.TabIndex = 14;
            this.kryptonLabel7.Values.Text = "Adres";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel15);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel14);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel13);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel12);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel11);
            this.kryptonPanel1.Controls.Add(this.contactCopyButton);
            this.kryptonPanel1.Location = new System.Drawing.Point(6, 305);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(686, 102);
            this.kryptonPanel1.TabIndex = 18;
            // 
            // kryptonPanel15
            // 
            this.kryptonPanel15.Controls.Add(this.wwwTextBox);
            this.kryptonPanel15.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel15.Location = new System.Drawing.Point(226, 48);
            this.kryptonPanel15.Name = "kryptonPanel15";
            this.kryptonPanel15.Size = new System.Drawing.Size(225, 46);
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
            this.wwwTextBox.Size = new System.Drawing.Size(215, 22);
            this.wwwTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.wwwTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.wwwTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.wwwTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.wwwTextBox.StateCommon.Border.Rounding = 2;
            this.wwwTextBox.StateCommon.Border.Width = 1;
            this.wwwTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.wwwTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.wwwTextBox.TabIndex = 1;
            this.wwwTextBox.ToolTip = "";
            this.wwwTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.wwwTextBox.WatermarkText = null;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.ControlCode = null;
            this.kryptonLabel14.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(40, 20);
            this.kryptonLabel14.TabIndex = 0;
            this.kryptonLabel14.Values.Text = "www:";
            // 
            // kryptonPanel14
            // 
            this.kryptonPanel14.Controls.Add(this.emailTextBox);
            this.kryptonPanel14.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel14.Location = new System.Drawing.Point(0, 48);
            this.kryptonPanel14.Name = "kryptonPanel14";
            this.kryptonPanel14.Size = new System.Drawing.Size(225, 46);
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
            this.emailTextBox.Size = new System.Drawing.Size(215, 22);
            this.emailTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.emailTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.emailTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.emailTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.emailTextBox.StateCommon.Border.Rounding = 2;
            this.emailTextBox.StateCommon.Border.Width = 1;
            this.emailTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.emailTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.emailTextBox.TabIndex = 1;
            this.emailTextBox.ToolTip = "";
            this.emailTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.emailTextBox.WatermarkText = null;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.ControlCode = null;
            this.kryptonLabel13.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(47, 20);
            this.kryptonLabel13.TabIndex = 0;
            this.kryptonLabel13.Values.Text = "E-mail:";
            // 
            // kryptonPanel13
            // 
            this.kryptonPanel13.Controls.Add(this.faxTextBox);
            this.kryptonPanel13.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel13.Location = new System.Drawing.Point(452, 0);
            this.kryptonPanel13.Name = "kryptonPanel13";
            this.kryptonPanel13.Size = new System.Drawing.Size(225, 46);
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
            this.faxTextBox.Size = new System.Drawing.Size(215, 22);
            this.faxTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.faxTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.faxTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.faxTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.faxTextBox.StateCommon.Border.Rounding = 2;
            this.faxTextBox.StateCommon.Border.Width = 1;
            this.faxTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.faxTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.faxTextBox.TabIndex = 1;
            this.faxTextBox.ToolTip = "";
            this.faxTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.faxTextBox.WatermarkText = null;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.ControlCode = null;
            this.kryptonLabel12.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel12.TabIndex = 0;
            this.kryptonLabel12.Values.Text = "Faks:";
            // 
            // kryptonPanel12
            // 
            this.kryptonPanel12.Controls.Add(this.phone2TextBox);
            this.kryptonPanel12.Controls.Add(this.kryptonLabel11);
            this.kryptonPanel12.Location = new System.Drawing.Point(226, 0);
            this.kryptonPanel12.Name = "kryptonPanel12";
            this.kryptonPanel12.Size = new System.Drawing.Size(225, 46);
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
            this.phone2TextBox.Size = new System.Drawing.Size(215, 22);
            this.phone2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phone2TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phone2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phone2TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phone2TextBox.StateCommon.Border.Rounding = 2;
            this.phone2TextBox.StateCommon.Border.Width = 1;
            this.phone2TextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.phone2TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phone2TextBox.TabIndex = 1;
            this.phone2TextBox.ToolTip = "";
            this.phone2TextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.phone2TextBox.WatermarkText = null;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.ControlCode = null;
            this.kryptonLabel11.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel11.TabIndex = 0;
            this.kryptonLabel11.Values.Text = "Telefon 2:";
            // 
            // kryptonPanel11
            // 
            this.kryptonPanel11.Controls.Add(this.phoneTextBox);
            this.kryptonPanel11.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel11.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel11.Name = "kryptonPanel11";
            this.kryptonPanel11.Size = new System.Drawing.Size(225, 46);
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
            this.phoneTextBox.Size = new System.Drawing.Size(215, 22);
            this.phoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phoneTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phoneTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phoneTextBox.StateCommon.Border.Rounding = 2;
            this.phoneTextBox.StateCommon.Border.Width = 1;
            this.phoneTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.phoneTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phoneTextBox.TabIndex = 1;
            this.phoneTextBox.ToolTip = "";
            this.phoneTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.phoneTextBox.WatermarkText = null;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.ControlCode = null;
            this.kryptonLabel10.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel10.TabIndex = 0;
            this.kryptonLabel10.Values.Text = "Telefon:";
            // 
            // contactCopyButton
            // 
            this.contactCopyButton.ControlCode = null;
            this.contactCopyButton.Location = new System.Drawing.Point(468, 69);
            this.contactCopyButton.Name = "contactCopyButton";
            this.contactCopyButton.Size = new System.Drawing.Size(201, 25);
            this.contactCopyButton.TabIndex = 13;
            this.contactCopyButton.Values.Text = "Kopiuj z jednostki";
            this.contactCopyButton.Click += new System.EventHandler(this.contactCopyButton_Click);
            // 
            // oneAddressCheckBox
            // 
            this.oneAddressCheckBox.Checked = true;
            this.oneAddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.oneAddressCheckBox.Location = new System.Drawing.Point(246, 140);
            this.oneAddressCheckBox.Name = "oneAddressCheckBox";
            this.oneAddressCheckBox.Size = new System.Drawing.Size(72, 20);
            this.oneAddressCheckBox.TabIndex = 17;
            this.oneAddressCheckBox.Values.Text = "jak wyżej";
            this.oneAddressCheckBox.CheckedChanged += new System.EventHandler(this.oneAddressCheckBox_CheckedChanged);
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.ControlCode = null;
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel8.Location = new System.Drawing.Point(6, 134);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(227, 29);
            this.kryptonLabel8.TabIndex = 15;
            this.kryptonLabel8.Values.Text = "Adres korespondencyjny";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.ControlCode = null;
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel9.Location = new System.Drawing.Point(6, 275);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(82, 29);
            this.kryptonLabel9.TabIndex = 16;
            this.kryptonLabel9.Values.Text = "Kontakt";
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
            this.addressForwEdit.Location = new System.Drawing.Point(6, 160);
            this.addressForwEdit.Name = "addressForwEdit";
            this.addressForwEdit.Size = new System.Drawing.Size(771, 116);
            this.addressForwEdit.State = null;
            this.addressForwEdit.Street = "";
            this.addressForwEdit.TabIndex = 1;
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
            this.addressEdit.Location = new System.Drawing.Point(6, 27);
            this.addressEdit.Name = "addressEdit";
            this.addressEdit.Size = new System.Drawing.Size(771, 120);
            this.addressEdit.State = null;
            this.addressEdit.Street = "";
            this.addressEdit.TabIndex = 0;
            this.addressEdit.TransCode = "  -";
            // 
            // pgOther
            // 
            this.pgOther.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgOther.Controls.Add(this.nfzCodeTextBox);
            this.pgOther.Controls.Add(defaultLabel8);
            this.pgOther.Controls.Add(this.tbAdditionalLineForPrints);
            this.pgOther.Controls.Add(defaultLabel7);
            this.pgOther.Flags = 65534;
            this.pgOther.LastVisibleSet = true;
            this.pgOther.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgOther.Name = "pgOther";
            this.pgOther.Size = new System.Drawing.Size(812, 411);
            this.pgOther.Text = "Inne ustawienia";
            this.pgOther.ToolTipTitle = "Page ToolTip";
            this.pgOther.UniqueName = "5F6281F1C4CC489AFC8D9E024D494D4D";
            // 
            // nfzCodeTextBox
            // 
            this.nfzCodeTextBox.AlwaysActive = false;
            this.nfzCodeTextBox.ControlCode = null;
            this.nfzCodeTextBox.IsRequired = false;
            this.nfzCodeTextBox.Location = new System.Drawing.Point(35, 33);
            this.nfzCodeTextBox.MaxLength = 50;
            this.nfzCodeTextBox.Name = "nfzCodeTextBox";
            this.nfzCodeTextBox.Size = new System.Drawing.Size(538, 22);
            this.nfzCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nfzCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nfzCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nfzCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nfzCodeTextBox.StateCommon.Border.Rounding = 2;
            this.nfzCodeTextBox.StateCommon.Border.Width = 1;
            this.nfzCodeTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.nfzCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nfzCodeTextBox.TabIndex = 7;
            this.nfzCodeTextBox.ToolTip = "";
            this.nfzCodeTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.nfzCodeTextBox.WatermarkText = null;
            // 
            // tbAdditionalLineForPrints
            // 
            this.tbAdditionalLineForPrints.AlwaysActive = false;
            this.tbAdditionalLineForPrints.ControlCode = null;
            this.tbAdditionalLineForPrints.IsRequired = false;
            this.tbAdditionalLineForPrints.Location = new System.Drawing.Point(35, 82);
            this.tbAdditionalLineForPrints.MaxLength = 50;
            this.tbAdditionalLineForPrints.Name = "tbAdditionalLineForPrints";
            this.tbAdditionalLineForPrints.Size = new System.Drawing.Size(538, 22);
            this.tbAdditionalLineForPrints.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbAdditionalLineForPrints.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAdditionalLineForPrints.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbAdditionalLineForPrints.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAdditionalLineForPrints.StateCommon.Border.Rounding = 2;
            this.tbAdditionalLineForPrints.StateCommon.Border.Width = 1;
            this.tbAdditionalLineForPrints.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbAdditionalLineForPrints.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbAdditionalLineForPrints.TabIndex = 5;
            this.tbAdditionalLineForPrints.ToolTip = "";
            this.tbAdditionalLineForPrints.WatermarkColor = System.Drawing.Color.Silver;
            this.tbAdditionalLineForPrints.WatermarkText = null;
            // 
            // nfzPage
            // 
            this.nfzPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.nfzPage.Controls.Add(this.kryptonGroupBoxSpecialCode);
            this.nfzPage.Controls.Add(this.kryptonGroupBox2);
            this.nfzPage.Controls.Add(this.kryptonGroupBox1);
            this.nfzPage.Flags = 65534;
            this.nfzPage.LastVisibleSet = true;
            this.nfzPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.nfzPage.Name = "nfzPage";
            this.nfzPage.Size = new System.Drawing.Size(812, 411);
            this.nfzPage.Text = "Dane NFZ";
            this.nfzPage.ToolTipTitle = "Page ToolTip";
            this.nfzPage.UniqueName = "BBCD0090E83D45566FAF5673CF501261";
            // 
            // kryptonGroupBoxSpecialCode
            // 
            this.kryptonGroupBoxSpecialCode.Location = new System.Drawing.Point(6, 139);
            this.kryptonGroupBoxSpecialCode.Name = "kryptonGroupBoxSpecialCode";
            // 
            // kryptonGroupBoxSpecialCode.Panel
            // 
            this.kryptonGroupBoxSpecialCode.Panel.Controls.Add(this.monthsDataGridView);
            this.kryptonGroupBoxSpecialCode.Panel.Controls.Add(this.yearComboBox);
            this.kryptonGroupBoxSpecialCode.Size = new System.Drawing.Size(801, 78);
            this.kryptonGroupBoxSpecialCode.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBoxSpecialCode.TabIndex = 2;
            this.kryptonGroupBoxSpecialCode.Values.Heading = "Okresy obowiązywania współczynnika korygującego 1,2 (skrócenie kolejki)";
            this.kryptonGroupBoxSpecialCode.Visible = false;
            // 
            // monthsDataGridView
            // 
            this.monthsDataGridView.AllowUserToAddRows = false;
            this.monthsDataGridView.AllowUserToDeleteRows = false;
            this.monthsDataGridView.AllowUserToOrderColumns = true;
            this.monthsDataGridView.AllowUserToResizeRows = false;
            this.monthsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.monthsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12});
            this.monthsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.monthsDataGridView.Location = new System.Drawing.Point(186, 0);
            this.monthsDataGridView.Name = "monthsDataGridView";
            this.monthsDataGridView.ReadOnly = true;
            this.monthsDataGridView.RowHeadersVisible = false;
            this.monthsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.monthsDataGridView.Size = new System.Drawing.Size(600, 51);
            this.monthsDataGridView.TabIndex = 1;
            this.monthsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.monthsDataGridView_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Month1";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = false;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.FalseValue = null;
            this.Column1.HeaderText = "I";
            this.Column1.IndeterminateValue = null;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.TrueValue = null;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Month2";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = false;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.FalseValue = null;
            this.Column2.HeaderText = "II";
            this.Column2.IndeterminateValue = null;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.TrueValue = null;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Month3";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = false;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column3.FalseValue = null;
            this.Column3.HeaderText = "III";
            this.Column3.IndeterminateValue = null;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.TrueValue = null;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Month4";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = false;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column4.FalseValue = null;
            this.Column4.HeaderText = "IV";
            this.Column4.IndeterminateValue = null;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.TrueValue = null;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Month5";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = false;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column5.FalseValue = null;
            this.Column5.HeaderText = "V";
            this.Column5.IndeterminateValue = null;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.TrueValue = null;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "Month6";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = false;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column6.FalseValue = null;
            this.Column6.HeaderText = "VI";
            this.Column6.IndeterminateValue = null;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.TrueValue = null;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "Month7";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.NullValue = false;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column7.FalseValue = null;
            this.Column7.HeaderText = "VII";
            this.Column7.IndeterminateValue = null;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.TrueValue = null;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "Month8";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.NullValue = false;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column8.FalseValue = null;
            this.Column8.HeaderText = "VIII";
            this.Column8.IndeterminateValue = null;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.TrueValue = null;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "Month9";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = false;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column9.FalseValue = null;
            this.Column9.HeaderText = "IX";
            this.Column9.IndeterminateValue = null;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.TrueValue = null;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "Month10";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.NullValue = false;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column10.FalseValue = null;
            this.Column10.HeaderText = "X";
            this.Column10.IndeterminateValue = null;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.TrueValue = null;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "Month11";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.NullValue = false;
            this.Column11.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column11.FalseValue = null;
            this.Column11.HeaderText = "XI";
            this.Column11.IndeterminateValue = null;
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.TrueValue = null;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "Month12";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.NullValue = false;
            this.Column12.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column12.FalseValue = null;
            this.Column12.HeaderText = "XII";
            this.Column12.IndeterminateValue = null;
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.TrueValue = null;
            // 
            // yearComboBox
            // 
            this.yearComboBox.AllowNull = true;
            this.yearComboBox.AllowTextEditing = false;
            this.yearComboBox.AlwaysActive = false;
            this.yearComboBox.ControlCode = null;
            this.yearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yearComboBox.DropDownWidth = 130;
            this.yearComboBox.IsRequired = false;
            this.yearComboBox.Location = new System.Drawing.Point(43, 3);
            this.yearComboBox.Name = "yearComboBox";
            this.yearComboBox.ShowClearButton = true;
            this.yearComboBox.Size = new System.Drawing.Size(133, 23);
            this.yearComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.yearComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.yearComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.yearComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.yearComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.yearComboBox.TabIndex = 0;
            this.yearComboBox.ToolTip = "";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(5, 223);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultDataGridView1);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(801, 178);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.TabIndex = 1;
            this.kryptonGroupBox2.Values.Heading = "Umowy z NFZ";
            // 
            // defaultDataGridView1
            // 
            this.defaultDataGridView1.AllowUserToAddRows = false;
            this.defaultDataGridView1.AllowUserToDeleteRows = false;
            this.defaultDataGridView1.AllowUserToOrderColumns = true;
            this.defaultDataGridView1.AllowUserToResizeRows = false;
            this.defaultDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.defaultDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nfzCodeColumn,
            this.contractNameColumn,
            this.contractCodeColumn,
            this.annexCodeColumn,
            this.resCode7Column,
            this.resCode8Column,
            this.dateFromColumn,
            this.dateToColumn});
            this.defaultDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.defaultDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.defaultDataGridView1.MultiSelect = false;
            this.defaultDataGridView1.Name = "defaultDataGridView1";
            this.defaultDataGridView1.ReadOnly = true;
            this.defaultDataGridView1.RowHeadersVisible = false;
            this.defaultDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.defaultDataGridView1.Size = new System.Drawing.Size(797, 154);
            this.defaultDataGridView1.TabIndex = 0;
            // 
            // nfzCodeColumn
            // 
            this.nfzCodeColumn.DataPropertyName = "NfzCode";
            this.nfzCodeColumn.FillWeight = 37.03253F;
            this.nfzCodeColumn.HeaderText = "Kod";
            this.nfzCodeColumn.Name = "nfzCodeColumn";
            this.nfzCodeColumn.ReadOnly = true;
            // 
            // contractNameColumn
            // 
            this.contractNameColumn.DataPropertyName = "ContractName";
            this.contractNameColumn.FillWeight = 88.81693F;
            this.contractNameColumn.HeaderText = "Umowa";
            this.contractNameColumn.Name = "contractNameColumn";
            this.contractNameColumn.ReadOnly = true;
            // 
            // contractCodeColumn
            // 
            this.contractCodeColumn.DataPropertyName = "ContractCode";
            this.contractCodeColumn.FillWeight = 88.81693F;
            this.contractCodeColumn.HeaderText = "Kod umowy";
            this.contractCodeColumn.Name = "contractCodeColumn";
            this.contractCodeColumn.ReadOnly = true;
            // 
            // annexCodeColumn
            // 
            this.annexCodeColumn.DataPropertyName = "AnnexCode";
            this.annexCodeColumn.FillWeight = 42.24072F;
            this.annexCodeColumn.HeaderText = "Kod ann.";
            this.annexCodeColumn.Name = "annexCodeColumn";
            this.annexCodeColumn.ReadOnly = true;
            // 
            // resCode7Column
            // 
            this.resCode7Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.resCode7Column.DataPropertyName = "ResCode7";
            this.resCode7Column.FillWeight = 188.136F;
            this.resCode7Column.HeaderText = "VII Kod";
            this.resCode7Column.Name = "resCode7Column";
            this.resCode7Column.ReadOnly = true;
            this.resCode7Column.Width = 50;
            // 
            // resCode8Column
            // 
            this.resCode8Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.resCode8Column.DataPropertyName = "ResCode8";
            this.resCode8Column.FillWeight = 243.6548F;
            this.resCode8Column.HeaderText = "VIII kod";
            this.resCode8Column.Name = "resCode8Column";
            this.resCode8Column.ReadOnly = true;
            this.resCode8Column.Width = 50;
            // 
            // dateFromColumn
            // 
            this.dateFromColumn.DataPropertyName = "DateFrom";
            this.dateFromColumn.FillWeight = 57.67332F;
            this.dateFromColumn.HeaderText = "Data od";
            this.dateFromColumn.Name = "dateFromColumn";
            this.dateFromColumn.ReadOnly = true;
            // 
            // dateToColumn
            // 
            this.dateToColumn.DataPropertyName = "DateTo";
            this.dateToColumn.FillWeight = 53.6287F;
            this.dateToColumn.HeaderText = "Data do";
            this.dateToColumn.Name = "dateToColumn";
            this.dateToColumn.ReadOnly = true;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(6, 10);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.nfzQueueFromDateTimePicker);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.queueAddProcedureButton);
            this.kryptonGroupBox1.Panel.Controls.Add(this.queueProceduresDataGridView);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.useQueuesCheckBox);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(801, 133);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Values.Heading = "Kolejki oczekujących";
            // 
            // nfzQueueFromDateTimePicker
            // 
            this.nfzQueueFromDateTimePicker.AlwaysActive = false;
            this.nfzQueueFromDateTimePicker.CalendarTodayDate = new System.DateTime(2013, 3, 22, 12, 15, 12, 548);
            this.nfzQueueFromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.nfzQueueFromDateTimePicker.ControlCode = null;
            this.nfzQueueFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.nfzQueueFromDateTimePicker.IsRequired = false;
            this.nfzQueueFromDateTimePicker.Location = new System.Drawing.Point(453, 1);
            this.nfzQueueFromDateTimePicker.Name = "nfzQueueFromDateTimePicker";
            this.nfzQueueFromDateTimePicker.Size = new System.Drawing.Size(102, 23);
            this.nfzQueueFromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nfzQueueFromDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nfzQueueFromDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nfzQueueFromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.nfzQueueFromDateTimePicker.StateCommon.Border.Width = 1;
            this.nfzQueueFromDateTimePicker.TabIndex = 5;
            this.nfzQueueFromDateTimePicker.ValueNullable = new System.DateTime(2013, 3, 22, 12, 15, 12, 548);
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(397, 3);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(57, 20);
            this.defaultLabel6.TabIndex = 4;
            this.defaultLabel6.Values.Text = "Data od:";
            // 
            // queueAddProcedureButton
            // 
            this.queueAddProcedureButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.queueAddProcedureButton.ControlCode = null;
            this.queueAddProcedureButton.Location = new System.Drawing.Point(761, 5);
            this.queueAddProcedureButton.Name = "queueAddProcedureButton";
            this.queueAddProcedureButton.Size = new System.Drawing.Size(25, 25);
            this.queueAddProcedureButton.TabIndex = 3;
            this.queueAddProcedureButton.Values.Text = "";
            this.queueAddProcedureButton.Click += new System.EventHandler(this.queueAddProcedureButton_Click);
            // 
            // queueProceduresDataGridView
            // 
            this.queueProceduresDataGridView.AllowUserToAddRows = false;
            this.queueProceduresDataGridView.AllowUserToDeleteRows = false;
            this.queueProceduresDataGridView.AllowUserToOrderColumns = true;
            this.queueProceduresDataGridView.AllowUserToResizeRows = false;
            this.queueProceduresDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.queueProceduresDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.queueProcedureCodeColumn,
            this.queueProcedureNameColumn,
            this.queueProcedureDeleteColumn});
            this.queueProceduresDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.queueProceduresDataGridView.Location = new System.Drawing.Point(177, 30);
            this.queueProceduresDataGridView.Name = "queueProceduresDataGridView";
            this.queueProceduresDataGridView.ReadOnly = true;
            this.queueProceduresDataGridView.RowHeadersVisible = false;
            this.queueProceduresDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.queueProceduresDataGridView.Size = new System.Drawing.Size(609, 76);
            this.queueProceduresDataGridView.TabIndex = 2;
            // 
            // queueProcedureCodeColumn
            // 
            this.queueProcedureCodeColumn.DataPropertyName = "ProcedureCode";
            this.queueProcedureCodeColumn.HeaderText = "Kod";
            this.queueProcedureCodeColumn.Name = "queueProcedureCodeColumn";
            this.queueProcedureCodeColumn.ReadOnly = true;
            // 
            // queueProcedureNameColumn
            // 
            this.queueProcedureNameColumn.DataPropertyName = "ProcedureName";
            this.queueProcedureNameColumn.HeaderText = "Nazwa";
            this.queueProcedureNameColumn.Name = "queueProcedureNameColumn";
            this.queueProcedureNameColumn.ReadOnly = true;
            // 
            // queueProcedureDeleteColumn
            // 
            this.queueProcedureDeleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.queueProcedureDeleteColumn.HeaderText = "";
            this.queueProcedureDeleteColumn.Name = "queueProcedureDeleteColumn";
            this.queueProcedureDeleteColumn.ReadOnly = true;
            this.queueProcedureDeleteColumn.Width = 20;
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(6, 29);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(173, 36);
            this.defaultLabel5.TabIndex = 1;
            this.defaultLabel5.Values.Text = "Dodatkowe listy oczekujących \r\n    do procedur medycznych:";
            // 
            // useQueuesCheckBox
            // 
            this.useQueuesCheckBox.Location = new System.Drawing.Point(8, 3);
            this.useQueuesCheckBox.Name = "useQueuesCheckBox";
            this.useQueuesCheckBox.Size = new System.Drawing.Size(399, 20);
            this.useQueuesCheckBox.TabIndex = 0;
            this.useQueuesCheckBox.Values.Text = "Do komórki obowiązują listy oczekujących (przypadki stabilne i pilne)";
            this.useQueuesCheckBox.CheckedChanged += new System.EventHandler(this.useQueuesCheckBox_CheckedChanged);
            // 
            // NewCell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(814, 544);
            controlSettings3.AccessAction1Description = null;
            controlSettings3.AccessAction1Rights = null;
            controlSettings3.AccessAction2Description = null;
            controlSettings3.AccessAction2Rights = null;
            controlSettings3.AccessAction3Description = null;
            controlSettings3.AccessAction3Rights = null;
            controlSettings3.VisibleRights = null;
            this.ControlSettingsObject = controlSettings3;
            this.DialogTitle = "Komórki organizacyjne";
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "NewCell";
            this.OKButtonText = "Zapisz";
            this.Text = "Komórki organizacyjne";
            this.Title = "Nowa komórka organizacyjna";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewCell_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.nameGroupBox.Panel)).EndInit();
            this.nameGroupBox.Panel.ResumeLayout(false);
            this.nameGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameGroupBox)).EndInit();
            this.nameGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3.Panel)).EndInit();
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.specs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellSpecs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTypes1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.practiceKindComboBox)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pgOther)).EndInit();
            this.pgOther.ResumeLayout(false);
            this.pgOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nfzPage)).EndInit();
            this.nfzPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxSpecialCode.Panel)).EndInit();
            this.kryptonGroupBoxSpecialCode.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxSpecialCode)).EndInit();
            this.kryptonGroupBoxSpecialCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.monthsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.queueProceduresDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private renneMex.Controls.Controls.DefaultNavigator mainNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage basicPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage contactPage;
        private System.Windows.Forms.DateTimePicker endDateTimePicker;
        private System.Windows.Forms.DateTimePicker beginDateTimePicker;
        private renneMex.Controls.Controls.DefaultTextBox nameShortTextBox;
        private renneMex.Controls.Controls.DefaultTextBox nameFullTextBox;
        private renneMex.Controls.Controls.DefaultTextBox accountNameTextBox;
        private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressForwEdit;
        private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel11;
        private renneMex.Controls.Controls.DefaultTextBox phoneTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel12;
        private renneMex.Controls.Controls.DefaultTextBox phone2TextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel13;
        private renneMex.Controls.Controls.DefaultTextBox faxTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel14;
        private renneMex.Controls.Controls.DefaultTextBox emailTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel15;
        private renneMex.Controls.Controls.DefaultTextBox wwwTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel14;
        private renneMex.Controls.Controls.DefaultButton baseCopyButton;
        private renneMex.Controls.Controls.DefaultButton contactCopyButton;
        private renneMex.Controls.Controls.DefaultCheckBox oneAddressCheckBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel9;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel8;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private GabinetModule.UI.Controls.ValidatingControls.AccountNumberTextBox accountNumberTextBox;
        private renneMex.Controls.Controls.DefaultDigitsTextBox recCodeTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private GabinetModule.UI.Controls.DictionaryControls.CellSpecs cellSpecs1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private GabinetModule.UI.Controls.DictionaryControls.UnitTypes unitTypes1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private GabinetModule.UI.Controls.DictionaryControls.Specs specs1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgOther;
        private ComponentFactory.Krypton.Navigator.KryptonPage nfzPage;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private renneMex.Controls.Controls.DefaultDataGridView defaultDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nfzCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn annexCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn resCode7Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn resCode8Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateFromColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateToColumn;
        private renneMex.Controls.Controls.DefaultDataGridView queueProceduresDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn queueProcedureCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn queueProcedureNameColumn;
        private System.Windows.Forms.DataGridViewImageColumn queueProcedureDeleteColumn;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultCheckBox useQueuesCheckBox;
        private renneMex.Controls.Controls.DefaultButton queueAddProcedureButton;
        private renneMex.Controls.Controls.DefaultDateTimePicker nfzQueueFromDateTimePicker;
        private renneMex.Controls.Controls.DefaultTextBox tbAdditionalLineForPrints;
        private renneMex.Controls.Controls.DefaultTextBox nfzCodeTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBoxSpecialCode;
        private renneMex.Controls.Controls.DefaultDataGridView monthsDataGridView;
        private renneMex.Controls.Controls.DefaultComboBox yearComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column3;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column4;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column5;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column6;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column7;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column8;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column9;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column10;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column11;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column12;
        private renneMex.Controls.Controls.DefaultLabel partnerLastNameLabel;
        private renneMex.Controls.Controls.DefaultLabel partnerMiddleNameLabel;
        private renneMex.Controls.Controls.DefaultLabel pratnerFirstNameLabel;
        private renneMex.Controls.Controls.DefaultTextBox partnerLastNameTextBox;
        private renneMex.Controls.Controls.DefaultTextBox partnerMiddleNameTextBox;
        private renneMex.Controls.Controls.DefaultTextBox partnerFirstNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel practiceKindLabel;
        private GabinetModule.UI.Controls.DictionaryControls.PracticeKinds practiceKindComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox nameGroupBox;
    }
}
