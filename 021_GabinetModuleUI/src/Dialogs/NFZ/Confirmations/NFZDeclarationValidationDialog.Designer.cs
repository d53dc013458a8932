namespace GabinetModule.UI.Dialogs.NFZ.Confirmations
{
    partial class NFZDeclarationValidationDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NFZDeclarationValidationDialog));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.declsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validationColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.warningButton = new renneMex.Controls.Controls.DefaultWarningButton();
            this.summaryLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.showAllCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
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
            this.cancelButton.Location = new System.Drawing.Point(10, 5);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(440, 5);
            this.okButton.Values.Text = "Importuj";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.declsDataGridView);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.showAllCheckBox);
            // 
            // declsDataGridView
            // 
            this.declsDataGridView.AllowUserToAddRows = false;
            this.declsDataGridView.AllowUserToDeleteRows = false;
            this.declsDataGridView.AllowUserToOrderColumns = true;
            this.declsDataGridView.AllowUserToResizeRows = false;
            this.declsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.declsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.dateColumn,
            this.cellColumn,
            this.staffColumn,
            this.patientName,
            this.validationColumn,
            this.previewColumn});
            this.declsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.declsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.declsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.declsDataGridView.Name = "declsDataGridView";
            this.declsDataGridView.ReadOnly = true;
            this.declsDataGridView.RowHeadersVisible = false;
            this.declsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.declsDataGridView.Size = new System.Drawing.Size(540, 377);
            this.declsDataGridView.TabIndex = 2;
            this.declsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.declsDataGridView_CellClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Id";
            this.Column1.HeaderText = "Id";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "Date";
            this.dateColumn.HeaderText = "Data gen.";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.ReadOnly = true;
            // 
            // cellColumn
            // 
            this.cellColumn.DataPropertyName = "CellName";
            this.cellColumn.HeaderText = "Komórka";
            this.cellColumn.Name = "cellColumn";
            this.cellColumn.ReadOnly = true;
            this.cellColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cellColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // staffColumn
            // 
            this.staffColumn.DataPropertyName = "StaffName";
            this.staffColumn.HeaderText = "Personel";
            this.staffColumn.Name = "staffColumn";
            this.staffColumn.ReadOnly = true;
            // 
            // patientName
            // 
            this.patientName.DataPropertyName = "PatientName";
            this.patientName.HeaderText = "Pacjent";
            this.patientName.Name = "patientName";
            this.patientName.ReadOnly = true;
            // 
            // validationColumn
            // 
            this.validationColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.validationColumn.DataPropertyName = "ValidationImage";
            this.validationColumn.HeaderText = "";
            this.validationColumn.Name = "validationColumn";
            this.validationColumn.ReadOnly = true;
            this.validationColumn.Width = 20;
            // 
            // previewColumn
            // 
            this.previewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.previewColumn.HeaderText = "";
            this.previewColumn.Name = "previewColumn";
            this.previewColumn.ReadOnly = true;
            this.previewColumn.Width = 20;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.warningButton);
            this.defaultPanel1.Controls.Add(this.summaryLabel);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 377);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(540, 41);
            this.defaultPanel1.TabIndex = 3;
            // 
            // warningButton
            // 
            this.warningButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.warningButton.ControlCode = null;
            this.warningButton.CurrentToolTip = null;
            this.warningButton.Location = new System.Drawing.Point(490, -2);
            this.warningButton.Name = "warningButton";
            this.warningButton.Size = new System.Drawing.Size(40, 40);
            this.warningButton.TabIndex = 19;
            this.warningButton.TextToDisplay = "";
            this.warningButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("warningButton.Values.Image")));
            this.warningButton.Values.Text = "";
            this.warningButton.Visible = false;
            this.warningButton.Click += new System.EventHandler(this.warningButton_Click);
            // 
            // summaryLabel
            // 
            this.summaryLabel.ControlCode = null;
            this.summaryLabel.Location = new System.Drawing.Point(10, 10);
            this.summaryLabel.Name = "summaryLabel";
            this.summaryLabel.Size = new System.Drawing.Size(84, 20);
            this.summaryLabel.TabIndex = 0;
            this.summaryLabel.Values.Text = "defaultLabel1";
            // 
            // showAllCheckBox
            // 
            this.showAllCheckBox.Location = new System.Drawing.Point(12, 36);
            this.showAllCheckBox.Name = "showAllCheckBox";
            this.showAllCheckBox.Size = new System.Drawing.Size(110, 20);
            this.showAllCheckBox.TabIndex = 8;
            this.showAllCheckBox.Values.Text = "Pokaż wszystkie";
            this.showAllCheckBox.CheckedChanged += new System.EventHandler(this.showAllCheckBox_CheckedChanged);
            // 
            // NFZDeclarationValidationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NFZDeclarationValidationDialog";
            this.OKButtonText = "Importuj";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.declsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private renneMex.Controls.Controls.DefaultDataGridView declsDataGridView;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultWarningButton warningButton;
        private renneMex.Controls.Controls.DefaultLabel summaryLabel;
        private renneMex.Controls.Controls.DefaultCheckBox showAllCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientName;
        private System.Windows.Forms.DataGridViewImageColumn validationColumn;
        private System.Windows.Forms.DataGridViewImageColumn previewColumn;
    }
}
