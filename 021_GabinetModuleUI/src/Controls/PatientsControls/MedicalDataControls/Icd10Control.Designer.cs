namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    partial class Icd10Control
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.deleteICD10ChronicButton3 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.chronicDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.icd10CodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icd10NameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informationsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspictionIcd10Image = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icd10TypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientIcd10PreviewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.defaultTable3 = new renneMex.Controls.Controls.DefaultTable();
            this.kryptonHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.previousDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientIcd10PreviewBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.deleteChronicButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultButton4 = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chronicDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIcd10PreviewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            this.defaultTable3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).BeginInit();
            this.kryptonHeaderGroup2.Panel.SuspendLayout();
            this.kryptonHeaderGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previousDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIcd10PreviewBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup1.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonGroup1.Location = new System.Drawing.Point(534, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Panel.Controls.Add(this.deleteICD10ChronicButton3);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultButton2);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultButton1);
            this.kryptonGroup1.Size = new System.Drawing.Size(100, 236);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup1.TabIndex = 0;
            // 
            // deleteICD10ChronicButton3
            // 
            this.deleteICD10ChronicButton3.Location = new System.Drawing.Point(4, 33);
            this.deleteICD10ChronicButton3.Name = "deleteICD10ChronicButton3";
            this.deleteICD10ChronicButton3.Size = new System.Drawing.Size(90, 25);
            this.deleteICD10ChronicButton3.TabIndex = 2;
            this.deleteICD10ChronicButton3.Values.Text = "Usuń";
            this.deleteICD10ChronicButton3.Click += new System.EventHandler(this.deleteICD10ChronicButton3_Click);
            // 
            // defaultButton2
            // 
            this.defaultButton2.Location = new System.Drawing.Point(4, 63);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.Size = new System.Drawing.Size(90, 43);
            this.defaultButton2.TabIndex = 1;
            this.defaultButton2.Values.Text = "Zmień na\r\nprzebyte";
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
            // 
            // defaultButton1
            // 
            this.defaultButton1.Location = new System.Drawing.Point(4, 4);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 0;
            this.defaultButton1.Values.Text = "Dodaj";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // chronicDataGridView
            // 
            this.chronicDataGridView.AllowUserToAddRows = false;
            this.chronicDataGridView.AllowUserToDeleteRows = false;
            this.chronicDataGridView.AllowUserToOrderColumns = true;
            this.chronicDataGridView.AllowUserToResizeRows = false;
            this.chronicDataGridView.AutoGenerateColumns = false;
            this.chronicDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.chronicDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.icd10CodeDataGridViewTextBoxColumn,
            this.icd10NameDataGridViewTextBoxColumn,
            this.informationsDataGridViewTextBoxColumn,
            this.SuspictionIcd10Image,
            this.icd10TypeDataGridViewTextBoxColumn,
            this.dateFromDataGridViewTextBoxColumn});
            this.chronicDataGridView.DataSource = this.patientIcd10PreviewBindingSource;
            this.chronicDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chronicDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.chronicDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.chronicDataGridView.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.chronicDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.chronicDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.chronicDataGridView.HideOuterBorders = true;
            this.chronicDataGridView.Location = new System.Drawing.Point(0, 0);
            this.chronicDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.chronicDataGridView.MultiSelect = false;
            this.chronicDataGridView.Name = "chronicDataGridView";
            this.chronicDataGridView.ReadOnly = true;
            this.chronicDataGridView.RowHeadersVisible = false;
            this.chronicDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.chronicDataGridView.RowTemplate.Height = 27;
            this.chronicDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.chronicDataGridView.Size = new System.Drawing.Size(534, 236);
            this.chronicDataGridView.TabIndex = 1;
            // 
            // icd10CodeDataGridViewTextBoxColumn
            // 
            this.icd10CodeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.icd10CodeDataGridViewTextBoxColumn.DataPropertyName = "Icd10Code";
            this.icd10CodeDataGridViewTextBoxColumn.HeaderText = "Kod ICD-10";
            this.icd10CodeDataGridViewTextBoxColumn.Name = "icd10CodeDataGridViewTextBoxColumn";
            this.icd10CodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.icd10CodeDataGridViewTextBoxColumn.Width = 60;
            // 
            // icd10NameDataGridViewTextBoxColumn
            // 
            this.icd10NameDataGridViewTextBoxColumn.DataPropertyName = "Icd10Name";
            this.icd10NameDataGridViewTextBoxColumn.HeaderText = "Rozpoznanie";
            this.icd10NameDataGridViewTextBoxColumn.Name = "icd10NameDataGridViewTextBoxColumn";
            this.icd10NameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // informationsDataGridViewTextBoxColumn
            // 
            this.informationsDataGridViewTextBoxColumn.DataPropertyName = "Informations";
            this.informationsDataGridViewTextBoxColumn.HeaderText = "Informacje";
            this.informationsDataGridViewTextBoxColumn.MinimumWidth = 60;
            this.informationsDataGridViewTextBoxColumn.Name = "informationsDataGridViewTextBoxColumn";
            this.informationsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // SuspictionIcd10Image
            // 
            this.SuspictionIcd10Image.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SuspictionIcd10Image.DataPropertyName = "SuspictionIcd10Image";
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Red;
            this.SuspictionIcd10Image.DefaultCellStyle = dataGridViewCellStyle1;
            this.SuspictionIcd10Image.HeaderText = "Podejrzenie";
            this.SuspictionIcd10Image.Name = "SuspictionIcd10Image";
            this.SuspictionIcd10Image.ReadOnly = true;
            this.SuspictionIcd10Image.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SuspictionIcd10Image.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SuspictionIcd10Image.Width = 85;
            // 
            // icd10TypeDataGridViewTextBoxColumn
            // 
            this.icd10TypeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.icd10TypeDataGridViewTextBoxColumn.DataPropertyName = "Icd10Type";
            this.icd10TypeDataGridViewTextBoxColumn.HeaderText = "Typ";
            this.icd10TypeDataGridViewTextBoxColumn.Name = "icd10TypeDataGridViewTextBoxColumn";
            this.icd10TypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.icd10TypeDataGridViewTextBoxColumn.Width = 140;
            // 
            // dateFromDataGridViewTextBoxColumn
            // 
            this.dateFromDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateFromDataGridViewTextBoxColumn.DataPropertyName = "DateFrom";
            dataGridViewCellStyle2.Format = "dd-MM-yyyy";
            this.dateFromDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dateFromDataGridViewTextBoxColumn.HeaderText = "Rozpoznano";
            this.dateFromDataGridViewTextBoxColumn.Name = "dateFromDataGridViewTextBoxColumn";
            this.dateFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateFromDataGridViewTextBoxColumn.Width = 90;
            // 
            // patientIcd10PreviewBindingSource
            // 
            this.patientIcd10PreviewBindingSource.DataSource = typeof(GabinetDAO.UIObjects.PatientIcd10Preview);
            this.patientIcd10PreviewBindingSource.Filter = "Icd10KindCode != \"04\" AND Icd10KindCode != \"05\"";
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(4, 4);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chronicDataGridView);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonGroup1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(636, 259);
            this.kryptonHeaderGroup1.TabIndex = 2;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Choroby przewlekłe";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // defaultTable3
            // 
            this.defaultTable3.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable3.ColumnCount = 1;
            this.defaultTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable3.Controls.Add(this.kryptonHeaderGroup2, 0, 1);
            this.defaultTable3.Controls.Add(this.kryptonHeaderGroup1, 0, 0);
            this.defaultTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable3.Location = new System.Drawing.Point(0, 0);
            this.defaultTable3.Name = "defaultTable3";
            this.defaultTable3.Padding = new System.Windows.Forms.Padding(1);
            this.defaultTable3.RowCount = 2;
            this.defaultTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable3.Size = new System.Drawing.Size(644, 533);
            this.defaultTable3.TabIndex = 3;
            // 
            // kryptonHeaderGroup2
            // 
            this.kryptonHeaderGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup2.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup2.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup2.Location = new System.Drawing.Point(4, 269);
            this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.previousDataGridView);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.kryptonGroup2);
            this.kryptonHeaderGroup2.Size = new System.Drawing.Size(636, 260);
            this.kryptonHeaderGroup2.TabIndex = 3;
            this.kryptonHeaderGroup2.ValuesPrimary.Heading = "Choroby przebyte";
            this.kryptonHeaderGroup2.ValuesPrimary.Image = null;
            // 
            // previousDataGridView
            // 
            this.previousDataGridView.AllowUserToAddRows = false;
            this.previousDataGridView.AllowUserToDeleteRows = false;
            this.previousDataGridView.AllowUserToOrderColumns = true;
            this.previousDataGridView.AllowUserToResizeRows = false;
            this.previousDataGridView.AutoGenerateColumns = false;
            this.previousDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.previousDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewImageColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.previousDataGridView.DataSource = this.patientIcd10PreviewBindingSource1;
            this.previousDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previousDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.previousDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.previousDataGridView.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.previousDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.previousDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.previousDataGridView.HideOuterBorders = true;
            this.previousDataGridView.Location = new System.Drawing.Point(0, 0);
            this.previousDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.previousDataGridView.Name = "previousDataGridView";
            this.previousDataGridView.ReadOnly = true;
            this.previousDataGridView.RowHeadersVisible = false;
            this.previousDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.previousDataGridView.RowTemplate.Height = 27;
            this.previousDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.previousDataGridView.Size = new System.Drawing.Size(534, 237);
            this.previousDataGridView.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Icd10Code";
            this.dataGridViewTextBoxColumn1.HeaderText = "Kod ICD-10";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Icd10Name";
            this.dataGridViewTextBoxColumn3.FillWeight = 16.0919F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Rozpoznanie";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 94;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Informations";
            this.dataGridViewTextBoxColumn4.FillWeight = 16.0919F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Informacje";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.DataPropertyName = "SuspictionIcd10Image";
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Red;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewImageColumn1.HeaderText = "Podejrzenie";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewImageColumn1.Width = 85;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Icd10Type";
            this.dataGridViewTextBoxColumn2.FillWeight = 16.0919F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Typ";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 140;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "DateFrom";
            dataGridViewCellStyle4.Format = "dd-MM-yyyy";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn5.FillWeight = 123.2571F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Rozpoznano";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 90;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "DateTo";
            dataGridViewCellStyle5.Format = "dd-MM-yyyy";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn6.FillWeight = 328.4672F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Wyleczono";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 90;
            // 
            // patientIcd10PreviewBindingSource1
            // 
            this.patientIcd10PreviewBindingSource1.DataSource = typeof(GabinetDAO.UIObjects.PatientIcd10Preview);
            this.patientIcd10PreviewBindingSource1.Filter = "Icd10KindCode = \"04\" OR Icd10KindCode = \"05\"";
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup2.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonGroup2.Location = new System.Drawing.Point(534, 0);
            this.kryptonGroup2.Name = "kryptonGroup2";
            this.kryptonGroup2.Panel.Controls.Add(this.deleteChronicButton);
            this.kryptonGroup2.Panel.Controls.Add(this.defaultButton4);
            this.kryptonGroup2.Size = new System.Drawing.Size(100, 237);
            this.kryptonGroup2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup2.TabIndex = 0;
            // 
            // deleteChronicButton
            // 
            this.deleteChronicButton.Location = new System.Drawing.Point(4, 35);
            this.deleteChronicButton.Name = "deleteChronicButton";
            this.deleteChronicButton.Size = new System.Drawing.Size(90, 25);
            this.deleteChronicButton.TabIndex = 3;
            this.deleteChronicButton.Values.Text = "Usuń";
            this.deleteChronicButton.Click += new System.EventHandler(this.deleteChronicButton_Click);
            // 
            // defaultButton4
            // 
            this.defaultButton4.Location = new System.Drawing.Point(4, 4);
            this.defaultButton4.Name = "defaultButton4";
            this.defaultButton4.Size = new System.Drawing.Size(90, 25);
            this.defaultButton4.TabIndex = 0;
            this.defaultButton4.Values.Text = "Dodaj";
            this.defaultButton4.Click += new System.EventHandler(this.defaultButton4_Click);
            // 
            // Icd10Control
            // 
            this.BackColor = System.Drawing.Color.White;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.defaultTable3);
            this.Name = "Icd10Control";
            this.Size = new System.Drawing.Size(644, 533);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chronicDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIcd10PreviewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.defaultTable3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).EndInit();
            this.kryptonHeaderGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
            this.kryptonHeaderGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previousDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIcd10PreviewBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultDataGridView chronicDataGridView;
        private renneMex.Controls.Controls.DefaultButton defaultButton2;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private System.Windows.Forms.BindingSource patientIcd10PreviewBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private renneMex.Controls.Controls.DefaultTable defaultTable3;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup2;
        private renneMex.Controls.Controls.DefaultDataGridView previousDataGridView;
        private System.Windows.Forms.BindingSource patientIcd10PreviewBindingSource1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private renneMex.Controls.Controls.DefaultButton defaultButton4;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10CodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10NameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn informationsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuspictionIcd10Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10TypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private renneMex.Controls.Controls.DefaultButton deleteICD10ChronicButton3;
        private renneMex.Controls.Controls.DefaultButton deleteChronicButton;
    }
}
