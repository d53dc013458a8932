namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientVisitDataControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientVisitDataControl));
            this.defaultTable2 = new renneMex.Controls.Controls.DefaultTable();
            this.visitsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.kryptonHeaderGroup3 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.visitEditSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.closeVisitSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.addNoteSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.printVisitSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.visitPrintsSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.visitDocumentation1 = new GabinetModule.UI.Controls.Prints.VisitDocumentation();
            this.kryptonContextMenu1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.editVisitContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.printVisitContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.visitPrintsContextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.ClosedImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.VisitDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3.Panel)).BeginInit();
            this.kryptonHeaderGroup3.Panel.SuspendLayout();
            this.kryptonHeaderGroup3.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultTable2
            // 
            this.defaultTable2.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable2.ColumnCount = 2;
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Controls.Add(this.visitsDataGridView, 0, 0);
            this.defaultTable2.Controls.Add(this.kryptonHeaderGroup3, 1, 0);
            this.defaultTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable2.Location = new System.Drawing.Point(0, 0);
            this.defaultTable2.Name = "defaultTable2";
            this.defaultTable2.RowCount = 1;
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Size = new System.Drawing.Size(755, 412);
            this.defaultTable2.TabIndex = 1;
            // 
            // visitsDataGridView
            // 
            this.visitsDataGridView.AllowUserToAddRows = false;
            this.visitsDataGridView.AllowUserToDeleteRows = false;
            this.visitsDataGridView.AllowUserToOrderColumns = true;
            this.visitsDataGridView.AllowUserToResizeRows = false;
            this.visitsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.visitsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClosedImage,
            this.VisitDate,
            this.DoctorName});
            this.visitsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.visitsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.visitsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.visitsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.visitsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.visitsDataGridView.Location = new System.Drawing.Point(3, 3);
            this.visitsDataGridView.MultiSelect = false;
            this.visitsDataGridView.Name = "visitsDataGridView";
            this.visitsDataGridView.ReadOnly = true;
            this.visitsDataGridView.RowHeadersVisible = false;
            this.visitsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.visitsDataGridView.Size = new System.Drawing.Size(344, 406);
            this.visitsDataGridView.TabIndex = 0;
            this.visitsDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.visitsDataGridView_CellDoubleClick);
            this.visitsDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.visitsDataGridView_CellMouseClick);
            this.visitsDataGridView.SelectionChanged += new System.EventHandler(this.visitsDataGridView_SelectionChanged);
            // 
            // kryptonHeaderGroup3
            // 
            this.kryptonHeaderGroup3.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.visitEditSpecHeaderGroup,
            this.closeVisitSpecHeaderGroup,
            this.addNoteSpecHeaderGroup,
            this.printVisitSpecHeaderGroup,
            this.visitPrintsSpecHeaderGroup});
            this.kryptonHeaderGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup3.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup3.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup3.Location = new System.Drawing.Point(353, 3);
            this.kryptonHeaderGroup3.Name = "kryptonHeaderGroup3";
            // 
            // kryptonHeaderGroup3.Panel
            // 
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.elementHost1);
            this.kryptonHeaderGroup3.Size = new System.Drawing.Size(399, 406);
            this.kryptonHeaderGroup3.TabIndex = 2;
            this.kryptonHeaderGroup3.ValuesPrimary.Heading = "Podgląd";
            this.kryptonHeaderGroup3.ValuesPrimary.Image = null;
            // 
            // visitEditSpecHeaderGroup
            // 
            this.visitEditSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.visitEditSpecHeaderGroup.Text = "Edytuj wizyte";
            this.visitEditSpecHeaderGroup.UniqueName = "3B504413664F40773B504413664F4077";
            this.visitEditSpecHeaderGroup.Click += new System.EventHandler(this.visitEditSpecHeaderGroup_Click);
            // 
            // closeVisitSpecHeaderGroup
            // 
            this.closeVisitSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.closeVisitSpecHeaderGroup.Text = "Zamknij wizytę";
            this.closeVisitSpecHeaderGroup.UniqueName = "28D084F074794E9328D084F074794E93";
            this.closeVisitSpecHeaderGroup.Click += new System.EventHandler(this.closeVisitSpecHeaderGroup_Click);
            // 
            // addNoteSpecHeaderGroup
            // 
            this.addNoteSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.addNoteSpecHeaderGroup.Text = "Dodaj notatkę";
            this.addNoteSpecHeaderGroup.UniqueName = "30E252DDBF0545BD30E252DDBF0545BD";
            this.addNoteSpecHeaderGroup.Click += new System.EventHandler(this.addNoteSpecHeaderGroup_Click);
            // 
            // printVisitSpecHeaderGroup
            // 
            this.printVisitSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.printVisitSpecHeaderGroup.Text = "Drukuj dokumentację";
            this.printVisitSpecHeaderGroup.UniqueName = "76A7116D9D6A4AFE76A7116D9D6A4AFE";
            this.printVisitSpecHeaderGroup.Click += new System.EventHandler(this.printVisitSpecHeaderGroup_Click);
            // 
            // visitPrintsSpecHeaderGroup
            // 
            this.visitPrintsSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.visitPrintsSpecHeaderGroup.Text = "Wydruki z wizyty";
            this.visitPrintsSpecHeaderGroup.UniqueName = "63750DADDBC74A8B63750DADDBC74A8B";
            this.visitPrintsSpecHeaderGroup.Click += new System.EventHandler(this.visitPrintsSpecHeaderGroup_Click);
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(397, 377);
            this.elementHost1.TabIndex = 1;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.visitDocumentation1;
            // 
            // kryptonContextMenu1
            // 
            this.kryptonContextMenu1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // kryptonContextMenuItems1
            // 
            this.kryptonContextMenuItems1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.editVisitContextMenuItem,
            this.kryptonContextMenuItem1,
            this.printVisitContextMenuItem,
            this.visitPrintsContextMenuItem,
            this.kryptonContextMenuItem2});
            // 
            // editVisitContextMenuItem
            // 
            this.editVisitContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editVisitContextMenuItem.Image")));
            this.editVisitContextMenuItem.Text = "Edytuj wizytę";
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem1.Image")));
            this.kryptonContextMenuItem1.Text = "Zamknij wizytę";
            // 
            // printVisitContextMenuItem
            // 
            this.printVisitContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printVisitContextMenuItem.Image")));
            this.printVisitContextMenuItem.Text = "Drukuj dokumentację";
            // 
            // visitPrintsContextMenuItem
            // 
            this.visitPrintsContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("visitPrintsContextMenuItem.Image")));
            this.visitPrintsContextMenuItem.Text = "Wydruki z wizyty";
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem2.Image")));
            this.kryptonContextMenuItem2.Text = "Dodaj notatkę";
            // 
            // ClosedImage
            // 
            this.ClosedImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ClosedImage.DataPropertyName = "ClosedImage";
            this.ClosedImage.HeaderText = "";
            this.ClosedImage.Name = "ClosedImage";
            this.ClosedImage.ReadOnly = true;
            this.ClosedImage.Width = 30;
            // 
            // VisitDate
            // 
            this.VisitDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.VisitDate.DataPropertyName = "VisitDateText";
            this.VisitDate.HeaderText = "Data wizyty";
            this.VisitDate.Name = "VisitDate";
            this.VisitDate.ReadOnly = true;
            this.VisitDate.Width = 150;
            // 
            // DoctorName
            // 
            this.DoctorName.DataPropertyName = "DoctorName";
            this.DoctorName.HeaderText = "Lekarz";
            this.DoctorName.Name = "DoctorName";
            this.DoctorName.ReadOnly = true;
            // 
            // PatientVisitDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultTable2);
            this.Name = "PatientVisitDataControl";
            this.Size = new System.Drawing.Size(755, 412);
            this.defaultTable2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3.Panel)).EndInit();
            this.kryptonHeaderGroup3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).EndInit();
            this.kryptonHeaderGroup3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private renneMex.Controls.Controls.DefaultTable defaultTable2;
        private renneMex.Controls.Controls.DefaultDataGridView visitsDataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup3;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup visitEditSpecHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup closeVisitSpecHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup addNoteSpecHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup printVisitSpecHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup visitPrintsSpecHeaderGroup;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private global::GabinetModule.UI.Controls.Prints.VisitDocumentation visitDocumentation1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem editVisitContextMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem printVisitContextMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem visitPrintsContextMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
        private System.Windows.Forms.DataGridViewImageColumn ClosedImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoctorName;
    }
}
