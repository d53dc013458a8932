namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls 
{
    partial class PatientExaminations 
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
            this.visitImgExamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.visitIcd9BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.visitLabExamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.pagesNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.labPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.labsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExaminationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Norm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsAccepted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.imgPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.imgDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.examinationDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAcceptedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.notAcceptedRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.woutResultsRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.fromTimePicker = new System.Windows.Forms.DateTimePicker();
            this.fromDateRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.allRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.previewButton = new renneMex.Controls.Controls.DefaultButton();
            this.populateButton = new renneMex.Controls.Controls.DefaultButton();
            renneMex.Controls.Controls.DefaultLabel filterLabel = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.visitImgExamBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitIcd9BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitLabExamBindingSource)).BeginInit();
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagesNavigator)).BeginInit();
            this.pagesNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labPage)).BeginInit();
            this.labPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPage)).BeginInit();
            this.imgPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // filterLabel
            // 
            filterLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            filterLabel.Location = new System.Drawing.Point(6, 106);
            filterLabel.Name = "kryptonLabel1";
            filterLabel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            filterLabel.Size = new System.Drawing.Size(85, 19);
            filterLabel.TabIndex = 13;
            filterLabel.Text = "Pokaż badania:";
            filterLabel.Values.ExtraText = "";
            filterLabel.Values.Image = null;
            filterLabel.Values.Text = "Pokaż badania:";
            // 
            // visitImgExamBindingSource
            // 
            this.visitImgExamBindingSource.DataSource = typeof(GabinetDAO.UIObjects.VisitImgExam);
            // 
            // visitIcd9BindingSource
            // 
            this.visitIcd9BindingSource.DataSource = typeof(GabinetDAO.UIObjects.VisitIcd9);
            // 
            // visitLabExamBindingSource
            // 
            this.visitLabExamBindingSource.DataSource = typeof(GabinetDAO.UIObjects.VisitLabExam);
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.White;
            this.defaultTable1.ColumnCount = 2;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.defaultTable1.Controls.Add(this.pagesNavigator, 0, 0);
            this.defaultTable1.Controls.Add(this.defaultPanel1, 1, 0);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 1;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Size = new System.Drawing.Size(749, 410);
            this.defaultTable1.TabIndex = 0;
            // 
            // pagesNavigator
            // 
            this.pagesNavigator.AllowTabFocus = false;
            this.pagesNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.pagesNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            // 
            // 
            // 
            this.pagesNavigator.Button.CloseButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.pagesNavigator.Button.CloseButton.ExtraText = "";
            this.pagesNavigator.Button.CloseButton.Image = null;
            this.pagesNavigator.Button.CloseButton.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.pagesNavigator.Button.CloseButton.Text = "";
            this.pagesNavigator.Button.CloseButton.UniqueName = "A75EF90EF0284FDEA75EF90EF0284FDE";
            this.pagesNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            // 
            // 
            // 
            this.pagesNavigator.Button.ContextButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.pagesNavigator.Button.ContextButton.ExtraText = "";
            this.pagesNavigator.Button.ContextButton.Image = null;
            this.pagesNavigator.Button.ContextButton.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.pagesNavigator.Button.ContextButton.Text = "";
            this.pagesNavigator.Button.ContextButton.UniqueName = "DD57D5226EA94895DD57D5226EA94895";
            this.pagesNavigator.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            // 
            // 
            // 
            this.pagesNavigator.Button.NextButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.pagesNavigator.Button.NextButton.ExtraText = "";
            this.pagesNavigator.Button.NextButton.Image = null;
            this.pagesNavigator.Button.NextButton.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.pagesNavigator.Button.NextButton.Text = "";
            this.pagesNavigator.Button.NextButton.UniqueName = "F40210B559604F2AF40210B559604F2A";
            this.pagesNavigator.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            // 
            // 
            // 
            this.pagesNavigator.Button.PreviousButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.pagesNavigator.Button.PreviousButton.ExtraText = "";
            this.pagesNavigator.Button.PreviousButton.Image = null;
            this.pagesNavigator.Button.PreviousButton.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.pagesNavigator.Button.PreviousButton.Text = "";
            this.pagesNavigator.Button.PreviousButton.UniqueName = "AD1C14BB554D4761AD1C14BB554D4761";
            this.pagesNavigator.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.pagesNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.pagesNavigator.Header.HeaderValuesPrimary.Description = "";
            this.pagesNavigator.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.pagesNavigator.Header.HeaderValuesPrimary.Image = null;
            // 
            // 
            // 
            this.pagesNavigator.Header.HeaderValuesSecondary.Description = "";
            this.pagesNavigator.Header.HeaderValuesSecondary.Heading = " ";
            this.pagesNavigator.Header.HeaderValuesSecondary.Image = null;
            this.pagesNavigator.Location = new System.Drawing.Point(0, 0);
            this.pagesNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.pagesNavigator.Name = "pagesNavigator";
            this.pagesNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.labPage,
            this.imgPage});
            this.pagesNavigator.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.pagesNavigator.SelectedIndex = 0;
            this.pagesNavigator.Size = new System.Drawing.Size(619, 410);
            this.pagesNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.pagesNavigator.StateCommon.Metrics.PageButtonSpecPadding = new System.Windows.Forms.Padding(-1);
            this.pagesNavigator.TabIndex = 1;
            this.pagesNavigator.Text = "kryptonNavigator1";
            // 
            // labPage
            // 
            this.labPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.labPage.Controls.Add(this.labsDataGridView);
            this.labPage.Flags = 65535;
            this.labPage.LastVisibleSet = true;
            this.labPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.labPage.Name = "labPage";
            this.labPage.Size = new System.Drawing.Size(618, 381);
            this.labPage.StateCommon.Metrics.PageButtonSpecPadding = new System.Windows.Forms.Padding(-1);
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
            this.labsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.ExaminationDate,
            this.Value,
            this.Unit,
            this.Norm,
            this.IsAccepted});
            this.labsDataGridView.DataSource = this.visitLabExamBindingSource;
            this.labsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.labsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.labsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.labsDataGridView.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.labsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.labsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.labsDataGridView.HideOuterBorders = true;
            this.labsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.labsDataGridView.Name = "labsDataGridView";
            this.labsDataGridView.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labsDataGridView.ReadOnly = true;
            this.labsDataGridView.RowHeadersVisible = false;
            this.labsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.labsDataGridView.Size = new System.Drawing.Size(618, 381);
            this.labsDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.labsDataGridView.TabIndex = 4;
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
            this.IsAccepted.DataPropertyName = "IsAccepted";
            this.IsAccepted.HeaderText = "Odebrany?";
            this.IsAccepted.Name = "IsAccepted";
            this.IsAccepted.ReadOnly = true;
            // 
            // imgPage
            // 
            this.imgPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.imgPage.Controls.Add(this.imgDataGridView);
            this.imgPage.Flags = 65535;
            this.imgPage.LastVisibleSet = true;
            this.imgPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.imgPage.Name = "imgPage";
            this.imgPage.Size = new System.Drawing.Size(618, 381);
            this.imgPage.StateCommon.Metrics.PageButtonSpecPadding = new System.Windows.Forms.Padding(-1);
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
            this.imgDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn1,
            this.examinationDateDataGridViewTextBoxColumn,
            this.isAcceptedDataGridViewCheckBoxColumn});
            this.imgDataGridView.DataSource = this.visitImgExamBindingSource;
            this.imgDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.imgDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.imgDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.imgDataGridView.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.imgDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.imgDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.imgDataGridView.HideOuterBorders = true;
            this.imgDataGridView.Location = new System.Drawing.Point(0, 0);
            this.imgDataGridView.Name = "imgDataGridView";
            this.imgDataGridView.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.imgDataGridView.ReadOnly = true;
            this.imgDataGridView.RowHeadersVisible = false;
            this.imgDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.imgDataGridView.Size = new System.Drawing.Size(618, 381);
            this.imgDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.imgDataGridView.TabIndex = 3;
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
            this.isAcceptedDataGridViewCheckBoxColumn.DataPropertyName = "IsAccepted";
            this.isAcceptedDataGridViewCheckBoxColumn.FillWeight = 25.17968F;
            this.isAcceptedDataGridViewCheckBoxColumn.HeaderText = "Odebrany?";
            this.isAcceptedDataGridViewCheckBoxColumn.Name = "isAcceptedDataGridViewCheckBoxColumn";
            this.isAcceptedDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.notAcceptedRadioButton);
            this.defaultPanel1.Controls.Add(this.woutResultsRadioButton);
            this.defaultPanel1.Controls.Add(this.fromTimePicker);
            this.defaultPanel1.Controls.Add(this.fromDateRadioButton);
            this.defaultPanel1.Controls.Add(this.allRadioButton);
            this.defaultPanel1.Controls.Add(filterLabel);
            this.defaultPanel1.Controls.Add(this.previewButton);
            this.defaultPanel1.Controls.Add(this.populateButton);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(619, 0);
            this.defaultPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlRibbon;
            this.defaultPanel1.Size = new System.Drawing.Size(130, 410);
            this.defaultPanel1.TabIndex = 0;
            // 
            // notAcceptedRadioButton
            // 
            this.notAcceptedRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.notAcceptedRadioButton.Location = new System.Drawing.Point(5, 230);
            this.notAcceptedRadioButton.Name = "notAcceptedRadioButton";
            this.notAcceptedRadioButton.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.notAcceptedRadioButton.Size = new System.Drawing.Size(85, 19);
            this.notAcceptedRadioButton.TabIndex = 19;
            this.notAcceptedRadioButton.Text = "nieodebrane";
            this.notAcceptedRadioButton.Values.ExtraText = "";
            this.notAcceptedRadioButton.Values.Image = null;
            this.notAcceptedRadioButton.Values.Text = "nieodebrane";
            this.notAcceptedRadioButton.CheckedChanged += new System.EventHandler(this.filterRadioButton_CheckedChanged);
            // 
            // woutResultsRadioButton
            // 
            this.woutResultsRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.woutResultsRadioButton.Location = new System.Drawing.Point(5, 206);
            this.woutResultsRadioButton.Name = "woutResultsRadioButton";
            this.woutResultsRadioButton.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.woutResultsRadioButton.Size = new System.Drawing.Size(78, 19);
            this.woutResultsRadioButton.TabIndex = 18;
            this.woutResultsRadioButton.Text = "bez wyniku";
            this.woutResultsRadioButton.Values.ExtraText = "";
            this.woutResultsRadioButton.Values.Image = null;
            this.woutResultsRadioButton.Values.Text = "bez wyniku";
            this.woutResultsRadioButton.CheckedChanged += new System.EventHandler(this.filterRadioButton_CheckedChanged);
            // 
            // fromTimePicker
            // 
            this.fromTimePicker.Enabled = false;
            this.fromTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromTimePicker.Location = new System.Drawing.Point(23, 180);
            this.fromTimePicker.Name = "fromTimePicker";
            this.fromTimePicker.Size = new System.Drawing.Size(102, 20);
            this.fromTimePicker.TabIndex = 17;
            this.fromTimePicker.ValueChanged += new System.EventHandler(this.fromTimePicker_ValueChanged);
            // 
            // fromDateRadioButton
            // 
            this.fromDateRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.fromDateRadioButton.Location = new System.Drawing.Point(7, 154);
            this.fromDateRadioButton.Name = "fromDateRadioButton";
            this.fromDateRadioButton.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.fromDateRadioButton.Size = new System.Drawing.Size(112, 19);
            this.fromDateRadioButton.TabIndex = 16;
            this.fromDateRadioButton.Text = "wszystkie od daty:";
            this.fromDateRadioButton.Values.ExtraText = "";
            this.fromDateRadioButton.Values.Image = null;
            this.fromDateRadioButton.Values.Text = "wszystkie od daty:";
            this.fromDateRadioButton.CheckedChanged += new System.EventHandler(this.fromDateRadioButton_CheckedChanged);
            // 
            // allRadioButton
            // 
            this.allRadioButton.Checked = true;
            this.allRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.allRadioButton.Location = new System.Drawing.Point(7, 128);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.allRadioButton.Size = new System.Drawing.Size(69, 19);
            this.allRadioButton.TabIndex = 15;
            this.allRadioButton.Text = "wszystkie";
            this.allRadioButton.Values.ExtraText = "";
            this.allRadioButton.Values.Image = null;
            this.allRadioButton.Values.Text = "wszystkie";
            this.allRadioButton.CheckedChanged += new System.EventHandler(this.filterRadioButton_CheckedChanged);
            // 
            // previewButton
            // 
            this.previewButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.previewButton.Location = new System.Drawing.Point(9, 62);
            this.previewButton.Name = "previewButton";
            this.previewButton.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.previewButton.Size = new System.Drawing.Size(113, 25);
            this.previewButton.TabIndex = 4;
            this.previewButton.Text = "Podgląd";
            this.previewButton.Values.ExtraText = "";
            this.previewButton.Values.Image = null;
            this.previewButton.Values.ImageStates.ImageCheckedNormal = null;
            this.previewButton.Values.ImageStates.ImageCheckedPressed = null;
            this.previewButton.Values.ImageStates.ImageCheckedTracking = null;
            this.previewButton.Values.Text = "Podgląd";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // populateButton
            // 
            this.populateButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.populateButton.Location = new System.Drawing.Point(9, 31);
            this.populateButton.Name = "populateButton";
            this.populateButton.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.populateButton.Size = new System.Drawing.Size(113, 25);
            this.populateButton.TabIndex = 3;
            this.populateButton.Text = "Wprowadź wynik";
            this.populateButton.Values.ExtraText = "";
            this.populateButton.Values.Image = null;
            this.populateButton.Values.ImageStates.ImageCheckedNormal = null;
            this.populateButton.Values.ImageStates.ImageCheckedPressed = null;
            this.populateButton.Values.ImageStates.ImageCheckedTracking = null;
            this.populateButton.Values.Text = "Wprowadź wynik";
            this.populateButton.Click += new System.EventHandler(this.populateButton_Click);
            // 
            // PatientExaminations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.defaultTable1);
            this.Name = "PatientExaminations";
            this.Size = new System.Drawing.Size(749, 410);
            ((System.ComponentModel.ISupportInitialize)(this.visitImgExamBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitIcd9BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitLabExamBindingSource)).EndInit();
            this.defaultTable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagesNavigator)).EndInit();
            this.pagesNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labPage)).EndInit();
            this.labPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPage)).EndInit();
            this.imgPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultButton previewButton;
        private renneMex.Controls.Controls.DefaultButton populateButton;
        private renneMex.Controls.Controls.DefaultRadioButton notAcceptedRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton woutResultsRadioButton;
        private System.Windows.Forms.DateTimePicker fromTimePicker;
        private renneMex.Controls.Controls.DefaultRadioButton fromDateRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton allRadioButton;
        private renneMex.Controls.Controls.DefaultNavigator pagesNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage labPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage imgPage;
        private System.Windows.Forms.BindingSource visitImgExamBindingSource;
        private System.Windows.Forms.BindingSource visitIcd9BindingSource;
        private System.Windows.Forms.BindingSource visitLabExamBindingSource;
        private renneMex.Controls.Controls.DefaultDataGridView labsDataGridView;
        private renneMex.Controls.Controls.DefaultDataGridView imgDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn examinationDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isAcceptedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExaminationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Norm;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsAccepted;
    }
}
