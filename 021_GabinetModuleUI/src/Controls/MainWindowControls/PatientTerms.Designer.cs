namespace GabinetModule.UI.Controls.MainWindowControls
{
    partial class PatientTerms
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
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.termsDataGridView = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.archiveButton = new renneMex.Controls.Controls.DefaultButton();
            this.showButton = new renneMex.Controls.Controls.DefaultButton();
            this.searchPatientControl1 = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.header = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
            this.waitingColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.termsDataGridView);
            this.kryptonPanel1.Controls.Add(this.kryptonGroup1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(531, 496);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // termsDataGridView
            // 
            this.termsDataGridView.AllowUserToAddRows = false;
            this.termsDataGridView.AllowUserToDeleteRows = false;
            this.termsDataGridView.AllowUserToResizeRows = false;
            this.termsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.termsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.header,
            this.Column1,
            this.Column2,
            this.waitingColumn});
            this.termsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.termsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.termsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.termsDataGridView.HideOuterBorders = true;
            this.termsDataGridView.Location = new System.Drawing.Point(0, 36);
            this.termsDataGridView.MultiSelect = false;
            this.termsDataGridView.Name = "termsDataGridView";
            this.termsDataGridView.ReadOnly = true;
            this.termsDataGridView.RowHeadersVisible = false;
            this.termsDataGridView.RowTemplate.Height = 30;
            this.termsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.termsDataGridView.Size = new System.Drawing.Size(531, 460);
            this.termsDataGridView.TabIndex = 2;
            this.termsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.termsDataGridView_CellContentClick);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.archiveButton);
            this.kryptonGroup1.Panel.Controls.Add(this.showButton);
            this.kryptonGroup1.Panel.Controls.Add(this.searchPatientControl1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroup1.Size = new System.Drawing.Size(531, 36);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonGroup1.TabIndex = 6;
            // 
            // archiveButton
            // 
            this.archiveButton.ControlCode = null;
            this.archiveButton.Location = new System.Drawing.Point(413, 5);
            this.archiveButton.Name = "archiveButton";
            this.archiveButton.Size = new System.Drawing.Size(107, 25);
            this.archiveButton.TabIndex = 3;
            this.archiveButton.Values.Text = "Pokaż wszystkie";
            this.archiveButton.Click += new System.EventHandler(this.archiveButton_Click);
            // 
            // showButton
            // 
            this.showButton.ControlCode = null;
            this.showButton.Location = new System.Drawing.Point(313, 5);
            this.showButton.Name = "showButton";
            this.showButton.Size = new System.Drawing.Size(94, 25);
            this.showButton.TabIndex = 3;
            this.showButton.Values.Text = "Pokaż aktywne";
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            // 
            // searchPatientControl1
            // 
            this.searchPatientControl1.AlwaysActive = false;
            this.searchPatientControl1.Data = null;
            this.searchPatientControl1.DisplayMember = "FirstLastName";
            this.searchPatientControl1.DropDownWidth = 234;
            this.searchPatientControl1.IsRequired = false;
            this.searchPatientControl1.Location = new System.Drawing.Point(72, 5);
            this.searchPatientControl1.Name = "searchPatientControl1";
            this.searchPatientControl1.SelectedPatient = null;
            this.searchPatientControl1.SelectedPatientID = -1;
            this.searchPatientControl1.ShowClearButton = true;
            this.searchPatientControl1.Size = new System.Drawing.Size(235, 21);
            this.searchPatientControl1.StateCommon.ComboBox.Border.Width = 1;
            this.searchPatientControl1.TabIndex = 4;
            this.searchPatientControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchPatientControl1_KeyDown);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(13, 9);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(53, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Pacjent:";
            // 
            // header
            // 
            this.header.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.header.HeaderText = "";
            this.header.Name = "header";
            this.header.ReadOnly = true;
            this.header.Width = 30;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.HeaderText = "Termin";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 180;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 185F;
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // waitingColumn
            // 
            this.waitingColumn.FillWeight = 20F;
            this.waitingColumn.HeaderText = "";
            this.waitingColumn.Name = "waitingColumn";
            this.waitingColumn.ReadOnly = true;
            this.waitingColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // PatientTerms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonPanel1);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "PatientTerms";
            this.Size = new System.Drawing.Size(531, 496);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultButton showButton;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView termsDataGridView;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox searchPatientControl1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultButton archiveButton;
        private System.Windows.Forms.DataGridViewImageColumn header;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn Column2;
        private System.Windows.Forms.DataGridViewImageColumn waitingColumn;
    }
}
