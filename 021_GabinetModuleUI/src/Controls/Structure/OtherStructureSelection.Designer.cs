namespace GabinetModule.UI.Controls.Structure {
    partial class OtherStructureSelection {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.kryptonDockableNavigator1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.otherStructurePreview1 = new GabinetModule.UI.Controls.Structure.OtherStructurePreview();
            this.defaultDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.instituteNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instituteRegonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffFirstLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffPeselDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.otherStructureSearchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.searchTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.otherStaffData1 = new GabinetModule.UI.Controls.Structure.OtherStaffData();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.otherCellData1 = new GabinetModule.UI.Controls.Structure.OtherCellData();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.resCodeRB = new renneMex.Controls.Controls.DefaultRadioButton();
            this.regonRB = new renneMex.Controls.Controls.DefaultRadioButton();
            this.insResCode1TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.insTypeComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.insNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.medTypeComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.medLabel = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDockableNavigator1)).BeginInit();
            this.kryptonDockableNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherStructureSearchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3.Panel)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.insTypeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medTypeComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonDockableNavigator1
            // 
            this.kryptonDockableNavigator1.AllowPageReorder = false;
            this.kryptonDockableNavigator1.AllowTabFocus = false;
            this.kryptonDockableNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonDockableNavigator1.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonDockableNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonDockableNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonDockableNavigator1.Name = "kryptonDockableNavigator1";
            this.kryptonDockableNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2});
            this.kryptonDockableNavigator1.SelectedIndex = 1;
            this.kryptonDockableNavigator1.Size = new System.Drawing.Size(557, 515);
            this.kryptonDockableNavigator1.StateCommon.Panel.Color1 = System.Drawing.Color.White;
            this.kryptonDockableNavigator1.TabIndex = 1;
            this.kryptonDockableNavigator1.Text = "kryptonDockableNavigator1";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.otherStructurePreview1);
            this.kryptonPage1.Controls.Add(this.defaultDataGridView1);
            this.kryptonPage1.Controls.Add(this.kryptonPanel3);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(555, 488);
            this.kryptonPage1.Text = "";
            this.kryptonPage1.TextTitle = "Wybór Świadczeniodawcy";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "BC741AF644004519138D40FCC3948BA9";
            // 
            // otherStructurePreview1
            // 
            this.otherStructurePreview1.BackColor = System.Drawing.Color.White;
            this.otherStructurePreview1.ControlSettingsObject = null;
            this.otherStructurePreview1.Dock = System.Windows.Forms.DockStyle.Top;
            this.otherStructurePreview1.Location = new System.Drawing.Point(0, 228);
            this.otherStructurePreview1.Name = "otherStructurePreview1";
            this.otherStructurePreview1.OtherStructure = null;
            this.otherStructurePreview1.Size = new System.Drawing.Size(555, 222);
            this.otherStructurePreview1.TabIndex = 9;
            // 
            // defaultDataGridView1
            // 
            this.defaultDataGridView1.AllowUserToAddRows = false;
            this.defaultDataGridView1.AllowUserToDeleteRows = false;
            this.defaultDataGridView1.AllowUserToOrderColumns = true;
            this.defaultDataGridView1.AllowUserToResizeRows = false;
            this.defaultDataGridView1.AutoGenerateColumns = false;
            this.defaultDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.defaultDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.instituteNameDataGridViewTextBoxColumn,
            this.instituteRegonDataGridViewTextBoxColumn,
            this.StaffFirstLastName,
            this.cellNameDataGridViewTextBoxColumn,
            this.staffPeselDataGridViewTextBoxColumn});
            this.defaultDataGridView1.DataSource = this.otherStructureSearchBindingSource;
            this.defaultDataGridView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.defaultDataGridView1.Location = new System.Drawing.Point(0, 44);
            this.defaultDataGridView1.Name = "defaultDataGridView1";
            this.defaultDataGridView1.ReadOnly = true;
            this.defaultDataGridView1.RowHeadersVisible = false;
            this.defaultDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.defaultDataGridView1.Size = new System.Drawing.Size(555, 184);
            this.defaultDataGridView1.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.defaultDataGridView1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.defaultDataGridView1.TabIndex = 8;
            this.defaultDataGridView1.SelectionChanged += new System.EventHandler(this.defaultDataGridView1_SelectionChanged);
            // 
            // instituteNameDataGridViewTextBoxColumn
            // 
            this.instituteNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.instituteNameDataGridViewTextBoxColumn.DataPropertyName = "InstituteName";
            this.instituteNameDataGridViewTextBoxColumn.HeaderText = "Świadczeniodawca";
            this.instituteNameDataGridViewTextBoxColumn.Name = "instituteNameDataGridViewTextBoxColumn";
            this.instituteNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.instituteNameDataGridViewTextBoxColumn.Width = 135;
            // 
            // instituteRegonDataGridViewTextBoxColumn
            // 
            this.instituteRegonDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.instituteRegonDataGridViewTextBoxColumn.DataPropertyName = "InstituteRegon";
            this.instituteRegonDataGridViewTextBoxColumn.HeaderText = "Regon";
            this.instituteRegonDataGridViewTextBoxColumn.Name = "instituteRegonDataGridViewTextBoxColumn";
            this.instituteRegonDataGridViewTextBoxColumn.ReadOnly = true;
            this.instituteRegonDataGridViewTextBoxColumn.Width = 70;
            // 
            // StaffFirstLastName
            // 
            this.StaffFirstLastName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.StaffFirstLastName.DataPropertyName = "StaffFirstLastName";
            this.StaffFirstLastName.HeaderText = "Personel";
            this.StaffFirstLastName.Name = "StaffFirstLastName";
            this.StaffFirstLastName.ReadOnly = true;
            this.StaffFirstLastName.Width = 142;
            // 
            // cellNameDataGridViewTextBoxColumn
            // 
            this.cellNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cellNameDataGridViewTextBoxColumn.DataPropertyName = "CellName";
            this.cellNameDataGridViewTextBoxColumn.HeaderText = "Komórka";
            this.cellNameDataGridViewTextBoxColumn.Name = "cellNameDataGridViewTextBoxColumn";
            this.cellNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.cellNameDataGridViewTextBoxColumn.Width = 142;
            // 
            // staffPeselDataGridViewTextBoxColumn
            // 
            this.staffPeselDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.staffPeselDataGridViewTextBoxColumn.DataPropertyName = "StaffPesel";
            this.staffPeselDataGridViewTextBoxColumn.HeaderText = "Pesel";
            this.staffPeselDataGridViewTextBoxColumn.MinimumWidth = 20;
            this.staffPeselDataGridViewTextBoxColumn.Name = "staffPeselDataGridViewTextBoxColumn";
            this.staffPeselDataGridViewTextBoxColumn.ReadOnly = true;
            this.staffPeselDataGridViewTextBoxColumn.Width = 63;
            // 
            // otherStructureSearchBindingSource
            // 
            this.otherStructureSearchBindingSource.DataSource = typeof(GabinetDAO.UIObjects.UnitData.OtherStructureSearchResult);
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.defaultLabel1);
            this.kryptonPanel3.Controls.Add(this.searchTextBox);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(555, 44);
            this.kryptonPanel3.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel3.TabIndex = 7;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(6, 12);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(124, 20);
            this.defaultLabel1.TabIndex = 1;
            this.defaultLabel1.Values.Text = "Tekst do wyszukania:";
            // 
            // searchTextBox
            // 
            this.searchTextBox.AlwaysActive = false;
            this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.searchTextBox.ControlCode = null;
            this.searchTextBox.IsRequired = false;
            this.searchTextBox.Location = new System.Drawing.Point(136, 10);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(405, 22);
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
            this.searchTextBox.TabIndex = 0;
            this.searchTextBox.ToolTip = "";
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.kryptonPanel1);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(555, 488);
            this.kryptonPage2.Text = "Nowy Świadczeniodawca";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "68C27C118F45434E73BAD01145B8E9E2";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox3);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(555, 488);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox3.Location = new System.Drawing.Point(0, 314);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.otherStaffData1);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(555, 128);
            this.kryptonGroupBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox3.TabIndex = 4;
            this.kryptonGroupBox3.Values.Heading = "Dane osoby";
            // 
            // otherStaffData1
            // 
            this.otherStaffData1.BackColor = System.Drawing.Color.White;
            this.otherStaffData1.ControlSettingsObject = null;
            this.otherStaffData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherStaffData1.Location = new System.Drawing.Point(0, 0);
            this.otherStaffData1.Name = "otherStaffData1";
            this.otherStaffData1.Size = new System.Drawing.Size(551, 104);
            this.otherStaffData1.TabIndex = 0;
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(0, 157);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.otherCellData1);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(555, 157);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.TabIndex = 3;
            this.kryptonGroupBox2.Values.Heading = "Dane komórki";
            // 
            // otherCellData1
            // 
            this.otherCellData1.BackColor = System.Drawing.Color.White;
            this.otherCellData1.ControlSettingsObject = null;
            this.otherCellData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherCellData1.Location = new System.Drawing.Point(0, 0);
            this.otherCellData1.Name = "otherCellData1";
            this.otherCellData1.Size = new System.Drawing.Size(551, 133);
            this.otherCellData1.TabIndex = 0;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.medTypeComboBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.medLabel);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultPanel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.insResCode1TextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.insTypeComboBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.insNameTextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel5);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(555, 157);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.TabIndex = 2;
            this.kryptonGroupBox1.Values.Heading = "Dane świadczeniodawny";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.resCodeRB);
            this.defaultPanel2.Controls.Add(this.regonRB);
            this.defaultPanel2.Location = new System.Drawing.Point(13, 71);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(199, 27);
            this.defaultPanel2.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel2.TabIndex = 9;
            // 
            // resCodeRB
            // 
            this.resCodeRB.Location = new System.Drawing.Point(67, 3);
            this.resCodeRB.Name = "resCodeRB";
            this.resCodeRB.Size = new System.Drawing.Size(134, 20);
            this.resCodeRB.TabIndex = 9;
            this.resCodeRB.Values.Text = "Nr księgi rejestrowej";
            // 
            // regonRB
            // 
            this.regonRB.Location = new System.Drawing.Point(3, 3);
            this.regonRB.Name = "regonRB";
            this.regonRB.Size = new System.Drawing.Size(58, 20);
            this.regonRB.TabIndex = 8;
            this.regonRB.Values.Text = "Regon";
            // 
            // insResCode1TextBox
            // 
            this.insResCode1TextBox.AlwaysActive = false;
            this.insResCode1TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.insResCode1TextBox.ControlCode = null;
            this.insResCode1TextBox.IsRequired = false;
            this.insResCode1TextBox.Location = new System.Drawing.Point(218, 71);
            this.insResCode1TextBox.MaxLength = 9;
            this.insResCode1TextBox.Name = "insResCode1TextBox";
            this.insResCode1TextBox.Size = new System.Drawing.Size(321, 22);
            this.insResCode1TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.insResCode1TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.insResCode1TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.insResCode1TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.insResCode1TextBox.StateCommon.Border.Rounding = 2;
            this.insResCode1TextBox.StateCommon.Border.Width = 1;
            this.insResCode1TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.insResCode1TextBox.TabIndex = 7;
            this.insResCode1TextBox.ToolTip = "";
            // 
            // insTypeComboBox
            // 
            this.insTypeComboBox.AllowNull = false;
            this.insTypeComboBox.AllowTextEditing = false;
            this.insTypeComboBox.AlwaysActive = false;
            this.insTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.insTypeComboBox.ControlCode = null;
            this.insTypeComboBox.DisplayMember = "Name";
            this.insTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.insTypeComboBox.DropDownWidth = 221;
            this.insTypeComboBox.IsRequired = true;
            this.insTypeComboBox.Location = new System.Drawing.Point(69, 40);
            this.insTypeComboBox.Name = "insTypeComboBox";
            this.insTypeComboBox.ShowClearButton = false;
            this.insTypeComboBox.Size = new System.Drawing.Size(470, 25);
            this.insTypeComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.insTypeComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.insTypeComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.insTypeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.insTypeComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.insTypeComboBox.TabIndex = 3;
            this.insTypeComboBox.ToolTip = "";
            this.insTypeComboBox.ValueMember = "Type";
            this.insTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.insTypeComboBox_SelectedIndexChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(30, 45);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(33, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Typ:";
            // 
            // insNameTextBox
            // 
            this.insNameTextBox.AlwaysActive = false;
            this.insNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.insNameTextBox.ControlCode = null;
            this.insNameTextBox.IsRequired = true;
            this.insNameTextBox.Location = new System.Drawing.Point(69, 10);
            this.insNameTextBox.MaxLength = 100;
            this.insNameTextBox.Name = "insNameTextBox";
            this.insNameTextBox.Size = new System.Drawing.Size(470, 24);
            this.insNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.insNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.insNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.insNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.insNameTextBox.StateCommon.Border.Rounding = 2;
            this.insNameTextBox.StateCommon.Border.Width = 2;
            this.insNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.insNameTextBox.TabIndex = 1;
            this.insNameTextBox.ToolTip = "";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(13, 14);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel5.TabIndex = 0;
            this.defaultLabel5.Values.Text = "Nazwa:";
            // 
            // medTypeComboBox
            // 
            this.medTypeComboBox.AllowNull = false;
            this.medTypeComboBox.AllowTextEditing = false;
            this.medTypeComboBox.AlwaysActive = false;
            this.medTypeComboBox.ControlCode = null;
            this.medTypeComboBox.DisplayMember = "Name";
            this.medTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.medTypeComboBox.DropDownWidth = 221;
            this.medTypeComboBox.IsRequired = true;
            this.medTypeComboBox.Location = new System.Drawing.Point(155, 99);
            this.medTypeComboBox.Name = "medTypeComboBox";
            this.medTypeComboBox.ShowClearButton = false;
            this.medTypeComboBox.Size = new System.Drawing.Size(384, 25);
            this.medTypeComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.medTypeComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.medTypeComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.medTypeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.medTypeComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.medTypeComboBox.TabIndex = 11;
            this.medTypeComboBox.ToolTip = "";
            this.medTypeComboBox.ValueMember = "Type";
            // 
            // medLabel
            // 
            this.medLabel.ControlCode = null;
            this.medLabel.Location = new System.Drawing.Point(16, 104);
            this.medLabel.Name = "medLabel";
            this.medLabel.Size = new System.Drawing.Size(136, 20);
            this.medLabel.TabIndex = 10;
            this.medLabel.Values.Text = "Typ świadczeniodawcy:";
            // 
            // OtherStructureSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonDockableNavigator1);
            this.Name = "OtherStructureSelection";
            this.Size = new System.Drawing.Size(557, 515);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDockableNavigator1)).EndInit();
            this.kryptonDockableNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherStructureSearchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3.Panel)).EndInit();
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.insTypeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medTypeComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Navigator.KryptonNavigator kryptonDockableNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox searchTextBox;
        private renneMex.Controls.Controls.DefaultDataGridView defaultDataGridView1;
        private OtherStructurePreview otherStructurePreview1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultRadioButton resCodeRB;
        private renneMex.Controls.Controls.DefaultRadioButton regonRB;
        private renneMex.Controls.Controls.DefaultTextBox insResCode1TextBox;
        private renneMex.Controls.Controls.DefaultComboBox insTypeComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox insNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private OtherCellData otherCellData1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private OtherStaffData otherStaffData1;
        private System.Windows.Forms.BindingSource otherStructureSearchBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn instituteNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn instituteRegonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffFirstLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffPeselDataGridViewTextBoxColumn;
        private renneMex.Controls.Controls.DefaultComboBox medTypeComboBox;
        private renneMex.Controls.Controls.DefaultLabel medLabel;
    }
}
