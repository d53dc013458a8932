namespace GabinetModule.UI.Dialogs.Visits
{
    partial class StartVisit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartVisit));
            renneMex.Controls.Controls.DefaultTable defaultTable1;
            renneMex.Controls.Controls.DefaultLabel defaultLabel1;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.visitSchemasDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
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
            defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitSchemasDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(116, 26);
            this.titleLabel.Values.Text = "Rozpocznij wizytę";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(253, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(-114, 15);
            this.cancelButton.Size = new System.Drawing.Size(99, 25);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(464, 10);
            this.okButton.Size = new System.Drawing.Size(99, 25);
            this.okButton.Values.Text = "Wybierz";
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.None;
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(defaultTable1);
            this.kryptonSplitContainer2.Panel1MinSize = 335;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(325, 380);
            this.kryptonSplitContainer2.SplitterDistance = 334;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(325, 442);
            // 
            // defaultTable1
            // 
            defaultTable1.BackColor = System.Drawing.Color.Transparent;
            defaultTable1.ColumnCount = 1;
            defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            defaultTable1.Controls.Add(defaultLabel1, 0, 0);
            defaultTable1.Controls.Add(this.kryptonGroup1, 0, 1);
            defaultTable1.Controls.Add(this.kryptonPanel1, 0, 2);
            defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            defaultTable1.Location = new System.Drawing.Point(0, 0);
            defaultTable1.Name = "defaultTable1";
            defaultTable1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            defaultTable1.RowCount = 3;
            defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            defaultTable1.Size = new System.Drawing.Size(325, 335);
            defaultTable1.TabIndex = 0;
            // 
            // defaultLabel1
            // 
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new System.Drawing.Point(20, 5);
            defaultLabel1.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
            defaultLabel1.Name = "defaultLabel1";
            defaultLabel1.Size = new System.Drawing.Size(139, 20);
            defaultLabel1.TabIndex = 0;
            defaultLabel1.Values.Text = "Wybierz szablon wizyty:";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(13, 33);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.visitSchemasDataGridView);
            this.kryptonGroup1.Size = new System.Drawing.Size(299, 259);
            this.kryptonGroup1.TabIndex = 1;
            // 
            // visitSchemasDataGridView
            // 
            this.visitSchemasDataGridView.AllowUserToAddRows = false;
            this.visitSchemasDataGridView.AllowUserToDeleteRows = false;
            this.visitSchemasDataGridView.AllowUserToOrderColumns = true;
            this.visitSchemasDataGridView.AllowUserToResizeRows = false;
            this.visitSchemasDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.visitSchemasDataGridView.ColumnHeadersVisible = false;
            this.visitSchemasDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.cnt});
            this.visitSchemasDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitSchemasDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.visitSchemasDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.visitSchemasDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.visitSchemasDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.visitSchemasDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.visitSchemasDataGridView.HideOuterBorders = true;
            this.visitSchemasDataGridView.Location = new System.Drawing.Point(0, 0);
            this.visitSchemasDataGridView.Name = "visitSchemasDataGridView";
            this.visitSchemasDataGridView.ReadOnly = true;
            this.visitSchemasDataGridView.RowHeadersVisible = false;
            this.visitSchemasDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.visitSchemasDataGridView.Size = new System.Drawing.Size(297, 257);
            this.visitSchemasDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.visitSchemasDataGridView.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.visitSchemasDataGridView.TabIndex = 1;
            this.visitSchemasDataGridView.DoubleClick += new System.EventHandler(this.visitSchemasDataGridView_DoubleClick);
            this.visitSchemasDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.visitSchemasDataGridView_KeyDown);
            this.visitSchemasDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.visitSchemasDataGridView_DataBindingComplete);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "SchemaName";
            this.Column1.FillWeight = 159.3909F;
            this.Column1.HeaderText = "name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // cnt
            // 
            this.cnt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cnt.FillWeight = 40.60914F;
            this.cnt.HeaderText = "cnt";
            this.cnt.Name = "cnt";
            this.cnt.ReadOnly = true;
            this.cnt.Width = 40;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.defaultLabel2);
            this.kryptonPanel1.Controls.Add(this.pictureBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(13, 298);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(299, 34);
            this.kryptonPanel1.TabIndex = 2;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(28, 0);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(284, 36);
            this.defaultLabel2.TabIndex = 1;
            this.defaultLabel2.Values.Text = "Przyciskając klawisze numeryczne od 1 do 0 \r\nmożesz szybko wybrać odpowiedni szablon wizyty";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // StartVisit
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(325, 442);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.KeyPreview = true;
            this.Name = "StartVisit";
            this.OKButtonText = "Wybierz";
            this.Title = "Rozpocznij wizytę";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartVisit_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StartVisit_KeyDown);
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
            defaultTable1.ResumeLayout(false);
            defaultTable1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitSchemasDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private renneMex.Controls.Controls.DefaultDataGridView visitSchemasDataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnt;
    }
}
