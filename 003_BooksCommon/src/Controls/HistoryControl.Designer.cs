namespace Books.Common.Controls
{
    partial class HistoryControl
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
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bookmarkSearchBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.buttonSpecAny4 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.bookmarksGridView = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.linkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateClm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.booksBookmarkItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bookmarksGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.booksBookmarkItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel5.Controls.Add(this.bookmarkSearchBox);
            this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel5.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.Size = new System.Drawing.Size(317, 55);
            this.kryptonPanel5.TabIndex = 5;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(4, 4);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(44, 19);
            this.kryptonLabel5.TabIndex = 1;
            this.kryptonLabel5.Text = "Szukaj:";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Szukaj:";
            // 
            // bookmarkSearchBox
            // 
            this.bookmarkSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bookmarkSearchBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny4});
            this.bookmarkSearchBox.Location = new System.Drawing.Point(4, 25);
            this.bookmarkSearchBox.Name = "bookmarkSearchBox";
            this.bookmarkSearchBox.Size = new System.Drawing.Size(309, 22);
            this.bookmarkSearchBox.TabIndex = 0;
            this.bookmarkSearchBox.TextChanged += new System.EventHandler(this.bookmarkSearchBox_TextChanged);
            // 
            // buttonSpecAny4
            // 
            this.buttonSpecAny4.ExtraText = "";
            this.buttonSpecAny4.Image = null;
            this.buttonSpecAny4.Text = "";
            this.buttonSpecAny4.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
            this.buttonSpecAny4.UniqueName = "AF72E30C420944BFAF72E30C420944BF";
            this.buttonSpecAny4.Click += new System.EventHandler(this.buttonSpecAny4_Click);
            // 
            // bookmarksGridView
            // 
            this.bookmarksGridView.AllowUserToAddRows = false;
            this.bookmarksGridView.AllowUserToDeleteRows = false;
            this.bookmarksGridView.AllowUserToOrderColumns = true;
            this.bookmarksGridView.AllowUserToResizeRows = false;
            this.bookmarksGridView.AutoGenerateColumns = false;
            this.bookmarksGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.bookmarksGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bookmarksGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.linkDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.dateClm});
            this.bookmarksGridView.DataSource = this.booksBookmarkItemBindingSource;
            this.bookmarksGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bookmarksGridView.HideOuterBorders = true;
            this.bookmarksGridView.Location = new System.Drawing.Point(0, 55);
            this.bookmarksGridView.MultiSelect = false;
            this.bookmarksGridView.Name = "bookmarksGridView";
            this.bookmarksGridView.ReadOnly = true;
            this.bookmarksGridView.RowHeadersVisible = false;
            this.bookmarksGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bookmarksGridView.Size = new System.Drawing.Size(317, 526);
            this.bookmarksGridView.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)40;
            this.bookmarksGridView.TabIndex = 6;
            this.bookmarksGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.bookmarksGridView_MouseDoubleClick);
            this.bookmarksGridView.SelectionChanged += new System.EventHandler(this.bookmarksGridView_SelectionChanged);
            // 
            // linkDataGridViewTextBoxColumn
            // 
            this.linkDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.linkDataGridViewTextBoxColumn.DataPropertyName = "TypeImage";
            this.linkDataGridViewTextBoxColumn.HeaderText = "";
            this.linkDataGridViewTextBoxColumn.Name = "linkDataGridViewTextBoxColumn";
            this.linkDataGridViewTextBoxColumn.ReadOnly = true;
            this.linkDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.linkDataGridViewTextBoxColumn.Width = 24;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "DescriptionString";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Tytuł";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dateClm
            // 
            this.dateClm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateClm.DataPropertyName = "UserDescription";
            this.dateClm.HeaderText = "Data";
            this.dateClm.Name = "dateClm";
            this.dateClm.ReadOnly = true;
            this.dateClm.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dateClm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dateClm.Width = 140;
            // 
            // booksBookmarkItemBindingSource
            // 
            this.booksBookmarkItemBindingSource.DataSource = typeof(Books.Common.InternaTypes.BooksBookmarkItem);
            // 
            // HistoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.bookmarksGridView);
            this.Controls.Add(this.kryptonPanel5);
            this.Name = "HistoryControl";
            this.Size = new System.Drawing.Size(317, 581);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            this.kryptonPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bookmarksGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.booksBookmarkItemBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource booksBookmarkItemBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox bookmarkSearchBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny4;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView bookmarksGridView;
        private System.Windows.Forms.DataGridViewImageColumn linkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateClm;
    }
}
