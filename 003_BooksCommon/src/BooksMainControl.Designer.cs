namespace Books.Common
{
    partial class BooksMainControl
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
            this._split = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this._tabs = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this._treePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this._tree = new System.Windows.Forms.TreeView();
            this._searchPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this._search = new Books.Common.Controls.SearchControl();
            this._historyPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this._history = new Books.Common.Controls.HistoryControl();
            this._browser = new System.Windows.Forms.WebBrowser();
            this._split.Panel1.SuspendLayout();
            this._split.Panel2.SuspendLayout();
            this._split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabs)).BeginInit();
            this._tabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._treePage)).BeginInit();
            this._treePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._searchPage)).BeginInit();
            this._searchPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._historyPage)).BeginInit();
            this._historyPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _split
            // 
            this._split.Dock = System.Windows.Forms.DockStyle.Fill;
            this._split.Location = new System.Drawing.Point(0, 0);
            this._split.Name = "_split";
            // 
            // _split.Panel1
            // 
            this._split.Panel1.Controls.Add(this._tabs);
            // 
            // _split.Panel2
            // 
            this._split.Panel2.Controls.Add(this._browser);
            this._split.Size = new System.Drawing.Size(800, 600);
            this._split.SplitterDistance = 260;
            this._split.TabIndex = 0;
            // 
            // _tabs
            // 
            this._tabs.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this._tabs.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this._tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabs.Location = new System.Drawing.Point(0, 0);
            this._tabs.Name = "_tabs";
            this._tabs.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this._treePage,
            this._searchPage,
            this._historyPage});
            this._tabs.SelectedIndex = 0;
            this._tabs.Size = new System.Drawing.Size(260, 600);
            this._tabs.TabIndex = 0;
            // 
            // _treePage
            // 
            this._treePage.Controls.Add(this._tree);
            this._treePage.Name = "_treePage";
            this._treePage.Size = new System.Drawing.Size(258, 569);
            this._treePage.Text = "Spis treści";
            this._treePage.UniqueName = "Spis treści";
            // 
            // _tree
            // 
            this._tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tree.HideSelection = false;
            this._tree.Location = new System.Drawing.Point(0, 0);
            this._tree.Name = "_tree";
            this._tree.Size = new System.Drawing.Size(258, 569);
            this._tree.TabIndex = 0;
            this._tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            // 
            // _searchPage
            // 
            this._searchPage.Controls.Add(this._search);
            this._searchPage.Name = "_searchPage";
            this._searchPage.Size = new System.Drawing.Size(258, 569);
            this._searchPage.Text = "Szukaj";
            this._searchPage.UniqueName = "Szukaj";
            // 
            // _search
            // 
            this._search.Dock = System.Windows.Forms.DockStyle.Fill;
            this._search.Location = new System.Drawing.Point(0, 0);
            this._search.Name = "_search";
            this._search.Size = new System.Drawing.Size(258, 569);
            this._search.TabIndex = 0;
            // 
            // _historyPage
            // 
            this._historyPage.Controls.Add(this._history);
            this._historyPage.Name = "_historyPage";
            this._historyPage.Size = new System.Drawing.Size(258, 569);
            this._historyPage.Text = "Historia";
            this._historyPage.UniqueName = "Historia";
            // 
            // _history
            // 
            this._history.Dock = System.Windows.Forms.DockStyle.Fill;
            this._history.Location = new System.Drawing.Point(0, 0);
            this._history.Name = "_history";
            this._history.Size = new System.Drawing.Size(258, 569);
            this._history.TabIndex = 0;
            // 
            // _browser
            // 
            this._browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._browser.Location = new System.Drawing.Point(0, 0);
            this._browser.MinimumSize = new System.Drawing.Size(20, 20);
            this._browser.Name = "_browser";
            this._browser.Size = new System.Drawing.Size(536, 600);
            this._browser.TabIndex = 0;
            this._browser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.browser_DocumentCompleted);
            // 
            // BooksMainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._split);
            this.Name = "BooksMainControl";
            this.Size = new System.Drawing.Size(800, 600);
            this._split.Panel1.ResumeLayout(false);
            this._split.Panel2.ResumeLayout(false);
            this._split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabs)).EndInit();
            this._tabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._treePage)).EndInit();
            this._treePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._searchPage)).EndInit();
            this._searchPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._historyPage)).EndInit();
            this._historyPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer _split;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator _tabs;
        private ComponentFactory.Krypton.Navigator.KryptonPage _treePage;
        private System.Windows.Forms.TreeView _tree;
        private ComponentFactory.Krypton.Navigator.KryptonPage _searchPage;
        private Books.Common.Controls.SearchControl _search;
        private ComponentFactory.Krypton.Navigator.KryptonPage _historyPage;
        private Books.Common.Controls.HistoryControl _history;
        private System.Windows.Forms.WebBrowser _browser;
    }
}
