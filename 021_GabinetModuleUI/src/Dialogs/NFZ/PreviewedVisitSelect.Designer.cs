namespace GabinetModule.UI.Dialogs.NFZ
{
    partial class PreviewedVisitSelect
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
            this.visitsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.visitsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Values.Text = "Zamknij";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.visitsDataGridView);
            // 
            // visitsDataGridView
            // 
            this.visitsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateColumn,
            this.patientColumn,
            this.cellColumn,
            this.staffColumn});
            this.visitsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.visitsDataGridView.MultiSelect = false;
            this.visitsDataGridView.Name = "visitsDataGridView";
            this.visitsDataGridView.Size = new System.Drawing.Size(584, 293);
            this.visitsDataGridView.TabIndex = 0;
            this.visitsDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.visitsDataGridView_CellDoubleClick);
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "StartDate";
            this.dateColumn.HeaderText = "Data";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.ReadOnly = true;
            // 
            // patientColumn
            // 
            this.patientColumn.DataPropertyName = "PatientFullName";
            this.patientColumn.HeaderText = "Pacjent";
            this.patientColumn.Name = "patientColumn";
            this.patientColumn.ReadOnly = true;
            // 
            // cellColumn
            // 
            this.cellColumn.DataPropertyName = "CellName";
            this.cellColumn.HeaderText = "Komórka";
            this.cellColumn.Name = "cellColumn";
            this.cellColumn.ReadOnly = true;
            // 
            // staffColumn
            // 
            this.staffColumn.DataPropertyName = "StaffName";
            this.staffColumn.HeaderText = "Personel";
            this.staffColumn.Name = "staffColumn";
            this.staffColumn.ReadOnly = true;
            // 
            // PreviewedVisitSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "PreviewedVisitSelect";
            this.OKButtonText = "Podgląd";
            this.Title = "Wybór wizyty do podglądu";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultDataGridView visitsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffColumn;
    }
}
