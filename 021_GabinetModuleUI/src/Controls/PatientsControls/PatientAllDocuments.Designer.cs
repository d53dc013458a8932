namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientAllDocuments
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientAllDocuments));
            this.kryptonHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonNavigator1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.pgPatientDocs = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.pgOtherDocs = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.printTypesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.otherDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddedByName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPreview = new System.Windows.Forms.DataGridViewImageColumn();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.saveButton = new renneMex.Controls.Controls.DefaultButton();
            this.previewButton = new renneMex.Controls.Controls.DefaultButton();
            this.pgInvoices = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.dgInvoices = new renneMex.Controls.Controls.DefaultDataGridView();
            this.clStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.clNumber = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.clDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clVisitDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNetValue = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.clGrossValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPreview = new System.Windows.Forms.DataGridViewImageColumn();
            this.clPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cbPrintProfiles = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.btAddInvoice = new renneMex.Controls.Controls.DefaultButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4.Panel)).BeginInit();
            this.kryptonHeaderGroup4.Panel.SuspendLayout();
            this.kryptonHeaderGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgPatientDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgOtherDocs)).BeginInit();
            this.pgOtherDocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printTypesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgInvoices)).BeginInit();
            this.pgInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup4
            // 
            this.kryptonHeaderGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup4.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup4.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup4.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup4.Name = "kryptonHeaderGroup4";
            this.kryptonHeaderGroup4.Panel.Controls.Add(this.kryptonNavigator1);
            this.kryptonHeaderGroup4.Size = new System.Drawing.Size(691, 422);
            this.kryptonHeaderGroup4.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kryptonHeaderGroup4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonHeaderGroup4.StateCommon.HeaderPrimary.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeaderGroup4.TabIndex = 3;
            this.kryptonHeaderGroup4.ValuesPrimary.Heading = "Dokumenty";
            this.kryptonHeaderGroup4.ValuesPrimary.Image = null;
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.pgPatientDocs,
            this.pgOtherDocs,
            this.pgInvoices});
            this.kryptonNavigator1.SelectedIndex = 1;
            this.kryptonNavigator1.Size = new System.Drawing.Size(689, 400);
            this.kryptonNavigator1.TabIndex = 0;
            this.kryptonNavigator1.Text = "Dokumenty pacjenta";
            // 
            // pgPatientDocs
            // 
            this.pgPatientDocs.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgPatientDocs.Flags = 65534;
            this.pgPatientDocs.LastVisibleSet = true;
            this.pgPatientDocs.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgPatientDocs.Name = "pgPatientDocs";
            this.pgPatientDocs.Size = new System.Drawing.Size(687, 369);
            this.pgPatientDocs.Text = "Dokumenty pacjenta";
            this.pgPatientDocs.ToolTipTitle = "Page ToolTip";
            this.pgPatientDocs.UniqueName = "968A009563F242299A9205B771433750";
            // 
            // pgOtherDocs
            // 
            this.pgOtherDocs.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgOtherDocs.Controls.Add(this.kryptonSplitContainer1);
            this.pgOtherDocs.Controls.Add(this.defaultPanel1);
            this.pgOtherDocs.Flags = 65534;
            this.pgOtherDocs.LastVisibleSet = true;
            this.pgOtherDocs.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgOtherDocs.Name = "pgOtherDocs";
            this.pgOtherDocs.Size = new System.Drawing.Size(687, 369);
            this.pgOtherDocs.Text = "Pozostałe dokumenty";
            this.pgOtherDocs.ToolTipTitle = "Page ToolTip";
            this.pgOtherDocs.UniqueName = "40DDD8D726F74875C1A1E6499EAD92F6";
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.kryptonSplitContainer1.IsSplitterFixed = true;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.printTypesComboBox);
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.defaultLabel1);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.otherDataGridView);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(587, 369);
            this.kryptonSplitContainer1.SplitterDistance = 25;
            this.kryptonSplitContainer1.TabIndex = 3;
            // 
            // printTypesComboBox
            // 
            this.printTypesComboBox.AllowNull = true;
            this.printTypesComboBox.AllowTextEditing = false;
            this.printTypesComboBox.AlwaysActive = false;
            this.printTypesComboBox.ControlCode = null;
            this.printTypesComboBox.DisplayMember = "PrintName";
            this.printTypesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printTypesComboBox.DropDownWidth = 118;
            this.printTypesComboBox.IsRequired = false;
            this.printTypesComboBox.Location = new System.Drawing.Point(105, 2);
            this.printTypesComboBox.Name = "printTypesComboBox";
            this.printTypesComboBox.ShowClearButton = true;
            this.printTypesComboBox.Size = new System.Drawing.Size(239, 23);
            this.printTypesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.printTypesComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.printTypesComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.printTypesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.printTypesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.printTypesComboBox.TabIndex = 3;
            this.printTypesComboBox.ToolTip = "";
            this.printTypesComboBox.SelectedIndexChanged += new System.EventHandler(this.printTypesComboBox_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.defaultLabel1.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(99, 25);
            this.defaultLabel1.TabIndex = 2;
            this.defaultLabel1.Values.Text = "Typ dokumentu:";
            // 
            // otherDataGridView
            // 
            this.otherDataGridView.AllowUserToAddRows = false;
            this.otherDataGridView.AllowUserToDeleteRows = false;
            this.otherDataGridView.AllowUserToOrderColumns = true;
            this.otherDataGridView.AllowUserToResizeRows = false;
            this.otherDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.otherDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.AddedByName,
            this.AddedDate,
            this.clCategory,
            this.cPreview});
            this.otherDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.otherDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.otherDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.otherDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.otherDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.otherDataGridView.HideOuterBorders = true;
            this.otherDataGridView.Location = new System.Drawing.Point(0, 0);
            this.otherDataGridView.Name = "otherDataGridView";
            this.otherDataGridView.ReadOnly = true;
            this.otherDataGridView.RowHeadersVisible = false;
            this.otherDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.otherDataGridView.Size = new System.Drawing.Size(587, 339);
            this.otherDataGridView.TabIndex = 2;
            this.otherDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.otherDataGridView_CellClick);
            this.otherDataGridView.DoubleClick += new System.EventHandler(this.otherDataGridView_DoubleClick);
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.FillWeight = 112.3096F;
            this.nameColumn.HeaderText = "Nazwa";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // AddedByName
            // 
            this.AddedByName.DataPropertyName = "Doctor";
            this.AddedByName.FillWeight = 112.3096F;
            this.AddedByName.HeaderText = "Dodany przez";
            this.AddedByName.Name = "AddedByName";
            this.AddedByName.ReadOnly = true;
            // 
            // AddedDate
            // 
            this.AddedDate.DataPropertyName = "Date";
            this.AddedDate.FillWeight = 112.3096F;
            this.AddedDate.HeaderText = "Data dodania";
            this.AddedDate.Name = "AddedDate";
            this.AddedDate.ReadOnly = true;
            // 
            // clCategory
            // 
            this.clCategory.DataPropertyName = "CategoryName";
            this.clCategory.FillWeight = 112.3096F;
            this.clCategory.HeaderText = "Typ dokumentu";
            this.clCategory.Name = "clCategory";
            this.clCategory.ReadOnly = true;
            // 
            // cPreview
            // 
            this.cPreview.FillWeight = 50.76142F;
            this.cPreview.HeaderText = "";
            this.cPreview.MinimumWidth = 20;
            this.cPreview.Name = "cPreview";
            this.cPreview.ReadOnly = true;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.saveButton);
            this.defaultPanel1.Controls.Add(this.previewButton);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultPanel1.Location = new System.Drawing.Point(587, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(100, 369);
            this.defaultPanel1.TabIndex = 0;
            // 
            // saveButton
            // 
            this.saveButton.ControlCode = null;
            this.saveButton.Location = new System.Drawing.Point(6, 37);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(90, 25);
            this.saveButton.TabIndex = 6;
            this.saveButton.Values.Text = "Zapisz";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // previewButton
            // 
            this.previewButton.ControlCode = null;
            this.previewButton.Location = new System.Drawing.Point(6, 9);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(90, 25);
            this.previewButton.TabIndex = 5;
            this.previewButton.Values.Text = "Podgląd";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // pgInvoices
            // 
            this.pgInvoices.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgInvoices.Controls.Add(this.dgInvoices);
            this.pgInvoices.Controls.Add(this.kryptonPanel1);
            this.pgInvoices.Flags = 65534;
            this.pgInvoices.LastVisibleSet = true;
            this.pgInvoices.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgInvoices.Name = "pgInvoices";
            this.pgInvoices.Size = new System.Drawing.Size(687, 369);
            this.pgInvoices.Text = "Faktury pacjenta";
            this.pgInvoices.ToolTipTitle = "Page ToolTip";
            this.pgInvoices.UniqueName = "19DE326383F84032698CCF8A9A607171";
            // 
            // dgInvoices
            // 
            this.dgInvoices.AllowUserToAddRows = false;
            this.dgInvoices.AllowUserToDeleteRows = false;
            this.dgInvoices.AllowUserToOrderColumns = true;
            this.dgInvoices.AllowUserToResizeRows = false;
            this.dgInvoices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgInvoices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clStatus,
            this.clNumber,
            this.clDate,
            this.clVisitDate,
            this.clNetValue,
            this.clGrossValue,
            this.clPreview,
            this.clPrint});
            this.dgInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInvoices.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgInvoices.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgInvoices.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dgInvoices.Location = new System.Drawing.Point(0, 38);
            this.dgInvoices.Name = "dgInvoices";
            this.dgInvoices.ReadOnly = true;
            this.dgInvoices.RowHeadersVisible = false;
            this.dgInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInvoices.Size = new System.Drawing.Size(687, 331);
            this.dgInvoices.TabIndex = 3;
            this.dgInvoices.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInvoices_CellContentClick);
            this.dgInvoices.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgInvoices_RowsAdded);
            // 
            // clStatus
            // 
            this.clStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clStatus.FillWeight = 20F;
            this.clStatus.HeaderText = "";
            this.clStatus.Name = "clStatus";
            this.clStatus.ReadOnly = true;
            this.clStatus.Width = 20;
            // 
            // clNumber
            // 
            this.clNumber.DataPropertyName = "InvNumberToDisplay";
            this.clNumber.FillWeight = 111.8105F;
            this.clNumber.HeaderText = "Numer";
            this.clNumber.Name = "clNumber";
            this.clNumber.ReadOnly = true;
            this.clNumber.Width = 156;
            // 
            // clDate
            // 
            this.clDate.DataPropertyName = "InvDate";
            this.clDate.FillWeight = 74.54033F;
            this.clDate.HeaderText = "Data wystawienia";
            this.clDate.Name = "clDate";
            this.clDate.ReadOnly = true;
            // 
            // clVisitDate
            // 
            this.clVisitDate.DataPropertyName = "VisitTermDate";
            this.clVisitDate.FillWeight = 93.17541F;
            this.clVisitDate.HeaderText = "Data wizyty";
            this.clVisitDate.Name = "clVisitDate";
            this.clVisitDate.ReadOnly = true;
            // 
            // clNetValue
            // 
            this.clNetValue.DataPropertyName = "NetPrice";
            this.clNetValue.FillWeight = 93.17541F;
            this.clNetValue.HeaderText = "Wartość netto";
            this.clNetValue.Name = "clNetValue";
            this.clNetValue.ReadOnly = true;
            this.clNetValue.Width = 129;
            // 
            // clGrossValue
            // 
            this.clGrossValue.DataPropertyName = "GrossPrice";
            this.clGrossValue.FillWeight = 93.17541F;
            this.clGrossValue.HeaderText = "Wartość brutto";
            this.clGrossValue.Name = "clGrossValue";
            this.clGrossValue.ReadOnly = true;
            // 
            // clPreview
            // 
            this.clPreview.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clPreview.FillWeight = 20F;
            this.clPreview.HeaderText = "";
            this.clPreview.Name = "clPreview";
            this.clPreview.ReadOnly = true;
            this.clPreview.Width = 20;
            // 
            // clPrint
            // 
            this.clPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clPrint.FillWeight = 20F;
            this.clPrint.HeaderText = "";
            this.clPrint.Name = "clPrint";
            this.clPrint.ReadOnly = true;
            this.clPrint.Width = 20;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.pictureBox2);
            this.kryptonPanel1.Controls.Add(this.cbPrintProfiles);
            this.kryptonPanel1.Controls.Add(this.defaultLabel4);
            this.kryptonPanel1.Controls.Add(this.btAddInvoice);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(687, 38);
            this.kryptonPanel1.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(240, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 62;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Wybierz profil wydruku, a następnie kliknij na ikonkę drukarki obok wybranej faktury aby rozpocząć wydruk.");
            // 
            // cbPrintProfiles
            // 
            this.cbPrintProfiles.AllowNull = true;
            this.cbPrintProfiles.AllowTextEditing = false;
            this.cbPrintProfiles.AlwaysActive = false;
            this.cbPrintProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPrintProfiles.ControlCode = null;
            this.cbPrintProfiles.DisplayMember = "ProfileName";
            this.cbPrintProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintProfiles.DropDownWidth = 281;
            this.cbPrintProfiles.IsRequired = false;
            this.cbPrintProfiles.Location = new System.Drawing.Point(394, 7);
            this.cbPrintProfiles.Name = "cbPrintProfiles";
            this.cbPrintProfiles.ShowClearButton = true;
            this.cbPrintProfiles.Size = new System.Drawing.Size(284, 23);
            this.cbPrintProfiles.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbPrintProfiles.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbPrintProfiles.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbPrintProfiles.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbPrintProfiles.StateCommon.ComboBox.Border.Width = 1;
            this.cbPrintProfiles.TabIndex = 61;
            this.cbPrintProfiles.ToolTip = "";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(255, 9);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(139, 20);
            this.defaultLabel4.TabIndex = 60;
            this.defaultLabel4.Values.Text = "Wybierz profil wydruku:";
            // 
            // btAddInvoice
            // 
            this.btAddInvoice.ControlCode = null;
            this.btAddInvoice.Location = new System.Drawing.Point(7, 7);
            this.btAddInvoice.Name = "btAddInvoice";
            this.btAddInvoice.Size = new System.Drawing.Size(200, 25);
            this.btAddInvoice.TabIndex = 6;
            this.btAddInvoice.Values.Image = ((System.Drawing.Image)(resources.GetObject("btAddInvoice.Values.Image")));
            this.btAddInvoice.Values.Text = "Nowa faktura";
            this.btAddInvoice.Click += new System.EventHandler(this.btAddInvoice_Click);
            // 
            // PatientAllDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonHeaderGroup4);
            this.Name = "PatientAllDocuments";
            this.Size = new System.Drawing.Size(691, 422);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4.Panel)).EndInit();
            this.kryptonHeaderGroup4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).EndInit();
            this.kryptonHeaderGroup4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgPatientDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgOtherDocs)).EndInit();
            this.pgOtherDocs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printTypesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgInvoices)).EndInit();
            this.pgInvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup4;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgPatientDocs;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgOtherDocs;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private renneMex.Controls.Controls.DefaultDataGridView otherDataGridView;
        private renneMex.Controls.Controls.DefaultComboBox printTypesComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddedByName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCategory;
        private System.Windows.Forms.DataGridViewImageColumn cPreview;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgInvoices;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultButton btAddInvoice;
        private renneMex.Controls.Controls.DefaultDataGridView dgInvoices;
        private System.Windows.Forms.DataGridViewImageColumn clStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn clNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clVisitDate;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn clNetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clGrossValue;
        private System.Windows.Forms.DataGridViewImageColumn clPreview;
        private System.Windows.Forms.DataGridViewImageColumn clPrint;
        private renneMex.Controls.Controls.DefaultComboBox cbPrintProfiles;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolTip toolTip1;
        private renneMex.Controls.Controls.DefaultButton saveButton;
        private renneMex.Controls.Controls.DefaultButton previewButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
