namespace GabinetModule.UI.Dialogs.Visits
{
    partial class AddVisitICD10
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddVisitICD10));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.icd10CodeTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonNavigator2 = new renneMex.Controls.Controls.DefaultNavigator();
            this.dictionaryPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.dictionaryDataGrid = new renneMex.Controls.Controls.DefaultDataGridView();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.icdGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.codeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icd10BindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.groupsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.groupsTreeView = new System.Windows.Forms.TreeView();
            this.subDataGrid = new renneMex.Controls.Controls.DefaultDataGridView();
            this.codeColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.addInfoComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.toLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.fromLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.icd10KindsGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.fromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.toDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.suspictionCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator2)).BeginInit();
            this.kryptonNavigator2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dictionaryPage)).BeginInit();
            this.dictionaryPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dictionaryDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastPage)).BeginInit();
            this.lastPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icdGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd10BindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsPage)).BeginInit();
            this.groupsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addInfoComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd10KindsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd10KindsGroup.Panel)).BeginInit();
            this.icd10KindsGroup.SuspendLayout();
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
            this.titleLabel.Size = new System.Drawing.Size(130, 26);
            this.titleLabel.Values.Text = "Rozpoznania ICD-10";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(683, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(117, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Values.Text = "Dodaj";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.suspictionCheckBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroup1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.toDateTimePicker);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.fromDateTimePicker);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.icd10KindsGroup);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.toLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.fromLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.addInfoComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel5);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonNavigator2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.icd10CodeTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(755, 504);
            this.kryptonSplitContainer2.SplitterDistance = 464;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(755, 566);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.ControlCode = null;
            this.kryptonLabel5.Location = new System.Drawing.Point(14, 383);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(305, 20);
            this.kryptonLabel5.TabIndex = 11;
            this.kryptonLabel5.Values.Text = "Informacje dodatkowe lub komentarz do rozpoznania:";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleSecondary;
            this.defaultLabel1.Location = new System.Drawing.Point(6, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(443, 26);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Skorzystaj z listy terminów ICD-10 lub wprowadź własny opis rozpoznania";
            // 
            // icd10CodeTextBox
            // 
            this.icd10CodeTextBox.Location = new System.Drawing.Point(323, 29);
            this.icd10CodeTextBox.MaxLength = 20;
            this.icd10CodeTextBox.Name = "icd10CodeTextBox";
            this.icd10CodeTextBox.Size = new System.Drawing.Size(188, 20);
            this.icd10CodeTextBox.TabIndex = 5;
            this.icd10CodeTextBox.TextChanged += new System.EventHandler(this.icd10CodeTextBox_TextChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.ControlCode = null;
            this.kryptonLabel2.Location = new System.Drawing.Point(8, 29);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(327, 20);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = "Wprowadź kod ICD-10 lub nazwę szukanego rozpoznania:";
            // 
            // kryptonNavigator2
            // 
            this.kryptonNavigator2.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator2.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator2.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator2.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator2.Location = new System.Drawing.Point(12, 55);
            this.kryptonNavigator2.Name = "kryptonNavigator2";
            this.kryptonNavigator2.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.dictionaryPage,
            this.lastPage,
            this.groupsPage});
            this.kryptonNavigator2.SelectedIndex = 0;
            this.kryptonNavigator2.Size = new System.Drawing.Size(500, 158);
            this.kryptonNavigator2.TabIndex = 8;
            this.kryptonNavigator2.Text = "kryptonNavigator2";
            this.kryptonNavigator2.SelectedPageChanged += new System.EventHandler(this.kryptonNavigator2_SelectedPageChanged);
            // 
            // dictionaryPage
            // 
            this.dictionaryPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.dictionaryPage.Controls.Add(this.dictionaryDataGrid);
            this.dictionaryPage.Flags = 65534;
            this.dictionaryPage.LastVisibleSet = true;
            this.dictionaryPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.dictionaryPage.Name = "dictionaryPage";
            this.dictionaryPage.Size = new System.Drawing.Size(498, 127);
            this.dictionaryPage.Text = "ICD-10";
            this.dictionaryPage.ToolTipTitle = "Page ToolTip";
            this.dictionaryPage.UniqueName = "9240794FC9814A299240794FC9814A29";
            // 
            // dictionaryDataGrid
            // 
            this.dictionaryDataGrid.AllowUserToAddRows = false;
            this.dictionaryDataGrid.AllowUserToDeleteRows = false;
            this.dictionaryDataGrid.AllowUserToOrderColumns = true;
            this.dictionaryDataGrid.AllowUserToResizeRows = false;
            this.dictionaryDataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dictionaryDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeColumn,
            this.nameColumn});
            this.dictionaryDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dictionaryDataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dictionaryDataGrid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dictionaryDataGrid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dictionaryDataGrid.HideOuterBorders = true;
            this.dictionaryDataGrid.Location = new System.Drawing.Point(0, 0);
            this.dictionaryDataGrid.MultiSelect = false;
            this.dictionaryDataGrid.Name = "dictionaryDataGrid";
            this.dictionaryDataGrid.ReadOnly = true;
            this.dictionaryDataGrid.RowHeadersVisible = false;
            this.dictionaryDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dictionaryDataGrid.Size = new System.Drawing.Size(498, 127);
            this.dictionaryDataGrid.TabIndex = 12;
            this.dictionaryDataGrid.SelectionChanged += new System.EventHandler(this.dictionaryDataGrid_SelectionChanged_1);
            // 
            // lastPage
            // 
            this.lastPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.lastPage.Controls.Add(this.icdGridView);
            this.lastPage.Flags = 65534;
            this.lastPage.LastVisibleSet = true;
            this.lastPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.lastPage.Name = "lastPage";
            this.lastPage.Size = new System.Drawing.Size(498, 127);
            this.lastPage.Text = "Ostatnio wprowadzane";
            this.lastPage.ToolTipTitle = "Page ToolTip";
            this.lastPage.UniqueName = "DED756DF6AAE4C30DED756DF6AAE4C30";
            // 
            // icdGridView
            // 
            this.icdGridView.AllowUserToAddRows = false;
            this.icdGridView.AllowUserToDeleteRows = false;
            this.icdGridView.AllowUserToOrderColumns = true;
            this.icdGridView.AllowUserToResizeRows = false;
            this.icdGridView.AutoGenerateColumns = false;
            this.icdGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.icdGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn2,
            this.nameDataGridViewTextBoxColumn2});
            this.icdGridView.DataSource = this.icd10BindingSource2;
            this.icdGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icdGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.icdGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.icdGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.icdGridView.HideOuterBorders = true;
            this.icdGridView.Location = new System.Drawing.Point(0, 0);
            this.icdGridView.Name = "icdGridView";
            this.icdGridView.ReadOnly = true;
            this.icdGridView.RowHeadersVisible = false;
            this.icdGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.icdGridView.Size = new System.Drawing.Size(498, 127);
            this.icdGridView.TabIndex = 3;
            this.icdGridView.SelectionChanged += new System.EventHandler(this.icdGridView_SelectionChanged);
            // 
            // codeDataGridViewTextBoxColumn2
            // 
            this.codeDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.codeDataGridViewTextBoxColumn2.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn2.HeaderText = "Kod ICD-10";
            this.codeDataGridViewTextBoxColumn2.Name = "codeDataGridViewTextBoxColumn2";
            this.codeDataGridViewTextBoxColumn2.ReadOnly = true;
            this.codeDataGridViewTextBoxColumn2.Width = 70;
            // 
            // nameDataGridViewTextBoxColumn2
            // 
            this.nameDataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn2.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn2.Name = "nameDataGridViewTextBoxColumn2";
            this.nameDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // icd10BindingSource2
            // 
            this.icd10BindingSource2.DataSource = typeof(GabinetObjects.Dictionaries.Icd10);
            // 
            // groupsPage
            // 
            this.groupsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.groupsPage.Controls.Add(this.groupsTreeView);
            this.groupsPage.Flags = 65534;
            this.groupsPage.LastVisibleSet = true;
            this.groupsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.groupsPage.Name = "groupsPage";
            this.groupsPage.Size = new System.Drawing.Size(498, 127);
            this.groupsPage.Text = "Grupy ICD-10";
            this.groupsPage.ToolTipTitle = "Page ToolTip";
            this.groupsPage.UniqueName = "703AC70AC0D3435A703AC70AC0D3435A";
            // 
            // groupsTreeView
            // 
            this.groupsTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groupsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupsTreeView.FullRowSelect = true;
            this.groupsTreeView.HideSelection = false;
            this.groupsTreeView.Location = new System.Drawing.Point(0, 0);
            this.groupsTreeView.Name = "groupsTreeView";
            this.groupsTreeView.ShowNodeToolTips = true;
            this.groupsTreeView.ShowRootLines = false;
            this.groupsTreeView.Size = new System.Drawing.Size(498, 127);
            this.groupsTreeView.TabIndex = 1;
            this.groupsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.groupsTreeView_AfterSelect);
            // 
            // subDataGrid
            // 
            this.subDataGrid.AllowUserToAddRows = false;
            this.subDataGrid.AllowUserToDeleteRows = false;
            this.subDataGrid.AllowUserToOrderColumns = true;
            this.subDataGrid.AllowUserToResizeRows = false;
            this.subDataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.subDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeColumn2,
            this.nameColumn2});
            this.subDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subDataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.subDataGrid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.subDataGrid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.subDataGrid.HideOuterBorders = true;
            this.subDataGrid.Location = new System.Drawing.Point(0, 0);
            this.subDataGrid.MultiSelect = false;
            this.subDataGrid.Name = "subDataGrid";
            this.subDataGrid.ReadOnly = true;
            this.subDataGrid.RowHeadersVisible = false;
            this.subDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.subDataGrid.Size = new System.Drawing.Size(735, 126);
            this.subDataGrid.TabIndex = 10;
            this.subDataGrid.SelectionChanged += new System.EventHandler(this.subDataGrid_SelectionChanged);
            this.subDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subDataGrid_KeyDown);
            // 
            // codeColumn2
            // 
            this.codeColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.codeColumn2.DataPropertyName = "Code";
            this.codeColumn2.HeaderText = "Kod ICD-10";
            this.codeColumn2.Name = "codeColumn2";
            this.codeColumn2.ReadOnly = true;
            this.codeColumn2.Width = 70;
            // 
            // nameColumn2
            // 
            this.nameColumn2.DataPropertyName = "Name";
            this.nameColumn2.HeaderText = "Nazwa";
            this.nameColumn2.Name = "nameColumn2";
            this.nameColumn2.ReadOnly = true;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.ControlCode = null;
            this.kryptonLabel4.Location = new System.Drawing.Point(13, 223);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(128, 20);
            this.kryptonLabel4.TabIndex = 9;
            this.kryptonLabel4.Values.Text = "Kategorie 3-znakowe:";
            // 
            // addInfoComboBox
            // 
            this.addInfoComboBox.DropDownWidth = 498;
            this.addInfoComboBox.Location = new System.Drawing.Point(14, 409);
            this.addInfoComboBox.Name = "addInfoComboBox";
            this.addInfoComboBox.Size = new System.Drawing.Size(737, 21);
            this.addInfoComboBox.TabIndex = 12;
            // 
            // toLabel
            // 
            this.toLabel.ControlCode = null;
            this.toLabel.Location = new System.Drawing.Point(291, 436);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(28, 20);
            this.toLabel.TabIndex = 15;
            this.toLabel.Values.Text = "do:";
            // 
            // fromLabel
            // 
            this.fromLabel.ControlCode = null;
            this.fromLabel.Location = new System.Drawing.Point(15, 436);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(130, 20);
            this.fromLabel.TabIndex = 13;
            this.fromLabel.Values.Text = "Data rozpoznania  od:";
            // 
            // icd10KindsGroup
            // 
            this.icd10KindsGroup.Location = new System.Drawing.Point(539, 29);
            this.icd10KindsGroup.Name = "icd10KindsGroup";
            // 
            // icd10KindsGroup.Panel
            // 
            this.icd10KindsGroup.Panel.AutoScroll = true;
            this.icd10KindsGroup.Size = new System.Drawing.Size(210, 184);
            this.icd10KindsGroup.TabIndex = 17;
            // 
            // fromDateTimePicker
            // 
            this.fromDateTimePicker.AlwaysActive = false;
            this.fromDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 4, 22, 15, 41, 14, 842);
            this.fromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.fromDateTimePicker.ControlCode = null;
            this.fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateTimePicker.IsRequired = false;
            this.fromDateTimePicker.Location = new System.Drawing.Point(143, 436);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new System.Drawing.Size(142, 23);
            this.fromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fromDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fromDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.fromDateTimePicker.StateCommon.Border.Width = 1;
            this.fromDateTimePicker.TabIndex = 18;
            this.fromDateTimePicker.ValueNullable = new System.DateTime(2010, 4, 22, 15, 41, 14, 842);
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.AlwaysActive = false;
            this.toDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 4, 22, 15, 41, 14, 852);
            this.toDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.toDateTimePicker.ControlCode = null;
            this.toDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDateTimePicker.IsRequired = false;
            this.toDateTimePicker.Location = new System.Drawing.Point(325, 436);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new System.Drawing.Size(99, 23);
            this.toDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.toDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.toDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.toDateTimePicker.StateCommon.Border.Rounding = 2;
            this.toDateTimePicker.StateCommon.Border.Width = 1;
            this.toDateTimePicker.TabIndex = 19;
            this.toDateTimePicker.ValueNullable = new System.DateTime(2010, 4, 22, 15, 41, 14, 852);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(13, 249);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.subDataGrid);
            this.kryptonGroup1.Size = new System.Drawing.Size(737, 128);
            this.kryptonGroup1.TabIndex = 20;
            // 
            // suspictionCheckBox
            // 
            this.suspictionCheckBox.Location = new System.Drawing.Point(659, 219);
            this.suspictionCheckBox.Name = "suspictionCheckBox";
            this.suspictionCheckBox.Size = new System.Drawing.Size(87, 20);
            this.suspictionCheckBox.TabIndex = 21;
            this.suspictionCheckBox.Values.Text = "Podejrzenie";
            // 
            // codeColumn
            // 
            this.codeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.codeColumn.DataPropertyName = "Code";
            this.codeColumn.HeaderText = "Kod ICD-10";
            this.codeColumn.Name = "codeColumn";
            this.codeColumn.ReadOnly = true;
            this.codeColumn.Width = 70;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Nazwa";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // AddVisitICD10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(755, 566);

            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Image = (System.Drawing.Image)(resources.GetObject("$this.Image"));
            this.Name = "AddVisitICD10";
            this.OKButtonText = "Dodaj";
            this.Title = "Rozpoznania ICD-10";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddVisitICD10_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator2)).EndInit();
            this.kryptonNavigator2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dictionaryPage)).EndInit();
            this.dictionaryPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dictionaryDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastPage)).EndInit();
            this.lastPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icdGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd10BindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsPage)).EndInit();
            this.groupsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addInfoComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd10KindsGroup.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd10KindsGroup)).EndInit();
            this.icd10KindsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox icd10CodeTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator2;
        private ComponentFactory.Krypton.Navigator.KryptonPage dictionaryPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage lastPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage groupsPage;
        private renneMex.Controls.Controls.DefaultDataGridView subDataGrid;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox addInfoComboBox;
        private renneMex.Controls.Controls.DefaultLabel toLabel;
        private renneMex.Controls.Controls.DefaultLabel fromLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup icd10KindsGroup;
        private renneMex.Controls.Controls.DefaultDataGridView dictionaryDataGrid;
        private System.Windows.Forms.BindingSource icd10BindingSource2;
        private renneMex.Controls.Controls.DefaultDataGridView icdGridView;
        private System.Windows.Forms.TreeView groupsTreeView;
        private renneMex.Controls.Controls.DefaultDateTimePicker toDateTimePicker;
        private renneMex.Controls.Controls.DefaultDateTimePicker fromDateTimePicker;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox suspictionCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activeDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientsicd10DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activeDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientsicd10DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn2;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;



    }
}
