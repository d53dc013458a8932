namespace GabinetModule.UI.Dialogs.Login
{
    partial class NewLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewLogin));
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.chooseServerBtn = new renneMex.Controls.Controls.DefaultButton();
            this.cellsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.cellNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffcellsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.autoLoginCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.passwordBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.loginBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.serverBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.infoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPage3 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPage4 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.instituteDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instituteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPage5 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.noCellInfoLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.cellsLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultComboBox1 = new renneMex.Controls.Controls.DefaultComboBox();
            this.cellsGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.cellNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bottomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.clearDbButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cancelBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.okBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.addInfLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.titleLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.cellsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffcellsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).BeginInit();
            this.kryptonPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).BeginInit();
            this.kryptonPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instituteDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instituteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage5)).BeginInit();
            this.kryptonPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsGroup)).BeginInit();
            this.cellsGroup.Panel.SuspendLayout();
            this.cellsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // chooseServerBtn
            // 
            this.chooseServerBtn.ControlCode = null;
            this.chooseServerBtn.Location = new System.Drawing.Point(279, 63);
            this.chooseServerBtn.Name = "chooseServerBtn";
            this.helpProvider1.SetShowHelp(this.chooseServerBtn, false);
            this.chooseServerBtn.Size = new System.Drawing.Size(28, 22);
            this.chooseServerBtn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chooseServerBtn.TabIndex = 24;
            this.chooseServerBtn.Values.Text = "...";
            this.chooseServerBtn.Click += new System.EventHandler(this.chooseServerBtn_Click);
            // 
            // cellsDataGridView
            // 
            this.cellsDataGridView.AllowUserToAddRows = false;
            this.cellsDataGridView.AllowUserToDeleteRows = false;
            this.cellsDataGridView.AllowUserToOrderColumns = true;
            this.cellsDataGridView.AllowUserToResizeColumns = false;
            this.cellsDataGridView.AllowUserToResizeRows = false;
            this.cellsDataGridView.AutoGenerateColumns = false;
            this.cellsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.cellsDataGridView.ColumnHeadersVisible = false;
            this.cellsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cellNameDataGridViewTextBoxColumn});
            this.cellsDataGridView.DataSource = this.staffcellsBindingSource;
            this.cellsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cellsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cellsDataGridView.Enabled = false;
            this.cellsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.cellsDataGridView.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.cellsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.cellsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.cellsDataGridView.HideOuterBorders = true;
            this.cellsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.cellsDataGridView.Name = "cellsDataGridView";
            this.cellsDataGridView.ReadOnly = true;
            this.cellsDataGridView.RowHeadersVisible = false;
            this.cellsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cellsDataGridView.Size = new System.Drawing.Size(287, 79);
            this.cellsDataGridView.TabIndex = 28;
            this.cellsDataGridView.DoubleClick += new System.EventHandler(this.cellsDataGridView_DoubleClick);
            this.cellsDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cellsDataGridView_KeyDown);
            // 
            // cellNameDataGridViewTextBoxColumn
            // 
            this.cellNameDataGridViewTextBoxColumn.DataPropertyName = "CellName";
            this.cellNameDataGridViewTextBoxColumn.HeaderText = "CellName";
            this.cellNameDataGridViewTextBoxColumn.Name = "cellNameDataGridViewTextBoxColumn";
            this.cellNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // staffcellsBindingSource
            // 
            this.staffcellsBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Staff.StaffCell);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonGroup1.Location = new System.Drawing.Point(26, 28);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.cellsDataGridView);
            this.kryptonGroup1.Size = new System.Drawing.Size(289, 81);
            this.kryptonGroup1.TabIndex = 29;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel3);
            this.kryptonPanel1.Controls.Add(this.bottomPanel);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(338, 219);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonNavigator1);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 57);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(338, 119);
            this.kryptonPanel3.TabIndex = 3;
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.NavigatorMode = (ComponentFactory.Krypton.Navigator.NavigatorMode)18;
            this.kryptonNavigator1.PageBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2,
            this.kryptonPage3,
            this.kryptonPage4,
            this.kryptonPage5});
            this.kryptonNavigator1.SelectedIndex = 4;
            this.kryptonNavigator1.Size = new System.Drawing.Size(338, 119);
            this.kryptonNavigator1.TabIndex = 26;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.autoLoginCheckBox);
            this.kryptonPage1.Controls.Add(this.kryptonLabel2);
            this.kryptonPage1.Controls.Add(this.passwordBox);
            this.kryptonPage1.Controls.Add(this.kryptonLabel3);
            this.kryptonPage1.Controls.Add(this.loginBox);
            this.kryptonPage1.Controls.Add(this.chooseServerBtn);
            this.kryptonPage1.Controls.Add(this.serverBox);
            this.kryptonPage1.Controls.Add(this.kryptonLabel1);
            this.kryptonPage1.Flags = 65535;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(338, 119);
            this.kryptonPage1.Text = "kryptonPage1";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "C8E81234DA5D4F76C8E81234DA5D4F76";
            // 
            // autoLoginCheckBox
            // 
            this.autoLoginCheckBox.Location = new System.Drawing.Point(87, 94);
            this.autoLoginCheckBox.Name = "autoLoginCheckBox";
            this.autoLoginCheckBox.Size = new System.Drawing.Size(167, 20);
            this.autoLoginCheckBox.TabIndex = 26;
            this.autoLoginCheckBox.Values.Text = "Loguj mnie automatycznie";
            this.autoLoginCheckBox.Visible = false;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.ControlCode = null;
            this.kryptonLabel2.Location = new System.Drawing.Point(28, 37);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel2.TabIndex = 23;
            this.kryptonLabel2.Values.Text = "Hasło:";
            // 
            // passwordBox
            // 
            this.passwordBox.AlwaysActive = false;
            this.passwordBox.ControlCode = null;
            this.passwordBox.IsRequired = false;
            this.passwordBox.Location = new System.Drawing.Point(87, 34);
            this.passwordBox.MaxLength = 20;
            this.passwordBox.Name = "passwordBox";
            this.passwordBox.PasswordChar = '*';
            this.passwordBox.Size = new System.Drawing.Size(220, 22);
            this.passwordBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.passwordBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.passwordBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.passwordBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.passwordBox.StateCommon.Border.Rounding = 2;
            this.passwordBox.StateCommon.Border.Width = 1;
            this.passwordBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.passwordBox.TabIndex = 1;
            this.passwordBox.ToolTip = "";
            this.passwordBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.loginBox_KeyDown);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.ControlCode = null;
            this.kryptonLabel3.Location = new System.Drawing.Point(28, 65);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(50, 20);
            this.kryptonLabel3.TabIndex = 25;
            this.kryptonLabel3.Values.Text = "Serwer:";
            // 
            // loginBox
            // 
            this.loginBox.AlwaysActive = false;
            this.loginBox.ControlCode = null;
            this.loginBox.IsRequired = false;
            this.loginBox.Location = new System.Drawing.Point(87, 6);
            this.loginBox.MaxLength = 20;
            this.loginBox.Name = "loginBox";
            this.loginBox.Size = new System.Drawing.Size(220, 22);
            this.loginBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.loginBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.loginBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.loginBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.loginBox.StateCommon.Border.Rounding = 2;
            this.loginBox.StateCommon.Border.Width = 1;
            this.loginBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.loginBox.TabIndex = 0;
            this.loginBox.ToolTip = "";
            this.loginBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.loginBox_KeyDown);
            // 
            // serverBox
            // 
            this.serverBox.AlwaysActive = false;
            this.serverBox.ControlCode = null;
            this.serverBox.IsRequired = false;
            this.serverBox.Location = new System.Drawing.Point(87, 62);
            this.serverBox.MaxLength = 100;
            this.serverBox.Name = "serverBox";
            this.serverBox.Size = new System.Drawing.Size(186, 22);
            this.serverBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.serverBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.serverBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.serverBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.serverBox.StateCommon.Border.Rounding = 2;
            this.serverBox.StateCommon.Border.Width = 1;
            this.serverBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.serverBox.TabIndex = 2;
            this.serverBox.ToolTip = "";
            this.serverBox.TextChanged += new System.EventHandler(this.serverBox_TextChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(28, 9);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel1.TabIndex = 21;
            this.kryptonLabel1.Values.Text = "Login:";
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.infoLabel);
            this.kryptonPage2.Controls.Add(this.progressBar1);
            this.kryptonPage2.Controls.Add(this.kryptonLabel5);
            this.kryptonPage2.Flags = 65535;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(338, 119);
            this.kryptonPage2.Text = "kryptonPage2";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "BB4CA69C84F645B5BB4CA69C84F645B5";
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.infoLabel.Location = new System.Drawing.Point(271, 31);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(55, 20);
            this.infoLabel.TabIndex = 2;
            this.infoLabel.Values.Text = "choroby";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 57);
            this.progressBar1.Maximum = 24;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(313, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(13, 31);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(159, 20);
            this.kryptonLabel5.TabIndex = 0;
            this.kryptonLabel5.Values.Text = "Trwa indeksowanie danych: ";
            // 
            // kryptonPage3
            // 
            this.kryptonPage3.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage3.Controls.Add(this.kryptonGroup1);
            this.kryptonPage3.Controls.Add(this.kryptonLabel4);
            this.kryptonPage3.Flags = 65535;
            this.kryptonPage3.LastVisibleSet = true;
            this.kryptonPage3.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage3.Name = "kryptonPage3";
            this.kryptonPage3.Size = new System.Drawing.Size(338, 119);
            this.kryptonPage3.Text = "kryptonPage3";
            this.kryptonPage3.ToolTipTitle = "Page ToolTip";
            this.kryptonPage3.UniqueName = "C2A3C1678D734077C2A3C1678D734077";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.ControlCode = null;
            this.kryptonLabel4.Location = new System.Drawing.Point(26, 3);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(296, 20);
            this.kryptonLabel4.TabIndex = 27;
            this.kryptonLabel4.Values.Text = "Wybierz komórkę, w ramach której chcesz pracować:";
            // 
            // kryptonPage4
            // 
            this.kryptonPage4.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage4.Controls.Add(this.kryptonGroup2);
            this.kryptonPage4.Controls.Add(this.defaultLabel1);
            this.kryptonPage4.Flags = 65535;
            this.kryptonPage4.LastVisibleSet = true;
            this.kryptonPage4.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage4.Name = "kryptonPage4";
            this.kryptonPage4.Size = new System.Drawing.Size(338, 119);
            this.kryptonPage4.Text = "kryptonPage4";
            this.kryptonPage4.ToolTipTitle = "Page ToolTip";
            this.kryptonPage4.UniqueName = "42BEB4006C17437242BEB4006C174372";
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonGroup2.Location = new System.Drawing.Point(25, 31);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.instituteDataGridView);
            this.kryptonGroup2.Size = new System.Drawing.Size(289, 81);
            this.kryptonGroup2.TabIndex = 31;
            // 
            // instituteDataGridView
            // 
            this.instituteDataGridView.AllowUserToAddRows = false;
            this.instituteDataGridView.AllowUserToDeleteRows = false;
            this.instituteDataGridView.AllowUserToOrderColumns = true;
            this.instituteDataGridView.AllowUserToResizeColumns = false;
            this.instituteDataGridView.AllowUserToResizeRows = false;
            this.instituteDataGridView.AutoGenerateColumns = false;
            this.instituteDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.instituteDataGridView.ColumnHeadersVisible = false;
            this.instituteDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn});
            this.instituteDataGridView.DataSource = this.instituteBindingSource;
            this.instituteDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.instituteDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.instituteDataGridView.Enabled = false;
            this.instituteDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.instituteDataGridView.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.instituteDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.instituteDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.instituteDataGridView.HideOuterBorders = true;
            this.instituteDataGridView.Location = new System.Drawing.Point(0, 0);
            this.instituteDataGridView.Name = "instituteDataGridView";
            this.instituteDataGridView.ReadOnly = true;
            this.instituteDataGridView.RowHeadersVisible = false;
            this.instituteDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.instituteDataGridView.Size = new System.Drawing.Size(287, 79);
            this.instituteDataGridView.TabIndex = 28;
            this.instituteDataGridView.DoubleClick += new System.EventHandler(this.instituteDataGridView_DoubleClick);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nazwa świadczeniodawcy";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // instituteBindingSource
            // 
            this.instituteBindingSource.DataSource = typeof(GabinetDAO.UIObjects.UnitData.Institute);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(42, 7);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(161, 20);
            this.defaultLabel1.TabIndex = 30;
            this.defaultLabel1.Values.Text = "Wybierz świadczeniodawcę:";
            // 
            // kryptonPage5
            // 
            this.kryptonPage5.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage5.Controls.Add(this.noCellInfoLabel);
            this.kryptonPage5.Controls.Add(this.cellsLabel);
            this.kryptonPage5.Controls.Add(this.defaultComboBox1);
            this.kryptonPage5.Controls.Add(this.cellsGroup);
            this.kryptonPage5.Flags = 65535;
            this.kryptonPage5.LastVisibleSet = true;
            this.kryptonPage5.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage5.Name = "kryptonPage5";
            this.kryptonPage5.Size = new System.Drawing.Size(338, 119);
            this.kryptonPage5.Text = "kryptonPage5";
            this.kryptonPage5.ToolTipTitle = "Page ToolTip";
            this.kryptonPage5.UniqueName = "911FC3EE68CF4723911FC3EE68CF4723";
            // 
            // noCellInfoLabel
            // 
            this.noCellInfoLabel.ControlCode = null;
            this.noCellInfoLabel.Location = new System.Drawing.Point(72, 48);
            this.noCellInfoLabel.Name = "noCellInfoLabel";
            this.noCellInfoLabel.Size = new System.Drawing.Size(281, 68);
            this.noCellInfoLabel.TabIndex = 36;
            this.noCellInfoLabel.Values.Text = "Wybrany świadczeniodawca nie zawiera komórek, \r\nw których pracujesz jako lekarz.\r\nLogując się do niego nie będziesz\r\nmógł zakładać i edytować wizyt.";
            // 
            // cellsLabel
            // 
            this.cellsLabel.ControlCode = null;
            this.cellsLabel.Location = new System.Drawing.Point(4, 43);
            this.cellsLabel.Name = "cellsLabel";
            this.cellsLabel.Size = new System.Drawing.Size(62, 20);
            this.cellsLabel.TabIndex = 35;
            this.cellsLabel.Values.Text = "Komórka:";
            this.cellsLabel.Visible = false;
            // 
            // defaultComboBox1
            // 
            this.defaultComboBox1.AllowNull = true;
            this.defaultComboBox1.AllowTextEditing = false;
            this.defaultComboBox1.AlwaysActive = false;
            this.defaultComboBox1.ControlCode = null;
            this.defaultComboBox1.DataSource = this.instituteBindingSource;
            this.defaultComboBox1.DisplayMember = "Name";
            this.defaultComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultComboBox1.DropDownWidth = 254;
            this.defaultComboBox1.IsRequired = false;
            this.defaultComboBox1.Location = new System.Drawing.Point(69, 4);
            this.defaultComboBox1.Name = "defaultComboBox1";
            this.defaultComboBox1.ShowClearButton = false;
            this.defaultComboBox1.Size = new System.Drawing.Size(257, 23);
            this.defaultComboBox1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultComboBox1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.defaultComboBox1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.defaultComboBox1.StateCommon.ComboBox.Border.Rounding = 2;
            this.defaultComboBox1.StateCommon.ComboBox.Border.Width = 1;
            this.defaultComboBox1.TabIndex = 34;
            this.defaultComboBox1.ToolTip = "";
            this.defaultComboBox1.SelectedIndexChanged += new System.EventHandler(this.defaultComboBox1_SelectedIndexChanged);
            // 
            // cellsGroup
            // 
            this.cellsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cellsGroup.Location = new System.Drawing.Point(69, 41);
            this.cellsGroup.Name = "cellsGroup";
            // 
            // cellsGroup.Panel
            // 
            this.cellsGroup.Panel.Controls.Add(this.kryptonDataGridView1);
            this.cellsGroup.Size = new System.Drawing.Size(257, 73);
            this.cellsGroup.TabIndex = 33;
            this.cellsGroup.Visible = false;
            // 
            // kryptonDataGridView1
            // 
            this.kryptonDataGridView1.AllowUserToAddRows = false;
            this.kryptonDataGridView1.AllowUserToDeleteRows = false;
            this.kryptonDataGridView1.AllowUserToOrderColumns = true;
            this.kryptonDataGridView1.AllowUserToResizeColumns = false;
            this.kryptonDataGridView1.AllowUserToResizeRows = false;
            this.kryptonDataGridView1.AutoGenerateColumns = false;
            this.kryptonDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kryptonDataGridView1.ColumnHeadersVisible = false;
            this.kryptonDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cellNameDataGridViewTextBoxColumn1});
            this.kryptonDataGridView1.DataSource = this.staffcellsBindingSource;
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
            this.kryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kryptonDataGridView1.Size = new System.Drawing.Size(255, 71);
            this.kryptonDataGridView1.TabIndex = 28;
            this.kryptonDataGridView1.DoubleClick += new System.EventHandler(this.kryptonDataGridView1_DoubleClick);
            this.kryptonDataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kryptonDataGridView1_KeyDown);
            // 
            // cellNameDataGridViewTextBoxColumn1
            // 
            this.cellNameDataGridViewTextBoxColumn1.DataPropertyName = "CellName";
            this.cellNameDataGridViewTextBoxColumn1.HeaderText = "CellName";
            this.cellNameDataGridViewTextBoxColumn1.Name = "cellNameDataGridViewTextBoxColumn1";
            this.cellNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.clearDbButton);
            this.bottomPanel.Controls.Add(this.cancelBtn);
            this.bottomPanel.Controls.Add(this.okBtn);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 176);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(338, 43);
            this.bottomPanel.TabIndex = 5;
            // 
            // clearDbButton
            // 
            this.clearDbButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.clearDbButton.Location = new System.Drawing.Point(119, 9);
            this.clearDbButton.Name = "clearDbButton";
            this.clearDbButton.Size = new System.Drawing.Size(106, 25);
            this.clearDbButton.TabIndex = 2;
            this.clearDbButton.Values.Text = "Resetuj hasło";
            this.clearDbButton.Visible = false;
            this.clearDbButton.Click += new System.EventHandler(this.clearDbButton_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(12, 9);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(90, 25);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Values.Text = "Anuluj";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(236, 9);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(90, 25);
            this.okBtn.TabIndex = 0;
            this.okBtn.Values.Text = "Zaloguj";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.addInfLabel);
            this.kryptonPanel2.Controls.Add(this.titleLabel);
            this.kryptonPanel2.Controls.Add(this.pictureBox1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(338, 57);
            this.kryptonPanel2.TabIndex = 2;
            // 
            // addInfLabel
            // 
            this.addInfLabel.ControlCode = null;
            this.addInfLabel.Location = new System.Drawing.Point(3, 32);
            this.addInfLabel.Name = "addInfLabel";
            this.addInfLabel.Size = new System.Drawing.Size(141, 20);
            this.addInfLabel.TabIndex = 7;
            this.addInfLabel.Values.Text = "Wpisz swój login i hasło";
            // 
            // titleLabel
            // 
            this.titleLabel.ControlCode = null;
            this.titleLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.titleLabel.Location = new System.Drawing.Point(3, 8);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(150, 26);
            this.titleLabel.TabIndex = 6;
            this.titleLabel.Values.Text = "Logowanie do gabinetu";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(271, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(67, 57);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // NewLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(338, 219);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gabinet";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewLogin_FormClosing);
            this.Load += new System.EventHandler(this.NewLogin_Load);
            this.Shown += new System.EventHandler(this.Login_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.cellsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffcellsBindingSource)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            this.kryptonPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.kryptonPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).EndInit();
            this.kryptonPage3.ResumeLayout(false);
            this.kryptonPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).EndInit();
            this.kryptonPage4.ResumeLayout(false);
            this.kryptonPage4.PerformLayout();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.instituteDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instituteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage5)).EndInit();
            this.kryptonPage5.ResumeLayout(false);
            this.kryptonPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).EndInit();
            this.cellsGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cellsGroup)).EndInit();
            this.cellsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultButton chooseServerBtn;
        private renneMex.Controls.Controls.DefaultTextBox serverBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
        private renneMex.Controls.Controls.DefaultTextBox loginBox;
        private renneMex.Controls.Controls.DefaultTextBox passwordBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
        private System.Windows.Forms.BindingSource staffcellsBindingSource;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private renneMex.Controls.Controls.DefaultDataGridView cellsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel bottomPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cancelBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton okBtn;
        private System.Windows.Forms.PictureBox pictureBox1;
        protected renneMex.Controls.Controls.DefaultLabel addInfLabel;
        protected renneMex.Controls.Controls.DefaultLabel titleLabel;
        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel infoLabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage3;
        private renneMex.Controls.Controls.DefaultCheckBox autoLoginCheckBox;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage4;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private renneMex.Controls.Controls.DefaultDataGridView instituteDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn instituteidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn namefullDecryptedDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource instituteBindingSource;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage5;
        private renneMex.Controls.Controls.DefaultLabel cellsLabel;
        private renneMex.Controls.Controls.DefaultComboBox defaultComboBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup cellsGroup;
        private renneMex.Controls.Controls.DefaultDataGridView kryptonDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameDataGridViewTextBoxColumn1;
        private renneMex.Controls.Controls.DefaultLabel noCellInfoLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton clearDbButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
    }
}
