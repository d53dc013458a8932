namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientBaseDataControl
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
            renneMex.Controls.Controls.DefaultLabel defaultLabel45;
            renneMex.Controls.Controls.DefaultLabel defaultLabel44;
            renneMex.Controls.Controls.DefaultLabel defaultLabel43;
            renneMex.Controls.Controls.DefaultLabel defaultLabel7;
            renneMex.Controls.Controls.DefaultLabel defaultLabel6;
            renneMex.Controls.Controls.DefaultLabel defaultLabel5;
            renneMex.Controls.Controls.DefaultLabel defaultLabel4;
            renneMex.Controls.Controls.DefaultLabel defaultLabel3;
            renneMex.Controls.Controls.DefaultLabel defaultLabel2;
            renneMex.Controls.Controls.DefaultLabel defaultLabel1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientBaseDataControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.infantCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.bloodGroupCombo = new GabinetModule.UI.Controls.DictionaryControls.BloodGroup();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.sexesComboBox = new GabinetModule.UI.Controls.DictionaryControls.SexesComboBox();
            this.activePatientCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.fatherNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.motherNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.patientIDTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.patientIDLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.motherSurnameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.peselTextBox = new GabinetModule.UI.Controls.ValidatingControls.PeselTextBox();
            this.surnameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.deathDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.birthPlaceTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.birthDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.basicNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.contactPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.entitlementsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.idPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.baseAddPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.prescDataPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            defaultLabel45 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel44 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel43 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bloodGroupCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sexesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicNavigator)).BeginInit();
            this.basicNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entitlementsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseAddPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescDataPage)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLabel45
            // 
            defaultLabel45.ControlCode = null;
            defaultLabel45.Location = new System.Drawing.Point(216, 107);
            defaultLabel45.Name = "defaultLabel45";
            defaultLabel45.Size = new System.Drawing.Size(62, 20);
            defaultLabel45.TabIndex = 21;
            defaultLabel45.Values.Text = "Imię ojca:";
            // 
            // defaultLabel44
            // 
            defaultLabel44.ControlCode = null;
            defaultLabel44.Location = new System.Drawing.Point(17, 107);
            defaultLabel44.Name = "defaultLabel44";
            defaultLabel44.Size = new System.Drawing.Size(70, 20);
            defaultLabel44.TabIndex = 19;
            defaultLabel44.Values.Text = "Imię matki:";
            // 
            // defaultLabel43
            // 
            defaultLabel43.ControlCode = null;
            defaultLabel43.Location = new System.Drawing.Point(17, 56);
            defaultLabel43.Name = "defaultLabel43";
            defaultLabel43.Size = new System.Drawing.Size(110, 20);
            defaultLabel43.TabIndex = 15;
            defaultLabel43.Values.Text = "Nazwisko rodowe:";
            // 
            // defaultLabel7
            // 
            defaultLabel7.ControlCode = null;
            defaultLabel7.Location = new System.Drawing.Point(449, 56);
            defaultLabel7.Name = "defaultLabel7";
            defaultLabel7.Size = new System.Drawing.Size(76, 20);
            defaultLabel7.TabIndex = 13;
            defaultLabel7.Values.Text = "Data zgonu:";
            // 
            // defaultLabel6
            // 
            defaultLabel6.ControlCode = null;
            defaultLabel6.Location = new System.Drawing.Point(321, 56);
            defaultLabel6.Name = "defaultLabel6";
            defaultLabel6.Size = new System.Drawing.Size(112, 20);
            defaultLabel6.TabIndex = 12;
            defaultLabel6.Values.Text = "Miejsce urodzenia:";
            // 
            // defaultLabel5
            // 
            defaultLabel5.ControlCode = null;
            defaultLabel5.Location = new System.Drawing.Point(176, 56);
            defaultLabel5.Name = "defaultLabel5";
            defaultLabel5.Size = new System.Drawing.Size(96, 20);
            defaultLabel5.TabIndex = 9;
            defaultLabel5.Values.Text = "Data urodzenia:";
            // 
            // defaultLabel4
            // 
            defaultLabel4.ControlCode = null;
            defaultLabel4.Location = new System.Drawing.Point(528, 10);
            defaultLabel4.Name = "defaultLabel4";
            defaultLabel4.Size = new System.Drawing.Size(41, 20);
            defaultLabel4.TabIndex = 7;
            defaultLabel4.Values.Text = "Pesel:";
            // 
            // defaultLabel3
            // 
            defaultLabel3.ControlCode = null;
            defaultLabel3.Location = new System.Drawing.Point(643, 10);
            defaultLabel3.Name = "defaultLabel3";
            defaultLabel3.Size = new System.Drawing.Size(36, 20);
            defaultLabel3.TabIndex = 4;
            defaultLabel3.Values.Text = "Płeć:";
            // 
            // defaultLabel2
            // 
            defaultLabel2.ControlCode = null;
            defaultLabel2.Location = new System.Drawing.Point(216, 10);
            defaultLabel2.Name = "defaultLabel2";
            defaultLabel2.Size = new System.Drawing.Size(65, 20);
            defaultLabel2.TabIndex = 2;
            defaultLabel2.Values.Text = "Nazwisko:";
            // 
            // defaultLabel1
            // 
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new System.Drawing.Point(17, 10);
            defaultLabel1.Name = "defaultLabel1";
            defaultLabel1.Size = new System.Drawing.Size(85, 20);
            defaultLabel1.TabIndex = 0;
            defaultLabel1.Values.Text = "Imię (Imiona):";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.defaultPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.basicNavigator, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(836, 495);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.AutoScroll = true;
            this.defaultPanel1.Controls.Add(this.infantCheckBox);
            this.defaultPanel1.Controls.Add(this.bloodGroupCombo);
            this.defaultPanel1.Controls.Add(this.defaultLabel13);
            this.defaultPanel1.Controls.Add(this.sexesComboBox);
            this.defaultPanel1.Controls.Add(this.activePatientCheckBox);
            this.defaultPanel1.Controls.Add(this.fatherNameTextBox);
            this.defaultPanel1.Controls.Add(defaultLabel45);
            this.defaultPanel1.Controls.Add(this.motherNameTextBox);
            this.defaultPanel1.Controls.Add(defaultLabel44);
            this.defaultPanel1.Controls.Add(this.patientIDTextBox);
            this.defaultPanel1.Controls.Add(this.patientIDLabel);
            this.defaultPanel1.Controls.Add(this.motherSurnameTextBox);
            this.defaultPanel1.Controls.Add(defaultLabel43);
            this.defaultPanel1.Controls.Add(this.peselTextBox);
            this.defaultPanel1.Controls.Add(this.surnameTextBox);
            this.defaultPanel1.Controls.Add(this.nameTextBox);
            this.defaultPanel1.Controls.Add(this.deathDateTimePicker);
            this.defaultPanel1.Controls.Add(defaultLabel7);
            this.defaultPanel1.Controls.Add(this.birthPlaceTextBox);
            this.defaultPanel1.Controls.Add(defaultLabel6);
            this.defaultPanel1.Controls.Add(this.birthDateTimePicker);
            this.defaultPanel1.Controls.Add(defaultLabel5);
            this.defaultPanel1.Controls.Add(defaultLabel4);
            this.defaultPanel1.Controls.Add(defaultLabel3);
            this.defaultPanel1.Controls.Add(defaultLabel2);
            this.defaultPanel1.Controls.Add(defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(836, 160);
            this.defaultPanel1.TabIndex = 0;
            // 
            // infantCheckBox
            // 
            this.infantCheckBox.Location = new System.Drawing.Point(445, 34);
            this.infantCheckBox.Name = "infantCheckBox";
            this.infantCheckBox.Size = new System.Drawing.Size(88, 20);
            this.infantCheckBox.TabIndex = 24;
            this.infantCheckBox.Values.Text = "Noworodek";
            this.infantCheckBox.CheckedChanged += new System.EventHandler(this.infantCheckBox_CheckedChanged);
            // 
            // bloodGroupCombo
            // 
            this.bloodGroupCombo.AllowNull = true;
            this.bloodGroupCombo.AllowTextEditing = false;
            this.bloodGroupCombo.AlwaysActive = false;
            this.bloodGroupCombo.ControlCode = null;
            this.bloodGroupCombo.DisplayMember = "Name";
            this.bloodGroupCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bloodGroupCombo.DropDownWidth = 158;
            this.bloodGroupCombo.IsRequired = false;
            this.bloodGroupCombo.Location = new System.Drawing.Point(599, 77);
            this.bloodGroupCombo.MinimumSize = new System.Drawing.Size(0, 23);
            this.bloodGroupCombo.Name = "bloodGroupCombo";
            this.bloodGroupCombo.SelectedBloodGroup = null;
            this.bloodGroupCombo.ShowClearButton = true;
            this.bloodGroupCombo.Size = new System.Drawing.Size(95, 23);
            this.bloodGroupCombo.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.bloodGroupCombo.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bloodGroupCombo.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bloodGroupCombo.StateCommon.ComboBox.Border.Rounding = 2;
            this.bloodGroupCombo.StateCommon.ComboBox.Border.Width = 1;
            this.bloodGroupCombo.TabIndex = 3;
            this.bloodGroupCombo.ToolTip = "";
            this.bloodGroupCombo.ValueMember = "patient_blood_grp_id";
            this.bloodGroupCombo.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(593, 56);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(72, 20);
            this.defaultLabel13.TabIndex = 0;
            this.defaultLabel13.Values.Text = "Grupa krwi:";
            // 
            // sexesComboBox
            // 
            this.sexesComboBox.AllowNull = false;
            this.sexesComboBox.AllowTextEditing = false;
            this.sexesComboBox.AlwaysActive = false;
            this.sexesComboBox.ControlCode = null;
            this.sexesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sexesComboBox.DropDownWidth = 129;
            this.sexesComboBox.IsRequired = true;
            this.sexesComboBox.Location = new System.Drawing.Point(649, 29);
            this.sexesComboBox.Name = "sexesComboBox";
            this.sexesComboBox.SelectedSex = null;
            this.sexesComboBox.ShowClearButton = false;
            this.sexesComboBox.Size = new System.Drawing.Size(134, 25);
            this.sexesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.sexesComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.sexesComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.sexesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.sexesComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.sexesComboBox.TabIndex = 23;
            this.sexesComboBox.ToolTip = "";
            this.sexesComboBox.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // activePatientCheckBox
            // 
            this.activePatientCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.activePatientCheckBox.Location = new System.Drawing.Point(443, 130);
            this.activePatientCheckBox.Name = "activePatientCheckBox";
            this.activePatientCheckBox.Size = new System.Drawing.Size(111, 20);
            this.activePatientCheckBox.TabIndex = 22;
            this.activePatientCheckBox.Values.Text = "Pacjent aktywny";
            this.activePatientCheckBox.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // fatherNameTextBox
            // 
            this.fatherNameTextBox.AlwaysActive = false;
            this.fatherNameTextBox.ControlCode = "PatientFatherName";
            this.fatherNameTextBox.IsRequired = true;
            this.fatherNameTextBox.Location = new System.Drawing.Point(222, 127);
            this.fatherNameTextBox.MaxLength = 50;
            this.fatherNameTextBox.MinimumSize = new System.Drawing.Size(0, 25);
            this.fatherNameTextBox.Name = "fatherNameTextBox";
            this.fatherNameTextBox.ShortcutsEnabled = false;
            this.fatherNameTextBox.Size = new System.Drawing.Size(217, 25);
            this.fatherNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fatherNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.fatherNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.fatherNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.fatherNameTextBox.StateCommon.Border.Rounding = 2;
            this.fatherNameTextBox.StateCommon.Border.Width = 2;
            this.fatherNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.fatherNameTextBox.TabIndex = 20;
            this.fatherNameTextBox.ToolTip = "";
            this.fatherNameTextBox.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // motherNameTextBox
            // 
            this.motherNameTextBox.AlwaysActive = false;
            this.motherNameTextBox.ControlCode = "PatientMotherName";
            this.motherNameTextBox.IsRequired = true;
            this.motherNameTextBox.Location = new System.Drawing.Point(23, 127);
            this.motherNameTextBox.MaxLength = 50;
            this.motherNameTextBox.MinimumSize = new System.Drawing.Size(0, 25);
            this.motherNameTextBox.Name = "motherNameTextBox";
            this.motherNameTextBox.ShortcutsEnabled = false;
            this.motherNameTextBox.Size = new System.Drawing.Size(193, 25);
            this.motherNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.motherNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.motherNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.motherNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.motherNameTextBox.StateCommon.Border.Rounding = 2;
            this.motherNameTextBox.StateCommon.Border.Width = 2;
            this.motherNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.motherNameTextBox.TabIndex = 18;
            this.motherNameTextBox.ToolTip = "";
            this.motherNameTextBox.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // patientIDTextBox
            // 
            this.patientIDTextBox.AlwaysActive = false;
            this.patientIDTextBox.ControlCode = null;
            this.patientIDTextBox.IsRequired = true;
            this.patientIDTextBox.Location = new System.Drawing.Point(557, 127);
            this.patientIDTextBox.MaxLength = 50;
            this.patientIDTextBox.MinimumSize = new System.Drawing.Size(0, 25);
            this.patientIDTextBox.Name = "patientIDTextBox";
            this.patientIDTextBox.ShortcutsEnabled = false;
            this.patientIDTextBox.Size = new System.Drawing.Size(117, 25);
            this.patientIDTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.patientIDTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.patientIDTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.patientIDTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.patientIDTextBox.StateCommon.Border.Rounding = 2;
            this.patientIDTextBox.StateCommon.Border.Width = 2;
            this.patientIDTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.patientIDTextBox.TabIndex = 16;
            this.patientIDTextBox.ToolTip = "";
            this.patientIDTextBox.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // patientIDLabel
            // 
            this.patientIDLabel.ControlCode = null;
            this.patientIDLabel.Location = new System.Drawing.Point(551, 107);
            this.patientIDLabel.Name = "patientIDLabel";
            this.patientIDLabel.Size = new System.Drawing.Size(102, 20);
            this.patientIDLabel.TabIndex = 17;
            this.patientIDLabel.Values.Text = "Numer kartoteki:";
            // 
            // motherSurnameTextBox
            // 
            this.motherSurnameTextBox.AlwaysActive = false;
            this.motherSurnameTextBox.ControlCode = "PatientMotherSurname";
            this.motherSurnameTextBox.IsRequired = true;
            this.motherSurnameTextBox.Location = new System.Drawing.Point(23, 76);
            this.motherSurnameTextBox.MaxLength = 50;
            this.motherSurnameTextBox.MinimumSize = new System.Drawing.Size(0, 25);
            this.motherSurnameTextBox.Name = "motherSurnameTextBox";
            this.motherSurnameTextBox.ShortcutsEnabled = false;
            this.motherSurnameTextBox.Size = new System.Drawing.Size(150, 25);
            this.motherSurnameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.motherSurnameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.motherSurnameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.motherSurnameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.motherSurnameTextBox.StateCommon.Border.Rounding = 2;
            this.motherSurnameTextBox.StateCommon.Border.Width = 2;
            this.motherSurnameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.motherSurnameTextBox.TabIndex = 5;
            this.motherSurnameTextBox.ToolTip = "";
            this.motherSurnameTextBox.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // peselTextBox
            // 
            this.peselTextBox.AllowButtonSpecToolTips = true;
            this.peselTextBox.AlwaysActive = false;
            this.peselTextBox.ControlCode = "PatientPesel";
            this.peselTextBox.HidePromptOnLeave = true;
            this.peselTextBox.IsRequired = true;
            this.peselTextBox.Location = new System.Drawing.Point(534, 30);
            this.peselTextBox.Mask = "99999999999";
            this.peselTextBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.peselTextBox.Name = "peselTextBox";
            this.peselTextBox.Size = new System.Drawing.Size(109, 24);
            this.peselTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.peselTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.peselTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.peselTextBox.StateCommon.Border.Rounding = 2;
            this.peselTextBox.StateCommon.Border.Width = 2;
            this.peselTextBox.TabIndex = 2;
            this.peselTextBox.TextChanged += new System.EventHandler(this.peselTextBox_TextChanged);
            // 
            // surnameTextBox
            // 
            this.surnameTextBox.AllowButtonSpecToolTips = true;
            this.surnameTextBox.AlwaysActive = false;
            this.surnameTextBox.ControlCode = "PatientSurname";
            this.surnameTextBox.IsRequired = true;
            this.surnameTextBox.Location = new System.Drawing.Point(222, 29);
            this.surnameTextBox.MaxLength = 50;
            this.surnameTextBox.MinimumSize = new System.Drawing.Size(0, 25);
            this.surnameTextBox.Name = "surnameTextBox";
            this.surnameTextBox.ShortcutsEnabled = false;
            this.surnameTextBox.Size = new System.Drawing.Size(217, 25);
            this.surnameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.surnameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.surnameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.surnameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.surnameTextBox.StateCommon.Border.Rounding = 2;
            this.surnameTextBox.StateCommon.Border.Width = 2;
            this.surnameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.surnameTextBox.TabIndex = 1;
            this.surnameTextBox.ToolTip = "Nazwisko dwuczłonowe wpisz z łącznikiem, np. Nowak-Kowalski";
            this.surnameTextBox.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // nameTextBox
            // 
            this.nameTextBox.AllowButtonSpecToolTips = true;
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.ControlCode = "PatientName";
            this.nameTextBox.IsRequired = true;
            this.nameTextBox.Location = new System.Drawing.Point(23, 29);
            this.nameTextBox.MaxLength = 50;
            this.nameTextBox.MinimumSize = new System.Drawing.Size(0, 25);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ShortcutsEnabled = false;
            this.nameTextBox.Size = new System.Drawing.Size(193, 25);
            this.nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameTextBox.StateCommon.Border.Rounding = 2;
            this.nameTextBox.StateCommon.Border.Width = 2;
            this.nameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nameTextBox.TabIndex = 0;
            this.nameTextBox.ToolTip = "Jeśli pacjent posługuje się dwoma imionami wpisz je rozdzielone spacją, np. Jan Stanisław";
            this.nameTextBox.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // deathDateTimePicker
            // 
            this.deathDateTimePicker.AlwaysActive = false;
            this.deathDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 1, 28, 19, 20, 46, 38);
            this.deathDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.deathDateTimePicker.Checked = false;
            this.deathDateTimePicker.ControlCode = "PatientDeathDate";
            this.deathDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.deathDateTimePicker.IsRequired = false;
            this.deathDateTimePicker.Location = new System.Drawing.Point(455, 77);
            this.deathDateTimePicker.MinimumSize = new System.Drawing.Size(0, 23);
            this.deathDateTimePicker.Name = "deathDateTimePicker";
            this.deathDateTimePicker.ShowCheckBox = true;
            this.deathDateTimePicker.Size = new System.Drawing.Size(138, 23);
            this.deathDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.deathDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.deathDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.deathDateTimePicker.StateCommon.Border.Rounding = 2;
            this.deathDateTimePicker.StateCommon.Border.Width = 1;
            this.deathDateTimePicker.TabIndex = 5;
            this.deathDateTimePicker.TabStop = false;
            this.deathDateTimePicker.ValueNullable = resources.GetObject("deathDateTimePicker.ValueNullable");
            this.deathDateTimePicker.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // birthPlaceTextBox
            // 
            this.birthPlaceTextBox.AlwaysActive = false;
            this.birthPlaceTextBox.ControlCode = "PatientBirthPlace";
            this.birthPlaceTextBox.IsRequired = false;
            this.birthPlaceTextBox.Location = new System.Drawing.Point(327, 77);
            this.birthPlaceTextBox.MaxLength = 50;
            this.birthPlaceTextBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.birthPlaceTextBox.Name = "birthPlaceTextBox";
            this.birthPlaceTextBox.ShortcutsEnabled = false;
            this.birthPlaceTextBox.Size = new System.Drawing.Size(122, 23);
            this.birthPlaceTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.birthPlaceTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.birthPlaceTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.birthPlaceTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.birthPlaceTextBox.StateCommon.Border.Rounding = 2;
            this.birthPlaceTextBox.StateCommon.Border.Width = 1;
            this.birthPlaceTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.birthPlaceTextBox.TabIndex = 7;
            this.birthPlaceTextBox.ToolTip = "";
            this.birthPlaceTextBox.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // birthDateTimePicker
            // 
            this.birthDateTimePicker.AlwaysActive = false;
            this.birthDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 1, 28, 19, 20, 46, 72);
            this.birthDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.birthDateTimePicker.ControlCode = "PatientBirthDate";
            this.birthDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.birthDateTimePicker.IsRequired = false;
            this.birthDateTimePicker.Location = new System.Drawing.Point(182, 77);
            this.birthDateTimePicker.MinimumSize = new System.Drawing.Size(0, 23);
            this.birthDateTimePicker.Name = "birthDateTimePicker";
            this.birthDateTimePicker.ShowCheckBox = true;
            this.birthDateTimePicker.Size = new System.Drawing.Size(138, 23);
            this.birthDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.birthDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.birthDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.birthDateTimePicker.StateCommon.Border.Rounding = 2;
            this.birthDateTimePicker.StateCommon.Border.Width = 1;
            this.birthDateTimePicker.TabIndex = 6;
            this.birthDateTimePicker.ValueNullable = new System.DateTime(2010, 1, 28, 19, 20, 46, 72);
            this.birthDateTimePicker.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
            // 
            // basicNavigator
            // 
            this.basicNavigator.AllowTabFocus = false;
            this.basicNavigator.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this.basicNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.basicNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.basicNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.basicNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.RemovePage;
            this.basicNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.basicNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicNavigator.Location = new System.Drawing.Point(0, 160);
            this.basicNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.basicNavigator.Name = "basicNavigator";
            this.basicNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.contactPage,
            this.entitlementsPage,
            this.idPage,
            this.baseAddPage,
            this.prescDataPage});
            this.basicNavigator.SelectedIndex = 2;
            this.basicNavigator.Size = new System.Drawing.Size(836, 335);
            this.basicNavigator.StateCommon.HeaderGroup.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.basicNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.basicNavigator.StateCommon.Panel.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.basicNavigator.TabIndex = 0;
            this.basicNavigator.Text = "kryptonNavigator2";
            this.basicNavigator.SelectedPageChanged += new System.EventHandler(this.basicNavigator_SelectedPageChanged);
            // 
            // contactPage
            // 
            this.contactPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.contactPage.Flags = 65535;
            this.contactPage.LastVisibleSet = true;
            this.contactPage.Margin = new System.Windows.Forms.Padding(0);
            this.contactPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.contactPage.Name = "contactPage";
            this.contactPage.Size = new System.Drawing.Size(834, 304);
            this.contactPage.Text = "Kontakt";
            this.contactPage.ToolTipTitle = "Page ToolTip";
            this.contactPage.UniqueName = "7EA593CB0F9846C47EA593CB0F9846C4";
            // 
            // entitlementsPage
            // 
            this.entitlementsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.entitlementsPage.Flags = 65534;
            this.entitlementsPage.LastVisibleSet = true;
            this.entitlementsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.entitlementsPage.Name = "entitlementsPage";
            this.entitlementsPage.Size = new System.Drawing.Size(834, 304);
            this.entitlementsPage.Text = "Uprawnienia do świadczeń";
            this.entitlementsPage.TextDescription = "Uprawnienia do świadczeń";
            this.entitlementsPage.TextTitle = "";
            this.entitlementsPage.ToolTipTitle = "Uprawnienia do świadczeń";
            this.entitlementsPage.UniqueName = "A4806C53EAA94DA2ECA320140C4B9CD7";
            // 
            // idPage
            // 
            this.idPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.idPage.Flags = 65535;
            this.idPage.LastVisibleSet = true;
            this.idPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.idPage.Name = "idPage";
            this.idPage.Size = new System.Drawing.Size(834, 304);
            this.idPage.Text = "Dane ewidencyjne";
            this.idPage.ToolTipTitle = "Page ToolTip";
            this.idPage.UniqueName = "4F08DF1442EF46D64F08DF1442EF46D6";
            // 
            // baseAddPage
            // 
            this.baseAddPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.baseAddPage.Flags = 65535;
            this.baseAddPage.LastVisibleSet = true;
            this.baseAddPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.baseAddPage.Name = "baseAddPage";
            this.baseAddPage.Size = new System.Drawing.Size(834, 304);
            this.baseAddPage.Text = "Dane dodatkowe";
            this.baseAddPage.ToolTipTitle = "Page ToolTip";
            this.baseAddPage.UniqueName = "2B2A348948A747102B2A348948A74710";
            // 
            // prescDataPage
            // 
            this.prescDataPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.prescDataPage.Flags = 65535;
            this.prescDataPage.LastVisibleSet = true;
            this.prescDataPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.prescDataPage.Name = "prescDataPage";
            this.prescDataPage.Size = new System.Drawing.Size(834, 304);
            this.prescDataPage.Text = "Dane do recepty";
            this.prescDataPage.ToolTipTitle = "Page ToolTip";
            this.prescDataPage.UniqueName = "0ED5C27D032349E20ED5C27D032349E2";
            // 
            // PatientBaseDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PatientBaseDataControl";
            this.Size = new System.Drawing.Size(836, 495);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bloodGroupCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sexesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicNavigator)).EndInit();
            this.basicNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contactPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entitlementsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseAddPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescDataPage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private GabinetModule.UI.Controls.DictionaryControls.BloodGroup bloodGroupCombo;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
        private GabinetModule.UI.Controls.DictionaryControls.SexesComboBox sexesComboBox;
        private renneMex.Controls.Controls.DefaultCheckBox activePatientCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox fatherNameTextBox;
        private renneMex.Controls.Controls.DefaultTextBox motherNameTextBox;
        private renneMex.Controls.Controls.DefaultTextBox patientIDTextBox;
        private renneMex.Controls.Controls.DefaultLabel patientIDLabel;
        private renneMex.Controls.Controls.DefaultTextBox motherSurnameTextBox;
        private GabinetModule.UI.Controls.ValidatingControls.PeselTextBox peselTextBox;
        private renneMex.Controls.Controls.DefaultTextBox surnameTextBox;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultDateTimePicker deathDateTimePicker;
        private renneMex.Controls.Controls.DefaultTextBox birthPlaceTextBox;
        private renneMex.Controls.Controls.DefaultDateTimePicker birthDateTimePicker;
        private renneMex.Controls.Controls.DefaultNavigator basicNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage contactPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage idPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage entitlementsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage baseAddPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage prescDataPage;
        private renneMex.Controls.Controls.DefaultCheckBox infantCheckBox;
    }
}
