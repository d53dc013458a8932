namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    partial class PatientIdentifiersEdit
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
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.identifierNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InfoBitmap = new System.Windows.Forms.DataGridViewImageColumn();
            this.patientIdentifierBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIdentifierBindingSource)).BeginInit();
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
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultDataGridView1);
            // 
            // defaultDataGridView1
            // 
            this.defaultDataGridView1.AllowUserToAddRows = false;
            this.defaultDataGridView1.AllowUserToDeleteRows = false;
            this.defaultDataGridView1.AllowUserToOrderColumns = true;
            this.defaultDataGridView1.AllowUserToResizeRows = false;
            this.defaultDataGridView1.AutoGenerateColumns = false;
            this.defaultDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.defaultDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.identifierNameDataGridViewTextBoxColumn,
            this.valueDataGridViewTextBoxColumn,
            this.InfoBitmap});
            this.defaultDataGridView1.DataSource = this.patientIdentifierBindingSource;
            this.defaultDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.defaultDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.defaultDataGridView1.Name = "defaultDataGridView1";
            this.defaultDataGridView1.ReadOnly = true;
            this.defaultDataGridView1.RowHeadersVisible = false;
            this.defaultDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.defaultDataGridView1.Size = new System.Drawing.Size(573, 418);
            this.defaultDataGridView1.TabIndex = 0;
            this.defaultDataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.defaultDataGridView1_DataBindingComplete);
            this.defaultDataGridView1.DataSourceChanged += new System.EventHandler(this.defaultDataGridView1_DataSourceChanged);
            this.defaultDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.defaultDataGridView1_CellContentClick);
            // 
            // identifierNameDataGridViewTextBoxColumn
            // 
            this.identifierNameDataGridViewTextBoxColumn.DataPropertyName = "IdentifierName";
            this.identifierNameDataGridViewTextBoxColumn.HeaderText = "Identyfikator";
            this.identifierNameDataGridViewTextBoxColumn.Name = "identifierNameDataGridViewTextBoxColumn";
            this.identifierNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valueDataGridViewTextBoxColumn
            // 
            this.valueDataGridViewTextBoxColumn.DataPropertyName = "Value";
            this.valueDataGridViewTextBoxColumn.HeaderText = "Wartość";
            this.valueDataGridViewTextBoxColumn.Name = "valueDataGridViewTextBoxColumn";
            this.valueDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // InfoBitmap
            // 
            this.InfoBitmap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.InfoBitmap.DataPropertyName = "InfoBitmap";
            this.InfoBitmap.HeaderText = "";
            this.InfoBitmap.Name = "InfoBitmap";
            this.InfoBitmap.ReadOnly = true;
            this.InfoBitmap.Width = 40;
            // 
            // patientIdentifierBindingSource
            // 
            this.patientIdentifierBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Patients.PatientIdentifier);
            // 
            // PatientIdentifiersEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "PatientIdentifiersEdit";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIdentifierBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.DefaultDataGridView defaultDataGridView1;
        private System.Windows.Forms.BindingSource patientIdentifierBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn identifierNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn InfoBitmap;
    }
}
