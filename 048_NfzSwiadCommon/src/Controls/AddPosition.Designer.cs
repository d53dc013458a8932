namespace NfzSwiad_Common.Controls
{
    partial class AddPosition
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
            this.itemsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.validationColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ssCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ssName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.infoColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.diloPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.diloCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.diloNumberPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.diloLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.diloTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.sumLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.pointsLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.correctingRatioLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.punctualityCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.correctingRatioComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.settlementTypesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.multiplicityNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.searchTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.showAllCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.patientEntitlementsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.pozGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.barthelNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.fillBarthelButton = new renneMex.Controls.Controls.DefaultButton();
            this.addSurveyButton = new renneMex.Controls.Controls.DefaultButton();
            this.envCareCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.surveysDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.sCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.spoTODateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.envClassifiedCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diloPanel)).BeginInit();
            this.diloPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diloNumberPanel)).BeginInit();
            this.diloNumberPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.correctingRatioComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settlementTypesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientEntitlementsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozGroupBox.Panel)).BeginInit();
            this.pozGroupBox.Panel.SuspendLayout();
            this.pozGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.surveysDataGridView)).BeginInit();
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
            this.mainPicture.Location = new System.Drawing.Point(722, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(137, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(567, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.itemsDataGridView);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.pozGroupBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel3);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(794, 524);
            this.kryptonSplitContainer2.SplitterDistance = 484;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(794, 586);
            // 
            // itemsDataGridView
            // 
            this.itemsDataGridView.AllowUserToAddRows = false;
            this.itemsDataGridView.AllowUserToDeleteRows = false;
            this.itemsDataGridView.AllowUserToOrderColumns = true;
            this.itemsDataGridView.AllowUserToResizeRows = false;
            this.itemsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.validationColumn,
            this.ssCode,
            this.ssName,
            this.puCode,
            this.puName,
            this.puPrice,
            this.puWeight,
            this.pPrice,
            this.infoColumn});
            this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.itemsDataGridView.Location = new System.Drawing.Point(0, 68);
            this.itemsDataGridView.Name = "itemsDataGridView";
            this.itemsDataGridView.ReadOnly = true;
            this.itemsDataGridView.RowHeadersVisible = false;
            this.itemsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsDataGridView.Size = new System.Drawing.Size(794, 146);
            this.itemsDataGridView.TabIndex = 25;
            this.itemsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemsDataGridView_CellClick);
            this.itemsDataGridView.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.itemsDataGridView_RowPrePaint);
            this.itemsDataGridView.SelectionChanged += new System.EventHandler(this.itemsDataGridView_SelectionChanged);
            // 
            // validationColumn
            // 
            this.validationColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.validationColumn.DataPropertyName = "ValidationImage";
            this.validationColumn.HeaderText = "";
            this.validationColumn.Name = "validationColumn";
            this.validationColumn.ReadOnly = true;
            this.validationColumn.Width = 30;
            // 
            // ssCode
            // 
            this.ssCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ssCode.DataPropertyName = "SettlementsSetCode";
            this.ssCode.HeaderText = "Kod zakresu";
            this.ssCode.Name = "ssCode";
            this.ssCode.ReadOnly = true;
            // 
            // ssName
            // 
            this.ssName.DataPropertyName = "SettlementsSetName";
            this.ssName.HeaderText = "Nazwa \nzakresu";
            this.ssName.Name = "ssName";
            this.ssName.ReadOnly = true;
            // 
            // puCode
            // 
            this.puCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.puCode.DataPropertyName = "ProductUnitCode";
            this.puCode.HeaderText = "Kod świadczenia";
            this.puCode.Name = "puCode";
            this.puCode.ReadOnly = true;
            // 
            // puName
            // 
            this.puName.DataPropertyName = "ProductUnitName";
            this.puName.HeaderText = "Nazwa \nświadczenia";
            this.puName.Name = "puName";
            this.puName.ReadOnly = true;
            // 
            // puPrice
            // 
            this.puPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.puPrice.DataPropertyName = "ProductUnitPrice";
            this.puPrice.HeaderText = "Cena/jedn.";
            this.puPrice.Name = "puPrice";
            this.puPrice.ReadOnly = true;
            this.puPrice.Width = 70;
            // 
            // puWeight
            // 
            this.puWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.puWeight.DataPropertyName = "ProductUnitWeight";
            this.puWeight.HeaderText = "Punkty";
            this.puWeight.Name = "puWeight";
            this.puWeight.ReadOnly = true;
            this.puWeight.Width = 70;
            // 
            // pPrice
            // 
            this.pPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.pPrice.DataPropertyName = "PositionPrice";
            this.pPrice.HeaderText = "Cena/pozycja";
            this.pPrice.Name = "pPrice";
            this.pPrice.ReadOnly = true;
            this.pPrice.Width = 70;
            // 
            // infoColumn
            // 
            this.infoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.infoColumn.DataPropertyName = "InfoImage";
            this.infoColumn.HeaderText = "";
            this.infoColumn.Name = "infoColumn";
            this.infoColumn.ReadOnly = true;
            this.infoColumn.Width = 30;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.diloPanel);
            this.defaultPanel2.Controls.Add(this.sumLabel);
            this.defaultPanel2.Controls.Add(this.pointsLabel);
            this.defaultPanel2.Controls.Add(this.defaultLabel2);
            this.defaultPanel2.Controls.Add(this.defaultLabel1);
            this.defaultPanel2.Controls.Add(this.defaultPanel1);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 214);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(794, 132);
            this.defaultPanel2.TabIndex = 34;
            // 
            // diloPanel
            // 
            this.diloPanel.Controls.Add(this.diloCheckBox);
            this.diloPanel.Controls.Add(this.diloNumberPanel);
            this.diloPanel.Location = new System.Drawing.Point(12, 94);
            this.diloPanel.Name = "diloPanel";
            this.diloPanel.Size = new System.Drawing.Size(476, 32);
            this.diloPanel.TabIndex = 38;
            // 
            // diloCheckBox
            // 
            this.diloCheckBox.Location = new System.Drawing.Point(3, 7);
            this.diloCheckBox.Name = "diloCheckBox";
            this.diloCheckBox.Size = new System.Drawing.Size(81, 20);
            this.diloCheckBox.TabIndex = 37;
            this.diloCheckBox.Values.Text = "karta DiLO";
            this.diloCheckBox.CheckedChanged += new System.EventHandler(this.diloCheckBox_CheckedChanged);
            // 
            // diloNumberPanel
            // 
            this.diloNumberPanel.Controls.Add(this.diloLabel);
            this.diloNumberPanel.Controls.Add(this.diloTextBox);
            this.diloNumberPanel.Enabled = false;
            this.diloNumberPanel.Location = new System.Drawing.Point(90, 4);
            this.diloNumberPanel.Name = "diloNumberPanel";
            this.diloNumberPanel.Size = new System.Drawing.Size(386, 29);
            this.diloNumberPanel.TabIndex = 40;
            // 
            // diloLabel
            // 
            this.diloLabel.ControlCode = null;
            this.diloLabel.Location = new System.Drawing.Point(3, 6);
            this.diloLabel.Name = "diloLabel";
            this.diloLabel.Size = new System.Drawing.Size(55, 20);
            this.diloLabel.TabIndex = 38;
            this.diloLabel.Values.Text = "nr karty:";
            // 
            // diloTextBox
            // 
            this.diloTextBox.AlwaysActive = false;
            this.diloTextBox.ControlCode = null;
            this.diloTextBox.IsRequired = false;
            this.diloTextBox.Location = new System.Drawing.Point(64, 4);
            this.diloTextBox.MaxLength = 50;
            this.diloTextBox.Name = "diloTextBox";
            this.diloTextBox.Size = new System.Drawing.Size(317, 22);
            this.diloTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.diloTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.diloTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.diloTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.diloTextBox.StateCommon.Border.Rounding = 2;
            this.diloTextBox.StateCommon.Border.Width = 1;
            this.diloTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.diloTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.diloTextBox.TabIndex = 39;
            this.diloTextBox.ToolTip = "";
            this.diloTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.diloTextBox.WatermarkText = null;
            // 
            // sumLabel
            // 
            this.sumLabel.ControlCode = null;
            this.sumLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.sumLabel.Location = new System.Drawing.Point(690, 29);
            this.sumLabel.Name = "sumLabel";
            this.sumLabel.Size = new System.Drawing.Size(92, 26);
            this.sumLabel.TabIndex = 35;
            this.sumLabel.Values.Text = "defaultLabel6";
            // 
            // pointsLabel
            // 
            this.pointsLabel.ControlCode = null;
            this.pointsLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.pointsLabel.Location = new System.Drawing.Point(690, 2);
            this.pointsLabel.Name = "pointsLabel";
            this.pointsLabel.Size = new System.Drawing.Size(92, 26);
            this.pointsLabel.TabIndex = 34;
            this.pointsLabel.Values.Text = "defaultLabel5";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(516, 34);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(104, 20);
            this.defaultLabel2.TabIndex = 33;
            this.defaultLabel2.Values.Text = "Kwota refundacji:";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(516, 5);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(178, 20);
            this.defaultLabel1.TabIndex = 32;
            this.defaultLabel1.Values.Text = "Ilość punktów rozliczeniowych:";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.correctingRatioLabel);
            this.defaultPanel1.Controls.Add(this.punctualityCheckBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.correctingRatioComboBox);
            this.defaultPanel1.Controls.Add(this.settlementTypesComboBox);
            this.defaultPanel1.Controls.Add(this.multiplicityNumericUpDown);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Location = new System.Drawing.Point(12, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(476, 88);
            this.defaultPanel1.TabIndex = 31;
            // 
            // correctingRatioLabel
            // 
            this.correctingRatioLabel.ControlCode = null;
            this.correctingRatioLabel.Location = new System.Drawing.Point(-3, 60);
            this.correctingRatioLabel.Name = "correctingRatioLabel";
            this.correctingRatioLabel.Size = new System.Drawing.Size(113, 20);
            this.correctingRatioLabel.TabIndex = 38;
            this.correctingRatioLabel.Values.Text = "Współ. korygujący:";
            // 
            // punctualityCheckBox
            // 
            this.punctualityCheckBox.Enabled = false;
            this.punctualityCheckBox.Location = new System.Drawing.Point(179, 32);
            this.punctualityCheckBox.Name = "punctualityCheckBox";
            this.punctualityCheckBox.Size = new System.Drawing.Size(292, 20);
            this.punctualityCheckBox.TabIndex = 37;
            this.punctualityCheckBox.Values.Text = "świadczenie terminowe (pacjenci pierwszorazowi)";
            this.punctualityCheckBox.CheckedChanged += new System.EventHandler(this.punctualityCheckBox_CheckedChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(-3, 5);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(115, 20);
            this.defaultLabel3.TabIndex = 21;
            this.defaultLabel3.Values.Text = "Sposób rozliczenia:";
            // 
            // correctingRatioComboBox
            // 
            this.correctingRatioComboBox.AllowNull = true;
            this.correctingRatioComboBox.AllowTextEditing = false;
            this.correctingRatioComboBox.AlwaysActive = false;
            this.correctingRatioComboBox.ControlCode = null;
            this.correctingRatioComboBox.DisplayMember = "CodeName";
            this.correctingRatioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.correctingRatioComboBox.DropDownWidth = 331;
            this.correctingRatioComboBox.IsRequired = false;
            this.correctingRatioComboBox.Location = new System.Drawing.Point(117, 60);
            this.correctingRatioComboBox.Name = "correctingRatioComboBox";
            this.correctingRatioComboBox.ShowClearButton = true;
            this.correctingRatioComboBox.Size = new System.Drawing.Size(354, 23);
            this.correctingRatioComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.correctingRatioComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.correctingRatioComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.correctingRatioComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.correctingRatioComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.correctingRatioComboBox.TabIndex = 22;
            this.correctingRatioComboBox.ToolTip = "";
            this.correctingRatioComboBox.SelectedIndexChanged += new System.EventHandler(this.correctingRatioComboBox_SelectedIndexChanged);
            this.correctingRatioComboBox.DataSourceChanged += new System.EventHandler(this.correctingRatioComboBox_SelectedIndexChanged);
            // 
            // settlementTypesComboBox
            // 
            this.settlementTypesComboBox.AllowNull = true;
            this.settlementTypesComboBox.AllowTextEditing = false;
            this.settlementTypesComboBox.AlwaysActive = false;
            this.settlementTypesComboBox.ControlCode = null;
            this.settlementTypesComboBox.DisplayMember = "CodeName";
            this.settlementTypesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.settlementTypesComboBox.DropDownWidth = 331;
            this.settlementTypesComboBox.IsRequired = false;
            this.settlementTypesComboBox.Location = new System.Drawing.Point(117, 3);
            this.settlementTypesComboBox.Name = "settlementTypesComboBox";
            this.settlementTypesComboBox.ShowClearButton = true;
            this.settlementTypesComboBox.Size = new System.Drawing.Size(354, 23);
            this.settlementTypesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.settlementTypesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.settlementTypesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.settlementTypesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.settlementTypesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.settlementTypesComboBox.TabIndex = 22;
            this.settlementTypesComboBox.ToolTip = "";
            this.settlementTypesComboBox.SelectedIndexChanged += new System.EventHandler(this.settlementTypesComboBox_SelectedIndexChanged);
            // 
            // multiplicityNumericUpDown
            // 
            this.multiplicityNumericUpDown.AlwaysActive = false;
            this.multiplicityNumericUpDown.IsRequired = false;
            this.multiplicityNumericUpDown.Location = new System.Drawing.Point(117, 31);
            this.multiplicityNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.multiplicityNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.multiplicityNumericUpDown.Name = "multiplicityNumericUpDown";
            this.multiplicityNumericUpDown.Size = new System.Drawing.Size(58, 24);
            this.multiplicityNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.multiplicityNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.multiplicityNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.multiplicityNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.multiplicityNumericUpDown.StateCommon.Border.Rounding = 2;
            this.multiplicityNumericUpDown.StateCommon.Border.Width = 1;
            this.multiplicityNumericUpDown.TabIndex = 24;
            this.multiplicityNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.multiplicityNumericUpDown.ValueChanged += new System.EventHandler(this.multiplicityNumericUpDown_ValueChanged);
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(-3, 32);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(116, 20);
            this.defaultLabel4.TabIndex = 23;
            this.defaultLabel4.Values.Text = "Krotność faktyczna:";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.searchTextBox);
            this.defaultPanel3.Controls.Add(this.defaultLabel6);
            this.defaultPanel3.Controls.Add(this.showAllCheckBox);
            this.defaultPanel3.Controls.Add(this.patientEntitlementsComboBox);
            this.defaultPanel3.Controls.Add(this.defaultLabel5);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(794, 68);
            this.defaultPanel3.TabIndex = 35;
            // 
            // searchTextBox
            // 
            this.searchTextBox.AlwaysActive = false;
            this.searchTextBox.ControlCode = null;
            this.searchTextBox.IsRequired = false;
            this.searchTextBox.Location = new System.Drawing.Point(105, 38);
            this.searchTextBox.MaxLength = 50;
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(278, 22);
            this.searchTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.searchTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.searchTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.searchTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.searchTextBox.StateCommon.Border.Rounding = 2;
            this.searchTextBox.StateCommon.Border.Width = 1;
            this.searchTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.searchTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.searchTextBox.TabIndex = 38;
            this.searchTextBox.ToolTip = "";
            this.searchTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.searchTextBox.WatermarkText = null;
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(7, 40);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(48, 20);
            this.defaultLabel6.TabIndex = 37;
            this.defaultLabel6.Values.Text = "Szukaj:";
            // 
            // showAllCheckBox
            // 
            this.showAllCheckBox.Location = new System.Drawing.Point(659, 13);
            this.showAllCheckBox.Name = "showAllCheckBox";
            this.showAllCheckBox.Size = new System.Drawing.Size(110, 20);
            this.showAllCheckBox.TabIndex = 36;
            this.showAllCheckBox.Values.Text = "Pokaż wszystkie";
            this.showAllCheckBox.CheckedChanged += new System.EventHandler(this.showAllCheckBox_CheckedChanged);
            // 
            // patientEntitlementsComboBox
            // 
            this.patientEntitlementsComboBox.AllowNull = false;
            this.patientEntitlementsComboBox.AllowTextEditing = false;
            this.patientEntitlementsComboBox.AlwaysActive = false;
            this.patientEntitlementsComboBox.ControlCode = null;
            this.patientEntitlementsComboBox.DisplayMember = "Text";
            this.patientEntitlementsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.patientEntitlementsComboBox.DropDownWidth = 425;
            this.patientEntitlementsComboBox.IsRequired = false;
            this.patientEntitlementsComboBox.Location = new System.Drawing.Point(105, 7);
            this.patientEntitlementsComboBox.Name = "patientEntitlementsComboBox";
            this.patientEntitlementsComboBox.ShowClearButton = false;
            this.patientEntitlementsComboBox.Size = new System.Drawing.Size(428, 23);
            this.patientEntitlementsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.patientEntitlementsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.patientEntitlementsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.patientEntitlementsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.patientEntitlementsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.patientEntitlementsComboBox.TabIndex = 35;
            this.patientEntitlementsComboBox.ToolTip = "";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(7, 10);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(92, 20);
            this.defaultLabel5.TabIndex = 34;
            this.defaultLabel5.Values.Text = "Ubezpieczenie:";
            // 
            // pozGroupBox
            // 
            this.pozGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pozGroupBox.Location = new System.Drawing.Point(0, 346);
            this.pozGroupBox.Name = "pozGroupBox";
            // 
            // pozGroupBox.Panel
            // 
            this.pozGroupBox.Panel.Controls.Add(this.barthelNumericUpDown);
            this.pozGroupBox.Panel.Controls.Add(this.fillBarthelButton);
            this.pozGroupBox.Panel.Controls.Add(this.addSurveyButton);
            this.pozGroupBox.Panel.Controls.Add(this.envCareCheckBox);
            this.pozGroupBox.Panel.Controls.Add(this.surveysDataGridView);
            this.pozGroupBox.Panel.Controls.Add(this.defaultLabel10);
            this.pozGroupBox.Panel.Controls.Add(this.defaultLabel9);
            this.pozGroupBox.Panel.Controls.Add(this.spoTODateTimePicker);
            this.pozGroupBox.Panel.Controls.Add(this.envClassifiedCheckBox);
            this.pozGroupBox.Panel.Controls.Add(this.defaultLabel8);
            this.pozGroupBox.Size = new System.Drawing.Size(794, 138);
            this.pozGroupBox.TabIndex = 36;
            this.pozGroupBox.Values.Heading = "Dane POZ";
            // 
            // barthelNumericUpDown
            // 
            this.barthelNumericUpDown.AlwaysActive = false;
            this.barthelNumericUpDown.Enabled = false;
            this.barthelNumericUpDown.IsRequired = false;
            this.barthelNumericUpDown.Location = new System.Drawing.Point(243, 27);
            this.barthelNumericUpDown.Name = "barthelNumericUpDown";
            this.barthelNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.barthelNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.barthelNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.barthelNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.barthelNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.barthelNumericUpDown.StateCommon.Border.Rounding = 2;
            this.barthelNumericUpDown.StateCommon.Border.Width = 1;
            this.barthelNumericUpDown.TabIndex = 2;
            this.barthelNumericUpDown.ValueChanged += new System.EventHandler(this.barthelNumericUpDown_ValueChanged);
            // 
            // fillBarthelButton
            // 
            this.fillBarthelButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.fillBarthelButton.ControlCode = null;
            this.fillBarthelButton.Enabled = false;
            this.fillBarthelButton.Location = new System.Drawing.Point(290, 28);
            this.fillBarthelButton.Name = "fillBarthelButton";
            this.fillBarthelButton.Size = new System.Drawing.Size(20, 25);
            this.fillBarthelButton.TabIndex = 10;
            this.fillBarthelButton.Values.Text = "...";
            this.fillBarthelButton.Click += new System.EventHandler(this.fillBarthelButton_Click);
            // 
            // addSurveyButton
            // 
            this.addSurveyButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.addSurveyButton.ControlCode = null;
            this.addSurveyButton.Location = new System.Drawing.Point(742, 5);
            this.addSurveyButton.Name = "addSurveyButton";
            this.addSurveyButton.Size = new System.Drawing.Size(25, 25);
            this.addSurveyButton.TabIndex = 9;
            this.addSurveyButton.Values.Text = "";
            this.addSurveyButton.Click += new System.EventHandler(this.addSurveyButton_Click);
            // 
            // envCareCheckBox
            // 
            this.envCareCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.envCareCheckBox.Location = new System.Drawing.Point(11, 3);
            this.envCareCheckBox.Name = "envCareCheckBox";
            this.envCareCheckBox.Size = new System.Drawing.Size(156, 26);
            this.envCareCheckBox.TabIndex = 8;
            this.envCareCheckBox.Values.Text = "Opieka środowiskowa:";
            this.envCareCheckBox.CheckedChanged += new System.EventHandler(this.envCareCheckBox_CheckedChanged);
            // 
            // surveysDataGridView
            // 
            this.surveysDataGridView.AllowUserToAddRows = false;
            this.surveysDataGridView.AllowUserToDeleteRows = false;
            this.surveysDataGridView.AllowUserToOrderColumns = true;
            this.surveysDataGridView.AllowUserToResizeRows = false;
            this.surveysDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.surveysDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sCodeColumn,
            this.sNameColumn,
            this.sTypeColumn});
            this.surveysDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.surveysDataGridView.Location = new System.Drawing.Point(359, 31);
            this.surveysDataGridView.Name = "surveysDataGridView";
            this.surveysDataGridView.ReadOnly = true;
            this.surveysDataGridView.RowHeadersVisible = false;
            this.surveysDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.surveysDataGridView.Size = new System.Drawing.Size(408, 73);
            this.surveysDataGridView.TabIndex = 7;
            // 
            // sCodeColumn
            // 
            this.sCodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sCodeColumn.DataPropertyName = "Code";
            this.sCodeColumn.HeaderText = "Kod";
            this.sCodeColumn.Name = "sCodeColumn";
            this.sCodeColumn.ReadOnly = true;
            this.sCodeColumn.Width = 80;
            // 
            // sNameColumn
            // 
            this.sNameColumn.DataPropertyName = "Name";
            this.sNameColumn.HeaderText = "Nazwa";
            this.sNameColumn.Name = "sNameColumn";
            this.sNameColumn.ReadOnly = true;
            // 
            // sTypeColumn
            // 
            this.sTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sTypeColumn.DataPropertyName = "TypeText";
            this.sTypeColumn.HeaderText = "Typ";
            this.sTypeColumn.Name = "sTypeColumn";
            this.sTypeColumn.ReadOnly = true;
            this.sTypeColumn.Width = 80;
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.defaultLabel10.Location = new System.Drawing.Point(359, 5);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(285, 26);
            this.defaultLabel10.TabIndex = 6;
            this.defaultLabel10.Values.Text = "Efekty udziału w programach profilaktycznych:";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(8, 86);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(148, 20);
            this.defaultLabel9.TabIndex = 5;
            this.defaultLabel9.Values.Text = "Pacjent objęty opieką do:";
            // 
            // spoTODateTimePicker
            // 
            this.spoTODateTimePicker.AlwaysActive = false;
            this.spoTODateTimePicker.CalendarTodayDate = new System.DateTime(2012, 9, 8, 16, 52, 40, 486);
            this.spoTODateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.spoTODateTimePicker.ControlCode = null;
            this.spoTODateTimePicker.Enabled = false;
            this.spoTODateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.spoTODateTimePicker.IsRequired = false;
            this.spoTODateTimePicker.Location = new System.Drawing.Point(190, 83);
            this.spoTODateTimePicker.Name = "spoTODateTimePicker";
            this.spoTODateTimePicker.Size = new System.Drawing.Size(103, 23);
            this.spoTODateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.spoTODateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.spoTODateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.spoTODateTimePicker.StateCommon.Border.Rounding = 2;
            this.spoTODateTimePicker.StateCommon.Border.Width = 1;
            this.spoTODateTimePicker.TabIndex = 4;
            this.spoTODateTimePicker.ValueNullable = new System.DateTime(2012, 9, 8, 17, 21, 4, 885);
            this.spoTODateTimePicker.ValueChanged += new System.EventHandler(this.spoTODateTimePicker_ValueChanged);
            // 
            // envClassifiedCheckBox
            // 
            this.envClassifiedCheckBox.Enabled = false;
            this.envClassifiedCheckBox.Location = new System.Drawing.Point(11, 57);
            this.envClassifiedCheckBox.Name = "envClassifiedCheckBox";
            this.envClassifiedCheckBox.Size = new System.Drawing.Size(290, 20);
            this.envClassifiedCheckBox.TabIndex = 3;
            this.envClassifiedCheckBox.Values.Text = "Zakwalifikowany do objęcia opeką środowiskową";
            this.envClassifiedCheckBox.CheckedChanged += new System.EventHandler(this.envClassifiedCheckBox_CheckedChanged);
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(8, 31);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(227, 20);
            this.defaultLabel8.TabIndex = 1;
            this.defaultLabel8.Values.Text = "Wynik wg zmodyfikowanej skali Barthel:";
            // 
            // AddPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 586);
            this.Name = "AddPosition";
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
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diloPanel)).EndInit();
            this.diloPanel.ResumeLayout(false);
            this.diloPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diloNumberPanel)).EndInit();
            this.diloNumberPanel.ResumeLayout(false);
            this.diloNumberPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.correctingRatioComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settlementTypesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientEntitlementsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozGroupBox.Panel)).EndInit();
            this.pozGroupBox.Panel.ResumeLayout(false);
            this.pozGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pozGroupBox)).EndInit();
            this.pozGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.surveysDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultDataGridView itemsDataGridView;
        private System.Windows.Forms.DataGridViewImageColumn validationColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssName;
        private System.Windows.Forms.DataGridViewTextBoxColumn puCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn puName;
        private System.Windows.Forms.DataGridViewTextBoxColumn puPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn puWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn pPrice;
        private System.Windows.Forms.DataGridViewImageColumn infoColumn;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultTextBox searchTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultCheckBox showAllCheckBox;
        private renneMex.Controls.Controls.DefaultComboBox patientEntitlementsComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultLabel sumLabel;
        private renneMex.Controls.Controls.DefaultLabel pointsLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultComboBox settlementTypesComboBox;
        private renneMex.Controls.Controls.DefaultNumericUpDown multiplicityNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox pozGroupBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultDateTimePicker spoTODateTimePicker;
        private renneMex.Controls.Controls.DefaultCheckBox envClassifiedCheckBox;
        private renneMex.Controls.Controls.DefaultNumericUpDown barthelNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultDataGridView surveysDataGridView;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private renneMex.Controls.Controls.DefaultCheckBox envCareCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sTypeColumn;
        private renneMex.Controls.Controls.DefaultButton addSurveyButton;
        private renneMex.Controls.Controls.DefaultButton fillBarthelButton;
        private renneMex.Controls.Controls.DefaultCheckBox punctualityCheckBox;
        private renneMex.Controls.Controls.DefaultPanel diloPanel;
        private renneMex.Controls.Controls.DefaultCheckBox diloCheckBox;
        private renneMex.Controls.Controls.DefaultPanel diloNumberPanel;
        private renneMex.Controls.Controls.DefaultLabel diloLabel;
        private renneMex.Controls.Controls.DefaultTextBox diloTextBox;
        private renneMex.Controls.Controls.DefaultLabel correctingRatioLabel;
        private renneMex.Controls.Controls.DefaultComboBox correctingRatioComboBox;
    }
}
