namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    partial class NfzGenerateVisitsMessageDialog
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
            this.visitsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.exportColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.setIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.versionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validationColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.previewXMLColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.editColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.showAllCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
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
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.visitsDataGridView);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.defaultButton1);
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.showAllCheckBox);
            // 
            // visitsDataGridView
            // 
            this.visitsDataGridView.AllowUserToAddRows = false;
            this.visitsDataGridView.AllowUserToDeleteRows = false;
            this.visitsDataGridView.AllowUserToOrderColumns = true;
            this.visitsDataGridView.AllowUserToResizeRows = false;
            this.visitsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.visitsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.exportColumn,
            this.dateColumn,
            this.setIDColumn,
            this.versionColumn,
            this.cellColumn,
            this.staffColumn,
            this.patientName,
            this.validationColumn,
            this.previewColumn,
            this.previewXMLColumn,
            this.editColumn});
            this.visitsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.visitsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.visitsDataGridView.Name = "visitsDataGridView";
            this.visitsDataGridView.ReadOnly = true;
            this.visitsDataGridView.RowHeadersVisible = false;
            this.visitsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.visitsDataGridView.Size = new System.Drawing.Size(540, 418);
            this.visitsDataGridView.TabIndex = 1;
            this.visitsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.visitsDataGridView_CellClick);
            this.visitsDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.visitsDataGridView_CellFormatting);
            // 
            // exportColumn
            // 
            this.exportColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.exportColumn.DataPropertyName = "ExportImage";
            this.exportColumn.HeaderText = "Eksportuj";
            this.exportColumn.Name = "exportColumn";
            this.exportColumn.ReadOnly = true;
            this.exportColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.exportColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.exportColumn.Width = 60;
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "DateToSettlement";
            this.dateColumn.FillWeight = 109.0764F;
            this.dateColumn.HeaderText = "Data do rozl.";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.ReadOnly = true;
            // 
            // setIDColumn
            // 
            this.setIDColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.setIDColumn.DataPropertyName = "VisitSettlementSetIDValue";
            this.setIDColumn.HeaderText = "Id zest.";
            this.setIDColumn.Name = "setIDColumn";
            this.setIDColumn.ReadOnly = true;
            this.setIDColumn.Width = 66;
            // 
            // versionColumn
            // 
            this.versionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.versionColumn.DataPropertyName = "VisitSettlementSetVersion";
            this.versionColumn.HeaderText = "Wersja";
            this.versionColumn.Name = "versionColumn";
            this.versionColumn.ReadOnly = true;
            this.versionColumn.Width = 66;
            // 
            // cellColumn
            // 
            this.cellColumn.DataPropertyName = "CellName";
            this.cellColumn.FillWeight = 109.0764F;
            this.cellColumn.HeaderText = "Komórka";
            this.cellColumn.Name = "cellColumn";
            this.cellColumn.ReadOnly = true;
            this.cellColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cellColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // staffColumn
            // 
            this.staffColumn.DataPropertyName = "StaffName";
            this.staffColumn.FillWeight = 109.0764F;
            this.staffColumn.HeaderText = "Personel";
            this.staffColumn.Name = "staffColumn";
            this.staffColumn.ReadOnly = true;
            // 
            // patientName
            // 
            this.patientName.DataPropertyName = "PatientFullName";
            this.patientName.FillWeight = 109.0764F;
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
            // previewXMLColumn
            // 
            this.previewXMLColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.previewXMLColumn.HeaderText = "";
            this.previewXMLColumn.Name = "previewXMLColumn";
            this.previewXMLColumn.ReadOnly = true;
            this.previewXMLColumn.Width = 20;
            // 
            // editColumn
            // 
            this.editColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.editColumn.FillWeight = 63.69427F;
            this.editColumn.HeaderText = "";
            this.editColumn.Name = "editColumn";
            this.editColumn.ReadOnly = true;
            this.editColumn.Width = 20;
            // 
            // showAllCheckBox
            // 
            this.showAllCheckBox.Location = new System.Drawing.Point(10, 34);
            this.showAllCheckBox.Name = "showAllCheckBox";
            this.showAllCheckBox.Size = new System.Drawing.Size(110, 20);
            this.showAllCheckBox.TabIndex = 8;
            this.showAllCheckBox.Values.Text = "Pokaż wszystkie";
            this.showAllCheckBox.CheckedChanged += new System.EventHandler(this.showAllCheckBox_CheckedChanged);
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(344, 7);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 26);
            this.defaultButton1.TabIndex = 9;
            this.defaultButton1.Values.Text = "Eksportuj";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // NfzGenerateVisitsMessageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 520);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "NfzGenerateVisitsMessageDialog";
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
        private renneMex.Controls.Controls.DefaultCheckBox showAllCheckBox;
        private System.Windows.Forms.DataGridViewImageColumn exportColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn setIDColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientName;
        private System.Windows.Forms.DataGridViewImageColumn validationColumn;
        private System.Windows.Forms.DataGridViewImageColumn previewColumn;
        private System.Windows.Forms.DataGridViewImageColumn previewXMLColumn;
        private System.Windows.Forms.DataGridViewImageColumn editColumn;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
    }
}
