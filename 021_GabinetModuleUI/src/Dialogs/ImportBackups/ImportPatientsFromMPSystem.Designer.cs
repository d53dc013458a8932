namespace GabinetModule.UI.Dialogs.ImportBackups
{
    partial class ImportPatientsFromMPSystem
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
            this.step1DBPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.loginBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.serverBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.chooseServerBtn = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.passwordBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step1FilePanel = new renneMex.Controls.Controls.DefaultPanel();
            this.step1LocalPasswordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step1LocalLoginTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.step1SearchFileButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.step1FilePathTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step1PasswordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step1LoginTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.visitsImportCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.step1ImportFromFileRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.step1ImportFromDBRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.nextStep1Button = new renneMex.Controls.Controls.DefaultButton();
            this.patientsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.step7SelectAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.step7UnselectAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.nextStep2Button = new renneMex.Controls.Controls.DefaultButton();
            this.step7PatientsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.importDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.surnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDecodeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.peselDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.patientsMappingPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.step3PagingPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.step3PagingLastPage = new renneMex.Controls.Controls.DefaultButton();
            this.step3PagingNextPage = new renneMex.Controls.Controls.DefaultButton();
            this.step3PagingFirstPage = new renneMex.Controls.Controls.DefaultButton();
            this.step3PagingCurrentPage = new renneMex.Controls.Controls.DefaultLabel();
            this.step3PagingPreviousPage = new renneMex.Controls.Controls.DefaultButton();
            this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.nextStep3Button = new renneMex.Controls.Controls.DefaultButton();
            this.step3Panel = new renneMex.Controls.Controls.DefaultPanel();
            this.conflictsHeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.staffMappingPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultButton3 = new renneMex.Controls.Controls.DefaultButton();
            this.step4Panel = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.step1DBPanel)).BeginInit();
            this.step1DBPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step1FilePanel)).BeginInit();
            this.step1FilePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientsPage)).BeginInit();
            this.patientsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step7PatientsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientsMappingPage)).BeginInit();
            this.patientsMappingPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step3PagingPanel)).BeginInit();
            this.step3PagingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step3Panel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conflictsHeaderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conflictsHeaderGroup.Panel)).BeginInit();
            this.conflictsHeaderGroup.Panel.SuspendLayout();
            this.conflictsHeaderGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffMappingPage)).BeginInit();
            this.staffMappingPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step4Panel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(297, 26);
            this.titleLabel.Values.Text = "Import danych pacjentów z programu MPSystem";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(799, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(175, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Enabled = false;
            this.okButton.Location = new System.Drawing.Point(605, 7);
            this.okButton.Values.Text = "Importuj";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.mainNavigator);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(871, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(871, 520);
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
            this.patientsPage,
            this.patientsMappingPage,
            this.staffMappingPage});
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new System.Drawing.Size(871, 418);
            this.mainNavigator.TabIndex = 1;
            this.mainNavigator.Text = "kryptonNavigator1";
            this.mainNavigator.Selecting += new System.EventHandler<ComponentFactory.Krypton.Navigator.KryptonPageCancelEventArgs>(this.mainNavigator_Selecting);
            // 
            // selectServerPage
            // 
            this.selectServerPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.selectServerPage.Controls.Add(this.step1DBPanel);
            this.selectServerPage.Controls.Add(this.step1FilePanel);
            this.selectServerPage.Controls.Add(this.visitsImportCheckBox);
            this.selectServerPage.Controls.Add(this.step1ImportFromFileRadioButton);
            this.selectServerPage.Controls.Add(this.step1ImportFromDBRadioButton);
            this.selectServerPage.Controls.Add(this.nextStep1Button);
            this.selectServerPage.Flags = 65535;
            this.selectServerPage.LastVisibleSet = true;
            this.selectServerPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.selectServerPage.Name = "selectServerPage";
            this.selectServerPage.Size = new System.Drawing.Size(774, 416);
            this.selectServerPage.Text = "Wybór serwera";
            this.selectServerPage.ToolTipTitle = "Page ToolTip";
            this.selectServerPage.UniqueName = "E1D90AD84F454C5EE1D90AD84F454C5E";
            // 
            // step1DBPanel
            // 
            this.step1DBPanel.Controls.Add(this.loginBox);
            this.step1DBPanel.Controls.Add(this.kryptonLabel1);
            this.step1DBPanel.Controls.Add(this.serverBox);
            this.step1DBPanel.Controls.Add(this.chooseServerBtn);
            this.step1DBPanel.Controls.Add(this.kryptonLabel2);
            this.step1DBPanel.Controls.Add(this.kryptonLabel3);
            this.step1DBPanel.Controls.Add(this.passwordBox);
            this.step1DBPanel.Location = new System.Drawing.Point(26, 30);
            this.step1DBPanel.Name = "step1DBPanel";
            this.step1DBPanel.Size = new System.Drawing.Size(400, 112);
            this.step1DBPanel.TabIndex = 46;
            // 
            // loginBox
            // 
            this.loginBox.AlwaysActive = false;
            this.loginBox.ControlCode = null;
            this.loginBox.IsRequired = false;
            this.loginBox.Location = new System.Drawing.Point(73, 12);
            this.loginBox.MaxLength = 30;
            this.loginBox.Name = "loginBox";
            this.loginBox.Size = new System.Drawing.Size(220, 22);
            this.loginBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.loginBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.loginBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.loginBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.loginBox.StateCommon.Border.Rounding = 2;
            this.loginBox.StateCommon.Border.Width = 1;
            this.loginBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.loginBox.TabIndex = 34;
            this.loginBox.ToolTip = "";
            this.loginBox.WatermarkColor = System.Drawing.Color.Silver;
            this.loginBox.WatermarkText = null;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 15);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel1.TabIndex = 37;
            this.kryptonLabel1.Values.Text = "Login:";
            // 
            // serverBox
            // 
            this.serverBox.AlwaysActive = false;
            this.serverBox.ControlCode = null;
            this.serverBox.IsRequired = false;
            this.serverBox.Location = new System.Drawing.Point(73, 68);
            this.serverBox.MaxLength = 100;
            this.serverBox.Name = "serverBox";
            this.serverBox.Size = new System.Drawing.Size(186, 22);
            this.serverBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.serverBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.serverBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.serverBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.serverBox.StateCommon.Border.Rounding = 2;
            this.serverBox.StateCommon.Border.Width = 1;
            this.serverBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.serverBox.TabIndex = 36;
            this.serverBox.ToolTip = "";
            this.serverBox.WatermarkColor = System.Drawing.Color.Silver;
            this.serverBox.WatermarkText = null;
            // 
            // chooseServerBtn
            // 
            this.chooseServerBtn.ControlCode = null;
            this.chooseServerBtn.Location = new System.Drawing.Point(265, 69);
            this.chooseServerBtn.Name = "chooseServerBtn";
            this.chooseServerBtn.Size = new System.Drawing.Size(28, 22);
            this.chooseServerBtn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chooseServerBtn.TabIndex = 39;
            this.chooseServerBtn.Values.Text = "...";
            this.chooseServerBtn.Click += new System.EventHandler(this.chooseServerBtn_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.ControlCode = null;
            this.kryptonLabel2.Location = new System.Drawing.Point(14, 43);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel2.TabIndex = 38;
            this.kryptonLabel2.Values.Text = "Hasło:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.ControlCode = null;
            this.kryptonLabel3.Location = new System.Drawing.Point(14, 71);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(50, 20);
            this.kryptonLabel3.TabIndex = 40;
            this.kryptonLabel3.Values.Text = "Serwer:";
            // 
            // passwordBox
            // 
            this.passwordBox.AlwaysActive = false;
            this.passwordBox.ControlCode = null;
            this.passwordBox.IsRequired = false;
            this.passwordBox.Location = new System.Drawing.Point(73, 40);
            this.passwordBox.MaxLength = 30;
            this.passwordBox.Name = "passwordBox";
            this.passwordBox.PasswordChar = '*';
            this.passwordBox.Size = new System.Drawing.Size(220, 22);
            this.passwordBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.passwordBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.passwordBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.passwordBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.passwordBox.StateCommon.Border.Rounding = 2;
            this.passwordBox.StateCommon.Border.Width = 1;
            this.passwordBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.passwordBox.TabIndex = 35;
            this.passwordBox.ToolTip = "";
            this.passwordBox.WatermarkColor = System.Drawing.Color.Silver;
            this.passwordBox.WatermarkText = null;
            // 
            // step1FilePanel
            // 
            this.step1FilePanel.Controls.Add(this.step1LocalPasswordTextBox);
            this.step1FilePanel.Controls.Add(this.step1LocalLoginTextBox);
            this.step1FilePanel.Controls.Add(this.defaultLabel20);
            this.step1FilePanel.Controls.Add(this.defaultLabel21);
            this.step1FilePanel.Controls.Add(this.step1SearchFileButton);
            this.step1FilePanel.Controls.Add(this.defaultLabel17);
            this.step1FilePanel.Controls.Add(this.defaultLabel18);
            this.step1FilePanel.Controls.Add(this.step1FilePathTextBox);
            this.step1FilePanel.Controls.Add(this.step1PasswordTextBox);
            this.step1FilePanel.Controls.Add(this.step1LoginTextBox);
            this.step1FilePanel.Controls.Add(this.defaultLabel19);
            this.step1FilePanel.Enabled = false;
            this.step1FilePanel.Location = new System.Drawing.Point(26, 173);
            this.step1FilePanel.Name = "step1FilePanel";
            this.step1FilePanel.Size = new System.Drawing.Size(400, 177);
            this.step1FilePanel.TabIndex = 45;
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
            this.step1LocalPasswordTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1LocalPasswordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1LocalPasswordTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1LocalPasswordTextBox.StateCommon.Border.Rounding = 2;
            this.step1LocalPasswordTextBox.StateCommon.Border.Width = 1;
            this.step1LocalPasswordTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.step1LocalPasswordTextBox.TabIndex = 34;
            this.step1LocalPasswordTextBox.ToolTip = "";
            this.step1LocalPasswordTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.step1LocalPasswordTextBox.WatermarkText = null;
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
            this.step1LocalLoginTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1LocalLoginTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1LocalLoginTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1LocalLoginTextBox.StateCommon.Border.Rounding = 2;
            this.step1LocalLoginTextBox.StateCommon.Border.Width = 1;
            this.step1LocalLoginTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.step1LocalLoginTextBox.TabIndex = 33;
            this.step1LocalLoginTextBox.ToolTip = "";
            this.step1LocalLoginTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.step1LocalLoginTextBox.WatermarkText = null;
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
            this.step1SearchFileButton.Location = new System.Drawing.Point(265, 63);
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
            this.defaultLabel17.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel17.TabIndex = 29;
            this.defaultLabel17.Values.Text = "Login:";
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.ControlCode = null;
            this.defaultLabel18.Location = new System.Drawing.Point(14, 37);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel18.TabIndex = 30;
            this.defaultLabel18.Values.Text = "Hasło:";
            // 
            // step1FilePathTextBox
            // 
            this.step1FilePathTextBox.AlwaysActive = false;
            this.step1FilePathTextBox.ControlCode = null;
            this.step1FilePathTextBox.IsRequired = false;
            this.step1FilePathTextBox.Location = new System.Drawing.Point(73, 62);
            this.step1FilePathTextBox.MaxLength = 100;
            this.step1FilePathTextBox.Name = "step1FilePathTextBox";
            this.step1FilePathTextBox.Size = new System.Drawing.Size(186, 22);
            this.step1FilePathTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1FilePathTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1FilePathTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1FilePathTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1FilePathTextBox.StateCommon.Border.Rounding = 2;
            this.step1FilePathTextBox.StateCommon.Border.Width = 1;
            this.step1FilePathTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.step1FilePathTextBox.TabIndex = 28;
            this.step1FilePathTextBox.ToolTip = "";
            this.step1FilePathTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.step1FilePathTextBox.WatermarkText = null;
            // 
            // step1PasswordTextBox
            // 
            this.step1PasswordTextBox.AlwaysActive = false;
            this.step1PasswordTextBox.ControlCode = null;
            this.step1PasswordTextBox.IsRequired = false;
            this.step1PasswordTextBox.Location = new System.Drawing.Point(73, 34);
            this.step1PasswordTextBox.MaxLength = 30;
            this.step1PasswordTextBox.Name = "step1PasswordTextBox";
            this.step1PasswordTextBox.PasswordChar = '*';
            this.step1PasswordTextBox.Size = new System.Drawing.Size(220, 22);
            this.step1PasswordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1PasswordTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1PasswordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1PasswordTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1PasswordTextBox.StateCommon.Border.Rounding = 2;
            this.step1PasswordTextBox.StateCommon.Border.Width = 1;
            this.step1PasswordTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.step1PasswordTextBox.TabIndex = 27;
            this.step1PasswordTextBox.ToolTip = "";
            this.step1PasswordTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.step1PasswordTextBox.WatermarkText = null;
            // 
            // step1LoginTextBox
            // 
            this.step1LoginTextBox.AlwaysActive = false;
            this.step1LoginTextBox.ControlCode = null;
            this.step1LoginTextBox.IsRequired = false;
            this.step1LoginTextBox.Location = new System.Drawing.Point(73, 6);
            this.step1LoginTextBox.MaxLength = 30;
            this.step1LoginTextBox.Name = "step1LoginTextBox";
            this.step1LoginTextBox.Size = new System.Drawing.Size(220, 22);
            this.step1LoginTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.step1LoginTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1LoginTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.step1LoginTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.step1LoginTextBox.StateCommon.Border.Rounding = 2;
            this.step1LoginTextBox.StateCommon.Border.Width = 1;
            this.step1LoginTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.step1LoginTextBox.TabIndex = 26;
            this.step1LoginTextBox.ToolTip = "";
            this.step1LoginTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.step1LoginTextBox.WatermarkText = null;
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new System.Drawing.Point(14, 65);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(32, 20);
            this.defaultLabel19.TabIndex = 32;
            this.defaultLabel19.Values.Text = "Plik:";
            // 
            // visitsImportCheckBox
            // 
            this.visitsImportCheckBox.Location = new System.Drawing.Point(521, 387);
            this.visitsImportCheckBox.Name = "visitsImportCheckBox";
            this.visitsImportCheckBox.Size = new System.Drawing.Size(132, 20);
            this.visitsImportCheckBox.TabIndex = 42;
            this.visitsImportCheckBox.Values.Text = "Importuj dane wizyt";
            // 
            // step1ImportFromFileRadioButton
            // 
            this.step1ImportFromFileRadioButton.Location = new System.Drawing.Point(11, 148);
            this.step1ImportFromFileRadioButton.Name = "step1ImportFromFileRadioButton";
            this.step1ImportFromFileRadioButton.Size = new System.Drawing.Size(315, 20);
            this.step1ImportFromFileRadioButton.TabIndex = 44;
            this.step1ImportFromFileRadioButton.Values.Text = "Importuj dane z kopii zapasowej programu mpsystem";
            // 
            // step1ImportFromDBRadioButton
            // 
            this.step1ImportFromDBRadioButton.Checked = true;
            this.step1ImportFromDBRadioButton.Location = new System.Drawing.Point(11, 6);
            this.step1ImportFromDBRadioButton.Name = "step1ImportFromDBRadioButton";
            this.step1ImportFromDBRadioButton.Size = new System.Drawing.Size(284, 20);
            this.step1ImportFromDBRadioButton.TabIndex = 43;
            this.step1ImportFromDBRadioButton.Values.Text = "Importuj dane z działającego serwera mpsystem";
            this.step1ImportFromDBRadioButton.CheckedChanged += new System.EventHandler(this.step1ImportFromDBRadioButton_CheckedChanged);
            // 
            // nextStep1Button
            // 
            this.nextStep1Button.ControlCode = null;
            this.nextStep1Button.Location = new System.Drawing.Point(666, 381);
            this.nextStep1Button.Name = "nextStep1Button";
            this.nextStep1Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep1Button.TabIndex = 41;
            this.nextStep1Button.Values.Text = "Dalej";
            this.nextStep1Button.Click += new System.EventHandler(this.nextStep1Button_Click);
            // 
            // patientsPage
            // 
            this.patientsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientsPage.Controls.Add(this.defaultButton1);
            this.patientsPage.Controls.Add(this.step7SelectAllButton);
            this.patientsPage.Controls.Add(this.step7UnselectAllButton);
            this.patientsPage.Controls.Add(this.nextStep2Button);
            this.patientsPage.Controls.Add(this.step7PatientsDataGridView);
            this.patientsPage.Flags = 65535;
            this.patientsPage.LastVisibleSet = true;
            this.patientsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.patientsPage.Name = "patientsPage";
            this.patientsPage.Size = new System.Drawing.Size(774, 416);
            this.patientsPage.Text = "Pacjenci";
            this.patientsPage.ToolTipTitle = "Page ToolTip";
            this.patientsPage.UniqueName = "37C352EEF8A5484337C352EEF8A54843";
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(11, 381);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 45;
            this.defaultButton1.Values.Text = "Wstecz";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // step7SelectAllButton
            // 
            this.step7SelectAllButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step7SelectAllButton.ControlCode = null;
            this.step7SelectAllButton.Location = new System.Drawing.Point(508, 10);
            this.step7SelectAllButton.Name = "step7SelectAllButton";
            this.step7SelectAllButton.Size = new System.Drawing.Size(118, 25);
            this.step7SelectAllButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.step7SelectAllButton.TabIndex = 44;
            this.step7SelectAllButton.Values.Text = "Zaznacz wszystkich";
            this.step7SelectAllButton.Click += new System.EventHandler(this.step7SelectAllButton_Click);
            // 
            // step7UnselectAllButton
            // 
            this.step7UnselectAllButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step7UnselectAllButton.ControlCode = null;
            this.step7UnselectAllButton.Location = new System.Drawing.Point(625, 10);
            this.step7UnselectAllButton.Name = "step7UnselectAllButton";
            this.step7UnselectAllButton.Size = new System.Drawing.Size(118, 25);
            this.step7UnselectAllButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.step7UnselectAllButton.TabIndex = 43;
            this.step7UnselectAllButton.Values.Text = "Odznacz wszystkich";
            this.step7UnselectAllButton.Click += new System.EventHandler(this.step7UnselectAllButton_Click);
            // 
            // nextStep2Button
            // 
            this.nextStep2Button.ControlCode = null;
            this.nextStep2Button.Location = new System.Drawing.Point(653, 381);
            this.nextStep2Button.Name = "nextStep2Button";
            this.nextStep2Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep2Button.TabIndex = 42;
            this.nextStep2Button.Values.Text = "Dalej";
            this.nextStep2Button.Click += new System.EventHandler(this.nextStep2Button_Click);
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
            this.step7PatientsDataGridView.Location = new System.Drawing.Point(11, 42);
            this.step7PatientsDataGridView.Name = "step7PatientsDataGridView";
            this.step7PatientsDataGridView.ReadOnly = true;
            this.step7PatientsDataGridView.RowHeadersVisible = false;
            this.step7PatientsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.step7PatientsDataGridView.Size = new System.Drawing.Size(732, 333);
            this.step7PatientsDataGridView.TabIndex = 4;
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
            // patientsMappingPage
            // 
            this.patientsMappingPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientsMappingPage.Controls.Add(this.step3PagingPanel);
            this.patientsMappingPage.Controls.Add(this.defaultButton2);
            this.patientsMappingPage.Controls.Add(this.nextStep3Button);
            this.patientsMappingPage.Controls.Add(this.step3Panel);
            this.patientsMappingPage.Controls.Add(this.conflictsHeaderGroup);
            this.patientsMappingPage.Flags = 65535;
            this.patientsMappingPage.LastVisibleSet = true;
            this.patientsMappingPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.patientsMappingPage.Name = "patientsMappingPage";
            this.patientsMappingPage.Size = new System.Drawing.Size(774, 416);
            this.patientsMappingPage.Text = "Dalej";
            this.patientsMappingPage.ToolTipTitle = "Page ToolTip";
            this.patientsMappingPage.UniqueName = "C8CA3AAE89B84B3DC8CA3AAE89B84B3D";
            // 
            // step3PagingPanel
            // 
            this.step3PagingPanel.AutoScroll = true;
            this.step3PagingPanel.Controls.Add(this.step3PagingLastPage);
            this.step3PagingPanel.Controls.Add(this.step3PagingNextPage);
            this.step3PagingPanel.Controls.Add(this.step3PagingFirstPage);
            this.step3PagingPanel.Controls.Add(this.step3PagingCurrentPage);
            this.step3PagingPanel.Controls.Add(this.step3PagingPreviousPage);
            this.step3PagingPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.step3PagingPanel.Location = new System.Drawing.Point(0, 347);
            this.step3PagingPanel.Name = "step3PagingPanel";
            this.step3PagingPanel.Size = new System.Drawing.Size(774, 29);
            this.step3PagingPanel.TabIndex = 47;
            // 
            // step3PagingLastPage
            // 
            this.step3PagingLastPage.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step3PagingLastPage.ControlCode = null;
            this.step3PagingLastPage.Location = new System.Drawing.Point(420, 2);
            this.step3PagingLastPage.Name = "step3PagingLastPage";
            this.step3PagingLastPage.Size = new System.Drawing.Size(29, 25);
            this.step3PagingLastPage.TabIndex = 4;
            this.step3PagingLastPage.Values.Text = ">>";
            this.step3PagingLastPage.Click += new System.EventHandler(this.step3PagingLastPage_Click);
            // 
            // step3PagingNextPage
            // 
            this.step3PagingNextPage.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step3PagingNextPage.ControlCode = null;
            this.step3PagingNextPage.Location = new System.Drawing.Point(405, 2);
            this.step3PagingNextPage.Name = "step3PagingNextPage";
            this.step3PagingNextPage.Size = new System.Drawing.Size(15, 25);
            this.step3PagingNextPage.TabIndex = 3;
            this.step3PagingNextPage.Values.Text = ">";
            this.step3PagingNextPage.Click += new System.EventHandler(this.step3PagingNextPage_Click_1);
            // 
            // step3PagingFirstPage
            // 
            this.step3PagingFirstPage.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step3PagingFirstPage.ControlCode = null;
            this.step3PagingFirstPage.Location = new System.Drawing.Point(324, 2);
            this.step3PagingFirstPage.Name = "step3PagingFirstPage";
            this.step3PagingFirstPage.Size = new System.Drawing.Size(29, 25);
            this.step3PagingFirstPage.TabIndex = 2;
            this.step3PagingFirstPage.Values.Text = "<<";
            this.step3PagingFirstPage.Click += new System.EventHandler(this.step3PagingFirstPage_Click);
            // 
            // step3PagingCurrentPage
            // 
            this.step3PagingCurrentPage.ControlCode = null;
            this.step3PagingCurrentPage.Location = new System.Drawing.Point(372, 4);
            this.step3PagingCurrentPage.Name = "step3PagingCurrentPage";
            this.step3PagingCurrentPage.Size = new System.Drawing.Size(30, 20);
            this.step3PagingCurrentPage.TabIndex = 1;
            this.step3PagingCurrentPage.Values.Text = "111";
            // 
            // step3PagingPreviousPage
            // 
            this.step3PagingPreviousPage.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.step3PagingPreviousPage.ControlCode = null;
            this.step3PagingPreviousPage.Location = new System.Drawing.Point(350, 2);
            this.step3PagingPreviousPage.Name = "step3PagingPreviousPage";
            this.step3PagingPreviousPage.Size = new System.Drawing.Size(15, 25);
            this.step3PagingPreviousPage.TabIndex = 0;
            this.step3PagingPreviousPage.Values.Text = "<";
            this.step3PagingPreviousPage.Click += new System.EventHandler(this.step3PagingPreviousPage_Click);
            // 
            // defaultButton2
            // 
            this.defaultButton2.ControlCode = null;
            this.defaultButton2.Location = new System.Drawing.Point(11, 381);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.Size = new System.Drawing.Size(90, 25);
            this.defaultButton2.TabIndex = 46;
            this.defaultButton2.Values.Text = "Wstecz";
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
            // 
            // nextStep3Button
            // 
            this.nextStep3Button.ControlCode = null;
            this.nextStep3Button.Location = new System.Drawing.Point(673, 381);
            this.nextStep3Button.Name = "nextStep3Button";
            this.nextStep3Button.Size = new System.Drawing.Size(90, 25);
            this.nextStep3Button.TabIndex = 43;
            this.nextStep3Button.Values.Text = "Dalej";
            this.nextStep3Button.Click += new System.EventHandler(this.nextStep3Button_Click);
            // 
            // step3Panel
            // 
            this.step3Panel.AutoScroll = true;
            this.step3Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.step3Panel.Location = new System.Drawing.Point(0, 30);
            this.step3Panel.Name = "step3Panel";
            this.step3Panel.Size = new System.Drawing.Size(774, 317);
            this.step3Panel.TabIndex = 13;
            // 
            // conflictsHeaderGroup
            // 
            this.conflictsHeaderGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.conflictsHeaderGroup.Location = new System.Drawing.Point(0, 0);
            this.conflictsHeaderGroup.Name = "conflictsHeaderGroup";
            // 
            // conflictsHeaderGroup.Panel
            // 
            this.conflictsHeaderGroup.Panel.Controls.Add(this.kryptonLabel6);
            this.conflictsHeaderGroup.Panel.Controls.Add(this.kryptonLabel5);
            this.conflictsHeaderGroup.Panel.Controls.Add(this.kryptonLabel4);
            this.conflictsHeaderGroup.Panel.Controls.Add(this.kryptonLabel7);
            this.conflictsHeaderGroup.Panel.Controls.Add(this.kryptonLabel8);
            this.conflictsHeaderGroup.Panel.Controls.Add(this.kryptonLabel9);
            this.conflictsHeaderGroup.Panel.Controls.Add(this.kryptonLabel10);
            this.conflictsHeaderGroup.Panel.Controls.Add(this.kryptonLabel11);
            this.conflictsHeaderGroup.Panel.Controls.Add(this.kryptonLabel12);
            this.conflictsHeaderGroup.Size = new System.Drawing.Size(774, 30);
            this.conflictsHeaderGroup.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.conflictsHeaderGroup.TabIndex = 14;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel6.Location = new System.Drawing.Point(417, 2);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(358, 26);
            this.kryptonLabel6.TabIndex = 2;
            this.kryptonLabel6.Values.Text = "Wybór akcji jaka zostanie wykonana podczas zapisu danych";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(197, 2);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(113, 26);
            this.kryptonLabel5.TabIndex = 1;
            this.kryptonLabel5.Values.Text = "Istniejący pacjent";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(1, 2);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(137, 26);
            this.kryptonLabel4.TabIndex = 0;
            this.kryptonLabel4.Values.Text = "Importowany pacjent";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel7.Location = new System.Drawing.Point(417, 2);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(358, 26);
            this.kryptonLabel7.TabIndex = 2;
            this.kryptonLabel7.Values.Text = "Wybór akcji jaka zostanie wykonana podczas zapisu danych";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel8.Location = new System.Drawing.Point(197, 2);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(113, 26);
            this.kryptonLabel8.TabIndex = 1;
            this.kryptonLabel8.Values.Text = "Istniejący pacjent";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel9.Location = new System.Drawing.Point(1, 2);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(137, 26);
            this.kryptonLabel9.TabIndex = 0;
            this.kryptonLabel9.Values.Text = "Importowany pacjent";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel10.Location = new System.Drawing.Point(417, 2);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(358, 26);
            this.kryptonLabel10.TabIndex = 2;
            this.kryptonLabel10.Values.Text = "Wybór akcji jaka zostanie wykonana podczas zapisu danych";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel11.Location = new System.Drawing.Point(197, 2);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(113, 26);
            this.kryptonLabel11.TabIndex = 1;
            this.kryptonLabel11.Values.Text = "Istniejący pacjent";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel12.Location = new System.Drawing.Point(1, 2);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(137, 26);
            this.kryptonLabel12.TabIndex = 0;
            this.kryptonLabel12.Values.Text = "Importowany pacjent";
            // 
            // staffMappingPage
            // 
            this.staffMappingPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.staffMappingPage.Controls.Add(this.defaultButton3);
            this.staffMappingPage.Controls.Add(this.step4Panel);
            this.staffMappingPage.Controls.Add(this.kryptonGroup1);
            this.staffMappingPage.Flags = 65535;
            this.staffMappingPage.LastVisibleSet = true;
            this.staffMappingPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.staffMappingPage.Name = "staffMappingPage";
            this.staffMappingPage.Size = new System.Drawing.Size(774, 416);
            this.staffMappingPage.Text = "Lekarze";
            this.staffMappingPage.ToolTipTitle = "Page ToolTip";
            this.staffMappingPage.UniqueName = "5BA55E7AE98449C25BA55E7AE98449C2";
            // 
            // defaultButton3
            // 
            this.defaultButton3.ControlCode = null;
            this.defaultButton3.Location = new System.Drawing.Point(11, 386);
            this.defaultButton3.Name = "defaultButton3";
            this.defaultButton3.Size = new System.Drawing.Size(90, 25);
            this.defaultButton3.TabIndex = 46;
            this.defaultButton3.Values.Text = "Wstecz";
            this.defaultButton3.Click += new System.EventHandler(this.defaultButton3_Click);
            // 
            // step4Panel
            // 
            this.step4Panel.AutoScroll = true;
            this.step4Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.step4Panel.Location = new System.Drawing.Point(0, 30);
            this.step4Panel.Name = "step4Panel";
            this.step4Panel.Padding = new System.Windows.Forms.Padding(5);
            this.step4Panel.Size = new System.Drawing.Size(774, 351);
            this.step4Panel.TabIndex = 14;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel20);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel21);
            this.kryptonGroup1.Size = new System.Drawing.Size(774, 30);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonGroup1.TabIndex = 15;
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel20.Location = new System.Drawing.Point(351, 2);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(173, 26);
            this.kryptonLabel20.TabIndex = 1;
            this.kryptonLabel20.Values.Text = "Istniejący lekarz w komórce";
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel21.Location = new System.Drawing.Point(1, 2);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(129, 26);
            this.kryptonLabel21.TabIndex = 0;
            this.kryptonLabel21.Values.Text = "Importowany lekarz";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.bak";
            this.openFileDialog1.Filter = "Kopia zapasowa programu mpsystem|mpsystem2_*.bak";
            this.openFileDialog1.Title = "Wybierz plik z kopią zapasową programu mpsystem";
            // 
            // ImportPatientsFromMPSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(871, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "ImportPatientsFromMPSystem";
            this.OKButtonText = "Importuj";
            this.Title = "Import danych pacjentów z programu MPSystem";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportPatientsFromMPSystem_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.step1DBPanel)).EndInit();
            this.step1DBPanel.ResumeLayout(false);
            this.step1DBPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step1FilePanel)).EndInit();
            this.step1FilePanel.ResumeLayout(false);
            this.step1FilePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientsPage)).EndInit();
            this.patientsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.step7PatientsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientsMappingPage)).EndInit();
            this.patientsMappingPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.step3PagingPanel)).EndInit();
            this.step3PagingPanel.ResumeLayout(false);
            this.step3PagingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step3Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conflictsHeaderGroup.Panel)).EndInit();
            this.conflictsHeaderGroup.Panel.ResumeLayout(false);
            this.conflictsHeaderGroup.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conflictsHeaderGroup)).EndInit();
            this.conflictsHeaderGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.staffMappingPage)).EndInit();
            this.staffMappingPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.step4Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.DefaultNavigator mainNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage selectServerPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage patientsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage patientsMappingPage;
        private renneMex.Controls.Controls.DefaultButton nextStep1Button;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
        private renneMex.Controls.Controls.DefaultTextBox passwordBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
        private renneMex.Controls.Controls.DefaultTextBox loginBox;
        private renneMex.Controls.Controls.DefaultButton chooseServerBtn;
        private renneMex.Controls.Controls.DefaultTextBox serverBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultCheckBox visitsImportCheckBox;
        private renneMex.Controls.Controls.DefaultDataGridView step7PatientsDataGridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn importDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn surnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDecodeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn peselDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource patientBindingSource;
        private renneMex.Controls.Controls.DefaultButton nextStep2Button;
        private renneMex.Controls.Controls.DefaultPanel step3Panel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup conflictsHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Navigator.KryptonPage staffMappingPage;
        private renneMex.Controls.Controls.DefaultPanel step4Panel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
        private renneMex.Controls.Controls.DefaultButton nextStep3Button;
        private renneMex.Controls.Controls.DefaultButton step7SelectAllButton;
        private renneMex.Controls.Controls.DefaultButton step7UnselectAllButton;
        private renneMex.Controls.Controls.DefaultPanel step1DBPanel;
        private renneMex.Controls.Controls.DefaultPanel step1FilePanel;
        private renneMex.Controls.Controls.DefaultTextBox step1LocalPasswordTextBox;
        private renneMex.Controls.Controls.DefaultTextBox step1LocalLoginTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel20;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel21;
        private renneMex.Controls.Controls.DefaultButton step1SearchFileButton;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel17;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel18;
        private renneMex.Controls.Controls.DefaultTextBox step1FilePathTextBox;
        private renneMex.Controls.Controls.DefaultTextBox step1PasswordTextBox;
        private renneMex.Controls.Controls.DefaultTextBox step1LoginTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel19;
        private renneMex.Controls.Controls.DefaultRadioButton step1ImportFromFileRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton step1ImportFromDBRadioButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultButton defaultButton2;
        private renneMex.Controls.Controls.DefaultButton defaultButton3;
        private renneMex.Controls.Controls.DefaultPanel step3PagingPanel;
        private renneMex.Controls.Controls.DefaultButton step3PagingLastPage;
        private renneMex.Controls.Controls.DefaultButton step3PagingNextPage;
        private renneMex.Controls.Controls.DefaultButton step3PagingFirstPage;
        private renneMex.Controls.Controls.DefaultLabel step3PagingCurrentPage;
        private renneMex.Controls.Controls.DefaultButton step3PagingPreviousPage;
    }
}
