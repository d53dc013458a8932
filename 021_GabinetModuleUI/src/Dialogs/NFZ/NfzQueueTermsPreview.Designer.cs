namespace GabinetModule.UI.Dialogs.NFZ
{
    partial class NfzQueueTermsPreview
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.itemsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.statusColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ordinarNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.termDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.waitingDaysColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteReasonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.totalLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.selectedLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).BeginInit();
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
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.itemsDataGridView);
            // 
            // itemsDataGridView
            // 
            this.itemsDataGridView.AllowUserToAddRows = false;
            this.itemsDataGridView.AllowUserToDeleteRows = false;
            this.itemsDataGridView.AllowUserToOrderColumns = true;
            this.itemsDataGridView.AllowUserToResizeRows = false;
            this.itemsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusColumn,
            this.ordinarNumberColumn,
            this.clDate,
            this.patientNameColumn,
            this.termDateColumn,
            this.waitingDaysColumn,
            this.deleteDateColumn,
            this.deleteReasonColumn});
            this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.itemsDataGridView.HideOuterBorders = true;
            this.itemsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.itemsDataGridView.Name = "itemsDataGridView";
            this.itemsDataGridView.ReadOnly = true;
            this.itemsDataGridView.RowHeadersVisible = false;
            this.itemsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.itemsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsDataGridView.Size = new System.Drawing.Size(573, 418);
            this.itemsDataGridView.TabIndex = 6;
            this.itemsDataGridView.SelectionChanged += new System.EventHandler(this.itemsDataGridView_SelectionChanged);
            // 
            // statusColumn
            // 
            this.statusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.statusColumn.DataPropertyName = "StatusImage";
            this.statusColumn.HeaderText = "";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.ReadOnly = true;
            this.statusColumn.Width = 25;
            // 
            // ordinarNumberColumn
            // 
            this.ordinarNumberColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ordinarNumberColumn.DataPropertyName = "OrdinarNumber";
            this.ordinarNumberColumn.HeaderText = "Lp.";
            this.ordinarNumberColumn.Name = "ordinarNumberColumn";
            this.ordinarNumberColumn.ReadOnly = true;
            this.ordinarNumberColumn.Width = 55;
            // 
            // clDate
            // 
            this.clDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clDate.DataPropertyName = "AdditionDate";
            dataGridViewCellStyle1.Format = "G";
            dataGridViewCellStyle1.NullValue = null;
            this.clDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.clDate.HeaderText = "Data wpisu";
            this.clDate.Name = "clDate";
            this.clDate.ReadOnly = true;
            this.clDate.Width = 120;
            // 
            // patientNameColumn
            // 
            this.patientNameColumn.DataPropertyName = "PatientFullName";
            this.patientNameColumn.FillWeight = 161.039F;
            this.patientNameColumn.HeaderText = "Imię i nazwisko";
            this.patientNameColumn.Name = "patientNameColumn";
            this.patientNameColumn.ReadOnly = true;
            // 
            // termDateColumn
            // 
            this.termDateColumn.DataPropertyName = "TermStart";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.termDateColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.termDateColumn.FillWeight = 38.96104F;
            this.termDateColumn.HeaderText = "Termin wizyty";
            this.termDateColumn.Name = "termDateColumn";
            this.termDateColumn.ReadOnly = true;
            // 
            // waitingDaysColumn
            // 
            this.waitingDaysColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.waitingDaysColumn.DataPropertyName = "WaitingDays";
            this.waitingDaysColumn.HeaderText = "Czas ocz.";
            this.waitingDaysColumn.Name = "waitingDaysColumn";
            this.waitingDaysColumn.ReadOnly = true;
            this.waitingDaysColumn.Width = 60;
            // 
            // deleteDateColumn
            // 
            this.deleteDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deleteDateColumn.DataPropertyName = "DeletedDate";
            this.deleteDateColumn.HeaderText = "Data usunięcia";
            this.deleteDateColumn.Name = "deleteDateColumn";
            this.deleteDateColumn.ReadOnly = true;
            this.deleteDateColumn.Width = 120;
            // 
            // deleteReasonColumn
            // 
            this.deleteReasonColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deleteReasonColumn.DataPropertyName = "DeleteCodeReason";
            this.deleteReasonColumn.HeaderText = "Powód usunięcia";
            this.deleteReasonColumn.Name = "deleteReasonColumn";
            this.deleteReasonColumn.ReadOnly = true;
            this.deleteReasonColumn.Width = 50;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.selectedLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.totalLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 383);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(573, 35);
            this.defaultPanel1.TabIndex = 7;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(12, 9);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(101, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Ilość elementów:";
            // 
            // totalLabel
            // 
            this.totalLabel.ControlCode = null;
            this.totalLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.totalLabel.Location = new System.Drawing.Point(110, 6);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(34, 26);
            this.totalLabel.TabIndex = 1;
            this.totalLabel.Values.Text = "100";
            // 
            // selectedLabel
            // 
            this.selectedLabel.ControlCode = null;
            this.selectedLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.selectedLabel.Location = new System.Drawing.Point(246, 6);
            this.selectedLabel.Name = "selectedLabel";
            this.selectedLabel.Size = new System.Drawing.Size(34, 26);
            this.selectedLabel.TabIndex = 3;
            this.selectedLabel.Values.Text = "100";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(168, 9);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(78, 20);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Values.Text = "Zaznaczono:";
            // 
            // NfzQueueTermsPreview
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "NfzQueueTermsPreview";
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
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultDataGridView itemsDataGridView;
        private System.Windows.Forms.DataGridViewImageColumn statusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ordinarNumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn termDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn waitingDaysColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deleteDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deleteReasonColumn;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel selectedLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel totalLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
    }
}
