namespace GabinetDAO.UIObjects.Visits
{
    partial class PhysicalExamHistoryDialog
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
            this.historyGrid = new renneMex.Controls.Controls.DefaultDataGridView();
            this.visitDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.heightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bmiColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bpColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pulseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tempColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.copyNotesButton = new renneMex.Controls.Controls.DefaultButton();
            this.copyParametersButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Visible = false;
            // 
            // cancelButton
            // 
            this.cancelButton.Values.Text = "Zamknij";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.historyGrid);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.copyNotesButton);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.copyParametersButton);
            // 
            // historyGrid
            // 
            this.historyGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.visitDateColumn,
            this.heightColumn,
            this.weightColumn,
            this.bmiColumn,
            this.bpColumn,
            this.pulseColumn,
            this.tempColumn,
            this.textColumn});
            this.historyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyGrid.Location = new System.Drawing.Point(0, 0);
            this.historyGrid.MultiSelect = false;
            this.historyGrid.Name = "historyGrid";
            this.historyGrid.Size = new System.Drawing.Size(760, 300);
            this.historyGrid.TabIndex = 0;
            // 
            // visitDateColumn
            // 
            this.visitDateColumn.DataPropertyName = "VisitDate";
            this.visitDateColumn.HeaderText = "Data wizyty";
            this.visitDateColumn.Name = "visitDateColumn";
            // 
            // heightColumn
            // 
            this.heightColumn.DataPropertyName = "Height";
            this.heightColumn.HeaderText = "Wzrost";
            this.heightColumn.Name = "heightColumn";
            // 
            // weightColumn
            // 
            this.weightColumn.DataPropertyName = "Weight";
            this.weightColumn.HeaderText = "Waga";
            this.weightColumn.Name = "weightColumn";
            // 
            // bmiColumn
            // 
            this.bmiColumn.DataPropertyName = "BMI";
            this.bmiColumn.HeaderText = "BMI";
            this.bmiColumn.Name = "bmiColumn";
            // 
            // bpColumn
            // 
            this.bpColumn.DataPropertyName = "BPText";
            this.bpColumn.HeaderText = "Ciśnienie";
            this.bpColumn.Name = "bpColumn";
            // 
            // pulseColumn
            // 
            this.pulseColumn.DataPropertyName = "Pulse";
            this.pulseColumn.HeaderText = "Tętno";
            this.pulseColumn.Name = "pulseColumn";
            // 
            // tempColumn
            // 
            this.tempColumn.DataPropertyName = "Temp";
            this.tempColumn.HeaderText = "Temperatura";
            this.tempColumn.Name = "tempColumn";
            // 
            // textColumn
            // 
            this.textColumn.DataPropertyName = "Text";
            this.textColumn.HeaderText = "Opis";
            this.textColumn.Name = "textColumn";
            // 
            // copyNotesButton
            // 
            this.copyNotesButton.Location = new System.Drawing.Point(110, 8);
            this.copyNotesButton.Name = "copyNotesButton";
            this.copyNotesButton.Size = new System.Drawing.Size(110, 30);
            this.copyNotesButton.TabIndex = 2;
            this.copyNotesButton.Values.Text = "Kopiuj opis";
            // 
            // copyParametersButton
            // 
            this.copyParametersButton.Location = new System.Drawing.Point(230, 8);
            this.copyParametersButton.Name = "copyParametersButton";
            this.copyParametersButton.Size = new System.Drawing.Size(110, 30);
            this.copyParametersButton.TabIndex = 3;
            this.copyParametersButton.Values.Text = "Kopiuj parametry";
            // 
            // PhysicalExamHistoryDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Name = "PhysicalExamHistoryDialog";
            this.Text = "Historia badań fizykalnych";
            this.Title = "Historia badań fizykalnych";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal renneMex.Controls.Controls.DefaultDataGridView historyGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn heightColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bmiColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bpColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pulseColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tempColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn;
        internal renneMex.Controls.Controls.DefaultButton copyNotesButton;
        internal renneMex.Controls.Controls.DefaultButton copyParametersButton;
    }
}
