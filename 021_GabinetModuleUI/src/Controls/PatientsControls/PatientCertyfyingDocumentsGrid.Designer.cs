namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientCertyfyingDocumentsGrid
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
            this.docsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.documentTypeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            this.editButton = new renneMex.Controls.Controls.DefaultButton();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.docsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // docsDataGridView
            // 
            this.docsDataGridView.AllowUserToAddRows = false;
            this.docsDataGridView.AllowUserToDeleteRows = false;
            this.docsDataGridView.AllowUserToOrderColumns = true;
            this.docsDataGridView.AllowUserToResizeRows = false;
            this.docsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.docsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.documentTypeNameColumn,
            this.numberColumn,
            this.fromDate,
            this.validFrom,
            this.validTo,
            this.activeColumn});
            this.docsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.docsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.docsDataGridView.Name = "docsDataGridView";
            this.docsDataGridView.ReadOnly = true;
            this.docsDataGridView.RowHeadersVisible = false;
            this.docsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.docsDataGridView.Size = new System.Drawing.Size(919, 150);
            this.docsDataGridView.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.docsDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.docsDataGridView.TabIndex = 0;
            this.docsDataGridView.SelectionChanged += new System.EventHandler(this.docsDataGridView_SelectionChanged);
            // 
            // documentTypeNameColumn
            // 
            this.documentTypeNameColumn.DataPropertyName = "DocumentTypeName";
            this.documentTypeNameColumn.HeaderText = "Rodzaj dokumentu";
            this.documentTypeNameColumn.Name = "documentTypeNameColumn";
            this.documentTypeNameColumn.ReadOnly = true;
            // 
            // numberColumn
            // 
            this.numberColumn.DataPropertyName = "Number";
            this.numberColumn.HeaderText = "Numer";
            this.numberColumn.Name = "numberColumn";
            this.numberColumn.ReadOnly = true;
            // 
            // fromDate
            // 
            this.fromDate.DataPropertyName = "IssueDateText";
            this.fromDate.HeaderText = "Wystawiony";
            this.fromDate.Name = "fromDate";
            this.fromDate.ReadOnly = true;
            // 
            // validFrom
            // 
            this.validFrom.DataPropertyName = "FromDateText";
            this.validFrom.HeaderText = "Ważny od";
            this.validFrom.Name = "validFrom";
            this.validFrom.ReadOnly = true;
            // 
            // validTo
            // 
            this.validTo.DataPropertyName = "ToDateText";
            this.validTo.HeaderText = "Ważny do";
            this.validTo.Name = "validTo";
            this.validTo.ReadOnly = true;
            // 
            // activeColumn
            // 
            this.activeColumn.DataPropertyName = "Active";
            this.activeColumn.HeaderText = "Aktywny";
            this.activeColumn.Name = "activeColumn";
            this.activeColumn.ReadOnly = true;
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroup2.Location = new System.Drawing.Point(819, 0);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.deleteButton);
            this.kryptonGroup2.Panel.Controls.Add(this.editButton);
            this.kryptonGroup2.Panel.Controls.Add(this.addButton);
            this.kryptonGroup2.Size = new System.Drawing.Size(100, 150);
            this.kryptonGroup2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup2.TabIndex = 4;
            // 
            // deleteButton
            // 
            this.deleteButton.ControlCode = null;
            this.deleteButton.Enabled = false;
            this.deleteButton.Location = new System.Drawing.Point(4, 59);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(90, 25);
            this.deleteButton.TabIndex = 6;
            this.deleteButton.Values.Text = "Usuń";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // editButton
            // 
            this.editButton.ControlCode = null;
            this.editButton.Enabled = false;
            this.editButton.Location = new System.Drawing.Point(4, 31);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(90, 25);
            this.editButton.TabIndex = 5;
            this.editButton.Values.Text = "Edytuj";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // addButton
            // 
            this.addButton.ControlCode = null;
            this.addButton.Location = new System.Drawing.Point(4, 3);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(90, 25);
            this.addButton.TabIndex = 0;
            this.addButton.Values.Text = "Dodaj";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // PatientCertyfyingDocumentsGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonGroup2);
            this.Controls.Add(this.docsDataGridView);
            this.Name = "PatientCertyfyingDocumentsGrid";
            this.Size = new System.Drawing.Size(919, 150);
            ((System.ComponentModel.ISupportInitialize)(this.docsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultDataGridView docsDataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private renneMex.Controls.Controls.DefaultButton deleteButton;
        private renneMex.Controls.Controls.DefaultButton editButton;
        private renneMex.Controls.Controls.DefaultButton addButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentTypeNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn validFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn validTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn activeColumn;
    }
}
