namespace GabinetModule.UI.Dialogs.Visits
{
    partial class ExaminationImgPreview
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
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.filesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.descRichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.examinationPreview1 = new GabinetModule.UI.Controls.VisitControls.ExaminationPreview();
            this.defaultTable2 = new renneMex.Controls.Controls.DefaultTable();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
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
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFileBindingSource)).BeginInit();
            this.defaultTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(204, 19);
            this.addInfLabel.Text = "Przeglądaj wyniki badania obrazowego";
            this.addInfLabel.Values.ExtraText = "";
            this.addInfLabel.Values.Image = null;
            this.addInfLabel.Values.Text = "Przeglądaj wyniki badania obrazowego";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(215, 25);
            this.titleLabel.Text = "Szczegółowy podgląd wyniku badania";
            this.titleLabel.Values.ExtraText = "";
            this.titleLabel.Values.Image = null;
            this.titleLabel.Values.Text = "Szczegółowy podgląd wyniku badania";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = renneMex.Resources.Properties.Resources.Xray_Broken_Bone_Information;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 5);
            this.cancelButton.Values.ExtraText = "";
            this.cancelButton.Values.Image = null;
            this.cancelButton.Values.ImageStates.ImageCheckedNormal = null;
            this.cancelButton.Values.ImageStates.ImageCheckedPressed = null;
            this.cancelButton.Values.ImageStates.ImageCheckedTracking = null;
            this.cancelButton.Values.Text = "Anuluj";
            this.cancelButton.Visible = false;
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(473, 5);
            this.okButton.Values.ExtraText = "";
            this.okButton.Values.Image = null;
            this.okButton.Values.ImageStates.ImageCheckedNormal = null;
            this.okButton.Values.ImageStates.ImageCheckedPressed = null;
            this.okButton.Values.ImageStates.ImageCheckedTracking = null;
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultTable2);
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 2;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.defaultLabel1, 0, 0);
            this.defaultTable1.Controls.Add(this.defaultLabel2, 0, 1);
            this.defaultTable1.Controls.Add(this.defaultLabel3, 0, 2);
            this.defaultTable1.Controls.Add(this.kryptonGroup1, 1, 2);
            this.defaultTable1.Controls.Add(this.nameLabel, 1, 0);
            this.defaultTable1.Controls.Add(this.descRichTextBox, 1, 1);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 3;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable1.Size = new System.Drawing.Size(565, 310);
            this.defaultTable1.TabIndex = 0;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultLabel1.Size = new System.Drawing.Size(64, 34);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Text = "Nazwa:";
            this.defaultLabel1.Values.ExtraText = "";
            this.defaultLabel1.Values.Image = null;
            this.defaultLabel1.Values.Text = "Nazwa:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 43);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultLabel2.Size = new System.Drawing.Size(64, 129);
            this.defaultLabel2.TabIndex = 1;
            this.defaultLabel2.Text = "Opis:";
            this.defaultLabel2.Values.ExtraText = "";
            this.defaultLabel2.Values.Image = null;
            this.defaultLabel2.Values.Text = "Opis:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel3.Location = new System.Drawing.Point(3, 178);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultLabel3.Size = new System.Drawing.Size(64, 129);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Text = "Pliki:";
            this.defaultLabel3.Values.ExtraText = "";
            this.defaultLabel3.Values.Image = null;
            this.defaultLabel3.Values.Text = "Pliki:";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.kryptonGroup1.Location = new System.Drawing.Point(73, 178);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.filesDataGridView);
            this.kryptonGroup1.Size = new System.Drawing.Size(489, 129);
            this.kryptonGroup1.TabIndex = 7;
            // 
            // filesDataGridView
            // 
            this.filesDataGridView.AllowUserToAddRows = false;
            this.filesDataGridView.AllowUserToDeleteRows = false;
            this.filesDataGridView.AllowUserToOrderColumns = true;
            this.filesDataGridView.AllowUserToResizeRows = false;
            this.filesDataGridView.AutoGenerateColumns = false;
            this.filesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.filesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fileNameDataGridViewTextBoxColumn});
            this.filesDataGridView.DataSource = this.imgFileBindingSource;
            this.filesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.filesDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.filesDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.filesDataGridView.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.filesDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.filesDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.filesDataGridView.HideOuterBorders = true;
            this.filesDataGridView.Location = new System.Drawing.Point(0, 0);
            this.filesDataGridView.MultiSelect = false;
            this.filesDataGridView.Name = "filesDataGridView";
            this.filesDataGridView.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.filesDataGridView.ReadOnly = true;
            this.filesDataGridView.RowHeadersVisible = false;
            this.filesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.filesDataGridView.Size = new System.Drawing.Size(487, 127);
            this.filesDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.filesDataGridView.TabIndex = 6;
            this.filesDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.filesDataGridView_MouseDoubleClick);
            // 
            // fileNameDataGridViewTextBoxColumn
            // 
            this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "FileName";
            this.fileNameDataGridViewTextBoxColumn.HeaderText = "Nazwa pliku";
            this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
            this.fileNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // imgFileBindingSource
            // 
            this.imgFileBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Patients.PatientDocument);
            // 
            // nameLabel
            // 
            this.nameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.nameLabel.Location = new System.Drawing.Point(73, 3);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.nameLabel.Size = new System.Drawing.Size(489, 34);
            this.nameLabel.TabIndex = 4;
            this.nameLabel.Values.ExtraText = "";
            this.nameLabel.Values.Image = null;
            this.nameLabel.Values.Text = "";
            // 
            // descRichTextBox
            // 
            this.descRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descRichTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.descRichTextBox.Location = new System.Drawing.Point(73, 43);
            this.descRichTextBox.Name = "descRichTextBox";
            this.descRichTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.descRichTextBox.ReadOnly = true;
            this.descRichTextBox.Size = new System.Drawing.Size(489, 129);
            this.descRichTextBox.TabIndex = 7;
            this.descRichTextBox.Text = "kryptonRichTextBox1";
            // 
            // examinationPreview1
            // 
            this.examinationPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examinationPreview1.Location = new System.Drawing.Point(3, 321);
            this.examinationPreview1.Name = "examinationPreview1";
            this.examinationPreview1.Size = new System.Drawing.Size(567, 94);
            this.examinationPreview1.TabIndex = 3;
            // 
            // defaultTable2
            // 
            this.defaultTable2.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable2.ColumnCount = 1;
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Controls.Add(this.examinationPreview1, 0, 1);
            this.defaultTable2.Controls.Add(this.kryptonGroup2, 0, 0);
            this.defaultTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable2.Location = new System.Drawing.Point(0, 0);
            this.defaultTable2.Name = "defaultTable2";
            this.defaultTable2.RowCount = 2;
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.defaultTable2.Size = new System.Drawing.Size(573, 418);
            this.defaultTable2.TabIndex = 1;
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroup2.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.kryptonGroup2.Location = new System.Drawing.Point(3, 3);
            this.kryptonGroup2.Name = "kryptonGroup2";
            this.kryptonGroup2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.defaultTable1);
            this.kryptonGroup2.Size = new System.Drawing.Size(567, 312);
            this.kryptonGroup2.TabIndex = 4;
            // 
            // ExaminationImgPreview
            // 
            this.AdditionalInformations = "Przeglądaj wyniki badania obrazowego";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(573, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "ExaminationImgPreview";
            this.Title = "Szczegółowy podgląd wyniku badania";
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
            this.defaultTable1.ResumeLayout(false);
            this.defaultTable1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFileBindingSource)).EndInit();
            this.defaultTable2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private GabinetModule.UI.Controls.VisitControls.ExaminationPreview examinationPreview1;
        private renneMex.Controls.Controls.DefaultLabel nameLabel;
        private renneMex.Controls.Controls.DefaultDataGridView filesDataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox descRichTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource imgFileBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultTable defaultTable2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
    }
}
