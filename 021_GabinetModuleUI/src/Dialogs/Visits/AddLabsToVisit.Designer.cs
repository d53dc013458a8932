namespace GabinetModule.UI.Dialogs.Visits
{
    partial class AddLabsToVisit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddLabsToVisit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.addAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.searchTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.labsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
            this.labBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ownOnlyCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.imgRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.labRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.labSetsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultTable2 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultDataGridView2 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.labObjectDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.normMinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.normMaxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultTextBox1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultPanel7 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultPanel5 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.selectedLabsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.defaultPanel6 = new renneMex.Controls.Controls.DefaultPanel();
            this.deleteAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.saveAsSetButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultButton6 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultButton7 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.clImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.clPrint = new System.Windows.Forms.DataGridViewImageColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.labsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labSetsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labSetBindingSource)).BeginInit();
            this.defaultTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).BeginInit();
            this.defaultPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).BeginInit();
            this.defaultPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedLabsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).BeginInit();
            this.defaultPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(327, 20);
            this.addInfLabel.Values.Text = "Znajdź i dodaj do wizyty badania labolatoryjne i obrazowe";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(96, 26);
            this.titleLabel.Values.Text = "Nowe badanie";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(907, 0);
            this.mainPicture.Size = new System.Drawing.Size(61, 61);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(224, 7);
            this.cancelButton.Size = new System.Drawing.Size(120, 25);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(410, 7);
            this.okButton.Size = new System.Drawing.Size(120, 25);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel1);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(968, 461);
            this.kryptonSplitContainer2.SplitterDistance = 421;
            // 
            // kryptonSplitContainer1
            // 
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(968, 523);
            // 
            // addAllButton
            // 
            this.addAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addAllButton.ControlCode = null;
            this.addAllButton.Location = new System.Drawing.Point(292, 4);
            this.addAllButton.Name = "addAllButton";
            this.addAllButton.Size = new System.Drawing.Size(120, 25);
            this.addAllButton.TabIndex = 2;
            this.addAllButton.Values.Text = "Dodaj wszystkie";
            this.addAllButton.Click += new System.EventHandler(this.addAllButton_Click);
            // 
            // searchTextBox
            // 
            this.searchTextBox.AlwaysActive = false;
            this.searchTextBox.ControlCode = null;
            this.searchTextBox.IsRequired = false;
            this.searchTextBox.Location = new System.Drawing.Point(108, 6);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(178, 22);
            this.searchTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.searchTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.searchTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.searchTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.searchTextBox.StateCommon.Border.Rounding = 2;
            this.searchTextBox.StateCommon.Border.Width = 1;
            this.searchTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.searchTextBox.TabIndex = 1;
            this.searchTextBox.ToolTip = "";
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(3, 7);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(103, 20);
            this.defaultLabel3.TabIndex = 0;
            this.defaultLabel3.Values.Text = "Szukaj w zbiorze:";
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
            this.dataGridViewTextBoxColumn2,
            this.Column3});
            this.labsDataGridView.DataSource = this.labBindingSource;
            this.labsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.labsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.labsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.labsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.labsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.labsDataGridView.HideOuterBorders = true;
            this.labsDataGridView.Location = new System.Drawing.Point(0, 227);
            this.labsDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.labsDataGridView.MultiSelect = false;
            this.labsDataGridView.Name = "labsDataGridView";
            this.labsDataGridView.ReadOnly = true;
            this.labsDataGridView.RowHeadersVisible = false;
            this.labsDataGridView.RowTemplate.Height = 27;
            this.labsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.labsDataGridView.Size = new System.Drawing.Size(414, 194);
            this.labsDataGridView.TabIndex = 3;
            this.labsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.labsDataGridView_CellContentClick);
            this.labsDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labsDataGridView_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn2.FillWeight = 169.5432F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Badania:";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // Column3
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.NullValue = "Dodaj";
            this.Column3.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column3.FillWeight = 30.45685F;
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Text = "+";
            this.Column3.UseColumnTextForButtonValue = true;
            // 
            // labBindingSource
            // 
            this.labBindingSource.DataSource = typeof(GabinetDAO.UIObjects.LabSet.Lab);
            // 
            // ownOnlyCheckBox
            // 
            this.ownOnlyCheckBox.Location = new System.Drawing.Point(255, 7);
            this.ownOnlyCheckBox.Name = "ownOnlyCheckBox";
            this.ownOnlyCheckBox.Size = new System.Drawing.Size(153, 20);
            this.ownOnlyCheckBox.TabIndex = 4;
            this.ownOnlyCheckBox.Values.Text = "Pokaż tylko moje zbiory";
            this.ownOnlyCheckBox.CheckedChanged += new System.EventHandler(this.ownOnlyCheckBox_CheckedChanged);
            // 
            // imgRadioButton
            // 
            this.imgRadioButton.Location = new System.Drawing.Point(108, 8);
            this.imgRadioButton.Name = "imgRadioButton";
            this.imgRadioButton.Size = new System.Drawing.Size(76, 20);
            this.imgRadioButton.TabIndex = 1;
            this.imgRadioButton.Values.Text = "obrazowe";
            // 
            // labRadioButton
            // 
            this.labRadioButton.Checked = true;
            this.labRadioButton.Location = new System.Drawing.Point(7, 8);
            this.labRadioButton.Name = "labRadioButton";
            this.labRadioButton.Size = new System.Drawing.Size(95, 20);
            this.labRadioButton.TabIndex = 0;
            this.labRadioButton.Values.Text = "laboratoryjne";
            this.labRadioButton.CheckedChanged += new System.EventHandler(this.labRadioButton_CheckedChanged);
            // 
            // labSetsDataGridView
            // 
            this.labSetsDataGridView.AllowUserToAddRows = false;
            this.labSetsDataGridView.AllowUserToDeleteRows = false;
            this.labSetsDataGridView.AllowUserToOrderColumns = true;
            this.labSetsDataGridView.AllowUserToResizeRows = false;
            this.labSetsDataGridView.AutoGenerateColumns = false;
            this.labSetsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.labSetsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6});
            this.labSetsDataGridView.DataSource = this.labSetBindingSource;
            this.labSetsDataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.labSetsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.labSetsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.labSetsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.labSetsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.labSetsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.labSetsDataGridView.HideOuterBorders = true;
            this.labSetsDataGridView.Location = new System.Drawing.Point(0, 34);
            this.labSetsDataGridView.MultiSelect = false;
            this.labSetsDataGridView.Name = "labSetsDataGridView";
            this.labSetsDataGridView.ReadOnly = true;
            this.labSetsDataGridView.RowHeadersVisible = false;
            this.labSetsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.labSetsDataGridView.Size = new System.Drawing.Size(414, 159);
            this.labSetsDataGridView.TabIndex = 6;
            this.labSetsDataGridView.SelectionChanged += new System.EventHandler(this.labSetsDataGridView_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn6.HeaderText = "Zbiory badań:";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // labSetBindingSource
            // 
            this.labSetBindingSource.DataSource = typeof(GabinetDAO.UIObjects.LabSet);
            // 
            // defaultTable2
            // 
            this.defaultTable2.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable2.ColumnCount = 1;
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Controls.Add(this.defaultDataGridView2, 0, 1);
            this.defaultTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable2.Location = new System.Drawing.Point(0, 0);
            this.defaultTable2.Name = "defaultTable2";
            this.defaultTable2.RowCount = 2;
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.defaultTable2.Size = new System.Drawing.Size(200, 100);
            this.defaultTable2.TabIndex = 0;
            // 
            // defaultDataGridView2
            // 
            this.defaultDataGridView2.AllowUserToAddRows = false;
            this.defaultDataGridView2.AllowUserToDeleteRows = false;
            this.defaultDataGridView2.AllowUserToOrderColumns = true;
            this.defaultDataGridView2.AllowUserToResizeRows = false;
            this.defaultDataGridView2.AutoGenerateColumns = false;
            this.defaultDataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.defaultDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.labObjectDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn1,
            this.normMinDataGridViewTextBoxColumn,
            this.normMaxDataGridViewTextBoxColumn});
            this.defaultDataGridView2.DataSource = this.labBindingSource;
            this.defaultDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultDataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.defaultDataGridView2.Location = new System.Drawing.Point(3, 23);
            this.defaultDataGridView2.Name = "defaultDataGridView2";
            this.defaultDataGridView2.ReadOnly = true;
            this.defaultDataGridView2.RowHeadersVisible = false;
            this.defaultDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.defaultDataGridView2.Size = new System.Drawing.Size(194, 74);
            this.defaultDataGridView2.TabIndex = 3;
            // 
            // labObjectDataGridViewTextBoxColumn
            // 
            this.labObjectDataGridViewTextBoxColumn.DataPropertyName = "LabObject";
            this.labObjectDataGridViewTextBoxColumn.HeaderText = "LabObject";
            this.labObjectDataGridViewTextBoxColumn.Name = "labObjectDataGridViewTextBoxColumn";
            this.labObjectDataGridViewTextBoxColumn.ReadOnly = true;
            this.labObjectDataGridViewTextBoxColumn.Visible = false;
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "Badania:";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            this.nameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // normMinDataGridViewTextBoxColumn
            // 
            this.normMinDataGridViewTextBoxColumn.DataPropertyName = "NormMin";
            this.normMinDataGridViewTextBoxColumn.HeaderText = "NormMin";
            this.normMinDataGridViewTextBoxColumn.Name = "normMinDataGridViewTextBoxColumn";
            this.normMinDataGridViewTextBoxColumn.ReadOnly = true;
            this.normMinDataGridViewTextBoxColumn.Visible = false;
            // 
            // normMaxDataGridViewTextBoxColumn
            // 
            this.normMaxDataGridViewTextBoxColumn.DataPropertyName = "NormMax";
            this.normMaxDataGridViewTextBoxColumn.HeaderText = "NormMax";
            this.normMaxDataGridViewTextBoxColumn.Name = "normMaxDataGridViewTextBoxColumn";
            this.normMaxDataGridViewTextBoxColumn.ReadOnly = true;
            this.normMaxDataGridViewTextBoxColumn.Visible = false;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultButton1);
            this.defaultPanel2.Controls.Add(this.defaultTextBox1);
            this.defaultPanel2.Controls.Add(this.defaultLabel2);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel2.Location = new System.Drawing.Point(3, 3);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(194, 34);
            this.defaultPanel2.TabIndex = 4;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(277, 6);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(102, 25);
            this.defaultButton1.TabIndex = 2;
            this.defaultButton1.Values.Text = "Dodaj wszystkie";
            // 
            // defaultTextBox1
            // 
            this.defaultTextBox1.AlwaysActive = false;
            this.defaultTextBox1.ControlCode = null;
            this.defaultTextBox1.IsRequired = false;
            this.defaultTextBox1.Location = new System.Drawing.Point(112, 6);
            this.defaultTextBox1.Name = "defaultTextBox1";
            this.defaultTextBox1.Size = new System.Drawing.Size(125, 22);
            this.defaultTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultTextBox1.StateCommon.Border.Width = 1;
            this.defaultTextBox1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox1.TabIndex = 1;
            this.defaultTextBox1.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 6);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(103, 20);
            this.defaultLabel2.TabIndex = 0;
            this.defaultLabel2.Values.Text = "Szukaj w zbiorze:";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 61);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(968, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(968, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.labsDataGridView);
            this.kryptonPanel1.Controls.Add(this.defaultPanel7);
            this.kryptonPanel1.Controls.Add(this.labSetsDataGridView);
            this.kryptonPanel1.Controls.Add(this.defaultPanel5);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(414, 421);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // defaultPanel7
            // 
            this.defaultPanel7.Controls.Add(this.kryptonBorderEdge4);
            this.defaultPanel7.Controls.Add(this.addAllButton);
            this.defaultPanel7.Controls.Add(this.defaultLabel3);
            this.defaultPanel7.Controls.Add(this.searchTextBox);
            this.defaultPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel7.Location = new System.Drawing.Point(0, 193);
            this.defaultPanel7.Name = "defaultPanel7";
            this.defaultPanel7.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel7.Size = new System.Drawing.Size(414, 34);
            this.defaultPanel7.TabIndex = 9;
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(414, 1);
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // defaultPanel5
            // 
            this.defaultPanel5.Controls.Add(this.ownOnlyCheckBox);
            this.defaultPanel5.Controls.Add(this.labRadioButton);
            this.defaultPanel5.Controls.Add(this.imgRadioButton);
            this.defaultPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel5.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel5.Name = "defaultPanel5";
            this.defaultPanel5.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel5.Size = new System.Drawing.Size(414, 34);
            this.defaultPanel5.TabIndex = 7;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.selectedLabsDataGridView);
            this.kryptonPanel2.Controls.Add(this.defaultPanel6);
            this.kryptonPanel2.Controls.Add(this.kryptonBorderEdge3);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(414, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(554, 421);
            this.kryptonPanel2.TabIndex = 0;
            // 
            // selectedLabsDataGridView
            // 
            this.selectedLabsDataGridView.AllowUserToAddRows = false;
            this.selectedLabsDataGridView.AllowUserToDeleteRows = false;
            this.selectedLabsDataGridView.AllowUserToOrderColumns = true;
            this.selectedLabsDataGridView.AllowUserToResizeColumns = false;
            this.selectedLabsDataGridView.AllowUserToResizeRows = false;
            this.selectedLabsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.selectedLabsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clImage,
            this.Column1,
            this.clRemove,
            this.clPrint});
            this.selectedLabsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectedLabsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.selectedLabsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.selectedLabsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.selectedLabsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.selectedLabsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.selectedLabsDataGridView.HideOuterBorders = true;
            this.selectedLabsDataGridView.Location = new System.Drawing.Point(2, 0);
            this.selectedLabsDataGridView.MultiSelect = false;
            this.selectedLabsDataGridView.Name = "selectedLabsDataGridView";
            this.selectedLabsDataGridView.ReadOnly = true;
            this.selectedLabsDataGridView.RowHeadersVisible = false;
            this.selectedLabsDataGridView.RowTemplate.Height = 27;
            this.selectedLabsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.selectedLabsDataGridView.Size = new System.Drawing.Size(552, 386);
            this.selectedLabsDataGridView.TabIndex = 7;
            this.selectedLabsDataGridView.DataSourceChanged += new System.EventHandler(this.selectedLabsDataGridView_DataSourceChanged);
            this.selectedLabsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.selectedLabsDataGridView_CellContentClick);
            this.selectedLabsDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.selectedLabsDataGridView_RowsAdded);
            // 
            // defaultPanel6
            // 
            this.defaultPanel6.Controls.Add(this.deleteAllButton);
            this.defaultPanel6.Controls.Add(this.saveAsSetButton);
            this.defaultPanel6.Controls.Add(this.defaultButton6);
            this.defaultPanel6.Controls.Add(this.defaultButton7);
            this.defaultPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel6.Location = new System.Drawing.Point(2, 386);
            this.defaultPanel6.Name = "defaultPanel6";
            this.defaultPanel6.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel6.Size = new System.Drawing.Size(552, 35);
            this.defaultPanel6.TabIndex = 9;
            // 
            // deleteAllButton
            // 
            this.deleteAllButton.ControlCode = null;
            this.deleteAllButton.Location = new System.Drawing.Point(8, 6);
            this.deleteAllButton.Name = "deleteAllButton";
            this.deleteAllButton.Size = new System.Drawing.Size(128, 25);
            this.deleteAllButton.TabIndex = 3;
            this.deleteAllButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("deleteAllButton.Values.Image")));
            this.deleteAllButton.Values.Text = "Usuń wszystkie";
            this.deleteAllButton.Click += new System.EventHandler(this.deleteAllButton_Click);
            // 
            // saveAsSetButton
            // 
            this.saveAsSetButton.ControlCode = null;
            this.saveAsSetButton.Location = new System.Drawing.Point(138, 6);
            this.saveAsSetButton.Name = "saveAsSetButton";
            this.saveAsSetButton.Size = new System.Drawing.Size(128, 25);
            this.saveAsSetButton.TabIndex = 2;
            this.saveAsSetButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("saveAsSetButton.Values.Image")));
            this.saveAsSetButton.Values.Text = "Zapisz jako zbiór";
            this.saveAsSetButton.Click += new System.EventHandler(this.saveAsSetButton_Click);
            // 
            // defaultButton6
            // 
            this.defaultButton6.ControlCode = null;
            this.defaultButton6.Location = new System.Drawing.Point(418, 6);
            this.defaultButton6.Name = "defaultButton6";
            this.defaultButton6.Size = new System.Drawing.Size(128, 25);
            this.defaultButton6.TabIndex = 1;
            this.defaultButton6.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton6.Values.Image")));
            this.defaultButton6.Values.Text = "Wprowadź wyniki";
            this.defaultButton6.Click += new System.EventHandler(this.defaultButton6_Click);
            // 
            // defaultButton7
            // 
            this.defaultButton7.ControlCode = null;
            this.defaultButton7.Enabled = false;
            this.defaultButton7.Location = new System.Drawing.Point(288, 6);
            this.defaultButton7.Name = "defaultButton7";
            this.defaultButton7.Size = new System.Drawing.Size(128, 25);
            this.defaultButton7.TabIndex = 0;
            this.defaultButton7.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton7.Values.Image")));
            this.defaultButton7.Values.Text = "Drukuj zlecenie";
            this.defaultButton7.Visible = false;
            this.defaultButton7.Click += new System.EventHandler(this.defaultButton7_Click);
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(2, 421);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // clImage
            // 
            this.clImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clImage.DataPropertyName = "Icon";
            this.clImage.FillWeight = 22.33503F;
            this.clImage.HeaderText = "";
            this.clImage.MinimumWidth = 22;
            this.clImage.Name = "clImage";
            this.clImage.ReadOnly = true;
            this.clImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clImage.ToolTipText = "Rodzaj badania";
            this.clImage.Width = 22;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "Name";
            this.Column1.FillWeight = 167.5638F;
            this.Column1.HeaderText = "Wybrane badania:";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // clRemove
            // 
            this.clRemove.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.NullValue = resources.GetObject("dataGridViewCellStyle1.NullValue");
            this.clRemove.DefaultCellStyle = dataGridViewCellStyle2;
            this.clRemove.FillWeight = 22F;
            this.clRemove.HeaderText = "";
            this.clRemove.Name = "clRemove";
            this.clRemove.ReadOnly = true;
            this.clRemove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clRemove.Width = 22;
            // 
            // clPrint
            // 
            this.clPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clPrint.FillWeight = 22F;
            this.clPrint.HeaderText = "";
            this.clPrint.Name = "clPrint";
            this.clPrint.ReadOnly = true;
            this.clPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clPrint.Width = 22;
            // 
            // AddLabsToVisit
            // 
            this.AdditionalInformations = "Znajdź i dodaj do wizyty badania labolatoryjne i obrazowe";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(968, 523);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(980, 556);
            this.Name = "AddLabsToVisit";
            this.Title = "Nowe badanie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddLabsToVisit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labSetsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labSetBindingSource)).EndInit();
            this.defaultTable2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).EndInit();
            this.defaultPanel7.ResumeLayout(false);
            this.defaultPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).EndInit();
            this.defaultPanel5.ResumeLayout(false);
            this.defaultPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedLabsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).EndInit();
            this.defaultPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultRadioButton imgRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton labRadioButton;
        private System.Windows.Forms.BindingSource labSetBindingSource;
        private System.Windows.Forms.BindingSource labBindingSource;
        private renneMex.Controls.Controls.DefaultTable defaultTable2;
        private renneMex.Controls.Controls.DefaultDataGridView defaultDataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn labObjectDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn normMinDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn normMaxDataGridViewTextBoxColumn;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultDataGridView labSetsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private renneMex.Controls.Controls.DefaultDataGridView labsDataGridView;
        private renneMex.Controls.Controls.DefaultButton addAllButton;
        private renneMex.Controls.Controls.DefaultTextBox searchTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn Column3;
        private renneMex.Controls.Controls.DefaultCheckBox ownOnlyCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel7;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private renneMex.Controls.Controls.DefaultDataGridView selectedLabsDataGridView;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel6;
        private renneMex.Controls.Controls.DefaultButton deleteAllButton;
        private renneMex.Controls.Controls.DefaultButton saveAsSetButton;
        private renneMex.Controls.Controls.DefaultButton defaultButton6;
        private renneMex.Controls.Controls.DefaultButton defaultButton7;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private System.Windows.Forms.DataGridViewImageColumn clImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewImageColumn clRemove;
        private System.Windows.Forms.DataGridViewImageColumn clPrint;
    }
}
