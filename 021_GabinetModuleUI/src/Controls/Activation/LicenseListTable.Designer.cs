namespace GabinetModule.UI.Controls.Activation
{
    partial class LicenseListTable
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.licensesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kindColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nfzIdsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.licensesDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // licensesDataGridView
            // 
            this.licensesDataGridView.AllowUserToAddRows = false;
            this.licensesDataGridView.AllowUserToDeleteRows = false;
            this.licensesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.licensesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.kindColumn,
            this.nfzIdsColumn,
            this.endDateColumn,
            this.activeColumn});
            this.licensesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licensesDataGridView.Location = new System.Drawing.Point(0, 0);
            this.licensesDataGridView.Name = "licensesDataGridView";
            this.licensesDataGridView.ReadOnly = true;
            this.licensesDataGridView.RowHeadersVisible = false;
            this.licensesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.licensesDataGridView.Size = new System.Drawing.Size(150, 150);
            this.licensesDataGridView.TabIndex = 0;
            // 
            // idColumn
            // 
            this.idColumn.HeaderText = "Licencja";
            this.idColumn.Name = "idColumn";
            // 
            // kindColumn
            // 
            this.kindColumn.HeaderText = "Rodzaj";
            this.kindColumn.Name = "kindColumn";
            // 
            // nfzIdsColumn
            // 
            this.nfzIdsColumn.HeaderText = "Kody świadczeniodawcy";
            this.nfzIdsColumn.Name = "nfzIdsColumn";
            // 
            // endDateColumn
            // 
            this.endDateColumn.HeaderText = "Data końca";
            this.endDateColumn.Name = "endDateColumn";
            // 
            // activeColumn
            // 
            this.activeColumn.HeaderText = "Aktywna";
            this.activeColumn.Name = "activeColumn";
            // 
            // LicenseListTable
            // 
            this.Controls.Add(this.licensesDataGridView);
            this.Name = "LicenseListTable";
            ((System.ComponentModel.ISupportInitialize)(this.licensesDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultDataGridView licensesDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kindColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nfzIdsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn activeColumn;
    }
}
