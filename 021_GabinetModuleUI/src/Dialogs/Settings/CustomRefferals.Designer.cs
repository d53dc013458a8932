namespace GabinetModule.UI.Dialogs.Settings
{
    partial class CustomRefferals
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonSplitContainer3 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.customPrintsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.customPrintsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.editCPButton = new renneMex.Controls.Controls.DefaultButton();
            this.deleteCPButton = new renneMex.Controls.Controls.DefaultButton();
            this.addCPButton = new renneMex.Controls.Controls.DefaultButton();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.publicDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).BeginInit();
            this.kryptonSplitContainer3.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).BeginInit();
            this.kryptonSplitContainer3.Panel2.SuspendLayout();
            this.kryptonSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customPrintsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customPrintsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(214, 26);
            this.titleLabel.Values.Text = "Zarządzanie szablonami skierowań";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(488, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(20, 63);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(450, 63);
            this.okButton.Values.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonSplitContainer3);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(560, 407);
            this.kryptonSplitContainer2.SplitterDistance = 255;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(560, 469);
            // 
            // kryptonSplitContainer3
            // 
            this.kryptonSplitContainer3.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer3.Name = "kryptonSplitContainer3";
            this.kryptonSplitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // kryptonSplitContainer3.Panel1
            // 
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.customPrintsDataGridView);
            // 
            // kryptonSplitContainer3.Panel2
            // 
            this.kryptonSplitContainer3.Panel2.Controls.Add(this.editCPButton);
            this.kryptonSplitContainer3.Panel2.Controls.Add(this.deleteCPButton);
            this.kryptonSplitContainer3.Panel2.Controls.Add(this.addCPButton);
            this.kryptonSplitContainer3.Size = new System.Drawing.Size(560, 255);
            this.kryptonSplitContainer3.SplitterDistance = 228;
            this.kryptonSplitContainer3.TabIndex = 0;
            // 
            // customPrintsDataGridView
            // 
            this.customPrintsDataGridView.AllowUserToAddRows = false;
            this.customPrintsDataGridView.AllowUserToDeleteRows = false;
            this.customPrintsDataGridView.AllowUserToOrderColumns = true;
            this.customPrintsDataGridView.AllowUserToResizeRows = false;
            this.customPrintsDataGridView.AutoGenerateColumns = false;
            this.customPrintsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.customPrintsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.fileNameDataGridViewTextBoxColumn,
            this.TypeColumn,
            this.publicDataGridViewTextBoxColumn});
            this.customPrintsDataGridView.DataSource = this.customPrintsBindingSource;
            this.customPrintsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customPrintsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.customPrintsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.customPrintsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.customPrintsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.customPrintsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.customPrintsDataGridView.HideOuterBorders = true;
            this.customPrintsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.customPrintsDataGridView.MultiSelect = false;
            this.customPrintsDataGridView.Name = "customPrintsDataGridView";
            this.customPrintsDataGridView.ReadOnly = true;
            this.customPrintsDataGridView.RowHeadersVisible = false;
            this.customPrintsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.customPrintsDataGridView.Size = new System.Drawing.Size(560, 228);
            this.customPrintsDataGridView.TabIndex = 1;
            this.customPrintsDataGridView.SelectionChanged += new System.EventHandler(this.customPrintsDataGridView_SelectionChanged);
            // 
            // editCPButton
            // 
            this.editCPButton.ControlCode = null;
            this.editCPButton.Location = new System.Drawing.Point(102, 3);
            this.editCPButton.Name = "editCPButton";
            this.editCPButton.Size = new System.Drawing.Size(90, 25);
            this.editCPButton.TabIndex = 12;
            this.editCPButton.Values.Text = "Edytuj";
            this.editCPButton.Click += new System.EventHandler(this.editCPButton_Click_1);
            // 
            // deleteCPButton
            // 
            this.deleteCPButton.ControlCode = null;
            this.deleteCPButton.Location = new System.Drawing.Point(198, 3);
            this.deleteCPButton.Name = "deleteCPButton";
            this.deleteCPButton.Size = new System.Drawing.Size(90, 25);
            this.deleteCPButton.TabIndex = 11;
            this.deleteCPButton.Values.Text = "Usuń";
            this.deleteCPButton.Click += new System.EventHandler(this.deleteCPButton_Click);
            // 
            // addCPButton
            // 
            this.addCPButton.ControlCode = null;
            this.addCPButton.Location = new System.Drawing.Point(6, 3);
            this.addCPButton.Name = "addCPButton";
            this.addCPButton.Size = new System.Drawing.Size(90, 25);
            this.addCPButton.TabIndex = 10;
            this.addCPButton.Values.Text = "Dodaj";
            this.addCPButton.Click += new System.EventHandler(this.addCPButton_Click);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 90F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nazwa druku";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fileNameDataGridViewTextBoxColumn
            // 
            this.fileNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "NameOfPerformingEntity";
            this.fileNameDataGridViewTextBoxColumn.FillWeight = 110F;
            this.fileNameDataGridViewTextBoxColumn.HeaderText = "Nazwa podmiotu ";
            this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
            this.fileNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // TypeColumn
            // 
            this.TypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TypeColumn.DataPropertyName = "TypeAsString";
            this.TypeColumn.FillWeight = 80F;
            this.TypeColumn.HeaderText = "Typ skierowania";
            this.TypeColumn.Name = "TypeColumn";
            this.TypeColumn.ReadOnly = true;
            // 
            // publicDataGridViewTextBoxColumn
            // 
            this.publicDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.publicDataGridViewTextBoxColumn.DataPropertyName = "IsPublic";
            this.publicDataGridViewTextBoxColumn.FillWeight = 7.754783F;
            this.publicDataGridViewTextBoxColumn.HeaderText = "Publiczny";
            this.publicDataGridViewTextBoxColumn.Name = "publicDataGridViewTextBoxColumn";
            this.publicDataGridViewTextBoxColumn.ReadOnly = true;
            this.publicDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.publicDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.publicDataGridViewTextBoxColumn.Width = 50;
            // 
            // CustomRefferals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 469);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "CustomRefferals";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TextExtra = "";
            this.Title = "Zarządzanie szablonami skierowań";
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).EndInit();
            this.kryptonSplitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).EndInit();
            this.kryptonSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).EndInit();
            this.kryptonSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customPrintsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customPrintsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer3;
        private renneMex.Controls.Controls.DefaultDataGridView customPrintsDataGridView;
        private System.Windows.Forms.BindingSource customPrintsBindingSource;
        private renneMex.Controls.Controls.DefaultButton editCPButton;
        private renneMex.Controls.Controls.DefaultButton deleteCPButton;
        private renneMex.Controls.Controls.DefaultButton addCPButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn publicDataGridViewTextBoxColumn;
    }
}
