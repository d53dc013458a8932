namespace ArchiveModule {
    partial class ArchiveDialog {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.newCategoryButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.renameCategoryButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.deleteCategoryButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.deleteBookmarkButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.searchLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this._searchBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this._tree = new System.Windows.Forms.TreeView();
            this._grid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.titleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.newCategoryButton);
            this.kryptonPanel1.Controls.Add(this.renameCategoryButton);
            this.kryptonPanel1.Controls.Add(this.deleteCategoryButton);
            this.kryptonPanel1.Controls.Add(this.deleteBookmarkButton);
            this.kryptonPanel1.Controls.Add(this.searchLabel);
            this.kryptonPanel1.Controls.Add(this._searchBox);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(800, 36);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // newCategoryButton
            // 
            this.newCategoryButton.Location = new System.Drawing.Point(6, 6);
            this.newCategoryButton.Name = "newCategoryButton";
            this.newCategoryButton.Size = new System.Drawing.Size(110, 25);
            this.newCategoryButton.TabIndex = 0;
            this.newCategoryButton.Values.Text = "Nowa kategoria";
            this.newCategoryButton.Click += new System.EventHandler(this.newCategory_Click);
            // 
            // renameCategoryButton
            // 
            this.renameCategoryButton.Location = new System.Drawing.Point(122, 6);
            this.renameCategoryButton.Name = "renameCategoryButton";
            this.renameCategoryButton.Size = new System.Drawing.Size(110, 25);
            this.renameCategoryButton.TabIndex = 1;
            this.renameCategoryButton.Values.Text = "Zmień nazwę";
            this.renameCategoryButton.Click += new System.EventHandler(this.renameCategory_Click);
            // 
            // deleteCategoryButton
            // 
            this.deleteCategoryButton.Location = new System.Drawing.Point(238, 6);
            this.deleteCategoryButton.Name = "deleteCategoryButton";
            this.deleteCategoryButton.Size = new System.Drawing.Size(110, 25);
            this.deleteCategoryButton.TabIndex = 2;
            this.deleteCategoryButton.Values.Text = "Usuń kategorię";
            this.deleteCategoryButton.Click += new System.EventHandler(this.deleteCategory_Click);
            // 
            // deleteBookmarkButton
            // 
            this.deleteBookmarkButton.Location = new System.Drawing.Point(354, 6);
            this.deleteBookmarkButton.Name = "deleteBookmarkButton";
            this.deleteBookmarkButton.Size = new System.Drawing.Size(110, 25);
            this.deleteBookmarkButton.TabIndex = 3;
            this.deleteBookmarkButton.Values.Text = "Usuń zakładkę";
            this.deleteBookmarkButton.Click += new System.EventHandler(this.deleteBookmark_Click);
            // 
            // searchLabel
            // 
            this.searchLabel.Location = new System.Drawing.Point(480, 9);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(48, 20);
            this.searchLabel.TabIndex = 4;
            this.searchLabel.Values.Text = "Szukaj:";
            // 
            // _searchBox
            // 
            this._searchBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._searchBox.Location = new System.Drawing.Point(534, 8);
            this._searchBox.Name = "_searchBox";
            this._searchBox.Size = new System.Drawing.Size(258, 20);
            this._searchBox.TabIndex = 5;
            this._searchBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchBox_KeyDown);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 36);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this._tree);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this._grid);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(800, 464);
            this.kryptonSplitContainer1.SplitterDistance = 220;
            this.kryptonSplitContainer1.TabIndex = 1;
            // 
            // _tree
            // 
            this._tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tree.HideSelection = false;
            this._tree.Location = new System.Drawing.Point(0, 0);
            this._tree.Name = "_tree";
            this._tree.Size = new System.Drawing.Size(220, 464);
            this._tree.TabIndex = 0;
            this._tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            // 
            // _grid
            // 
            this._grid.AllowUserToAddRows = false;
            this._grid.AllowUserToDeleteRows = false;
            this._grid.AutoGenerateColumns = false;
            this._grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.titleColumn,
            this.descriptionColumn,
            this.dateColumn});
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 0);
            this._grid.Name = "_grid";
            this._grid.RowHeadersVisible = false;
            this._grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._grid.Size = new System.Drawing.Size(576, 464);
            this._grid.TabIndex = 0;
            this._grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this._grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellEndEdit);
            // 
            // titleColumn
            // 
            this.titleColumn.DataPropertyName = "Title";
            this.titleColumn.HeaderText = "Tytuł";
            this.titleColumn.Name = "titleColumn";
            this.titleColumn.ReadOnly = true;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.DataPropertyName = "UserDescription";
            this.descriptionColumn.HeaderText = "Twój opis";
            this.descriptionColumn.Name = "descriptionColumn";
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "Date";
            this.dateColumn.HeaderText = "Data";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.ReadOnly = true;
            // 
            // ArchiveDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ArchiveDialog";
            this.Text = "Zakładki i historia";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton newCategoryButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton renameCategoryButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton deleteCategoryButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton deleteBookmarkButton;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel searchLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox _searchBox;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private System.Windows.Forms.TreeView _tree;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView _grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn titleColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
    }
}
