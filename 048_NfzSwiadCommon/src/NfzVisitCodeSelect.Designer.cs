namespace NfzSwiad_Common
{
    partial class NfzVisitCodeSelect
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
            this.visitCodesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.FilesCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.insNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.visitCodesDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.visitCodesDataGridView);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(540, 389);
            this.kryptonSplitContainer2.SplitterDistance = 349;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(540, 451);
            // 
            // visitCodesDataGridView
            // 
            this.visitCodesDataGridView.AllowUserToAddRows = false;
            this.visitCodesDataGridView.AllowUserToDeleteRows = false;
            this.visitCodesDataGridView.AllowUserToOrderColumns = true;
            this.visitCodesDataGridView.AllowUserToResizeRows = false;
            this.visitCodesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.visitCodesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FilesCount,
            this.insNameColumn});
            this.visitCodesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitCodesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.visitCodesDataGridView.Location = new System.Drawing.Point(0, 0);
            this.visitCodesDataGridView.Name = "visitCodesDataGridView";
            this.visitCodesDataGridView.ReadOnly = true;
            this.visitCodesDataGridView.RowHeadersVisible = false;
            this.visitCodesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.visitCodesDataGridView.Size = new System.Drawing.Size(540, 349);
            this.visitCodesDataGridView.TabIndex = 5;
            this.visitCodesDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.visitCodesDataGridView_CellDoubleClick);
            // 
            // FilesCount
            // 
            this.FilesCount.DataPropertyName = "Code";
            this.FilesCount.FillWeight = 30F;
            this.FilesCount.HeaderText = "Kod";
            this.FilesCount.Name = "FilesCount";
            this.FilesCount.ReadOnly = true;
            // 
            // insNameColumn
            // 
            this.insNameColumn.DataPropertyName = "Name";
            this.insNameColumn.HeaderText = "Nazwa";
            this.insNameColumn.Name = "insNameColumn";
            this.insNameColumn.ReadOnly = true;
            // 
            // NfzVisitCodeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 451);
            this.Name = "NfzVisitCodeSelect";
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
            ((System.ComponentModel.ISupportInitialize)(this.visitCodesDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private renneMex.Controls.Controls.DefaultDataGridView visitCodesDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilesCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn insNameColumn;
    }
}
