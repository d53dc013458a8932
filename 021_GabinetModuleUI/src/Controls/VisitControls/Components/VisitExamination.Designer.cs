namespace GabinetModule.UI.Controls.VisitControls.Components
{
    partial class VisitExamination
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitExamination));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.pagesNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.labPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.labsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExaminationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Norm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsAccepted = new System.Windows.Forms.DataGridViewImageColumn();
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.deleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.visitLabExamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imgPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.imgDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.examinationDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAcceptedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.previewImgColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.deleteImgColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.visitImgExamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.notAcceptedRadioButton = new renneMex.Controls.Controls.DefaultCheckBox();
            this.woutResultsRadioButton = new renneMex.Controls.Controls.DefaultCheckBox();
            this.fromTimePicker = new System.Windows.Forms.DateTimePicker();
            this.fromDateRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.allRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.thisRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.populateButton = new renneMex.Controls.Controls.DefaultButton();
            this.addExamButton = new renneMex.Controls.Controls.DefaultButton();
            this.visitIcd9BindingSource = new System.Windows.Forms.BindingSource(this.components);
            kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagesNavigator)).BeginInit();
            this.pagesNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labPage)).BeginInit();
            this.labPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitLabExamBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPage)).BeginInit();
            this.imgPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitImgExamBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitIcd9BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.ControlCode = null;
            kryptonLabel1.Location = new System.Drawing.Point(22, 15);
            kryptonLabel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(114, 24);
            kryptonLabel1.TabIndex = 6;
            kryptonLabel1.Values.Text = "Pokaż badania:";
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonSplitContainer1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonGroup1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(974, 315);
            this.kryptonHeaderGroup1.TabIndex = 1;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Badania";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(125, 0);
            this.kryptonSplitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.pagesNavigator);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.AutoScroll = true;
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.notAcceptedRadioButton);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.woutResultsRadioButton);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.fromTimePicker);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.fromDateRadioButton);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.allRadioButton);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.thisRadioButton);
            this.kryptonSplitContainer1.Panel2.Controls.Add(kryptonLabel1);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(847, 288);
            this.kryptonSplitContainer1.SplitterDistance = 652;
            this.kryptonSplitContainer1.TabIndex = 0;
            // 
            // pagesNavigator
            // 
            this.pagesNavigator.AllowTabFocus = false;
            this.pagesNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.pagesNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.pagesNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.pagesNavigator.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.pagesNavigator.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.pagesNavigator.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.pagesNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagesNavigator.Location = new System.Drawing.Point(0, 0);
            this.pagesNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pagesNavigator.Name = "pagesNavigator";
            this.pagesNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.labPage,
            this.imgPage});
            this.pagesNavigator.SelectedIndex = 0;
            this.pagesNavigator.Size = new System.Drawing.Size(652, 288);
            this.pagesNavigator.StateCommon.BorderEdge.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.pagesNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopRight;
            this.pagesNavigator.TabIndex = 0;
            this.pagesNavigator.Text = "kryptonNavigator1";
            // 
            // labPage
            // 
            this.labPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.labPage.Controls.Add(this.labsDataGridView);
            this.labPage.Flags = 65535;
            this.labPage.LastVisibleSet = true;
            this.labPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labPage.MinimumSize = new System.Drawing.Size(62, 62);
            this.labPage.Name = "labPage";
            this.labPage.Size = new System.Drawing.Size(651, 254);
            this.labPage.Text = "Laboratoryjne";
            this.labPage.ToolTipTitle = "Page ToolTip";
            this.labPage.UniqueName = "7F4C9E46CB1F46E47F4C9E46CB1F46E4";
            // 
            // labsDataGridView
            // 
            this.labsDataGridView.AllowUserToAddRows = false;
            this.labsDataGridView.AllowUserToDeleteRows = false;
            this.labsDataGridView.AllowUserToOrderColumns = true;
            this.labsDataGridView.AllowUserToResizeRows = false;
            this.labsDataGridView.AutoGenerateColumns = false;
            this.labsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.labsDataGridView.ColumnHeadersHeight = 28;
            this.labsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.ExaminationDate,
            this.Value,
            this.Unit,
            this.Norm,
            this.IsAccepted,
            this.previewColumn,
            this.deleteColumn});
            this.labsDataGridView.DataSource = this.visitLabExamBindingSource;
            this.labsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.labsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.labsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCalendarDay;
            this.labsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.labsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.labsDataGridView.HideOuterBorders = true;
            this.labsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.labsDataGridView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labsDataGridView.Name = "labsDataGridView";
            this.labsDataGridView.ReadOnly = true;
            this.labsDataGridView.RowHeadersVisible = false;
            this.labsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.labsDataGridView.Size = new System.Drawing.Size(651, 254);
            this.labsDataGridView.TabIndex = 3;
            this.labsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.labsDataGridView_CellClick);
            this.labsDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.labsDataGridView_CellDoubleClick);
            this.labsDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.labsDataGridView_DataBindingComplete);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ExaminationDate
            // 
            this.ExaminationDate.DataPropertyName = "ExaminationDate";
            this.ExaminationDate.HeaderText = "Data bad.";
            this.ExaminationDate.Name = "ExaminationDate";
            this.ExaminationDate.ReadOnly = true;
            // 
            // Value
            // 
            this.Value.DataPropertyName = "ValueText";
            this.Value.HeaderText = "Wynik";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "Jedn.";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // Norm
            // 
            this.Norm.DataPropertyName = "Norm";
            this.Norm.HeaderText = "Norma";
            this.Norm.Name = "Norm";
            this.Norm.ReadOnly = true;
            // 
            // IsAccepted
            // 
            this.IsAccepted.DataPropertyName = "IsAcceptedImage";
            this.IsAccepted.HeaderText = "Odebrany";
            this.IsAccepted.Name = "IsAccepted";
            this.IsAccepted.ReadOnly = true;
            this.IsAccepted.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // previewColumn
            // 
            this.previewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.previewColumn.HeaderText = "";
            this.previewColumn.Name = "previewColumn";
            this.previewColumn.ReadOnly = true;
            this.previewColumn.Width = 20;
            // 
            // deleteColumn
            // 
            this.deleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deleteColumn.HeaderText = "";
            this.deleteColumn.Name = "deleteColumn";
            this.deleteColumn.ReadOnly = true;
            this.deleteColumn.Width = 20;
            // 
            // visitLabExamBindingSource
            // 
            this.visitLabExamBindingSource.DataSource = typeof(GabinetDAO.UIObjects.VisitLabExam);
            // 
            // imgPage
            // 
            this.imgPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.imgPage.Controls.Add(this.imgDataGridView);
            this.imgPage.Flags = 65535;
            this.imgPage.LastVisibleSet = true;
            this.imgPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.imgPage.MinimumSize = new System.Drawing.Size(62, 62);
            this.imgPage.Name = "imgPage";
            this.imgPage.Size = new System.Drawing.Size(651, 254);
            this.imgPage.Text = "Obrazowe";
            this.imgPage.ToolTipTitle = "Page ToolTip";
            this.imgPage.UniqueName = "E411CC1903D241E6E411CC1903D241E6";
            // 
            // imgDataGridView
            // 
            this.imgDataGridView.AllowUserToAddRows = false;
            this.imgDataGridView.AllowUserToDeleteRows = false;
            this.imgDataGridView.AllowUserToOrderColumns = true;
            this.imgDataGridView.AllowUserToResizeRows = false;
            this.imgDataGridView.AutoGenerateColumns = false;
            this.imgDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.imgDataGridView.ColumnHeadersHeight = 28;
            this.imgDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn1,
            this.examinationDateDataGridViewTextBoxColumn,
            this.isAcceptedDataGridViewCheckBoxColumn,
            this.previewImgColumn,
            this.deleteImgColumn});
            this.imgDataGridView.DataSource = this.visitImgExamBindingSource;
            this.imgDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.imgDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.imgDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCalendarDay;
            this.imgDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.imgDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.imgDataGridView.HideOuterBorders = true;
            this.imgDataGridView.Location = new System.Drawing.Point(0, 0);
            this.imgDataGridView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.imgDataGridView.Name = "imgDataGridView";
            this.imgDataGridView.ReadOnly = true;
            this.imgDataGridView.RowHeadersVisible = false;
            this.imgDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.imgDataGridView.Size = new System.Drawing.Size(651, 254);
            this.imgDataGridView.TabIndex = 2;
            this.imgDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.imgDataGridView_CellClick);
            this.imgDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.imgDataGridView_CellDoubleClick);
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn1.FillWeight = 156.9533F;
            this.nameDataGridViewTextBoxColumn1.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            this.nameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // examinationDateDataGridViewTextBoxColumn
            // 
            this.examinationDateDataGridViewTextBoxColumn.DataPropertyName = "ExaminationDate";
            this.examinationDateDataGridViewTextBoxColumn.FillWeight = 60.9137F;
            this.examinationDateDataGridViewTextBoxColumn.HeaderText = "Data";
            this.examinationDateDataGridViewTextBoxColumn.Name = "examinationDateDataGridViewTextBoxColumn";
            this.examinationDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isAcceptedDataGridViewCheckBoxColumn
            // 
            this.isAcceptedDataGridViewCheckBoxColumn.DataPropertyName = "IsAcceptedImage";
            this.isAcceptedDataGridViewCheckBoxColumn.FillWeight = 25.17968F;
            this.isAcceptedDataGridViewCheckBoxColumn.HeaderText = "Odebrany";
            this.isAcceptedDataGridViewCheckBoxColumn.Name = "isAcceptedDataGridViewCheckBoxColumn";
            this.isAcceptedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isAcceptedDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // previewImgColumn
            // 
            this.previewImgColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.previewImgColumn.HeaderText = "";
            this.previewImgColumn.Name = "previewImgColumn";
            this.previewImgColumn.ReadOnly = true;
            this.previewImgColumn.Width = 20;
            // 
            // deleteImgColumn
            // 
            this.deleteImgColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deleteImgColumn.HeaderText = "";
            this.deleteImgColumn.Name = "deleteImgColumn";
            this.deleteImgColumn.ReadOnly = true;
            this.deleteImgColumn.Width = 20;
            // 
            // visitImgExamBindingSource
            // 
            this.visitImgExamBindingSource.DataSource = typeof(GabinetDAO.UIObjects.VisitImgExam);
            // 
            // notAcceptedRadioButton
            // 
            this.notAcceptedRadioButton.Location = new System.Drawing.Point(21, 208);
            this.notAcceptedRadioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.notAcceptedRadioButton.Name = "notAcceptedRadioButton";
            this.notAcceptedRadioButton.Size = new System.Drawing.Size(110, 24);
            this.notAcceptedRadioButton.TabIndex = 12;
            this.notAcceptedRadioButton.Values.Text = "nieodebrane";
            this.notAcceptedRadioButton.CheckedChanged += new System.EventHandler(this.filterRadioButton_CheckedChanged);
            // 
            // woutResultsRadioButton
            // 
            this.woutResultsRadioButton.Location = new System.Drawing.Point(21, 178);
            this.woutResultsRadioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.woutResultsRadioButton.Name = "woutResultsRadioButton";
            this.woutResultsRadioButton.Size = new System.Drawing.Size(100, 24);
            this.woutResultsRadioButton.TabIndex = 11;
            this.woutResultsRadioButton.Values.Text = "bez wyniku";
            this.woutResultsRadioButton.CheckedChanged += new System.EventHandler(this.filterRadioButton_CheckedChanged);
            // 
            // fromTimePicker
            // 
            this.fromTimePicker.Enabled = false;
            this.fromTimePicker.Location = new System.Drawing.Point(42, 145);
            this.fromTimePicker.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.fromTimePicker.Name = "fromTimePicker";
            this.fromTimePicker.Size = new System.Drawing.Size(169, 22);
            this.fromTimePicker.TabIndex = 10;
            this.fromTimePicker.ValueChanged += new System.EventHandler(this.fromTimePicker_ValueChanged);
            // 
            // fromDateRadioButton
            // 
            this.fromDateRadioButton.Location = new System.Drawing.Point(24, 112);
            this.fromDateRadioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.fromDateRadioButton.Name = "fromDateRadioButton";
            this.fromDateRadioButton.Size = new System.Drawing.Size(205, 24);
            this.fromDateRadioButton.TabIndex = 9;
            this.fromDateRadioButton.Values.Text = "wszystkie od daty zlecenia:";
            this.fromDateRadioButton.CheckedChanged += new System.EventHandler(this.fromDateRadioButton_CheckedChanged);
            // 
            // allRadioButton
            // 
            this.allRadioButton.Location = new System.Drawing.Point(24, 80);
            this.allRadioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.Size = new System.Drawing.Size(87, 24);
            this.allRadioButton.TabIndex = 8;
            this.allRadioButton.Values.Text = "wszystkie";
            this.allRadioButton.CheckedChanged += new System.EventHandler(this.filterRadioButton_CheckedChanged);
            // 
            // thisRadioButton
            // 
            this.thisRadioButton.Checked = true;
            this.thisRadioButton.Location = new System.Drawing.Point(22, 48);
            this.thisRadioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.thisRadioButton.Name = "thisRadioButton";
            this.thisRadioButton.Size = new System.Drawing.Size(170, 24);
            this.thisRadioButton.TabIndex = 7;
            this.thisRadioButton.Values.Text = "zlecone na tej wizycie";
            this.thisRadioButton.CheckedChanged += new System.EventHandler(this.filterRadioButton_CheckedChanged);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.AutoScroll = true;
            this.kryptonGroup1.Panel.Controls.Add(this.populateButton);
            this.kryptonGroup1.Panel.Controls.Add(this.addExamButton);
            this.kryptonGroup1.Size = new System.Drawing.Size(125, 288);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.kryptonGroup1.TabIndex = 1;
            // 
            // populateButton
            // 
            this.populateButton.ControlCode = null;
            this.populateButton.Location = new System.Drawing.Point(5, 65);
            this.populateButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.populateButton.Name = "populateButton";
            this.populateButton.Size = new System.Drawing.Size(115, 54);
            this.populateButton.TabIndex = 1;
            this.populateButton.Values.Text = "Wprowadź\r\nwynik";
            this.populateButton.Click += new System.EventHandler(this.populateButton_Click);
            // 
            // addExamButton
            // 
            this.addExamButton.ControlCode = null;
            this.addExamButton.Location = new System.Drawing.Point(5, 5);
            this.addExamButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.addExamButton.Name = "addExamButton";
            this.addExamButton.Size = new System.Drawing.Size(115, 54);
            this.addExamButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.addExamButton.TabIndex = 0;
            this.addExamButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("addExamButton.Values.Image")));
            this.addExamButton.Values.Text = "Zleć\r\nbadanie";
            this.addExamButton.Click += new System.EventHandler(this.addExamButton_Click);
            // 
            // visitIcd9BindingSource
            // 
            this.visitIcd9BindingSource.DataSource = typeof(GabinetDAO.UIObjects.VisitIcd9);
            // 
            // VisitExamination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonHeaderGroup1);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "VisitExamination";
            this.Size = new System.Drawing.Size(974, 315);
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagesNavigator)).EndInit();
            this.pagesNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labPage)).EndInit();
            this.labPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitLabExamBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPage)).EndInit();
            this.imgPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitImgExamBindingSource)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitIcd9BindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private renneMex.Controls.Controls.DefaultNavigator pagesNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage labPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage imgPage;
        private renneMex.Controls.Controls.DefaultCheckBox woutResultsRadioButton;
        private System.Windows.Forms.DateTimePicker fromTimePicker;
        private renneMex.Controls.Controls.DefaultRadioButton fromDateRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton allRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton thisRadioButton;
        private renneMex.Controls.Controls.DefaultDataGridView labsDataGridView;
        private renneMex.Controls.Controls.DefaultDataGridView imgDataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultButton addExamButton;
        private renneMex.Controls.Controls.DefaultButton populateButton;
        private System.Windows.Forms.BindingSource visitLabExamBindingSource;
        private System.Windows.Forms.BindingSource visitIcd9BindingSource;
        private System.Windows.Forms.BindingSource visitImgExamBindingSource;
        private renneMex.Controls.Controls.DefaultCheckBox notAcceptedRadioButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExaminationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Norm;
        private System.Windows.Forms.DataGridViewImageColumn IsAccepted;
        private System.Windows.Forms.DataGridViewImageColumn previewColumn;
        private System.Windows.Forms.DataGridViewImageColumn deleteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn examinationDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn isAcceptedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn previewImgColumn;
        private System.Windows.Forms.DataGridViewImageColumn deleteImgColumn;
    }
}
