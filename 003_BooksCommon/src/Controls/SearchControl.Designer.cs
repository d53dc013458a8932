using Books.Common.HelperClasses;
using CommonModule;

namespace Books.Common.Controls
{
	partial class SearchControl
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchControl));
			this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.chaptersCheck = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.imagesCheck = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.tablesCheck = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.searchBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.buttonSpecAny4 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.searchTreeView = new System.Windows.Forms.TreeView();
			this.booksBookmarkItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
			this.kryptonPanel5.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.booksBookmarkItemBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// kryptonPanel5
			// 
			this.kryptonPanel5.Controls.Add(this.tableLayoutPanel1);
			this.kryptonPanel5.Controls.Add(this.kryptonButton1);
			this.kryptonPanel5.Controls.Add(this.kryptonLabel5);
			this.kryptonPanel5.Controls.Add(this.searchBox);
			this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel5.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel5.Name = "kryptonPanel5";
			this.kryptonPanel5.Size = new System.Drawing.Size(317, 87);
			this.kryptonPanel5.TabIndex = 5;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			this.tableLayoutPanel1.Controls.Add(this.chaptersCheck, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.imagesCheck, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.tablesCheck, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 54);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(317, 33);
			this.tableLayoutPanel1.TabIndex = 6;
			// 
			// chaptersCheck
			// 
			this.chaptersCheck.Checked = true;
			this.chaptersCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chaptersCheck.Location = new System.Drawing.Point(3, 3);
			this.chaptersCheck.Name = "chaptersCheck";
			this.chaptersCheck.Size = new System.Drawing.Size(75, 20);
			this.chaptersCheck.TabIndex = 3;
			this.chaptersCheck.Values.Text = "Rozdziały";
			this.chaptersCheck.CheckedChanged += new System.EventHandler(this.chaptersCheck_CheckedChanged);
			// 
			// imagesCheck
			// 
			this.imagesCheck.Checked = true;
			this.imagesCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.imagesCheck.Location = new System.Drawing.Point(213, 3);
			this.imagesCheck.Name = "imagesCheck";
			this.imagesCheck.Size = new System.Drawing.Size(59, 20);
			this.imagesCheck.TabIndex = 5;
			this.imagesCheck.Values.Text = "Ryciny";
			this.imagesCheck.CheckedChanged += new System.EventHandler(this.chaptersCheck_CheckedChanged);
			// 
			// tablesCheck
			// 
			this.tablesCheck.Checked = true;
			this.tablesCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tablesCheck.Location = new System.Drawing.Point(108, 3);
			this.tablesCheck.Name = "tablesCheck";
			this.tablesCheck.Size = new System.Drawing.Size(59, 20);
			this.tablesCheck.TabIndex = 4;
			this.tablesCheck.Values.Text = "Tabele";
			this.tablesCheck.CheckedChanged += new System.EventHandler(this.chaptersCheck_CheckedChanged);
			// 
			// kryptonButton1
			// 
			this.kryptonButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.kryptonButton1.Location = new System.Drawing.Point(241, 21);
			this.kryptonButton1.Name = "kryptonButton1";
			this.kryptonButton1.Size = new System.Drawing.Size(73, 25);
			this.kryptonButton1.TabIndex = 2;
			this.kryptonButton1.Values.Text = "Szukaj";
			this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
			// 
			// kryptonLabel5
			// 
			this.kryptonLabel5.Location = new System.Drawing.Point(4, 4);
			this.kryptonLabel5.Name = "kryptonLabel5";
			this.kryptonLabel5.Size = new System.Drawing.Size(48, 20);
			this.kryptonLabel5.TabIndex = 1;
			this.kryptonLabel5.Values.Text = "Szukaj:";
			// 
			// searchBox
			// 
			this.searchBox.AllowButtonSpecToolTips = true;
			this.searchBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.searchBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1,
            this.buttonSpecAny4});
			this.searchBox.Location = new System.Drawing.Point(4, 25);
			this.searchBox.Name = "searchBox";
			this.searchBox.Size = new System.Drawing.Size(231, 24);
			this.searchBox.TabIndex = 0;
			this.searchBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchBox_KeyDown);
			this.searchBox.Enter += new System.EventHandler(this.searchBox_Enter);
			// 
			// buttonSpecAny1
			// 
			this.buttonSpecAny1.Image = Constants.Symbol_Help;
			this.buttonSpecAny1.ToolTipBody = resources.GetString("buttonSpecAny1.ToolTipBody");
			this.buttonSpecAny1.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
			this.buttonSpecAny1.ToolTipTitle = "Jak szukać?";
			this.buttonSpecAny1.UniqueName = "925E735BB85B4547FF971B1BA8EDB1EB";
			this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
			// 
			// buttonSpecAny4
			// 
			this.buttonSpecAny4.ToolTipBody = "Wyczyść pole wyszukiwania";
			this.buttonSpecAny4.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
			this.buttonSpecAny4.ToolTipTitle = "Wyczyść";
			this.buttonSpecAny4.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
			this.buttonSpecAny4.UniqueName = "AF72E30C420944BFAF72E30C420944BF";
			this.buttonSpecAny4.Click += new System.EventHandler(this.buttonSpecAny4_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 150;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "bullet_arrow_up.png");
			this.imageList1.Images.SetKeyName(1, "bullet_arrow_down.png");
			this.imageList1.Images.SetKeyName(2, "empty.png");
			this.imageList1.Images.SetKeyName(3, "Calendar 2.png");
			this.imageList1.Images.SetKeyName(4, "chapter.png");
			this.imageList1.Images.SetKeyName(5, "Objects.png");
			this.imageList1.Images.SetKeyName(6, "GenericMovieClip3.png");
			// 
			// searchTreeView
			// 
			this.searchTreeView.BackColor = System.Drawing.Color.White;
			this.searchTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.searchTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.searchTreeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.searchTreeView.HideSelection = false;
			this.searchTreeView.ImageIndex = 0;
			this.searchTreeView.ImageList = this.imageList1;
			this.searchTreeView.ItemHeight = 24;
			this.searchTreeView.Location = new System.Drawing.Point(0, 87);
			this.searchTreeView.Name = "searchTreeView";
			this.searchTreeView.SelectedImageIndex = 2;
			this.searchTreeView.ShowLines = false;
			this.searchTreeView.ShowPlusMinus = false;
			this.searchTreeView.Size = new System.Drawing.Size(317, 494);
			this.searchTreeView.TabIndex = 6;
			this.searchTreeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCollapse);
			this.searchTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.searchTreeView_AfterSelect);
			this.searchTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
			this.searchTreeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterExpand);
			// 
			// booksBookmarkItemBindingSource
			// 
			this.booksBookmarkItemBindingSource.DataSource = typeof(Books.Common.InternaTypes.BooksBookmarkItem);
			// 
			// SearchControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.searchTreeView);
			this.Controls.Add(this.kryptonPanel5);
			this.Name = "SearchControl";
			this.Size = new System.Drawing.Size(317, 581);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
			this.kryptonPanel5.ResumeLayout(false);
			this.kryptonPanel5.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.booksBookmarkItemBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.BindingSource booksBookmarkItemBindingSource;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox searchBox;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny4;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chaptersCheck;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox imagesCheck;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox tablesCheck;
		private System.Windows.Forms.ToolTip toolTip1;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TreeView searchTreeView;
	}
}
