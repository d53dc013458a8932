namespace GabinetPrints.Forms
{
    partial class ZusZla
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZusZla));
            this.mustLieRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.affinityLevelComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.workPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.workNipLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.workNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.workPlacesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nipColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.canWalkRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.chargeDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.codeECheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.addInfCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.codeDCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.insuranceInComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.codeCCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.codeBCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.codeACheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.daysNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.hospitalDaysNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.toDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.icdsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox3 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultTextBox2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.serieTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultTextBox1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.affinityLevelComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workPanel)).BeginInit();
            this.workPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workPlacesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceInComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icdsComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // mustLieRadioButton
            // 
            this.mustLieRadioButton.Checked = true;
            this.mustLieRadioButton.Enabled = false;
            this.mustLieRadioButton.Location = new System.Drawing.Point(167, 86);
            this.mustLieRadioButton.Name = "mustLieRadioButton";
            this.mustLieRadioButton.Size = new System.Drawing.Size(121, 20);
            this.mustLieRadioButton.TabIndex = 33;
            this.mustLieRadioButton.Values.Text = "1 - powinien leżeć";
            // 
            // affinityLevelComboBox
            // 
            this.affinityLevelComboBox.AllowNull = true;
            this.affinityLevelComboBox.AllowTextEditing = false;
            this.affinityLevelComboBox.AlwaysActive = false;
            this.affinityLevelComboBox.ControlCode = null;
            this.affinityLevelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.affinityLevelComboBox.DropDownWidth = 212;
            this.affinityLevelComboBox.Enabled = false;
            this.affinityLevelComboBox.IsRequired = false;
            this.affinityLevelComboBox.Items.AddRange(new object[] {
            "dziecko - 1",
            "małżonek, rodzice, teściowie, dziadkowie, wnuki, rodzeństwo - 2",
            "inne osoby - 3"});
            this.affinityLevelComboBox.Location = new System.Drawing.Point(248, 135);
            this.affinityLevelComboBox.Name = "affinityLevelComboBox";
            this.affinityLevelComboBox.ShowClearButton = true;
            this.affinityLevelComboBox.Size = new System.Drawing.Size(178, 23);
            this.affinityLevelComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.affinityLevelComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.affinityLevelComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.affinityLevelComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.affinityLevelComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.affinityLevelComboBox.TabIndex = 38;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultPanel3);
            this.defaultPanel1.Controls.Add(this.defaultPanel2);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(759, 686);
            this.defaultPanel1.TabIndex = 29;
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.workPanel);
            this.defaultPanel3.Controls.Add(this.workPlacesDataGridView);
            this.defaultPanel3.Controls.Add(this.canWalkRadioButton);
            this.defaultPanel3.Controls.Add(this.mustLieRadioButton);
            this.defaultPanel3.Controls.Add(this.affinityLevelComboBox);
            this.defaultPanel3.Controls.Add(this.chargeDateTimePicker);
            this.defaultPanel3.Controls.Add(this.defaultLabel11);
            this.defaultPanel3.Controls.Add(this.defaultLabel6);
            this.defaultPanel3.Controls.Add(this.codeECheckBox);
            this.defaultPanel3.Controls.Add(this.addInfCheckBox);
            this.defaultPanel3.Controls.Add(this.codeDCheckBox);
            this.defaultPanel3.Controls.Add(this.insuranceInComboBox);
            this.defaultPanel3.Controls.Add(this.codeCCheckBox);
            this.defaultPanel3.Controls.Add(this.defaultLabel1);
            this.defaultPanel3.Controls.Add(this.codeBCheckBox);
            this.defaultPanel3.Controls.Add(this.defaultLabel8);
            this.defaultPanel3.Controls.Add(this.codeACheckBox);
            this.defaultPanel3.Controls.Add(this.defaultLabel9);
            this.defaultPanel3.Location = new System.Drawing.Point(13, 142);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(571, 365);
            this.defaultPanel3.TabIndex = 32;
            // 
            // workPanel
            // 
            this.workPanel.Controls.Add(this.workNipLabel);
            this.workPanel.Controls.Add(this.defaultLabel13);
            this.workPanel.Controls.Add(this.workNameLabel);
            this.workPanel.Controls.Add(this.defaultLabel7);
            this.workPanel.Location = new System.Drawing.Point(18, 191);
            this.workPanel.Name = "workPanel";
            this.workPanel.Size = new System.Drawing.Size(538, 136);
            this.workPanel.TabIndex = 46;
            this.workPanel.Visible = false;
            // 
            // workNipLabel
            // 
            this.workNipLabel.ControlCode = null;
            this.workNipLabel.Location = new System.Drawing.Point(119, 38);
            this.workNipLabel.Name = "workNipLabel";
            this.workNipLabel.Size = new System.Drawing.Size(31, 20);
            this.workNipLabel.TabIndex = 3;
            this.workNipLabel.Values.Text = "test";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(3, 38);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(101, 20);
            this.defaultLabel13.TabIndex = 2;
            this.defaultLabel13.Values.Text = "Nip pracodawcy:";
            // 
            // workNameLabel
            // 
            this.workNameLabel.ControlCode = null;
            this.workNameLabel.Location = new System.Drawing.Point(119, 12);
            this.workNameLabel.Name = "workNameLabel";
            this.workNameLabel.Size = new System.Drawing.Size(31, 20);
            this.workNameLabel.TabIndex = 1;
            this.workNameLabel.Values.Text = "test";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(3, 12);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(118, 20);
            this.defaultLabel7.TabIndex = 0;
            this.defaultLabel7.Values.Text = "Nazwa pracodawcy:";
            // 
            // workPlacesDataGridView
            // 
            this.workPlacesDataGridView.AllowUserToAddRows = false;
            this.workPlacesDataGridView.AllowUserToDeleteRows = false;
            this.workPlacesDataGridView.AllowUserToOrderColumns = true;
            this.workPlacesDataGridView.AllowUserToResizeRows = false;
            this.workPlacesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.workPlacesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.nipColumn,
            this.addressColumn,
            this.printColumn});
            this.workPlacesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.workPlacesDataGridView.Enabled = false;
            this.workPlacesDataGridView.Location = new System.Drawing.Point(18, 190);
            this.workPlacesDataGridView.Name = "workPlacesDataGridView";
            this.workPlacesDataGridView.ReadOnly = true;
            this.workPlacesDataGridView.RowHeadersVisible = false;
            this.workPlacesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.workPlacesDataGridView.Size = new System.Drawing.Size(538, 150);
            this.workPlacesDataGridView.TabIndex = 45;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "WorkPlace";
            this.nameColumn.FillWeight = 92.7242F;
            this.nameColumn.HeaderText = "Nazwa";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // nipColumn
            // 
            this.nipColumn.DataPropertyName = "WorkNip";
            this.nipColumn.FillWeight = 92.7242F;
            this.nipColumn.HeaderText = "NIP";
            this.nipColumn.Name = "nipColumn";
            this.nipColumn.ReadOnly = true;
            // 
            // addressColumn
            // 
            this.addressColumn.DataPropertyName = "WorkAddress";
            this.addressColumn.FillWeight = 92.7242F;
            this.addressColumn.HeaderText = "Adres";
            this.addressColumn.Name = "addressColumn";
            this.addressColumn.ReadOnly = true;
            // 
            // printColumn
            // 
            this.printColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = false;
            this.printColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.printColumn.FalseValue = null;
            this.printColumn.FillWeight = 121.8274F;
            this.printColumn.HeaderText = "Drukuj";
            this.printColumn.IndeterminateValue = null;
            this.printColumn.Name = "printColumn";
            this.printColumn.ReadOnly = true;
            this.printColumn.TrueValue = null;
            this.printColumn.Width = 60;
            // 
            // canWalkRadioButton
            // 
            this.canWalkRadioButton.Enabled = false;
            this.canWalkRadioButton.Location = new System.Drawing.Point(294, 86);
            this.canWalkRadioButton.Name = "canWalkRadioButton";
            this.canWalkRadioButton.Size = new System.Drawing.Size(116, 20);
            this.canWalkRadioButton.TabIndex = 34;
            this.canWalkRadioButton.Values.Text = "2 - może chodzić";
            // 
            // chargeDateTimePicker
            // 
            this.chargeDateTimePicker.AlwaysActive = false;
            this.chargeDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 8, 18, 16, 24, 7, 830);
            this.chargeDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.chargeDateTimePicker.Checked = false;
            this.chargeDateTimePicker.ControlCode = null;
            this.chargeDateTimePicker.Enabled = false;
            this.chargeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.chargeDateTimePicker.IsRequired = false;
            this.chargeDateTimePicker.Location = new System.Drawing.Point(276, 164);
            this.chargeDateTimePicker.Name = "chargeDateTimePicker";
            this.chargeDateTimePicker.ShowCheckBox = true;
            this.chargeDateTimePicker.Size = new System.Drawing.Size(215, 23);
            this.chargeDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.chargeDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.chargeDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.chargeDateTimePicker.StateCommon.Border.Rounding = 2;
            this.chargeDateTimePicker.StateCommon.Border.Width = 1;
            this.chargeDateTimePicker.TabIndex = 37;
            this.chargeDateTimePicker.ValueNullable = resources.GetObject("chargeDateTimePicker.ValueNullable");
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(21, 138);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(221, 20);
            this.defaultLabel11.TabIndex = 39;
            this.defaultLabel11.Values.Text = "Kod pokrewieństwa osoby pod opieką:";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(21, 164);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(268, 20);
            this.defaultLabel6.TabIndex = 36;
            this.defaultLabel6.Values.Text = "Data urodzenia osoby pozostającej pod opieką:";
            // 
            // codeECheckBox
            // 
            this.codeECheckBox.Enabled = false;
            this.codeECheckBox.Location = new System.Drawing.Point(313, 112);
            this.codeECheckBox.Name = "codeECheckBox";
            this.codeECheckBox.Size = new System.Drawing.Size(30, 20);
            this.codeECheckBox.TabIndex = 44;
            this.toolTip1.SetToolTip(this.codeECheckBox, resources.GetString("codeECheckBox.ToolTip"));
            this.codeECheckBox.Values.Text = "E";
            // 
            // addInfCheckBox
            // 
            this.addInfCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.addInfCheckBox.Location = new System.Drawing.Point(18, 16);
            this.addInfCheckBox.Name = "addInfCheckBox";
            this.addInfCheckBox.Size = new System.Drawing.Size(378, 29);
            this.addInfCheckBox.TabIndex = 30;
            this.addInfCheckBox.Values.Text = "Dane niezbędne do druku zaświadczenia";
            this.addInfCheckBox.CheckedChanged += new System.EventHandler(this.addInfCheckBox_CheckedChanged);
            // 
            // codeDCheckBox
            // 
            this.codeDCheckBox.Enabled = false;
            this.codeDCheckBox.Location = new System.Drawing.Point(276, 112);
            this.codeDCheckBox.Name = "codeDCheckBox";
            this.codeDCheckBox.Size = new System.Drawing.Size(32, 20);
            this.codeDCheckBox.TabIndex = 43;
            this.toolTip1.SetToolTip(this.codeDCheckBox, "oznacza niezdolność do pracy spowodowaną gruźlicą");
            this.codeDCheckBox.Values.Text = "D";
            // 
            // insuranceInComboBox
            // 
            this.insuranceInComboBox.AllowNull = false;
            this.insuranceInComboBox.AllowTextEditing = false;
            this.insuranceInComboBox.AlwaysActive = false;
            this.insuranceInComboBox.ControlCode = null;
            this.insuranceInComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.insuranceInComboBox.DropDownWidth = 214;
            this.insuranceInComboBox.Enabled = false;
            this.insuranceInComboBox.IsRequired = true;
            this.insuranceInComboBox.Items.AddRange(new object[] {
            "ZUS - 1",
            "KRUS - 2",
            "inny - 3"});
            this.insuranceInComboBox.Location = new System.Drawing.Point(167, 55);
            this.insuranceInComboBox.Name = "insuranceInComboBox";
            this.insuranceInComboBox.ShowClearButton = false;
            this.insuranceInComboBox.Size = new System.Drawing.Size(215, 25);
            this.insuranceInComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.insuranceInComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.insuranceInComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.insuranceInComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.insuranceInComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.insuranceInComboBox.TabIndex = 31;
            // 
            // codeCCheckBox
            // 
            this.codeCCheckBox.Enabled = false;
            this.codeCCheckBox.Location = new System.Drawing.Point(239, 112);
            this.codeCCheckBox.Name = "codeCCheckBox";
            this.codeCCheckBox.Size = new System.Drawing.Size(31, 20);
            this.codeCCheckBox.TabIndex = 42;
            this.toolTip1.SetToolTip(this.codeCCheckBox, "oznacza niezdolność do pracy spowodowaną nadużyciem alkoholu");
            this.codeCCheckBox.Values.Text = "C";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(21, 60);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(146, 20);
            this.defaultLabel1.TabIndex = 29;
            this.defaultLabel1.Values.Text = "Pacjent ubezpieczony w :";
            // 
            // codeBCheckBox
            // 
            this.codeBCheckBox.Enabled = false;
            this.codeBCheckBox.Location = new System.Drawing.Point(202, 112);
            this.codeBCheckBox.Name = "codeBCheckBox";
            this.codeBCheckBox.Size = new System.Drawing.Size(31, 20);
            this.codeBCheckBox.TabIndex = 41;
            this.toolTip1.SetToolTip(this.codeBCheckBox, "oznacza niezdolność do pracy przypadającą w okresie ciąży");
            this.codeBCheckBox.Values.Text = "B";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(21, 86);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(121, 20);
            this.defaultLabel8.TabIndex = 32;
            this.defaultLabel8.Values.Text = "Wskazania lekarskie:";
            // 
            // codeACheckBox
            // 
            this.codeACheckBox.Enabled = false;
            this.codeACheckBox.Location = new System.Drawing.Point(165, 112);
            this.codeACheckBox.Name = "codeACheckBox";
            this.codeACheckBox.Size = new System.Drawing.Size(31, 20);
            this.codeACheckBox.TabIndex = 40;
            this.toolTip1.SetToolTip(this.codeACheckBox, "oznacza niezdolność do pracy powstałą po przerwie nieprzekraczającej 60 dni – spowodowaną tą samą chorobą, która była przyczyną niezdolności do pracy przed przerwą ");
            this.codeACheckBox.Values.Text = "A";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(21, 112);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(48, 20);
            this.defaultLabel9.TabIndex = 35;
            this.defaultLabel9.Values.Text = "Kod(y):";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultLabel5);
            this.defaultPanel2.Controls.Add(this.kryptonLabel1);
            this.defaultPanel2.Controls.Add(this.fromDateTimePicker);
            this.defaultPanel2.Controls.Add(this.defaultLabel2);
            this.defaultPanel2.Controls.Add(this.daysNumericUpDown);
            this.defaultPanel2.Controls.Add(this.defaultLabel4);
            this.defaultPanel2.Controls.Add(this.hospitalDaysNumericUpDown);
            this.defaultPanel2.Controls.Add(this.defaultLabel3);
            this.defaultPanel2.Controls.Add(this.toDateTimePicker);
            this.defaultPanel2.Controls.Add(this.icdsComboBox);
            this.defaultPanel2.Controls.Add(this.defaultLabel10);
            this.defaultPanel2.Location = new System.Drawing.Point(13, 3);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(571, 133);
            this.defaultPanel2.TabIndex = 31;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(18, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(257, 29);
            this.kryptonLabel1.TabIndex = 21;
            this.kryptonLabel1.Values.Text = "Okres niezdolności do pracy";
            // 
            // fromDateTimePicker
            // 
            this.fromDateTimePicker.AlwaysActive = false;
            this.fromDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 8, 18, 16, 24, 7, 934);
            this.fromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.fromDateTimePicker.ControlCode = null;
            this.fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateTimePicker.IsRequired = false;
            this.fromDateTimePicker.Location = new System.Drawing.Point(46, 67);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new System.Drawing.Size(105, 23);
            this.fromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fromDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fromDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.fromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.fromDateTimePicker.StateCommon.Border.Width = 1;
            this.fromDateTimePicker.TabIndex = 23;
            this.fromDateTimePicker.ValueNullable = new System.DateTime(2010, 8, 18, 16, 24, 7, 934);
            this.fromDateTimePicker.ValueChanged += new System.EventHandler(this.fromDateTimePicker_ValueChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(41, 41);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(106, 20);
            this.defaultLabel2.TabIndex = 22;
            this.defaultLabel2.Values.Text = "Data rozpoczęcia:";
            // 
            // daysNumericUpDown
            // 
            this.daysNumericUpDown.AlwaysActive = false;
            this.daysNumericUpDown.IsRequired = false;
            this.daysNumericUpDown.Location = new System.Drawing.Point(161, 66);
            this.daysNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.daysNumericUpDown.Name = "daysNumericUpDown";
            this.daysNumericUpDown.Size = new System.Drawing.Size(50, 24);
            this.daysNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.daysNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.daysNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.daysNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.daysNumericUpDown.StateCommon.Border.Rounding = 2;
            this.daysNumericUpDown.StateCommon.Border.Width = 1;
            this.daysNumericUpDown.TabIndex = 27;
            this.daysNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.daysNumericUpDown.ValueChanged += new System.EventHandler(this.daysNumericUpDown_ValueChanged);
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(156, 41);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel4.TabIndex = 26;
            this.defaultLabel4.Values.Text = "Liczba dni:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(220, 41);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(106, 20);
            this.defaultLabel5.TabIndex = 28;
            this.defaultLabel5.Values.Text = "W tym w szpitalu:";
            // 
            // hospitalDaysNumericUpDown
            // 
            this.hospitalDaysNumericUpDown.AlwaysActive = false;
            this.hospitalDaysNumericUpDown.IsRequired = false;
            this.hospitalDaysNumericUpDown.Location = new System.Drawing.Point(226, 67);
            this.hospitalDaysNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.hospitalDaysNumericUpDown.Name = "hospitalDaysNumericUpDown";
            this.hospitalDaysNumericUpDown.Size = new System.Drawing.Size(61, 24);
            this.hospitalDaysNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.hospitalDaysNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.hospitalDaysNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.hospitalDaysNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.hospitalDaysNumericUpDown.StateCommon.Border.Rounding = 2;
            this.hospitalDaysNumericUpDown.StateCommon.Border.Width = 1;
            this.hospitalDaysNumericUpDown.TabIndex = 29;
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(332, 41);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(28, 20);
            this.defaultLabel3.TabIndex = 24;
            this.defaultLabel3.Values.Text = "do:";
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.AlwaysActive = false;
            this.toDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 8, 18, 16, 24, 7, 995);
            this.toDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.toDateTimePicker.ControlCode = null;
            this.toDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDateTimePicker.IsRequired = false;
            this.toDateTimePicker.Location = new System.Drawing.Point(332, 67);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new System.Drawing.Size(103, 23);
            this.toDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.toDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.toDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.toDateTimePicker.StateCommon.Border.Rounding = 2;
            this.toDateTimePicker.StateCommon.Border.Width = 1;
            this.toDateTimePicker.TabIndex = 25;
            this.toDateTimePicker.ValueNullable = new System.DateTime(2010, 8, 18, 16, 24, 7, 995);
            this.toDateTimePicker.ValueChanged += new System.EventHandler(this.toDateTimePicker_ValueChanged);
            // 
            // icdsComboBox
            // 
            this.icdsComboBox.AllowNull = false;
            this.icdsComboBox.AllowTextEditing = false;
            this.icdsComboBox.AlwaysActive = false;
            this.icdsComboBox.ControlCode = null;
            this.icdsComboBox.DisplayMember = "Icd10CodeName";
            this.icdsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icdsComboBox.DropDownWidth = 214;
            this.icdsComboBox.IsRequired = true;
            this.icdsComboBox.Items.AddRange(new object[] {
            ""});
            this.icdsComboBox.Location = new System.Drawing.Point(176, 97);
            this.icdsComboBox.Name = "icdsComboBox";
            this.icdsComboBox.ShowClearButton = false;
            this.icdsComboBox.Size = new System.Drawing.Size(259, 25);
            this.icdsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.icdsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.icdsComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.icdsComboBox.TabIndex = 31;
            this.icdsComboBox.ValueMember = "Icd10Code";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(46, 102);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(124, 20);
            this.defaultLabel10.TabIndex = 30;
            this.defaultLabel10.Values.Text = "Rozpoznanie ICD-10:";
            // 
            // defaultTextBox3
            // 
            this.defaultTextBox3.AlwaysActive = false;
            this.defaultTextBox3.ControlCode = null;
            this.defaultTextBox3.IsRequired = false;
            this.defaultTextBox3.Location = new System.Drawing.Point(-8, -7);
            this.defaultTextBox3.Name = "defaultTextBox3";
            this.defaultTextBox3.Size = new System.Drawing.Size(100, 22);
            this.defaultTextBox3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox3.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox3.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox3.StateCommon.Border.Rounding = 2;
            this.defaultTextBox3.StateCommon.Border.Width = 1;
            this.defaultTextBox3.TabIndex = 33;
            this.defaultTextBox3.Text = "defaultTextBox3";
            this.defaultTextBox3.ToolTip = "";
            // 
            // defaultTextBox2
            // 
            this.defaultTextBox2.AlwaysActive = false;
            this.defaultTextBox2.ControlCode = null;
            this.defaultTextBox2.IsRequired = false;
            this.defaultTextBox2.Location = new System.Drawing.Point(498, 221);
            this.defaultTextBox2.Name = "defaultTextBox2";
            this.defaultTextBox2.Size = new System.Drawing.Size(100, 22);
            this.defaultTextBox2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox2.StateCommon.Border.Rounding = 2;
            this.defaultTextBox2.StateCommon.Border.Width = 1;
            this.defaultTextBox2.TabIndex = 32;
            this.defaultTextBox2.Text = "defaultTextBox2";
            this.defaultTextBox2.ToolTip = "";
            // 
            // serieTextBox
            // 
            this.serieTextBox.AlwaysActive = false;
            this.serieTextBox.ControlCode = null;
            this.serieTextBox.IsRequired = false;
            this.serieTextBox.Location = new System.Drawing.Point(164, 11);
            this.serieTextBox.MaxLength = 3;
            this.serieTextBox.Name = "serieTextBox";
            this.serieTextBox.Size = new System.Drawing.Size(215, 22);
            this.serieTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.serieTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.serieTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.serieTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.serieTextBox.StateCommon.Border.Rounding = 2;
            this.serieTextBox.StateCommon.Border.Width = 1;
            this.serieTextBox.TabIndex = 30;
            this.serieTextBox.ToolTip = "";
            // 
            // defaultTextBox1
            // 
            this.defaultTextBox1.AlwaysActive = false;
            this.defaultTextBox1.ControlCode = null;
            this.defaultTextBox1.IsRequired = false;
            this.defaultTextBox1.Location = new System.Drawing.Point(-8, -7);
            this.defaultTextBox1.Name = "defaultTextBox1";
            this.defaultTextBox1.Size = new System.Drawing.Size(100, 22);
            this.defaultTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultTextBox1.StateCommon.Border.Width = 1;
            this.defaultTextBox1.TabIndex = 31;
            this.defaultTextBox1.Text = "defaultTextBox1";
            this.defaultTextBox1.ToolTip = "";
            // 
            // ZusZla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.defaultTextBox3);
            this.Controls.Add(this.defaultTextBox2);
            this.Controls.Add(this.serieTextBox);
            this.Controls.Add(this.defaultTextBox1);
            this.Name = "ZusZla";
            this.Size = new System.Drawing.Size(759, 686);
            ((System.ComponentModel.ISupportInitialize)(this.affinityLevelComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workPanel)).EndInit();
            this.workPanel.ResumeLayout(false);
            this.workPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workPlacesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceInComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icdsComboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private renneMex.Controls.Controls.DefaultRadioButton mustLieRadioButton;
        private renneMex.Controls.Controls.DefaultComboBox affinityLevelComboBox;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultPanel workPanel;
        private renneMex.Controls.Controls.DefaultLabel workNipLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
        private renneMex.Controls.Controls.DefaultLabel workNameLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultDataGridView workPlacesDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nipColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn printColumn;
        private renneMex.Controls.Controls.DefaultRadioButton canWalkRadioButton;
        private renneMex.Controls.Controls.DefaultDateTimePicker chargeDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultCheckBox codeECheckBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox addInfCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox codeDCheckBox;
        private renneMex.Controls.Controls.DefaultComboBox insuranceInComboBox;
        private renneMex.Controls.Controls.DefaultCheckBox codeCCheckBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultCheckBox codeBCheckBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultCheckBox codeACheckBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultDateTimePicker fromDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultNumericUpDown daysNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultNumericUpDown hospitalDaysNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultDateTimePicker toDateTimePicker;
        private renneMex.Controls.Controls.DefaultComboBox icdsComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox3;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox2;
        private renneMex.Controls.Controls.DefaultTextBox serieTextBox;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox1;
    }
}
