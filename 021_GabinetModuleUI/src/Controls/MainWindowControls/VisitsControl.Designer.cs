using System.ComponentModel;
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.MainWindowControls
{
    partial class VisitsControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitsControl));
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.withoutIcdCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.onlyNotClosedCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultComboBox1 = new renneMex.Controls.Controls.DefaultComboBox();
            this.dateCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.staffCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.patientCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultDateTimePicker1 = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.staffCellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.searchPatientControl1 = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.visitsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.ClosedImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.visitSetIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nfzVisitSetStatusColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.VisitDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.removeButtonSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.editbuttonSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.visitDocumentation1 = new GabinetModule.UI.Controls.Prints.VisitDocumentation();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addNoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonContextMenu1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.editVisitContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.unlockVisitContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.printVisitContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.visitPrintsContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.nfzSearchPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.nfzWithErrorsCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.nfzWithoutNfzVisitSetCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.nfzVisitSetIDNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.nfzVisitSetOperatorComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.nfzVisitSetIDCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nfzSearchPanel)).BeginInit();
            this.nfzSearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nfzVisitSetOperatorComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.AutoScroll = true;
            this.defaultPanel1.Controls.Add(this.defaultButton1);
            this.defaultPanel1.Controls.Add(this.withoutIcdCheckBox);
            this.defaultPanel1.Controls.Add(this.onlyNotClosedCheckBox);
            this.defaultPanel1.Controls.Add(this.defaultComboBox1);
            this.defaultPanel1.Controls.Add(this.dateCheckBox);
            this.defaultPanel1.Controls.Add(this.staffCheckBox);
            this.defaultPanel1.Controls.Add(this.patientCheckBox);
            this.defaultPanel1.Controls.Add(this.defaultDateTimePicker1);
            this.defaultPanel1.Controls.Add(this.staffCellsComboBox);
            this.defaultPanel1.Controls.Add(this.searchPatientControl1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(791, 57);
            this.defaultPanel1.TabIndex = 0;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(583, 25);
            this.defaultButton1.Margin = new System.Windows.Forms.Padding(3, 13, 3, 13);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 18;
            this.defaultButton1.Values.Text = "Szukaj";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // withoutIcdCheckBox
            // 
            this.withoutIcdCheckBox.Location = new System.Drawing.Point(479, 2);
            this.withoutIcdCheckBox.Name = "withoutIcdCheckBox";
            this.withoutIcdCheckBox.Size = new System.Drawing.Size(145, 20);
            this.withoutIcdCheckBox.TabIndex = 25;
            this.withoutIcdCheckBox.Values.Text = "Bez rozpoznań ICD-10";
            // 
            // onlyNotClosedCheckBox
            // 
            this.onlyNotClosedCheckBox.Location = new System.Drawing.Point(479, 29);
            this.onlyNotClosedCheckBox.Name = "onlyNotClosedCheckBox";
            this.onlyNotClosedCheckBox.Size = new System.Drawing.Size(98, 20);
            this.onlyNotClosedCheckBox.TabIndex = 24;
            this.onlyNotClosedCheckBox.Values.Text = "Niezamknięte";
            this.onlyNotClosedCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchPatientControl1_KeyDown);
            // 
            // defaultComboBox1
            // 
            this.defaultComboBox1.AllowNull = true;
            this.defaultComboBox1.AllowTextEditing = false;
            this.defaultComboBox1.AlwaysActive = false;
            this.defaultComboBox1.ControlCode = null;
            this.defaultComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultComboBox1.DropDownWidth = 37;
            this.defaultComboBox1.IsRequired = false;
            this.defaultComboBox1.Items.AddRange(new object[] {
            "=",
            "<=",
            ">="});
            this.defaultComboBox1.Location = new System.Drawing.Point(330, 27);
            this.defaultComboBox1.Name = "defaultComboBox1";
            this.defaultComboBox1.ShowClearButton = false;
            this.defaultComboBox1.Size = new System.Drawing.Size(40, 23);
            this.defaultComboBox1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultComboBox1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultComboBox1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultComboBox1.StateCommon.ComboBox.Border.Rounding = 2;
            this.defaultComboBox1.StateCommon.ComboBox.Border.Width = 1;
            this.defaultComboBox1.TabIndex = 22;
            this.defaultComboBox1.ToolTip = "";
            this.defaultComboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchPatientControl1_KeyDown);
            // 
            // dateCheckBox
            // 
            this.dateCheckBox.Checked = true;
            this.dateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dateCheckBox.Location = new System.Drawing.Point(331, 2);
            this.dateCheckBox.Name = "dateCheckBox";
            this.dateCheckBox.Size = new System.Drawing.Size(49, 20);
            this.dateCheckBox.TabIndex = 21;
            this.dateCheckBox.Values.Text = "Data";
            this.dateCheckBox.CheckedChanged += new System.EventHandler(this.dateCheckBox_CheckedChanged);
            // 
            // staffCheckBox
            // 
            this.staffCheckBox.Location = new System.Drawing.Point(170, 2);
            this.staffCheckBox.Name = "staffCheckBox";
            this.staffCheckBox.Size = new System.Drawing.Size(58, 20);
            this.staffCheckBox.TabIndex = 20;
            this.staffCheckBox.Values.Text = "Lekarz";
            this.staffCheckBox.CheckedChanged += new System.EventHandler(this.staffCheckBox_CheckedChanged);
            // 
            // patientCheckBox
            // 
            this.patientCheckBox.Location = new System.Drawing.Point(18, 3);
            this.patientCheckBox.Name = "patientCheckBox";
            this.patientCheckBox.Size = new System.Drawing.Size(63, 20);
            this.patientCheckBox.TabIndex = 19;
            this.patientCheckBox.Values.Text = "Pacjent";
            this.patientCheckBox.CheckedChanged += new System.EventHandler(this.patientCheckBox_CheckedChanged);
            // 
            // defaultDateTimePicker1
            // 
            this.defaultDateTimePicker1.AlwaysActive = false;
            this.defaultDateTimePicker1.CalendarTodayDate = new System.DateTime(2009, 9, 9, 17, 4, 34, 769);
            this.defaultDateTimePicker1.CalendarTodayText = "Dzisiaj:";
            this.defaultDateTimePicker1.ControlCode = null;
            this.defaultDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.defaultDateTimePicker1.IsRequired = false;
            this.defaultDateTimePicker1.Location = new System.Drawing.Point(375, 27);
            this.defaultDateTimePicker1.Name = "defaultDateTimePicker1";
            this.defaultDateTimePicker1.Size = new System.Drawing.Size(101, 23);
            this.defaultDateTimePicker1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDateTimePicker1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDateTimePicker1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDateTimePicker1.StateCommon.Border.Rounding = 2;
            this.defaultDateTimePicker1.StateCommon.Border.Width = 1;
            this.defaultDateTimePicker1.TabIndex = 17;
            this.defaultDateTimePicker1.ValueNullable = new System.DateTime(2009, 9, 9, 17, 4, 34, 769);
            this.defaultDateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchPatientControl1_KeyDown);
            // 
            // staffCellsComboBox
            // 
            this.staffCellsComboBox.AllowNull = true;
            this.staffCellsComboBox.AllowTextEditing = false;
            this.staffCellsComboBox.AlwaysActive = false;
            this.staffCellsComboBox.ControlCode = null;
            this.staffCellsComboBox.DisplayMember = "CellStaffName";
            this.staffCellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staffCellsComboBox.DropDownWidth = 294;
            this.staffCellsComboBox.Enabled = false;
            this.staffCellsComboBox.IsRequired = false;
            this.staffCellsComboBox.Location = new System.Drawing.Point(168, 27);
            this.staffCellsComboBox.Name = "staffCellsComboBox";
            this.staffCellsComboBox.ShowClearButton = false;
            this.staffCellsComboBox.Size = new System.Drawing.Size(158, 23);
            this.staffCellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.staffCellsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.staffCellsComboBox.TabIndex = 16;
            this.staffCellsComboBox.ToolTip = "";
            this.staffCellsComboBox.ValueMember = "StaffCellID";
            this.staffCellsComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchPatientControl1_KeyDown);
            // 
            // searchPatientControl1
            // 
            this.searchPatientControl1.AlwaysActive = false;
            this.searchPatientControl1.Data = null;
            this.searchPatientControl1.DisplayMember = "FirstLastName";
            this.searchPatientControl1.DropDownWidth = 170;
            this.searchPatientControl1.Enabled = false;
            this.searchPatientControl1.IsRequired = false;
            this.searchPatientControl1.Location = new System.Drawing.Point(18, 27);
            this.searchPatientControl1.Name = "searchPatientControl1";
            this.searchPatientControl1.SelectedPatient = null;
            this.searchPatientControl1.SelectedPatientID = -1;
            this.searchPatientControl1.ShowClearButton = true;
            this.searchPatientControl1.Size = new System.Drawing.Size(146, 23);
            this.searchPatientControl1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.searchPatientControl1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.searchPatientControl1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.searchPatientControl1.StateCommon.ComboBox.Border.Rounding = 2;
            this.searchPatientControl1.StateCommon.ComboBox.Border.Width = 1;
            this.searchPatientControl1.TabIndex = 0;
            this.searchPatientControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchPatientControl1_KeyDown);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 107);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.tableLayoutPanel1);
            this.kryptonGroup1.Size = new System.Drawing.Size(791, 365);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonGroup1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.visitsDataGridView, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.kryptonHeaderGroup1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(791, 364);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // visitsDataGridView
            // 
            this.visitsDataGridView.AllowUserToAddRows = false;
            this.visitsDataGridView.AllowUserToDeleteRows = false;
            this.visitsDataGridView.AllowUserToOrderColumns = true;
            this.visitsDataGridView.AllowUserToResizeRows = false;
            this.visitsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.visitsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClosedImage,
            this.visitSetIDColumn,
            this.nfzVisitSetStatusColumn,
            this.VisitDate,
            this.DoctorName,
            this.patientNameColumn});
            this.visitsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.visitsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.visitsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelLayout;
            this.visitsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.ListLightControl;
            this.visitsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.ListLightControl;
            this.visitsDataGridView.Location = new System.Drawing.Point(3, 3);
            this.visitsDataGridView.Name = "visitsDataGridView";
            this.visitsDataGridView.ReadOnly = true;
            this.visitsDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.visitsDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.visitsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.visitsDataGridView.Size = new System.Drawing.Size(394, 358);
            this.visitsDataGridView.TabIndex = 1;
            this.visitsDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.visitsDataGridView_CellMouseClick);
            this.visitsDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.visitsDataGridView_CellToolTipTextNeeded);
            this.visitsDataGridView.SelectionChanged += new System.EventHandler(this.visitsDataGridView_SelectionChanged);
            this.visitsDataGridView.DoubleClick += new System.EventHandler(this.visitsDataGridView_DoubleClick);
            // 
            // ClosedImage
            // 
            this.ClosedImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ClosedImage.DataPropertyName = "ClosedImage";
            this.ClosedImage.HeaderText = "";
            this.ClosedImage.Name = "ClosedImage";
            this.ClosedImage.ReadOnly = true;
            this.ClosedImage.Width = 30;
            // 
            // visitSetIDColumn
            // 
            this.visitSetIDColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.visitSetIDColumn.DataPropertyName = "VisitSetId";
            this.visitSetIDColumn.HeaderText = "Id. zest.";
            this.visitSetIDColumn.Name = "visitSetIDColumn";
            this.visitSetIDColumn.ReadOnly = true;
            this.visitSetIDColumn.Width = 50;
            // 
            // nfzVisitSetStatusColumn
            // 
            this.nfzVisitSetStatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nfzVisitSetStatusColumn.DataPropertyName = "LastVisitSetStatusImage";
            this.nfzVisitSetStatusColumn.HeaderText = "St. zest.";
            this.nfzVisitSetStatusColumn.Name = "nfzVisitSetStatusColumn";
            this.nfzVisitSetStatusColumn.ReadOnly = true;
            this.nfzVisitSetStatusColumn.Width = 50;
            // 
            // VisitDate
            // 
            this.VisitDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.VisitDate.DataPropertyName = "VisitDate";
            this.VisitDate.HeaderText = "Data wizyty";
            this.VisitDate.Name = "VisitDate";
            this.VisitDate.ReadOnly = true;
            // 
            // DoctorName
            // 
            this.DoctorName.DataPropertyName = "DoctorName";
            this.DoctorName.HeaderText = "Lekarz";
            this.DoctorName.Name = "DoctorName";
            this.DoctorName.ReadOnly = true;
            // 
            // patientNameColumn
            // 
            this.patientNameColumn.DataPropertyName = "PatientFullName";
            this.patientNameColumn.HeaderText = "Pacjent";
            this.patientNameColumn.Name = "patientNameColumn";
            this.patientNameColumn.ReadOnly = true;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.removeButtonSpecHeaderGroup,
            this.editbuttonSpecHeaderGroup});
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(403, 3);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.elementHost1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(385, 358);
            this.kryptonHeaderGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonHeaderGroup1.TabIndex = 2;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Podgląd";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
            // 
            // removeButtonSpecHeaderGroup
            // 
            this.removeButtonSpecHeaderGroup.Text = "Usuń dane rozliczeniowe";
            this.removeButtonSpecHeaderGroup.UniqueName = "FB7C546449704E83E4A6428235C3361F";
            this.removeButtonSpecHeaderGroup.Click += new System.EventHandler(this.removeButtonSpecHeaderGroup_Click);
            // 
            // editbuttonSpecHeaderGroup
            // 
            this.editbuttonSpecHeaderGroup.Text = "Edytuj dane rozliczeniowe";
            this.editbuttonSpecHeaderGroup.UniqueName = "7ECC1BE9603348E3C98CA06B4EDC80A9";
            this.editbuttonSpecHeaderGroup.Click += new System.EventHandler(this.editbuttonSpecHeaderGroup_Click);
            // 
            // elementHost1
            // 
            this.elementHost1.ContextMenuStrip = this.contextMenuStrip1;
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(384, 330);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.visitDocumentation1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNoteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // addNoteToolStripMenuItem
            // 
            this.addNoteToolStripMenuItem.Name = "addNoteToolStripMenuItem";
            this.addNoteToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.addNoteToolStripMenuItem.Text = "Dodaj notatkę";
            this.addNoteToolStripMenuItem.Click += new System.EventHandler(this.addNoteToolStripMenuItem_Click);
            // 
            // kryptonContextMenu1
            // 
            this.kryptonContextMenu1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // kryptonContextMenuItems1
            // 
            this.kryptonContextMenuItems1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.editVisitContextMenuItem,
            this.kryptonContextMenuItem1,
            this.unlockVisitContextMenuItem,
            this.printVisitContextMenuItem,
            this.visitPrintsContextMenuItem,
            this.kryptonContextMenuItem2});
            // 
            // editVisitContextMenuItem
            // 
            this.editVisitContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editVisitContextMenuItem.Image")));
            this.editVisitContextMenuItem.Text = "Edytuj wizytę";
            this.editVisitContextMenuItem.Click += new System.EventHandler(this.editVisitContextMenuItem_Click);
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem1.Image")));
            this.kryptonContextMenuItem1.Text = "Zamknij wizytę";
            this.kryptonContextMenuItem1.Click += new System.EventHandler(this.kryptonContextMenuItem1_Click);
            // 
            // unlockVisitContextMenuItem
            // 
            this.unlockVisitContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("unlockVisitContextMenuItem.Image")));
            this.unlockVisitContextMenuItem.Text = "Otwórz wizytę";
            this.unlockVisitContextMenuItem.Click += new System.EventHandler(this.unlockVisitContextMenuItem_Click);
            // 
            // printVisitContextMenuItem
            // 
            this.printVisitContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printVisitContextMenuItem.Image")));
            this.printVisitContextMenuItem.Text = "Drukuj dokumentację";
            this.printVisitContextMenuItem.Click += new System.EventHandler(this.printVisitContextMenuItem_Click);
            // 
            // visitPrintsContextMenuItem
            // 
            this.visitPrintsContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("visitPrintsContextMenuItem.Image")));
            this.visitPrintsContextMenuItem.Text = "Wydruki z wizyty";
            this.visitPrintsContextMenuItem.Click += new System.EventHandler(this.visitPrintsContextMenuItem_Click);
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem2.Image")));
            this.kryptonContextMenuItem2.Text = "Dodaj notatkę";
            this.kryptonContextMenuItem2.Click += new System.EventHandler(this.addNoteButton_Click);
            // 
            // nfzSearchPanel
            // 
            this.nfzSearchPanel.Controls.Add(this.nfzWithErrorsCheckBox);
            this.nfzSearchPanel.Controls.Add(this.nfzWithoutNfzVisitSetCheckBox);
            this.nfzSearchPanel.Controls.Add(this.nfzVisitSetIDNumericUpDown);
            this.nfzSearchPanel.Controls.Add(this.nfzVisitSetOperatorComboBox);
            this.nfzSearchPanel.Controls.Add(this.nfzVisitSetIDCheckBox);
            this.nfzSearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.nfzSearchPanel.Location = new System.Drawing.Point(0, 57);
            this.nfzSearchPanel.Name = "nfzSearchPanel";
            this.nfzSearchPanel.Size = new System.Drawing.Size(791, 50);
            this.nfzSearchPanel.TabIndex = 26;
            // 
            // nfzWithErrorsCheckBox
            // 
            this.nfzWithErrorsCheckBox.Location = new System.Drawing.Point(403, 0);
            this.nfzWithErrorsCheckBox.Name = "nfzWithErrorsCheckBox";
            this.nfzWithErrorsCheckBox.Size = new System.Drawing.Size(125, 20);
            this.nfzWithErrorsCheckBox.TabIndex = 27;
            this.nfzWithErrorsCheckBox.Values.Text = "Z błędami importu";
            // 
            // nfzWithoutNfzVisitSetCheckBox
            // 
            this.nfzWithoutNfzVisitSetCheckBox.Location = new System.Drawing.Point(223, 0);
            this.nfzWithoutNfzVisitSetCheckBox.Name = "nfzWithoutNfzVisitSetCheckBox";
            this.nfzWithoutNfzVisitSetCheckBox.Size = new System.Drawing.Size(174, 20);
            this.nfzWithoutNfzVisitSetCheckBox.TabIndex = 26;
            this.nfzWithoutNfzVisitSetCheckBox.Values.Text = "Bez danych rozliczeniowych";
            // 
            // nfzVisitSetIDNumericUpDown
            // 
            this.nfzVisitSetIDNumericUpDown.AlwaysActive = false;
            this.nfzVisitSetIDNumericUpDown.Enabled = false;
            this.nfzVisitSetIDNumericUpDown.IsRequired = false;
            this.nfzVisitSetIDNumericUpDown.Location = new System.Drawing.Point(63, 25);
            this.nfzVisitSetIDNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nfzVisitSetIDNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nfzVisitSetIDNumericUpDown.Name = "nfzVisitSetIDNumericUpDown";
            this.nfzVisitSetIDNumericUpDown.Size = new System.Drawing.Size(101, 24);
            this.nfzVisitSetIDNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nfzVisitSetIDNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nfzVisitSetIDNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nfzVisitSetIDNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nfzVisitSetIDNumericUpDown.StateCommon.Border.Rounding = 2;
            this.nfzVisitSetIDNumericUpDown.StateCommon.Border.Width = 1;
            this.nfzVisitSetIDNumericUpDown.TabIndex = 25;
            this.nfzVisitSetIDNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nfzVisitSetOperatorComboBox
            // 
            this.nfzVisitSetOperatorComboBox.AllowNull = true;
            this.nfzVisitSetOperatorComboBox.AllowTextEditing = false;
            this.nfzVisitSetOperatorComboBox.AlwaysActive = false;
            this.nfzVisitSetOperatorComboBox.ControlCode = null;
            this.nfzVisitSetOperatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nfzVisitSetOperatorComboBox.DropDownWidth = 37;
            this.nfzVisitSetOperatorComboBox.Enabled = false;
            this.nfzVisitSetOperatorComboBox.IsRequired = false;
            this.nfzVisitSetOperatorComboBox.Items.AddRange(new object[] {
            "=",
            "<=",
            ">="});
            this.nfzVisitSetOperatorComboBox.Location = new System.Drawing.Point(17, 25);
            this.nfzVisitSetOperatorComboBox.Name = "nfzVisitSetOperatorComboBox";
            this.nfzVisitSetOperatorComboBox.ShowClearButton = false;
            this.nfzVisitSetOperatorComboBox.Size = new System.Drawing.Size(40, 23);
            this.nfzVisitSetOperatorComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.nfzVisitSetOperatorComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nfzVisitSetOperatorComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nfzVisitSetOperatorComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.nfzVisitSetOperatorComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.nfzVisitSetOperatorComboBox.TabIndex = 24;
            this.nfzVisitSetOperatorComboBox.ToolTip = "";
            // 
            // nfzVisitSetIDCheckBox
            // 
            this.nfzVisitSetIDCheckBox.Checked = true;
            this.nfzVisitSetIDCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nfzVisitSetIDCheckBox.Location = new System.Drawing.Point(18, 0);
            this.nfzVisitSetIDCheckBox.Name = "nfzVisitSetIDCheckBox";
            this.nfzVisitSetIDCheckBox.Size = new System.Drawing.Size(199, 20);
            this.nfzVisitSetIDCheckBox.TabIndex = 23;
            this.nfzVisitSetIDCheckBox.Values.Text = "Identyfikator zestawu świadczeń";
            this.nfzVisitSetIDCheckBox.CheckedChanged += new System.EventHandler(this.nfzVisitSetIDCheckBox_CheckedChanged);
            // 
            // VisitsControl
            // 
            this.Controls.Add(this.kryptonGroup1);
            this.Controls.Add(this.nfzSearchPanel);
            this.Controls.Add(this.defaultPanel1);
            this.MinimumSize = new System.Drawing.Size(791, 472);
            this.Name = "VisitsControl";
            this.Size = new System.Drawing.Size(791, 472);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientControl1)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitsDataGridView)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nfzSearchPanel)).EndInit();
            this.nfzSearchPanel.ResumeLayout(false);
            this.nfzSearchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nfzVisitSetOperatorComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private Prints.VisitDocumentation visitDocumentation1;
        private renneMex.Controls.Controls.DefaultDataGridView visitsDataGridView;
        private PatientsControls.PatientsSearchComboBox searchPatientControl1;
        private renneMex.Controls.Controls.DefaultComboBox staffCellsComboBox;
        private renneMex.Controls.Controls.DefaultDateTimePicker defaultDateTimePicker1;
        private renneMex.Controls.Controls.DefaultCheckBox staffCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox patientCheckBox;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultCheckBox dateCheckBox;
        private renneMex.Controls.Controls.DefaultComboBox defaultComboBox1;
        private DataGridViewCheckBoxColumn isLoadedDataGridViewCheckBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addNoteToolStripMenuItem;
        private renneMex.Controls.Controls.DefaultCheckBox onlyNotClosedCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem editVisitContextMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem printVisitContextMenuItem;
        private DataGridViewTextBoxColumn staffNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn staffSurnameDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem visitPrintsContextMenuItem;
        private renneMex.Controls.Controls.DefaultCheckBox withoutIcdCheckBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup editbuttonSpecHeaderGroup;
        private renneMex.Controls.Controls.DefaultPanel nfzSearchPanel;
        private renneMex.Controls.Controls.DefaultCheckBox nfzWithoutNfzVisitSetCheckBox;
        private renneMex.Controls.Controls.DefaultNumericUpDown nfzVisitSetIDNumericUpDown;
        private renneMex.Controls.Controls.DefaultComboBox nfzVisitSetOperatorComboBox;
        private renneMex.Controls.Controls.DefaultCheckBox nfzVisitSetIDCheckBox;
        private DataGridViewImageColumn ClosedImage;
        private DataGridViewTextBoxColumn visitSetIDColumn;
        private DataGridViewImageColumn nfzVisitSetStatusColumn;
        private DataGridViewTextBoxColumn VisitDate;
        private DataGridViewTextBoxColumn DoctorName;
        private DataGridViewTextBoxColumn patientNameColumn;
        private renneMex.Controls.Controls.DefaultCheckBox nfzWithErrorsCheckBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup removeButtonSpecHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem unlockVisitContextMenuItem;
    }
}
