namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    partial class ICD9Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private renneMex.Controls.Controls.DefaultDataGridView defaultDataGridView1;
        private System.Windows.Forms.BindingSource visitIcd9BindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Doctor;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.defaultDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Doctor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visitIcd9BindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitIcd9BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultDataGridView1
            // 
            this.defaultDataGridView1.AllowUserToAddRows = false;
            this.defaultDataGridView1.AllowUserToDeleteRows = false;
            this.defaultDataGridView1.AllowUserToResizeRows = false;
            this.defaultDataGridView1.AutoGenerateColumns = false;
            this.defaultDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.defaultDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Doctor,
            this.codeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn});
            this.defaultDataGridView1.DataSource = this.visitIcd9BindingSource;
            this.defaultDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.defaultDataGridView1.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.defaultDataGridView1.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.defaultDataGridView1.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.defaultDataGridView1.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.defaultDataGridView1.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.defaultDataGridView1.HideOuterBorders = true;
            this.defaultDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.defaultDataGridView1.Name = "defaultDataGridView1";
            this.defaultDataGridView1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultDataGridView1.ReadOnly = true;
            this.defaultDataGridView1.RowHeadersVisible = false;
            this.defaultDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.defaultDataGridView1.Size = new System.Drawing.Size(625, 377);
            this.defaultDataGridView1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.defaultDataGridView1.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "DateAddText";
            this.Column1.FillWeight = 60.9137F;
            this.Column1.HeaderText = "Data";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Doctor
            // 
            this.Doctor.DataPropertyName = "DoctorText";
            this.Doctor.HeaderText = "Lekarz";
            this.Doctor.Name = "Doctor";
            this.Doctor.ReadOnly = true;
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.FillWeight = 51.00374F;
            this.codeDataGridViewTextBoxColumn.HeaderText = "Kod ICD-9";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 188.0825F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // visitIcd9BindingSource
            // 
            this.visitIcd9BindingSource.DataSource = typeof(GabinetDAO.UIObjects.VisitIcd9);
            // 
            // ICD9Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.defaultDataGridView1);
            this.Name = "ICD9Control";
            this.Size = new System.Drawing.Size(625, 377);
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitIcd9BindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
