namespace GabinetModule.UI.Dialogs.Visits
{
    partial class CloseVisit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloseVisit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.printProfilesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.printSettingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.printsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nameDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.printBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.nfzStatusButton = new renneMex.Controls.Controls.DefaultWarningButton();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.closeVisitRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.printVisitDocRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.addQuePanel = new renneMex.Controls.Controls.DefaultPanel();
            this.printPatDocCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.printMedDocCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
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
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printProfilesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printSettingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addQuePanel)).BeginInit();
            this.addQuePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(142, 26);
            this.titleLabel.Values.Text = "Podsumowanie wizyty";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(434, 0);
            this.mainPicture.Size = new System.Drawing.Size(72, 61);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(-7, 36);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(423, 36);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultTable1);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonSplitContainer2.Panel1MinSize = 360;
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(506, 400);
            this.kryptonSplitContainer2.SplitterDistance = 360;
            // 
            // kryptonSplitContainer1
            // 
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(506, 462);
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 1;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.defaultPanel2, 0, 2);
            this.defaultTable1.Controls.Add(this.kryptonGroup1, 0, 1);
            this.defaultTable1.Controls.Add(this.kryptonPanel1, 0, 0);
            this.defaultTable1.Controls.Add(this.defaultPanel1, 0, 3);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 4;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.defaultTable1.Size = new System.Drawing.Size(506, 360);
            this.defaultTable1.TabIndex = 0;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.printProfilesComboBox);
            this.defaultPanel2.Controls.Add(this.defaultLabel2);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel2.Location = new System.Drawing.Point(3, 228);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.defaultPanel2.Size = new System.Drawing.Size(500, 29);
            this.defaultPanel2.TabIndex = 3;
            // 
            // printProfilesComboBox
            // 
            this.printProfilesComboBox.AllowNull = true;
            this.printProfilesComboBox.AllowTextEditing = false;
            this.printProfilesComboBox.AlwaysActive = false;
            this.printProfilesComboBox.ControlCode = null;
            this.printProfilesComboBox.DataSource = this.printSettingBindingSource;
            this.printProfilesComboBox.DisplayMember = "ProfileName";
            this.printProfilesComboBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.printProfilesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printProfilesComboBox.DropDownWidth = 281;
            this.printProfilesComboBox.IsRequired = false;
            this.printProfilesComboBox.Location = new System.Drawing.Point(139, 0);
            this.printProfilesComboBox.Name = "printProfilesComboBox";
            this.printProfilesComboBox.ShowClearButton = true;
            this.printProfilesComboBox.Size = new System.Drawing.Size(284, 23);
            this.printProfilesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.printProfilesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.printProfilesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.printProfilesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.printProfilesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.printProfilesComboBox.TabIndex = 1;
            this.printProfilesComboBox.ToolTip = "";
            this.printProfilesComboBox.SelectedIndexChanged += new System.EventHandler(this.printProfilesComboBox_SelectedIndexChanged);
            // 
            // printSettingBindingSource
            // 
            this.printSettingBindingSource.DataSource = typeof(GabinetDAO.UIObjects.PrintSetting);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.defaultLabel2.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(139, 29);
            this.defaultLabel2.TabIndex = 0;
            this.defaultLabel2.Values.Text = "Wybierz profil wydruku:";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(3, 33);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.printsDataGridView);
            this.kryptonGroup1.Size = new System.Drawing.Size(500, 189);
            this.kryptonGroup1.TabIndex = 4;
            // 
            // printsDataGridView
            // 
            this.printsDataGridView.AllowUserToAddRows = false;
            this.printsDataGridView.AllowUserToDeleteRows = false;
            this.printsDataGridView.AllowUserToOrderColumns = true;
            this.printsDataGridView.AllowUserToResizeRows = false;
            this.printsDataGridView.AutoGenerateColumns = false;
            this.printsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.printsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.nameDataGridViewTextBoxColumn,
            this.previewColumn});
            this.printsDataGridView.DataSource = this.printBindingSource;
            this.printsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.printsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.printsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.printsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.printsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.printsDataGridView.HideOuterBorders = true;
            this.printsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.printsDataGridView.Name = "printsDataGridView";
            this.printsDataGridView.ReadOnly = true;
            this.printsDataGridView.RowHeadersVisible = false;
            this.printsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.printsDataGridView.Size = new System.Drawing.Size(498, 187);
            this.printsDataGridView.TabIndex = 1;
            this.printsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.printsDataGridView_CellContentClick);
            this.printsDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.printsDataGridView_RowsAdded);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "SendToPrinter";
            this.Column1.FillWeight = 43.36622F;
            this.Column1.HeaderText = "Do druku";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 241.4054F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nameDataGridViewTextBoxColumn.Width = 413;
            // 
            // previewColumn
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            dataGridViewCellStyle1.NullValue = null;
            this.previewColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.previewColumn.FillWeight = 15.22843F;
            this.previewColumn.HeaderText = "";
            this.previewColumn.Image = ((System.Drawing.Image)(resources.GetObject("previewColumn.Image")));
            this.previewColumn.Name = "previewColumn";
            this.previewColumn.ReadOnly = true;
            this.previewColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // printBindingSource
            // 
            this.printBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Print);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButton2);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.defaultLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(506, 30);
            this.kryptonPanel1.TabIndex = 6;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.kryptonButton2.Location = new System.Drawing.Point(383, 3);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(58, 25);
            this.kryptonButton2.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonButton2.TabIndex = 6;
            this.kryptonButton2.Values.Text = "Odznacz";
            this.kryptonButton2.Click += new System.EventHandler(this.unmarkAllLabel_LinkClicked);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.kryptonButton1.Location = new System.Drawing.Point(319, 3);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(58, 25);
            this.kryptonButton1.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonButton1.TabIndex = 5;
            this.kryptonButton1.Values.Text = "Zaznacz";
            this.kryptonButton1.Click += new System.EventHandler(this.markAllLabel_LinkClicked);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 6);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(179, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Wybierz elementy do wydruku:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel2.Location = new System.Drawing.Point(372, 5);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(15, 20);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = "/";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel1.Location = new System.Drawing.Point(444, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(61, 20);
            this.kryptonLabel1.TabIndex = 3;
            this.kryptonLabel1.Values.Text = "wszystkie";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.nfzStatusButton);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.closeVisitRadioButton);
            this.defaultPanel1.Controls.Add(this.printVisitDocRadioButton);
            this.defaultPanel1.Controls.Add(this.addQuePanel);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(3, 260);
            this.defaultPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.defaultPanel1.Size = new System.Drawing.Size(500, 100);
            this.defaultPanel1.TabIndex = 2;
            // 
            // nfzStatusButton
            // 
            this.nfzStatusButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.nfzStatusButton.ControlCode = null;
            this.nfzStatusButton.CurrentToolTip = null;
            this.nfzStatusButton.Location = new System.Drawing.Point(458, 10);
            this.nfzStatusButton.Name = "nfzStatusButton";
            this.nfzStatusButton.Size = new System.Drawing.Size(35, 35);
            this.nfzStatusButton.TabIndex = 19;
            this.nfzStatusButton.TextToDisplay = "";
            this.nfzStatusButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("nfzStatusButton.Values.Image")));
            this.nfzStatusButton.Values.Text = "";
            this.nfzStatusButton.Click += new System.EventHandler(this.nfzStatusButton_Click);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(342, 23);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(118, 20);
            this.defaultLabel3.TabIndex = 6;
            this.defaultLabel3.Values.Text = "Dane rozliczeniowe:";
            // 
            // closeVisitRadioButton
            // 
            this.closeVisitRadioButton.Location = new System.Drawing.Point(7, 23);
            this.closeVisitRadioButton.Margin = new System.Windows.Forms.Padding(50, 3, 3, 3);
            this.closeVisitRadioButton.Name = "closeVisitRadioButton";
            this.closeVisitRadioButton.Size = new System.Drawing.Size(163, 20);
            this.closeVisitRadioButton.StateCommon.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.closeVisitRadioButton.TabIndex = 0;
            this.closeVisitRadioButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("closeVisitRadioButton.Values.Image")));
            this.closeVisitRadioButton.Values.Text = "Zapisz i zamknij wizytę";
            this.closeVisitRadioButton.CheckedChanged += new System.EventHandler(this.closeVisitRadioButton_CheckedChanged);
            // 
            // printVisitDocRadioButton
            // 
            this.printVisitDocRadioButton.Checked = true;
            this.printVisitDocRadioButton.Location = new System.Drawing.Point(7, 0);
            this.printVisitDocRadioButton.Name = "printVisitDocRadioButton";
            this.printVisitDocRadioButton.Size = new System.Drawing.Size(379, 20);
            this.printVisitDocRadioButton.TabIndex = 1;
            this.printVisitDocRadioButton.Values.Text = "Zapisz wizytę bez zamykania (umożliwia późniejszą edycję wizyty)";
            // 
            // addQuePanel
            // 
            this.addQuePanel.Controls.Add(this.printPatDocCheckBox);
            this.addQuePanel.Controls.Add(this.printMedDocCheckBox);
            this.addQuePanel.Location = new System.Drawing.Point(7, 46);
            this.addQuePanel.Name = "addQuePanel";
            this.addQuePanel.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.addQuePanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.addQuePanel.Size = new System.Drawing.Size(547, 50);
            this.addQuePanel.TabIndex = 5;
            // 
            // printPatDocCheckBox
            // 
            this.printPatDocCheckBox.Location = new System.Drawing.Point(30, 29);
            this.printPatDocCheckBox.Name = "printPatDocCheckBox";
            this.printPatDocCheckBox.Size = new System.Drawing.Size(181, 20);
            this.printPatDocCheckBox.TabIndex = 1;
            this.printPatDocCheckBox.Values.Text = "Drukuj dane ogólne pacjenta";
            // 
            // printMedDocCheckBox
            // 
            this.printMedDocCheckBox.Location = new System.Drawing.Point(30, 4);
            this.printMedDocCheckBox.Name = "printMedDocCheckBox";
            this.printMedDocCheckBox.Size = new System.Drawing.Size(236, 20);
            this.printMedDocCheckBox.TabIndex = 0;
            this.printMedDocCheckBox.Values.Text = "Drukuj dokumentację medyczną wizyty";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(506, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 61);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(506, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // CloseVisit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(506, 462);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "CloseVisit";
            this.Title = "Podsumowanie wizyty";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CloseVisit_FormClosing);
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
            this.defaultTable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printProfilesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printSettingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addQuePanel)).EndInit();
            this.addQuePanel.ResumeLayout(false);
            this.addQuePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultDataGridView printsDataGridView;
        private System.Windows.Forms.BindingSource printBindingSource;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton closeVisitRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton printVisitDocRadioButton;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn previewColumn;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultComboBox printProfilesComboBox;
        private System.Windows.Forms.BindingSource printSettingBindingSource;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private renneMex.Controls.Controls.DefaultPanel addQuePanel;
        private renneMex.Controls.Controls.DefaultCheckBox printPatDocCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox printMedDocCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultWarningButton nfzStatusButton;
    }
}
