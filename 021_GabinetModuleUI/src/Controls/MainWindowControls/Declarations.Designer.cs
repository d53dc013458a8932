namespace GabinetModule.UI.Controls.MainWindowControls
{
    partial class Declarations
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.kryptonHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.addDeclSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.editDeclSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.deleteDeclSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.setOutOfDateDeclSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.printDeclSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.declarationsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.searchButton = new renneMex.Controls.Controls.DefaultButton();
            this.onlyActiveCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.declarationTypes1 = new GabinetModule.UI.Controls.DictionaryControls.DeclarationTypes();
            this.declaTypeCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.searchPatientControl = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
            this.patientFilterCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.PatientText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeclarationTypeText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeclBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeclEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidationColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).BeginInit();
            this.kryptonHeaderGroup4.Panel.SuspendLayout();
            this.kryptonHeaderGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declarationsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declarationTypes1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientControl)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.White;
            this.defaultTable1.ColumnCount = 1;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.defaultTable1.Controls.Add(this.kryptonHeaderGroup4, 0, 1);
            this.defaultTable1.Controls.Add(this.defaultPanel1, 0, 0);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 2;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Size = new System.Drawing.Size(758, 560);
            this.defaultTable1.TabIndex = 0;
            // 
            // kryptonHeaderGroup4
            // 
            this.kryptonHeaderGroup4.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.addDeclSpecHeaderGroup,
            this.editDeclSpecHeaderGroup,
            this.deleteDeclSpecHeaderGroup,
            this.setOutOfDateDeclSpecHeaderGroup,
            this.printDeclSpecHeaderGroup});
            this.kryptonHeaderGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.kryptonHeaderGroup4.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup4.HeaderVisiblePrimary = false;
            this.kryptonHeaderGroup4.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup4.Location = new System.Drawing.Point(0, 40);
            this.kryptonHeaderGroup4.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonHeaderGroup4.Name = "kryptonHeaderGroup4";
            // 
            // kryptonHeaderGroup4.Panel
            // 
            this.kryptonHeaderGroup4.Panel.Controls.Add(this.declarationsDataGridView);
            this.kryptonHeaderGroup4.Size = new System.Drawing.Size(758, 520);
            this.kryptonHeaderGroup4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonHeaderGroup4.StateCommon.HeaderPrimary.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.kryptonHeaderGroup4.TabIndex = 4;
            this.kryptonHeaderGroup4.ValuesPrimary.Heading = "Deklaracje";
            this.kryptonHeaderGroup4.ValuesPrimary.Image = null;
            // 
            // addDeclSpecHeaderGroup
            // 
            this.addDeclSpecHeaderGroup.Text = "Dodaj";
            this.addDeclSpecHeaderGroup.UniqueName = "1563E6853CD84C391563E6853CD84C39";
            this.addDeclSpecHeaderGroup.Click += new System.EventHandler(this.addDeclSpecHeaderGroup_Click);
            // 
            // editDeclSpecHeaderGroup
            // 
            this.editDeclSpecHeaderGroup.Text = "Edytuj";
            this.editDeclSpecHeaderGroup.UniqueName = "BF96FAB9B0074531BF96FAB9B0074531";
            this.editDeclSpecHeaderGroup.Click += new System.EventHandler(this.editDeclSpecHeaderGroup_Click);
            // 
            // deleteDeclSpecHeaderGroup
            // 
            this.deleteDeclSpecHeaderGroup.Text = "Usuń";
            this.deleteDeclSpecHeaderGroup.UniqueName = "39B95B9515564B6839B95B9515564B68";
            this.deleteDeclSpecHeaderGroup.Click += new System.EventHandler(this.deleteDeclSpecHeaderGroup_Click);
            // 
            // setOutOfDateDeclSpecHeaderGroup
            // 
            this.setOutOfDateDeclSpecHeaderGroup.Text = "Wycofaj";
            this.setOutOfDateDeclSpecHeaderGroup.UniqueName = "C7A76192C5B54FE0C7A76192C5B54FE0";
            this.setOutOfDateDeclSpecHeaderGroup.Click += new System.EventHandler(this.setOutOfDateDeclSpecHeaderGroup_Click);
            // 
            // printDeclSpecHeaderGroup
            // 
            this.printDeclSpecHeaderGroup.Text = "Drukuj";
            this.printDeclSpecHeaderGroup.UniqueName = "1805C0A1196440CD1805C0A1196440CD";
            this.printDeclSpecHeaderGroup.Click += new System.EventHandler(this.printDeclSpecHeaderGroup_Click);
            // 
            // declarationsDataGridView
            // 
            this.declarationsDataGridView.AllowUserToAddRows = false;
            this.declarationsDataGridView.AllowUserToDeleteRows = false;
            this.declarationsDataGridView.AllowUserToOrderColumns = true;
            this.declarationsDataGridView.AllowUserToResizeRows = false;
            this.declarationsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.declarationsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PatientText,
            this.StaffText,
            this.DeclarationTypeText,
            this.DeclBegin,
            this.DeclEnd,
            this.ValidationColumn,
            this.previewColumn});
            this.declarationsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.declarationsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.declarationsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.declarationsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.declarationsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.declarationsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.declarationsDataGridView.HideOuterBorders = true;
            this.declarationsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.declarationsDataGridView.Name = "declarationsDataGridView";
            this.declarationsDataGridView.ReadOnly = true;
            this.declarationsDataGridView.RowHeadersVisible = false;
            this.declarationsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.declarationsDataGridView.Size = new System.Drawing.Size(758, 519);
            this.declarationsDataGridView.TabIndex = 1;
            this.declarationsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.declarationsDataGridView_CellClick);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.searchButton);
            this.defaultPanel1.Controls.Add(this.onlyActiveCheckBox);
            this.defaultPanel1.Controls.Add(this.declarationTypes1);
            this.defaultPanel1.Controls.Add(this.declaTypeCheckBox);
            this.defaultPanel1.Controls.Add(this.searchPatientControl);
            this.defaultPanel1.Controls.Add(this.patientFilterCheckBox);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(758, 40);
            this.defaultPanel1.TabIndex = 5;
            // 
            // searchButton
            // 
            this.searchButton.ControlCode = null;
            this.searchButton.Location = new System.Drawing.Point(656, 7);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(90, 25);
            this.searchButton.TabIndex = 5;
            this.searchButton.Values.Text = "Szukaj";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // onlyActiveCheckBox
            // 
            this.onlyActiveCheckBox.Location = new System.Drawing.Point(519, 11);
            this.onlyActiveCheckBox.Name = "onlyActiveCheckBox";
            this.onlyActiveCheckBox.Size = new System.Drawing.Size(134, 20);
            this.onlyActiveCheckBox.TabIndex = 4;
            this.onlyActiveCheckBox.Values.Text = "Pokaż tylko aktywne";
            // 
            // declarationTypes1
            // 
            this.declarationTypes1.AllowNull = true;
            this.declarationTypes1.AllowTextEditing = false;
            this.declarationTypes1.AlwaysActive = false;
            this.declarationTypes1.ControlCode = null;
            this.declarationTypes1.DisplayMember = "name";
            this.declarationTypes1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.declarationTypes1.DropDownWidth = 152;
            this.declarationTypes1.Enabled = false;
            this.declarationTypes1.IsRequired = false;
            this.declarationTypes1.Location = new System.Drawing.Point(355, 8);
            this.declarationTypes1.Name = "declarationTypes1";
            this.declarationTypes1.SelectedDeclarationType = null;
            this.declarationTypes1.ShowClearButton = true;
            this.declarationTypes1.Size = new System.Drawing.Size(155, 23);
            // 
            // 
            // 
            this.declarationTypes1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.declarationTypes1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            // 
            // 
            // 
            this.declarationTypes1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.declarationTypes1.StateCommon.ComboBox.Border.Rounding = 2;
            this.declarationTypes1.StateCommon.ComboBox.Border.Width = 1;
            this.declarationTypes1.TabIndex = 3;
            this.declarationTypes1.ToolTip = "";
            // 
            // declaTypeCheckBox
            // 
            this.declaTypeCheckBox.Location = new System.Drawing.Point(258, 11);
            this.declaTypeCheckBox.Name = "declaTypeCheckBox";
            this.declaTypeCheckBox.Size = new System.Drawing.Size(101, 20);
            this.declaTypeCheckBox.TabIndex = 2;
            this.declaTypeCheckBox.Values.Text = "Typ deklaracji:";
            this.declaTypeCheckBox.CheckedChanged += new System.EventHandler(this.declaTypeCheckBox_CheckedChanged);
            // 
            // searchPatientControl
            // 
            this.searchPatientControl.AlwaysActive = false;
            this.searchPatientControl.Data = null;
            this.searchPatientControl.DisplayMember = "FirstLastName";
            this.searchPatientControl.DropDownWidth = 173;
            this.searchPatientControl.Enabled = false;
            this.searchPatientControl.IsRequired = false;
            this.searchPatientControl.Location = new System.Drawing.Point(72, 8);
            this.searchPatientControl.Name = "searchPatientControl";
            this.searchPatientControl.SelectedPatient = null;
            this.searchPatientControl.SelectedPatientID = -1;
            this.searchPatientControl.ShowClearButton = true;
            this.searchPatientControl.Size = new System.Drawing.Size(176, 23);
            // 
            // 
            // 
            this.searchPatientControl.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.searchPatientControl.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            // 
            // 
            // 
            this.searchPatientControl.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.searchPatientControl.StateCommon.ComboBox.Border.Rounding = 2;
            this.searchPatientControl.StateCommon.ComboBox.Border.Width = 1;
            this.searchPatientControl.TabIndex = 1;
            // 
            // patientFilterCheckBox
            // 
            this.patientFilterCheckBox.Location = new System.Drawing.Point(8, 11);
            this.patientFilterCheckBox.Name = "patientFilterCheckBox";
            this.patientFilterCheckBox.Size = new System.Drawing.Size(66, 20);
            this.patientFilterCheckBox.TabIndex = 0;
            this.patientFilterCheckBox.Values.Text = "Pacjent:";
            this.patientFilterCheckBox.CheckedChanged += new System.EventHandler(this.patientFilterCheckBox_CheckedChanged);
            // 
            // PatientText
            // 
            this.PatientText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PatientText.DataPropertyName = "PatientName";
            this.PatientText.HeaderText = "Pacjent";
            this.PatientText.MinimumWidth = 100;
            this.PatientText.Name = "PatientText";
            this.PatientText.ReadOnly = true;
            this.PatientText.Width = 180;
            // 
            // StaffText
            // 
            this.StaffText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.StaffText.DataPropertyName = "StaffName";
            this.StaffText.HeaderText = "Lekarz";
            this.StaffText.MinimumWidth = 100;
            this.StaffText.Name = "StaffText";
            this.StaffText.ReadOnly = true;
            this.StaffText.Width = 180;
            // 
            // DeclarationTypeText
            // 
            this.DeclarationTypeText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DeclarationTypeText.DataPropertyName = "DeclarationTypeText";
            this.DeclarationTypeText.HeaderText = "Typ";
            this.DeclarationTypeText.Name = "DeclarationTypeText";
            this.DeclarationTypeText.ReadOnly = true;
            // 
            // DeclBegin
            // 
            this.DeclBegin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DeclBegin.DataPropertyName = "DateTableColumn";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = "-";
            this.DeclBegin.DefaultCellStyle = dataGridViewCellStyle1;
            this.DeclBegin.HeaderText = "Data wprowadzenia";
            this.DeclBegin.MinimumWidth = 100;
            this.DeclBegin.Name = "DeclBegin";
            this.DeclBegin.ReadOnly = true;
            this.DeclBegin.Width = 120;
            // 
            // DeclEnd
            // 
            this.DeclEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DeclEnd.DataPropertyName = "DateEndTableColumn";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = "-";
            this.DeclEnd.DefaultCellStyle = dataGridViewCellStyle2;
            this.DeclEnd.HeaderText = "Data wycofania";
            this.DeclEnd.MinimumWidth = 100;
            this.DeclEnd.Name = "DeclEnd";
            this.DeclEnd.ReadOnly = true;
            this.DeclEnd.Width = 120;
            // 
            // ValidationColumn
            // 
            this.ValidationColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValidationColumn.DataPropertyName = "ValidationImage";
            this.ValidationColumn.HeaderText = "";
            this.ValidationColumn.MinimumWidth = 25;
            this.ValidationColumn.Name = "ValidationColumn";
            this.ValidationColumn.ReadOnly = true;
            this.ValidationColumn.Width = 25;
            // 
            // previewColumn
            // 
            this.previewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.previewColumn.HeaderText = "";
            this.previewColumn.MinimumWidth = 20;
            this.previewColumn.Name = "previewColumn";
            this.previewColumn.ReadOnly = true;
            this.previewColumn.Width = 25;
            // 
            // Declarations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.defaultTable1);
            this.Name = "Declarations";
            this.Size = new System.Drawing.Size(758, 560);
            this.defaultTable1.ResumeLayout(false);
            this.kryptonHeaderGroup4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).EndInit();
            this.kryptonHeaderGroup4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.declarationsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declarationTypes1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private renneMex.Controls.Controls.DefaultDataGridView declarationsDataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup4;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup addDeclSpecHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup editDeclSpecHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup deleteDeclSpecHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup setOutOfDateDeclSpecHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup printDeclSpecHeaderGroup;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultButton searchButton;
        private renneMex.Controls.Controls.DefaultCheckBox onlyActiveCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox declaTypeCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox patientFilterCheckBox;
        private GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox searchPatientControl;
        private GabinetModule.UI.Controls.DictionaryControls.DeclarationTypes declarationTypes1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatientText;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffText;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeclarationTypeText;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeclBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeclEnd;
        private System.Windows.Forms.DataGridViewImageColumn ValidationColumn;
        private System.Windows.Forms.DataGridViewImageColumn previewColumn;
    }
}
