#pragma warning disable 1591

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    partial class FamilyIcd10Control
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszelkie używane zasoby.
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
        /// jej zawartość w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.icdDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.icd10CodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icd10TypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icd10NameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informationsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientIcd10PreviewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.familyNoteTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel41 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icdDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIcd10PreviewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlRibbon;
            this.kryptonGroup1.Location = new System.Drawing.Point(542, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.deleteButton);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultButton1);
            this.kryptonGroup1.Size = new System.Drawing.Size(100, 193);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup1.TabIndex = 0;
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(4, 35);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(90, 25);
            this.deleteButton.TabIndex = 1;
            this.deleteButton.Values.Text = "Usuń";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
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
            // icdDataGridView
            // 
            this.icdDataGridView.AllowUserToAddRows = false;
            this.icdDataGridView.AllowUserToDeleteRows = false;
            this.icdDataGridView.AllowUserToOrderColumns = true;
            this.icdDataGridView.AllowUserToResizeRows = false;
            this.icdDataGridView.AutoGenerateColumns = false;
            this.icdDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.icdDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.icd10CodeDataGridViewTextBoxColumn,
            this.icd10TypeDataGridViewTextBoxColumn,
            this.icd10NameDataGridViewTextBoxColumn,
            this.informationsDataGridViewTextBoxColumn,
            this.dateFromDataGridViewTextBoxColumn});
            this.icdDataGridView.DataSource = this.patientIcd10PreviewBindingSource;
            this.icdDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icdDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.icdDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.icdDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.icdDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.icdDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.icdDataGridView.HideOuterBorders = true;
            this.icdDataGridView.Location = new System.Drawing.Point(0, 0);
            this.icdDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.icdDataGridView.Name = "icdDataGridView";
            this.icdDataGridView.ReadOnly = true;
            this.icdDataGridView.RowHeadersVisible = false;
            this.icdDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.icdDataGridView.RowTemplate.Height = 27;
            this.icdDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.icdDataGridView.Size = new System.Drawing.Size(542, 113);
            this.icdDataGridView.TabIndex = 1;
            // 
            // icd10CodeDataGridViewTextBoxColumn
            // 
            this.icd10CodeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.icd10CodeDataGridViewTextBoxColumn.DataPropertyName = "Icd10Code";
            this.icd10CodeDataGridViewTextBoxColumn.HeaderText = "Kod";
            this.icd10CodeDataGridViewTextBoxColumn.Name = "icd10CodeDataGridViewTextBoxColumn";
            this.icd10CodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.icd10CodeDataGridViewTextBoxColumn.Width = 60;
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
            // icd10NameDataGridViewTextBoxColumn
            // 
            this.icd10NameDataGridViewTextBoxColumn.DataPropertyName = "Icd10Name";
            this.icd10NameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.icd10NameDataGridViewTextBoxColumn.Name = "icd10NameDataGridViewTextBoxColumn";
            this.icd10NameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // informationsDataGridViewTextBoxColumn
            // 
            this.informationsDataGridViewTextBoxColumn.DataPropertyName = "Informations";
            this.informationsDataGridViewTextBoxColumn.HeaderText = "Informacje";
            this.informationsDataGridViewTextBoxColumn.Name = "informationsDataGridViewTextBoxColumn";
            this.informationsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dateFromDataGridViewTextBoxColumn
            // 
            this.dateFromDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateFromDataGridViewTextBoxColumn.DataPropertyName = "DateFrom";
            dataGridViewCellStyle1.Format = "dd-MM-yyyy";
            this.dateFromDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dateFromDataGridViewTextBoxColumn.HeaderText = "Data rozp.";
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
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.tableLayoutPanel1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonGroup1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(644, 216);
            this.kryptonHeaderGroup1.TabIndex = 2;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Choroby rodziny";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.familyNoteTextBox, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.defaultLabel41, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonGroup2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(542, 193);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // familyNoteTextBox
            // 
            this.familyNoteTextBox.AlwaysActive = false;
            this.familyNoteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.patientIcd10PreviewBindingSource, "Informations", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.familyNoteTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.familyNoteTextBox.IsRequired = false;
            this.familyNoteTextBox.Location = new System.Drawing.Point(3, 147);
            this.familyNoteTextBox.Multiline = true;
            this.familyNoteTextBox.Name = "familyNoteTextBox";
            this.familyNoteTextBox.Size = new System.Drawing.Size(536, 43);
            this.familyNoteTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.familyNoteTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.familyNoteTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.familyNoteTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.familyNoteTextBox.StateCommon.Border.Rounding = 2;
            this.familyNoteTextBox.StateCommon.Border.Width = 1;
            this.familyNoteTextBox.TabIndex = 5;
            this.familyNoteTextBox.TextChanged += new System.EventHandler(this.familyNoteTextBox_TextChanged);
            // 
            // defaultLabel41
            // 
            this.defaultLabel41.Location = new System.Drawing.Point(3, 117);
            this.defaultLabel41.Name = "defaultLabel41";
            this.defaultLabel41.Size = new System.Drawing.Size(72, 20);
            this.defaultLabel41.TabIndex = 3;
            this.defaultLabel41.Values.Text = "Komentarz:";
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup2.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup2.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.icdDataGridView);
            this.kryptonGroup2.Size = new System.Drawing.Size(542, 114);
            this.kryptonGroup2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonGroup2.TabIndex = 6;
            // 
            // FamilyIcd10Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.Name = "FamilyIcd10Control";
            this.Size = new System.Drawing.Size(644, 216);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icdDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIcd10PreviewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultDataGridView icdDataGridView;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private System.Windows.Forms.BindingSource patientIcd10PreviewBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10CodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10TypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10NameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn informationsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateFromDataGridViewTextBoxColumn;
        private renneMex.Controls.Controls.DefaultButton deleteButton;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel41;
        private renneMex.Controls.Controls.DefaultTextBox familyNoteTextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
    }
}

#pragma warning restore 1591
