namespace GabinetModule.UI.Dialogs.Schedule
{
    partial class ScheduleSearchDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleSearchDialog));
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbQueues3 = new renneMex.Controls.Controls.DefaultLabel();
            this.lbQueues2 = new renneMex.Controls.Controls.DefaultLabel();
            this.btNextStable = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btUrgent = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.staffCellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.selectedDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.lbPatientName = new renneMex.Controls.Controls.DefaultLabel();
            this.lbQueues = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.nextDayButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.previousDayButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cellsComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.searchPatientControl1 = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
            this.staffcellsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cellsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffcellsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(236, 20);
            this.addInfLabel.Values.Text = "Znajdź wolny termin i zarejestruj pacjenta";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(91, 26);
            this.titleLabel.Values.Text = "Umów wizytę";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(803, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, -12);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(775, -12);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroup1);
            this.kryptonSplitContainer2.Panel2Collapsed = true;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(875, 499);
            this.kryptonSplitContainer2.SplitterDistance = 455;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(875, 561);
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new System.Drawing.Point(3, 3);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(53, 20);
            kryptonLabel1.TabIndex = 3;
            kryptonLabel1.Values.Text = "Pacjent:";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new System.Drawing.Point(4, 88);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(39, 20);
            kryptonLabel2.TabIndex = 8;
            kryptonLabel2.Values.Text = "Data:";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new System.Drawing.Point(4, 61);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(48, 20);
            kryptonLabel3.TabIndex = 30;
            kryptonLabel3.Values.Text = "Lekarz:";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new System.Drawing.Point(3, 33);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new System.Drawing.Size(62, 20);
            kryptonLabel4.TabIndex = 28;
            kryptonLabel4.Values.Text = "Komórka:";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonPanel4);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonPanel5);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonPanel2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonPanel1);
            this.kryptonGroup1.Size = new System.Drawing.Size(540, 458);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottom;
            this.kryptonGroup1.TabIndex = 13;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 177);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.kryptonPanel4.Size = new System.Drawing.Size(540, 244);
            this.kryptonPanel4.TabIndex = 37;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonDataGridView1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(540, 244);
            this.kryptonHeaderGroup1.TabIndex = 17;
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "kliknij przycisk obok wybranego terminu aby zarejestrować wizytę";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Wolne terminy\r\n";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // kryptonDataGridView1
            // 
            this.kryptonDataGridView1.AllowUserToAddRows = false;
            this.kryptonDataGridView1.AllowUserToDeleteRows = false;
            this.kryptonDataGridView1.AllowUserToOrderColumns = true;
            this.kryptonDataGridView1.AllowUserToResizeRows = false;
            this.kryptonDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kryptonDataGridView1.ColumnHeadersVisible = false;
            this.kryptonDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column2});
            this.kryptonDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.kryptonDataGridView1.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.kryptonDataGridView1.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.kryptonDataGridView1.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.kryptonDataGridView1.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.kryptonDataGridView1.HideOuterBorders = true;
            this.kryptonDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.kryptonDataGridView1.Name = "kryptonDataGridView1";
            this.kryptonDataGridView1.ReadOnly = true;
            this.kryptonDataGridView1.RowHeadersVisible = false;
            this.kryptonDataGridView1.RowTemplate.Height = 28;
            this.kryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kryptonDataGridView1.Size = new System.Drawing.Size(538, 221);
            this.kryptonDataGridView1.TabIndex = 1;
            this.kryptonDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.termsDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.FillWeight = 73.60406F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Termin";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 71.39594F;
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.defaultButton1);
            this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel5.Location = new System.Drawing.Point(0, 421);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.kryptonPanel5.Size = new System.Drawing.Size(540, 35);
            this.kryptonPanel5.TabIndex = 38;
            // 
            // defaultButton1
            // 
            this.defaultButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(6, 3);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(191, 29);
            this.defaultButton1.TabIndex = 22;
            this.defaultButton1.Values.Text = "Zarejestruj wizytę poza kolejką";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.lbQueues3);
            this.kryptonPanel2.Controls.Add(this.lbQueues2);
            this.kryptonPanel2.Controls.Add(this.btNextStable);
            this.kryptonPanel2.Controls.Add(this.btUrgent);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 145);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.kryptonPanel2.Size = new System.Drawing.Size(540, 32);
            this.kryptonPanel2.TabIndex = 36;
            // 
            // lbQueues3
            // 
            this.lbQueues3.ControlCode = null;
            this.lbQueues3.Location = new System.Drawing.Point(176, 6);
            this.lbQueues3.Name = "lbQueues3";
            this.lbQueues3.Size = new System.Drawing.Size(6, 2);
            this.lbQueues3.TabIndex = 34;
            this.lbQueues3.Values.Text = "";
            // 
            // lbQueues2
            // 
            this.lbQueues2.ControlCode = null;
            this.lbQueues2.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)6;
            this.lbQueues2.Location = new System.Drawing.Point(3, 4);
            this.lbQueues2.Name = "lbQueues2";
            this.lbQueues2.Size = new System.Drawing.Size(146, 26);
            this.lbQueues2.TabIndex = 27;
            this.lbQueues2.Values.Text = "Listy oczekujących NFZ";
            // 
            // btNextStable
            // 
            this.btNextStable.Location = new System.Drawing.Point(176, 4);
            this.btNextStable.Name = "btNextStable";
            this.btNextStable.Size = new System.Drawing.Size(155, 24);
            this.btNextStable.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btNextStable.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btNextStable.TabIndex = 25;
            this.btNextStable.Values.Image = ((System.Drawing.Image)(resources.GetObject("btNextStable.Values.Image")));
            this.btNextStable.Values.Text = "Przypadek stabilny";
            this.btNextStable.Click += new System.EventHandler(this.btNextStable_Click);
            // 
            // btUrgent
            // 
            this.btUrgent.Location = new System.Drawing.Point(337, 4);
            this.btUrgent.Name = "btUrgent";
            this.btUrgent.Size = new System.Drawing.Size(155, 24);
            this.btUrgent.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btUrgent.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btUrgent.TabIndex = 26;
            this.btUrgent.Values.Image = ((System.Drawing.Image)(resources.GetObject("btUrgent.Values.Image")));
            this.btUrgent.Values.Text = "Przypadek pilny";
            this.btUrgent.Click += new System.EventHandler(this.btUrgent_Click);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(kryptonLabel1);
            this.kryptonPanel1.Controls.Add(kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.staffCellsComboBox);
            this.kryptonPanel1.Controls.Add(this.selectedDateTimePicker);
            this.kryptonPanel1.Controls.Add(this.lbPatientName);
            this.kryptonPanel1.Controls.Add(this.lbQueues);
            this.kryptonPanel1.Controls.Add(this.defaultLabel1);
            this.kryptonPanel1.Controls.Add(kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.nextDayButton);
            this.kryptonPanel1.Controls.Add(kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.previousDayButton);
            this.kryptonPanel1.Controls.Add(this.cellsComboBox);
            this.kryptonPanel1.Controls.Add(this.searchPatientControl1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.kryptonPanel1.Size = new System.Drawing.Size(540, 145);
            this.kryptonPanel1.TabIndex = 35;
            // 
            // staffCellsComboBox
            // 
            this.staffCellsComboBox.AllowNull = true;
            this.staffCellsComboBox.AllowTextEditing = false;
            this.staffCellsComboBox.AlwaysActive = false;
            this.staffCellsComboBox.ControlCode = null;
            this.staffCellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staffCellsComboBox.DropDownWidth = 189;
            this.staffCellsComboBox.IsRequired = false;
            this.staffCellsComboBox.Location = new System.Drawing.Point(175, 58);
            this.staffCellsComboBox.Name = "staffCellsComboBox";
            this.staffCellsComboBox.ShowClearButton = true;
            this.staffCellsComboBox.Size = new System.Drawing.Size(397, 23);
            this.staffCellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.staffCellsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.staffCellsComboBox.TabIndex = 33;
            this.staffCellsComboBox.ToolTip = "";
            this.staffCellsComboBox.SelectedIndexChanged += new System.EventHandler(this.defaultComboBox1_SelectedIndexChanged);
            // 
            // selectedDateTimePicker
            // 
            this.selectedDateTimePicker.AlwaysActive = false;
            this.selectedDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 11, 29, 11, 58, 14, 851);
            this.selectedDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.selectedDateTimePicker.ControlCode = null;
            this.selectedDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.selectedDateTimePicker.IsRequired = false;
            this.selectedDateTimePicker.Location = new System.Drawing.Point(175, 87);
            this.selectedDateTimePicker.Name = "selectedDateTimePicker";
            this.selectedDateTimePicker.Size = new System.Drawing.Size(111, 23);
            this.selectedDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.selectedDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.selectedDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.selectedDateTimePicker.StateCommon.Border.Rounding = 2;
            this.selectedDateTimePicker.StateCommon.Border.Width = 1;
            this.selectedDateTimePicker.TabIndex = 14;
            this.selectedDateTimePicker.ValueNullable = new System.DateTime(2010, 4, 26, 10, 41, 6, 826);
            this.selectedDateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // lbPatientName
            // 
            this.lbPatientName.ControlCode = null;
            this.lbPatientName.Location = new System.Drawing.Point(173, 4);
            this.lbPatientName.Name = "lbPatientName";
            this.lbPatientName.Size = new System.Drawing.Size(84, 20);
            this.lbPatientName.TabIndex = 32;
            this.lbPatientName.Values.Text = "defaultLabel2";
            // 
            // lbQueues
            // 
            this.lbQueues.ControlCode = null;
            this.lbQueues.Location = new System.Drawing.Point(292, 88);
            this.lbQueues.Name = "lbQueues";
            this.lbQueues.Size = new System.Drawing.Size(280, 20);
            this.lbQueues.TabIndex = 24;
            this.lbQueues.Values.Text = "Wolnych terminów dla przypadków stabilnych: 10";
            this.lbQueues.Visible = false;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(5, 115);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(84, 20);
            this.defaultLabel1.TabIndex = 21;
            this.defaultLabel1.Values.Text = "Wolny termin";
            // 
            // nextDayButton
            // 
            this.nextDayButton.Location = new System.Drawing.Point(337, 115);
            this.nextDayButton.Name = "nextDayButton";
            this.nextDayButton.Size = new System.Drawing.Size(155, 24);
            this.nextDayButton.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.nextDayButton.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.nextDayButton.TabIndex = 20;
            this.nextDayButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("nextDayButton.Values.Image")));
            this.nextDayButton.Values.Text = "Następny";
            this.nextDayButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // previousDayButton
            // 
            this.previousDayButton.Location = new System.Drawing.Point(176, 115);
            this.previousDayButton.Name = "previousDayButton";
            this.previousDayButton.Size = new System.Drawing.Size(155, 24);
            this.previousDayButton.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.previousDayButton.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.previousDayButton.TabIndex = 19;
            this.previousDayButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("previousDayButton.Values.Image")));
            this.previousDayButton.Values.Text = "Poprzedni";
            this.previousDayButton.Click += new System.EventHandler(this.previousDayButton_Click);
            // 
            // cellsComboBox
            // 
            this.cellsComboBox.DisplayMember = "Name";
            this.cellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cellsComboBox.DropDownWidth = 175;
            this.cellsComboBox.Location = new System.Drawing.Point(175, 32);
            this.cellsComboBox.Name = "cellsComboBox";
            this.cellsComboBox.Size = new System.Drawing.Size(397, 21);
            this.cellsComboBox.TabIndex = 29;
            this.cellsComboBox.ValueMember = "CellID";
            this.cellsComboBox.SelectedIndexChanged += new System.EventHandler(this.cellsComboBox_SelectedIndexChanged);
            // 
            // searchPatientControl1
            // 
            this.searchPatientControl1.AlwaysActive = false;
            this.searchPatientControl1.Data = null;
            this.searchPatientControl1.DisplayMember = "FirstLastName";
            this.searchPatientControl1.DropDownWidth = 318;
            this.searchPatientControl1.IsRequired = false;
            this.searchPatientControl1.Location = new System.Drawing.Point(175, 4);
            this.searchPatientControl1.Name = "searchPatientControl1";
            this.searchPatientControl1.SelectedPatient = null;
            this.searchPatientControl1.SelectedPatientID = -1;
            this.searchPatientControl1.ShowClearButton = true;
            this.searchPatientControl1.Size = new System.Drawing.Size(397, 23);
            this.searchPatientControl1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.searchPatientControl1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.searchPatientControl1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.searchPatientControl1.StateCommon.ComboBox.Border.Rounding = 2;
            this.searchPatientControl1.StateCommon.ComboBox.Border.Width = 1;
            this.searchPatientControl1.TabIndex = 13;
            // 
            // staffcellsBindingSource
            // 
            this.staffcellsBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Staff.StaffCell);
            // 
            // cellsBindingSource
            // 
            this.cellsBindingSource.DataSource = typeof(GabinetDAO.UIObjects.UnitData.Cell);
            // 
            // ScheduleSearchDialog
            // 
            this.AdditionalInformations = "Znajdź wolny termin i zarejestruj pacjenta";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(875, 561);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.MinimumSize = new System.Drawing.Size(527, 574);
            this.Name = "ScheduleSearchDialog";
            this.Title = "Umów wizytę";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScheduleSearchDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffcellsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox searchPatientControl1;
        private renneMex.Controls.Controls.DefaultDateTimePicker selectedDateTimePicker;
        private System.Windows.Forms.BindingSource staffcellsBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton nextDayButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton previousDayButton;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel lbQueues;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btUrgent;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btNextStable;
        private renneMex.Controls.Controls.DefaultLabel lbQueues2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cellsComboBox;
        private System.Windows.Forms.BindingSource cellsBindingSource;
        private renneMex.Controls.Controls.DefaultLabel lbPatientName;
        private renneMex.Controls.Controls.DefaultDataGridView kryptonDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn Column2;
        private renneMex.Controls.Controls.DefaultComboBox staffCellsComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultLabel lbQueues3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
    }
}
