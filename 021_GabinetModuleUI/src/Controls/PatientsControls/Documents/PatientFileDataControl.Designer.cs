namespace GabinetModule.UI.Controls.PatientsControls.Documents
{
	partial class PatientFileDataControl
	{
		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		/// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Kod generowany przez Projektanta składników

		/// <summary> 
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientFileDataControl));
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.defaultPanel10 = new renneMex.Controls.Controls.DefaultPanel();
			this.patientIdentifiers1 = new GabinetModule.UI.Controls.PatientsControls.PatientIdentifiers();
			this.defaultPanel4 = new renneMex.Controls.Controls.DefaultPanel();
			this.nipTextBox = new GabinetModule.UI.Controls.ValidatingControls.NipTextBox();
			this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultPanel8 = new renneMex.Controls.Controls.DefaultPanel();
			this.carerPatientControl = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
			this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultPanel7 = new renneMex.Controls.Controls.DefaultPanel();
			this.maritalStatusCombo = new GabinetModule.UI.Controls.DictionaryControls.MaritalStatus();
			this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultPanel5 = new renneMex.Controls.Controls.DefaultPanel();
			this.kidsNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultPanel6 = new renneMex.Controls.Controls.DefaultPanel();
			this.educationLevelCombo = new GabinetModule.UI.Controls.DictionaryControls.EducationLevels();
			this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
			this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
			this.countries = new GabinetModule.UI.Controls.DictionaryControls.Countries();
			this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
			this.payerNipTextBox = new GabinetModule.UI.Controls.ValidatingControls.NipTextBox();
			this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
			this.refugeeStatusCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel10)).BeginInit();
			this.defaultPanel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).BeginInit();
			this.defaultPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).BeginInit();
			this.defaultPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.carerPatientControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).BeginInit();
			this.defaultPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.maritalStatusCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).BeginInit();
			this.defaultPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).BeginInit();
			this.defaultPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.educationLevelCombo)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
			this.defaultPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.countries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
			this.defaultPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
			this.defaultPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.flowLayoutPanel1.Controls.Add(this.defaultPanel10);
			this.flowLayoutPanel1.Controls.Add(this.defaultPanel4);
			this.flowLayoutPanel1.Controls.Add(this.defaultPanel8);
			this.flowLayoutPanel1.Controls.Add(this.defaultPanel7);
			this.flowLayoutPanel1.Controls.Add(this.defaultPanel5);
			this.flowLayoutPanel1.Controls.Add(this.defaultPanel6);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(878, 141);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// defaultPanel10
			// 
			this.defaultPanel10.Controls.Add(this.patientIdentifiers1);
			this.defaultPanel10.Location = new System.Drawing.Point(3, 3);
			this.defaultPanel10.Name = "defaultPanel10";
			this.defaultPanel10.Size = new System.Drawing.Size(456, 65);
			this.defaultPanel10.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel10.TabIndex = 6;
			// 
			// patientIdentifiers1
			// 
			this.patientIdentifiers1.BackColor = System.Drawing.Color.White;
			controlSettings1.AccessAction1Description = "podglądu danych medycznych pacjenta";
			controlSettings1.AccessAction1Rights = ((System.Collections.Generic.List<string>)(resources.GetObject("controlSettings1.AccessAction1Rights")));
			controlSettings1.AccessAction2Description = "edycji danych medycznych pacjenta";
			controlSettings1.AccessAction2Rights = ((System.Collections.Generic.List<string>)(resources.GetObject("controlSettings1.AccessAction2Rights")));
			controlSettings1.AccessAction3Description = null;
			controlSettings1.AccessAction3Rights = null;
			controlSettings1.VisibleRights = null;
			this.patientIdentifiers1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.patientIdentifiers1.Location = new System.Drawing.Point(0, 0);
			this.patientIdentifiers1.Name = "patientIdentifiers1";
			this.patientIdentifiers1.PatientEditObject = null;
			this.patientIdentifiers1.Size = new System.Drawing.Size(456, 65);
			this.patientIdentifiers1.TabIndex = 0;
			// 
			// defaultPanel4
			// 
			this.defaultPanel4.Controls.Add(this.nipTextBox);
			this.defaultPanel4.Controls.Add(this.defaultLabel21);
			this.defaultPanel4.Location = new System.Drawing.Point(465, 3);
			this.defaultPanel4.Name = "defaultPanel4";
			this.defaultPanel4.Size = new System.Drawing.Size(134, 65);
			this.defaultPanel4.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel4.TabIndex = 1;
			// 
			// nipTextBox
			// 
			this.nipTextBox.AllowButtonSpecToolTips = true;
			this.nipTextBox.AlwaysActive = false;
			this.nipTextBox.ControlCode = null;
			this.nipTextBox.HidePromptOnLeave = true;
			this.nipTextBox.IsRequired = false;
			this.nipTextBox.Location = new System.Drawing.Point(3, 23);
			this.nipTextBox.Mask = "9999999999";
			this.nipTextBox.MinimumSize = new System.Drawing.Size(0, 24);
			this.nipTextBox.Name = "nipTextBox";
			this.nipTextBox.Size = new System.Drawing.Size(121, 24);
			this.nipTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.nipTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.nipTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.nipTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.nipTextBox.StateCommon.Border.Rounding = 2;
			this.nipTextBox.StateCommon.Border.Width = 1;
			this.nipTextBox.TabIndex = 1;
			this.nipTextBox.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
			// 
			// defaultLabel21
			// 
			this.defaultLabel21.ControlCode = null;
			this.defaultLabel21.Location = new System.Drawing.Point(3, 2);
			this.defaultLabel21.Name = "defaultLabel21";
			this.defaultLabel21.Size = new System.Drawing.Size(33, 20);
			this.defaultLabel21.TabIndex = 0;
			this.defaultLabel21.Values.Text = "NIP:";
			// 
			// defaultPanel8
			// 
			this.defaultPanel8.Controls.Add(this.carerPatientControl);
			this.defaultPanel8.Controls.Add(this.defaultLabel17);
			this.defaultPanel8.Location = new System.Drawing.Point(605, 3);
			this.defaultPanel8.Name = "defaultPanel8";
			this.defaultPanel8.Size = new System.Drawing.Size(263, 57);
			this.defaultPanel8.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel8.TabIndex = 2;
			// 
			// carerPatientControl
			// 
			this.carerPatientControl.AlwaysActive = false;
			this.carerPatientControl.Data = null;
			this.carerPatientControl.DisplayMember = "FirstLastName";
			this.carerPatientControl.DropDownWidth = 254;
			this.carerPatientControl.IsRequired = false;
			this.carerPatientControl.Location = new System.Drawing.Point(3, 23);
			this.carerPatientControl.MinimumSize = new System.Drawing.Size(0, 24);
			this.carerPatientControl.Name = "carerPatientControl";
			this.carerPatientControl.SelectedPatient = null;
			this.carerPatientControl.SelectedPatientID = -1;
			this.carerPatientControl.ShowClearButton = true;
			this.carerPatientControl.Size = new System.Drawing.Size(257, 24);
			this.carerPatientControl.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.carerPatientControl.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.carerPatientControl.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.carerPatientControl.StateCommon.ComboBox.Border.Rounding = 2;
			this.carerPatientControl.StateCommon.ComboBox.Border.Width = 1;
			this.carerPatientControl.TabIndex = 1;
			this.carerPatientControl.SelectedValueChanged += new System.EventHandler(this.nTextBox_TextChanged);
			// 
			// defaultLabel17
			// 
			this.defaultLabel17.ControlCode = null;
			this.defaultLabel17.Location = new System.Drawing.Point(3, 4);
			this.defaultLabel17.Name = "defaultLabel17";
			this.defaultLabel17.Size = new System.Drawing.Size(59, 20);
			this.defaultLabel17.TabIndex = 0;
			this.defaultLabel17.Values.Text = "Opiekun:";
			// 
			// defaultPanel7
			// 
			this.defaultPanel7.Controls.Add(this.maritalStatusCombo);
			this.defaultPanel7.Controls.Add(this.defaultLabel16);
			this.defaultPanel7.Location = new System.Drawing.Point(3, 74);
			this.defaultPanel7.Name = "defaultPanel7";
			this.defaultPanel7.Size = new System.Drawing.Size(263, 57);
			this.defaultPanel7.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel7.TabIndex = 3;
			// 
			// maritalStatusCombo
			// 
			this.maritalStatusCombo.AllowNull = true;
			this.maritalStatusCombo.AllowTextEditing = false;
			this.maritalStatusCombo.AlwaysActive = false;
			this.maritalStatusCombo.ControlCode = null;
			this.maritalStatusCombo.DisplayMember = "Name";
			this.maritalStatusCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.maritalStatusCombo.DropDownWidth = 230;
			this.maritalStatusCombo.IsRequired = false;
			this.maritalStatusCombo.Location = new System.Drawing.Point(3, 23);
			this.maritalStatusCombo.MinimumSize = new System.Drawing.Size(0, 24);
			this.maritalStatusCombo.Name = "maritalStatusCombo";
			this.maritalStatusCombo.SelectedMaritalStatus = null;
			this.maritalStatusCombo.ShowClearButton = true;
			this.maritalStatusCombo.Size = new System.Drawing.Size(257, 24);
			this.maritalStatusCombo.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.maritalStatusCombo.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.maritalStatusCombo.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.maritalStatusCombo.StateCommon.ComboBox.Border.Rounding = 2;
			this.maritalStatusCombo.StateCommon.ComboBox.Border.Width = 1;
			this.maritalStatusCombo.TabIndex = 1;
			this.maritalStatusCombo.ToolTip = "";
			this.maritalStatusCombo.ValueMember = "marital_status_id";
			this.maritalStatusCombo.SelectedValueChanged += new System.EventHandler(this.nTextBox_TextChanged);
			// 
			// defaultLabel16
			// 
			this.defaultLabel16.ControlCode = null;
			this.defaultLabel16.Location = new System.Drawing.Point(3, 3);
			this.defaultLabel16.Name = "defaultLabel16";
			this.defaultLabel16.Size = new System.Drawing.Size(80, 20);
			this.defaultLabel16.TabIndex = 0;
			this.defaultLabel16.Values.Text = "Stan cywilny:";
			// 
			// defaultPanel5
			// 
			this.defaultPanel5.Controls.Add(this.kidsNumericUpDown);
			this.defaultPanel5.Controls.Add(this.defaultLabel18);
			this.defaultPanel5.Location = new System.Drawing.Point(272, 74);
			this.defaultPanel5.Name = "defaultPanel5";
			this.defaultPanel5.Size = new System.Drawing.Size(126, 57);
			this.defaultPanel5.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel5.TabIndex = 4;
			// 
			// kidsNumericUpDown
			// 
			this.kidsNumericUpDown.AlwaysActive = false;
			this.kidsNumericUpDown.IsRequired = false;
			this.kidsNumericUpDown.Location = new System.Drawing.Point(3, 23);
			this.kidsNumericUpDown.Name = "kidsNumericUpDown";
			this.kidsNumericUpDown.Size = new System.Drawing.Size(121, 24);
			this.kidsNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.kidsNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.kidsNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.kidsNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.kidsNumericUpDown.StateCommon.Border.Rounding = 2;
			this.kidsNumericUpDown.StateCommon.Border.Width = 1;
			this.kidsNumericUpDown.TabIndex = 1;
			this.kidsNumericUpDown.ValueChanged += new System.EventHandler(this.nTextBox_TextChanged);
			// 
			// defaultLabel18
			// 
			this.defaultLabel18.ControlCode = null;
			this.defaultLabel18.Location = new System.Drawing.Point(3, 4);
			this.defaultLabel18.Name = "defaultLabel18";
			this.defaultLabel18.Size = new System.Drawing.Size(81, 20);
			this.defaultLabel18.TabIndex = 0;
			this.defaultLabel18.Values.Text = "Liczba dzieci:";
			// 
			// defaultPanel6
			// 
			this.defaultPanel6.Controls.Add(this.educationLevelCombo);
			this.defaultPanel6.Controls.Add(this.defaultLabel15);
			this.defaultPanel6.Location = new System.Drawing.Point(404, 74);
			this.defaultPanel6.Name = "defaultPanel6";
			this.defaultPanel6.Size = new System.Drawing.Size(263, 54);
			this.defaultPanel6.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel6.TabIndex = 5;
			// 
			// educationLevelCombo
			// 
			this.educationLevelCombo.AllowNull = true;
			this.educationLevelCombo.AllowTextEditing = false;
			this.educationLevelCombo.AlwaysActive = false;
			this.educationLevelCombo.ControlCode = null;
			this.educationLevelCombo.DisplayMember = "Name";
			this.educationLevelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.educationLevelCombo.DropDownWidth = 238;
			this.educationLevelCombo.IsRequired = false;
			this.educationLevelCombo.Location = new System.Drawing.Point(3, 23);
			this.educationLevelCombo.MinimumSize = new System.Drawing.Size(0, 24);
			this.educationLevelCombo.Name = "educationLevelCombo";
			this.educationLevelCombo.SelectedEducationLevel = null;
			this.educationLevelCombo.ShowClearButton = true;
			this.educationLevelCombo.Size = new System.Drawing.Size(257, 24);
			this.educationLevelCombo.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.educationLevelCombo.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.educationLevelCombo.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.educationLevelCombo.StateCommon.ComboBox.Border.Rounding = 2;
			this.educationLevelCombo.StateCommon.ComboBox.Border.Width = 1;
			this.educationLevelCombo.TabIndex = 1;
			this.educationLevelCombo.ToolTip = "";
			this.educationLevelCombo.ValueMember = "education_level_id";
			this.educationLevelCombo.SelectedValueChanged += new System.EventHandler(this.nTextBox_TextChanged);
			// 
			// defaultLabel15
			// 
			this.defaultLabel15.ControlCode = null;
			this.defaultLabel15.Location = new System.Drawing.Point(3, 4);
			this.defaultLabel15.Name = "defaultLabel15";
			this.defaultLabel15.Size = new System.Drawing.Size(90, 20);
			this.defaultLabel15.TabIndex = 0;
			this.defaultLabel15.Values.Text = "Wykształcenie:";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.13992F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.86008F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(884, 237);
			this.tableLayoutPanel1.TabIndex = 7;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.flowLayoutPanel2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(3, 150);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(878, 84);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Dodatkowe dane obcokrajowców przebywających czasowo na terytorium RP";
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AutoScroll = true;
			this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
			this.flowLayoutPanel2.Controls.Add(this.defaultPanel2);
			this.flowLayoutPanel2.Controls.Add(this.defaultPanel1);
			this.flowLayoutPanel2.Controls.Add(this.defaultPanel3);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 16);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(872, 65);
			this.flowLayoutPanel2.TabIndex = 4;
			// 
			// defaultPanel2
			// 
			this.defaultPanel2.Controls.Add(this.defaultLabel2);
			this.defaultPanel2.Controls.Add(this.countries);
			this.defaultPanel2.Location = new System.Drawing.Point(3, 3);
			this.defaultPanel2.Name = "defaultPanel2";
			this.defaultPanel2.Size = new System.Drawing.Size(231, 51);
			this.defaultPanel2.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel2.TabIndex = 3;
			// 
			// defaultLabel2
			// 
			this.defaultLabel2.ControlCode = null;
			this.defaultLabel2.Location = new System.Drawing.Point(3, 2);
			this.defaultLabel2.Name = "defaultLabel2";
			this.defaultLabel2.Size = new System.Drawing.Size(226, 20);
			this.defaultLabel2.TabIndex = 0;
			this.defaultLabel2.Values.Text = "Państwo wystawiające paszport/dowód:";
			// 
			// countries
			// 
			this.countries.AllowNull = true;
			this.countries.AllowTextEditing = false;
			this.countries.AlwaysActive = false;
			this.countries.ControlCode = null;
			this.countries.DisplayMember = "Name";
			this.countries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.countries.DropDownWidth = 215;
			this.countries.IsRequired = false;
			this.countries.IsSelectedPoland = false;
			this.countries.Location = new System.Drawing.Point(3, 23);
			this.countries.Name = "countries";
			this.countries.SelectedCountry = null;
			this.countries.ShowClearButton = true;
			this.countries.Size = new System.Drawing.Size(222, 23);
			this.countries.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.countries.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.countries.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.countries.StateCommon.ComboBox.Border.Rounding = 2;
			this.countries.StateCommon.ComboBox.Border.Width = 1;
			this.countries.TabIndex = 1;
			this.countries.ToolTip = "";
			this.countries.ValueMember = "ID";
			// 
			// defaultPanel1
			// 
			this.defaultPanel1.Controls.Add(this.payerNipTextBox);
			this.defaultPanel1.Controls.Add(this.defaultLabel1);
			this.defaultPanel1.Location = new System.Drawing.Point(240, 3);
			this.defaultPanel1.Name = "defaultPanel1";
			this.defaultPanel1.Size = new System.Drawing.Size(134, 52);
			this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel1.TabIndex = 2;
			// 
			// payerNipTextBox
			// 
			this.payerNipTextBox.AllowButtonSpecToolTips = true;
			this.payerNipTextBox.AlwaysActive = false;
			this.payerNipTextBox.ControlCode = null;
			this.payerNipTextBox.HidePromptOnLeave = true;
			this.payerNipTextBox.IsRequired = false;
			this.payerNipTextBox.Location = new System.Drawing.Point(3, 23);
			this.payerNipTextBox.Mask = "9999999999";
			this.payerNipTextBox.MinimumSize = new System.Drawing.Size(0, 24);
			this.payerNipTextBox.Name = "payerNipTextBox";
			this.payerNipTextBox.Size = new System.Drawing.Size(121, 24);
			this.payerNipTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.payerNipTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.payerNipTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.payerNipTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.payerNipTextBox.StateCommon.Border.Rounding = 2;
			this.payerNipTextBox.StateCommon.Border.Width = 1;
			this.payerNipTextBox.TabIndex = 1;
			// 
			// defaultLabel1
			// 
			this.defaultLabel1.ControlCode = null;
			this.defaultLabel1.Location = new System.Drawing.Point(3, 2);
			this.defaultLabel1.Name = "defaultLabel1";
			this.defaultLabel1.Size = new System.Drawing.Size(124, 20);
			this.defaultLabel1.TabIndex = 0;
			this.defaultLabel1.Values.Text = "NIP płatnika składek:";
			// 
			// defaultPanel3
			// 
			this.defaultPanel3.Controls.Add(this.refugeeStatusCheckBox);
			this.defaultPanel3.Controls.Add(this.defaultLabel3);
			this.defaultPanel3.Location = new System.Drawing.Point(380, 3);
			this.defaultPanel3.Name = "defaultPanel3";
			this.defaultPanel3.Size = new System.Drawing.Size(134, 52);
			this.defaultPanel3.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel3.TabIndex = 3;
			// 
			// refugeeStatusCheckBox
			// 
			this.refugeeStatusCheckBox.Location = new System.Drawing.Point(20, 24);
			this.refugeeStatusCheckBox.Name = "refugeeStatusCheckBox";
			this.refugeeStatusCheckBox.Size = new System.Drawing.Size(66, 20);
			this.refugeeStatusCheckBox.TabIndex = 1;
			this.refugeeStatusCheckBox.Values.Text = "posiada";
			// 
			// defaultLabel3
			// 
			this.defaultLabel3.ControlCode = null;
			this.defaultLabel3.Location = new System.Drawing.Point(3, 2);
			this.defaultLabel3.Name = "defaultLabel3";
			this.defaultLabel3.Size = new System.Drawing.Size(102, 20);
			this.defaultLabel3.TabIndex = 0;
			this.defaultLabel3.Values.Text = "Status uchodźcy:";
			// 
			// PatientFileDataControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "PatientFileDataControl";
			this.Size = new System.Drawing.Size(1202, 366);
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel10)).EndInit();
			this.defaultPanel10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).EndInit();
			this.defaultPanel4.ResumeLayout(false);
			this.defaultPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).EndInit();
			this.defaultPanel8.ResumeLayout(false);
			this.defaultPanel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.carerPatientControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).EndInit();
			this.defaultPanel7.ResumeLayout(false);
			this.defaultPanel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.maritalStatusCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).EndInit();
			this.defaultPanel5.ResumeLayout(false);
			this.defaultPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).EndInit();
			this.defaultPanel6.ResumeLayout(false);
			this.defaultPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.educationLevelCombo)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
			this.defaultPanel2.ResumeLayout(false);
			this.defaultPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.countries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
			this.defaultPanel1.ResumeLayout(false);
			this.defaultPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
			this.defaultPanel3.ResumeLayout(false);
			this.defaultPanel3.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private renneMex.Controls.Controls.DefaultPanel defaultPanel10;
        private PatientIdentifiers patientIdentifiers1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel4;
        private ValidatingControls.NipTextBox nipTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel21;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel8;
        private PatientsSearchComboBox carerPatientControl;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel17;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel7;
        private DictionaryControls.MaritalStatus maritalStatusCombo;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel16;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel5;
        private renneMex.Controls.Controls.DefaultNumericUpDown kidsNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel18;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel6;
        private DictionaryControls.EducationLevels educationLevelCombo;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DictionaryControls.Countries countries;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ValidatingControls.NipTextBox payerNipTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
		private renneMex.Controls.Controls.DefaultCheckBox refugeeStatusCheckBox;
    }
}
