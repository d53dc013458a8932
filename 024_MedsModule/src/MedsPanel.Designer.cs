namespace MedsModule
{
    partial class MedsPanel
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedsPanel));
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonNavigator1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.buttonSpecNavigator1 = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.kryptonContextMenu1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.nhTab = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.searchListPanel2 = new MedsModule.SearchListPanel();
            this.uniTab = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.searchListPanel1 = new MedsModule.SearchListPanel();
            this.nmTab = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.searchListPanel3 = new MedsModule.SearchListPanel();
            this.gfTab = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.searchListPanel5 = new MedsModule.SearchListPanel();
            this.atcTab = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.searchTreePanel1 = new MedsModule.SearchTreePanel();
            this.ffTab = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.searchListPanel6 = new MedsModule.SearchListPanel();
            this.kryptonGroup3 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonDataGridView1 = new renneMex.Controls.Controls.SortedDataGridView();
            this.name = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.form = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.dose = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.pack = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.price = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.halfprice = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.thirdprice = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.rprice = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.bPrice = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.rp = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.FreeDrug = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubstId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsContentInDose = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.kryptonPanel7 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pnlSklad = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbContent = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlSynonimy = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbSynonims = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlLacinska = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbNameLa = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlPolska = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbName = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlAng = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbNameIn = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlNazwa = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.bannerPB = new System.Windows.Forms.PictureBox();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.itemsLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.seeAlsoContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.seeAlsoContextMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.substContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.substContextMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.htmlTextBoxColumn1 = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.htmlTextBoxColumn2 = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.htmlTextBoxColumn3 = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.htmlTextBoxColumn4 = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.htmlTextBoxColumn5 = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.htmlTextBoxColumn6 = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.htmlTextBoxColumn7 = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.htmlTextBoxColumn8 = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.htmlTextBoxColumn9 = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.htmlTextBoxColumn10 = new renneMex.Controls.Controls.HtmlTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuPanel1 = new renneMex.Controls.Controls.Menu.MenuPanel();
            this.menuDropButton1 = new renneMex.Controls.Controls.Menu.MenuDropButton();
            this.menuSeparator2 = new renneMex.Controls.Controls.Menu.MenuSeparator();
            this.menuButton4 = new renneMex.Controls.Controls.Menu.MenuButton();
            this.menuDropButton2 = new renneMex.Controls.Controls.Menu.MenuDropButton();
            this.menuButton3 = new renneMex.Controls.Controls.Menu.MenuButton();
            this.menuSeparator1 = new renneMex.Controls.Controls.Menu.MenuSeparator();
            this.menuButton2 = new renneMex.Controls.Controls.Menu.MenuButton();
            this.menuButton1 = new renneMex.Controls.Controls.Menu.MenuButton();
            this.menuRightElement1 = new renneMex.Controls.Controls.Menu.MenuRightElement();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4.Panel)).BeginInit();
            this.kryptonGroup4.Panel.SuspendLayout();
            this.kryptonGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nhTab)).BeginInit();
            this.nhTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uniTab)).BeginInit();
            this.uniTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmTab)).BeginInit();
            this.nmTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gfTab)).BeginInit();
            this.gfTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atcTab)).BeginInit();
            this.atcTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ffTab)).BeginInit();
            this.ffTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3.Panel)).BeginInit();
            this.kryptonGroup3.Panel.SuspendLayout();
            this.kryptonGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).BeginInit();
            this.kryptonPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSklad)).BeginInit();
            this.pnlSklad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSynonimy)).BeginInit();
            this.pnlSynonimy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLacinska)).BeginInit();
            this.pnlLacinska.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPolska)).BeginInit();
            this.pnlPolska.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAng)).BeginInit();
            this.pnlAng.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNazwa)).BeginInit();
            this.pnlNazwa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bannerPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuPanel1)).BeginInit();
            this.menuPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.ContainerBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(61));
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 74);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonGroup4);
            this.kryptonSplitContainer1.Panel1MinSize = 132;
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonGroup3);
            this.kryptonSplitContainer1.SeparatorStyle = ((ComponentFactory.Krypton.Toolkit.SeparatorStyle)(1));
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(1156, 597);
            this.kryptonSplitContainer1.SplitterDistance = 219;
            this.kryptonSplitContainer1.TabIndex = 0;
            this.kryptonSplitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.kryptonSplitContainer1_SplitterMoved);
            // 
            // kryptonGroup4
            // 
            this.kryptonGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup4.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup4.Name = "kryptonGroup4";
            this.kryptonGroup4.Panel.Controls.Add(this.kryptonNavigator1);
            this.kryptonGroup4.Size = new System.Drawing.Size(219, 597);
            this.kryptonGroup4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopRight;
            this.kryptonGroup4.TabIndex = 2;
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.AllowTabFocus = false;
            this.kryptonNavigator1.Bar.BarMultiline = ((ComponentFactory.Krypton.Navigator.BarMultiline)(1));
            this.kryptonNavigator1.Bar.ItemMinimumSize = new System.Drawing.Size(47, 20);
            this.kryptonNavigator1.Bar.ItemSizing = ((ComponentFactory.Krypton.Navigator.BarItemSizing)(3));
            this.kryptonNavigator1.Bar.TabBorderStyle = ((ComponentFactory.Krypton.Toolkit.TabBorderStyle)(18));
            this.kryptonNavigator1.Bar.TabStyle = ((ComponentFactory.Krypton.Toolkit.TabStyle)(3));
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ((ComponentFactory.Krypton.Navigator.ButtonDisplayLogic)(0));
            this.kryptonNavigator1.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.buttonSpecNavigator1});
            this.kryptonNavigator1.Button.CloseButtonDisplay = ((ComponentFactory.Krypton.Navigator.ButtonDisplay)(0));
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.nhTab,
            this.uniTab,
            this.nmTab,
            this.gfTab,
            this.atcTab,
            this.ffTab});
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(218, 596);
            this.kryptonNavigator1.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonNavigator1.TabIndex = 1;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            this.kryptonNavigator1.ToolTips.AllowPageToolTips = true;
            this.kryptonNavigator1.SelectedPageChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // buttonSpecNavigator1
            // 
            this.buttonSpecNavigator1.KryptonContextMenu = this.kryptonContextMenu1;
            this.buttonSpecNavigator1.Text = "Więcej..";
            this.buttonSpecNavigator1.Type = ((ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle)(9));
            this.buttonSpecNavigator1.TypeRestricted = ((ComponentFactory.Krypton.Navigator.PaletteNavButtonSpecStyle)(5));
            this.buttonSpecNavigator1.UniqueName = "D275C06BED2946B8D275C06BED2946B8";
            // 
            // kryptonContextMenu1
            // 
            this.kryptonContextMenu1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // nhTab
            // 
            this.nhTab.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.nhTab.Controls.Add(this.searchListPanel2);
            this.nhTab.Flags = 65535;
            this.nhTab.LastVisibleSet = true;
            this.nhTab.MinimumSize = new System.Drawing.Size(50, 50);
            this.nhTab.Name = "nhTab";
            this.nhTab.Size = new System.Drawing.Size(218, 508);
            this.nhTab.Tag = "2";
            this.nhTab.Text = "NH";
            this.nhTab.TextTitle = "Indeks nazw handlowych";
            this.nhTab.ToolTipBody = "Indeks nazw handlowych";
            this.nhTab.ToolTipTitle = "Page ToolTip";
            this.nhTab.UniqueName = "11CA5EE33419412411CA5EE334194124";
            this.nhTab.Visible = false;
            // 
            // searchListPanel2
            // 
            this.searchListPanel2.BackColor = System.Drawing.Color.White;
            this.searchListPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchListPanel2.ListType = MedsModule.MedsManagers.MedsListType.NH;
            this.searchListPanel2.Location = new System.Drawing.Point(0, 0);
            this.searchListPanel2.Name = "searchListPanel2";
            this.searchListPanel2.Size = new System.Drawing.Size(218, 508);
            this.searchListPanel2.TabIndex = 2;
            // 
            // uniTab
            // 
            this.uniTab.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.uniTab.Controls.Add(this.searchListPanel1);
            this.uniTab.Flags = 65535;
            this.uniTab.LastVisibleSet = true;
            this.uniTab.MinimumSize = new System.Drawing.Size(50, 50);
            this.uniTab.Name = "uniTab";
            this.uniTab.Size = new System.Drawing.Size(218, 508);
            this.uniTab.Tag = "1";
            this.uniTab.Text = "UNI";
            this.uniTab.TextTitle = "Indeks uniwersalny";
            this.uniTab.ToolTipBody = "Indeks uniwersalny";
            this.uniTab.ToolTipTitle = "Page ToolTip";
            this.uniTab.UniqueName = "77E936DA054C496F77E936DA054C496F";
            // 
            // searchListPanel1
            // 
            this.searchListPanel1.BackColor = System.Drawing.Color.White;
            this.searchListPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchListPanel1.ListType = MedsModule.MedsManagers.MedsListType.UNI;
            this.searchListPanel1.Location = new System.Drawing.Point(0, 0);
            this.searchListPanel1.Name = "searchListPanel1";
            this.searchListPanel1.Size = new System.Drawing.Size(218, 508);
            this.searchListPanel1.TabIndex = 0;
            // 
            // nmTab
            // 
            this.nmTab.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.nmTab.Controls.Add(this.searchListPanel3);
            this.nmTab.Flags = 65535;
            this.nmTab.LastVisibleSet = true;
            this.nmTab.MinimumSize = new System.Drawing.Size(50, 50);
            this.nmTab.Name = "nmTab";
            this.nmTab.Size = new System.Drawing.Size(520, 566);
            this.nmTab.Tag = "4";
            this.nmTab.Text = "NM";
            this.nmTab.TextTitle = "Indeks nazw międzynarodowych";
            this.nmTab.ToolTipBody = "Indeks nazw miedzynarodowych";
            this.nmTab.ToolTipTitle = "Page ToolTip";
            this.nmTab.UniqueName = "69352367EE0C493269352367EE0C4932";
            this.nmTab.Visible = false;
            // 
            // searchListPanel3
            // 
            this.searchListPanel3.BackColor = System.Drawing.Color.White;
            this.searchListPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchListPanel3.ListType = MedsModule.MedsManagers.MedsListType.NM;
            this.searchListPanel3.Location = new System.Drawing.Point(0, 0);
            this.searchListPanel3.Name = "searchListPanel3";
            this.searchListPanel3.Size = new System.Drawing.Size(520, 566);
            this.searchListPanel3.TabIndex = 2;
            // 
            // gfTab
            // 
            this.gfTab.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.gfTab.Controls.Add(this.searchListPanel5);
            this.gfTab.Flags = 65535;
            this.gfTab.LastVisibleSet = true;
            this.gfTab.MinimumSize = new System.Drawing.Size(50, 50);
            this.gfTab.Name = "gfTab";
            this.gfTab.Size = new System.Drawing.Size(166, 421);
            this.gfTab.Tag = "16";
            this.gfTab.Text = "GF";
            this.gfTab.TextTitle = "Indeks grup farmakoterapeutycznych";
            this.gfTab.ToolTipBody = "Indeks grup farmakoterapeutycznych";
            this.gfTab.ToolTipTitle = "Page ToolTip";
            this.gfTab.UniqueName = "F227931D249249F3F227931D249249F3";
            this.gfTab.Visible = false;
            // 
            // searchListPanel5
            // 
            this.searchListPanel5.BackColor = System.Drawing.Color.White;
            this.searchListPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchListPanel5.ListType = MedsModule.MedsManagers.MedsListType.GF;
            this.searchListPanel5.Location = new System.Drawing.Point(0, 0);
            this.searchListPanel5.Name = "searchListPanel5";
            this.searchListPanel5.Size = new System.Drawing.Size(166, 421);
            this.searchListPanel5.TabIndex = 1;
            // 
            // atcTab
            // 
            this.atcTab.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.atcTab.Controls.Add(this.searchTreePanel1);
            this.atcTab.Flags = 65535;
            this.atcTab.LastVisibleSet = true;
            this.atcTab.MinimumSize = new System.Drawing.Size(50, 50);
            this.atcTab.Name = "atcTab";
            this.atcTab.Size = new System.Drawing.Size(520, 566);
            this.atcTab.Tag = "8";
            this.atcTab.Text = "ATC";
            this.atcTab.TextTitle = "Indeks ATC";
            this.atcTab.ToolTipBody = "Indeks ATC";
            this.atcTab.ToolTipTitle = "Page ToolTip";
            this.atcTab.UniqueName = "3261AB523EA34DBA3261AB523EA34DBA";
            this.atcTab.Visible = false;
            // 
            // searchTreePanel1
            // 
            this.searchTreePanel1.BackColor = System.Drawing.Color.White;
            this.searchTreePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchTreePanel1.ListType = MedsModule.MedsManagers.MedsListType.ATC;
            this.searchTreePanel1.Location = new System.Drawing.Point(0, 0);
            this.searchTreePanel1.Name = "searchTreePanel1";
            this.searchTreePanel1.Size = new System.Drawing.Size(520, 566);
            this.searchTreePanel1.TabIndex = 1;
            // 
            // ffTab
            // 
            this.ffTab.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.ffTab.Controls.Add(this.searchListPanel6);
            this.ffTab.Flags = 65535;
            this.ffTab.LastVisibleSet = true;
            this.ffTab.MinimumSize = new System.Drawing.Size(50, 50);
            this.ffTab.Name = "ffTab";
            this.ffTab.Size = new System.Drawing.Size(218, 508);
            this.ffTab.Tag = "32";
            this.ffTab.Text = "FF";
            this.ffTab.TextTitle = "Indeks firm farmaceutycznych";
            this.ffTab.ToolTipBody = "Indeks firm farmaceutycznych";
            this.ffTab.ToolTipTitle = "Page ToolTip";
            this.ffTab.UniqueName = "2031AEB99D124D932031AEB99D124D93";
            this.ffTab.Visible = false;
            // 
            // searchListPanel6
            // 
            this.searchListPanel6.BackColor = System.Drawing.Color.White;
            this.searchListPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchListPanel6.ListType = MedsModule.MedsManagers.MedsListType.FF;
            this.searchListPanel6.Location = new System.Drawing.Point(0, 0);
            this.searchListPanel6.Name = "searchListPanel6";
            this.searchListPanel6.Size = new System.Drawing.Size(218, 508);
            this.searchListPanel6.TabIndex = 2;
            // 
            // kryptonGroup3
            // 
            this.kryptonGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup3.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(57));
            this.kryptonGroup3.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup3.Name = "kryptonGroup3";
            this.kryptonGroup3.Panel.Controls.Add(this.kryptonDataGridView1);
            this.kryptonGroup3.Panel.Controls.Add(this.kryptonPanel7);
            this.kryptonGroup3.Panel.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonGroup3.Panel.Controls.Add(this.bannerPB);
            this.kryptonGroup3.Panel.Controls.Add(this.kryptonPanel6);
            this.kryptonGroup3.Size = new System.Drawing.Size(932, 597);
            this.kryptonGroup3.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopLeft;
            this.kryptonGroup3.TabIndex = 26;
            // 
            // kryptonDataGridView1
            // 
            this.kryptonDataGridView1.AllowUserToAddRows = false;
            this.kryptonDataGridView1.AllowUserToDeleteRows = false;
            this.kryptonDataGridView1.AllowUserToOrderColumns = true;
            this.kryptonDataGridView1.AllowUserToResizeRows = false;
            this.kryptonDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kryptonDataGridView1.ColumnHeadersHeight = 24;
            this.kryptonDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.form,
            this.dose,
            this.pack,
            this.price,
            this.halfprice,
            this.thirdprice,
            this.rprice,
            this.bPrice,
            this.rp,
            this.FreeDrug,
            this.Id,
            this.SubstId,
            this.ContentId,
            this.LZ,
            this.IsContentInDose});
            this.kryptonDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonDataGridView1.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.kryptonDataGridView1.GridStyles.StyleBackground = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(43));
            this.kryptonDataGridView1.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.kryptonDataGridView1.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.kryptonDataGridView1.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.kryptonDataGridView1.HideOuterBorders = true;
            this.kryptonDataGridView1.Location = new System.Drawing.Point(0, 28);
            this.kryptonDataGridView1.MaxSortColumns = 4;
            this.kryptonDataGridView1.MultiSelect = false;
            this.kryptonDataGridView1.Name = "kryptonDataGridView1";
            this.kryptonDataGridView1.ReadOnly = true;
            this.kryptonDataGridView1.RowHeadersVisible = false;
            this.kryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kryptonDataGridView1.Size = new System.Drawing.Size(931, 383);
            this.kryptonDataGridView1.StandardTab = true;
            this.kryptonDataGridView1.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.kryptonDataGridView1.StateCommon.BackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(43));
            this.kryptonDataGridView1.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.BottomLeftRight;
            this.kryptonDataGridView1.TabIndex = 0;
            this.kryptonDataGridView1.SelectionChanged += new System.EventHandler(this.kryptonDataGridView1_SelectionChanged);
            this.kryptonDataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.kryptonDataGridView1_MouseClick);
            this.kryptonDataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.kryptonDataGridView1_MouseDoubleClick);
            // 
            // name
            // 
            this.name.DataPropertyName = "Name";
            this.name.FillWeight = 150F;
            this.name.HeaderText = "Nazwa handlowa";
            this.name.MinimumWidth = 100;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.name.ToolTipText = "Nazwa handlowa";
            // 
            // form
            // 
            this.form.DataPropertyName = "Form";
            this.form.FillWeight = 90F;
            this.form.HeaderText = "Postać";
            this.form.MinimumWidth = 80;
            this.form.Name = "form";
            this.form.ReadOnly = true;
            this.form.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.form.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dose
            // 
            this.dose.DataPropertyName = "Dose";
            this.dose.FillWeight = 150F;
            this.dose.HeaderText = "Skład/dawka";
            this.dose.MinimumWidth = 90;
            this.dose.Name = "dose";
            this.dose.ReadOnly = true;
            this.dose.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // pack
            // 
            this.pack.DataPropertyName = "Pack";
            this.pack.FillWeight = 70F;
            this.pack.HeaderText = "Opakowanie";
            this.pack.MinimumWidth = 80;
            this.pack.Name = "pack";
            this.pack.ReadOnly = true;
            this.pack.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pack.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // price
            // 
            this.price.DataPropertyName = "Price";
            this.price.FillWeight = 45F;
            this.price.HeaderText = "100%";
            this.price.MinimumWidth = 45;
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.price.ToolTipText = "Cena z odpłatnością 100%";
            // 
            // halfprice
            // 
            this.halfprice.DataPropertyName = "RefundPrice";
            this.halfprice.FillWeight = 45F;
            this.halfprice.HeaderText = "50%";
            this.halfprice.MinimumWidth = 45;
            this.halfprice.Name = "halfprice";
            this.halfprice.ReadOnly = true;
            this.halfprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.halfprice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.halfprice.ToolTipText = "Cena z odpłatnością 50%";
            // 
            // thirdprice
            // 
            this.thirdprice.DataPropertyName = "DiseasePrice";
            this.thirdprice.FillWeight = 45F;
            this.thirdprice.HeaderText = "30%";
            this.thirdprice.MinimumWidth = 45;
            this.thirdprice.Name = "thirdprice";
            this.thirdprice.ReadOnly = true;
            this.thirdprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.thirdprice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.thirdprice.ToolTipText = "Cena z odpłatnością 30%";
            // 
            // rprice
            // 
            this.rprice.DataPropertyName = "ABN";
            this.rprice.FillWeight = 45F;
            this.rprice.HeaderText = "R";
            this.rprice.MinimumWidth = 45;
            this.rprice.Name = "rprice";
            this.rprice.ReadOnly = true;
            this.rprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.rprice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.rprice.ToolTipText = "Cena z odpłatnością ryczałtową";
            // 
            // bPrice
            // 
            this.bPrice.DataPropertyName = "Warnings";
            this.bPrice.FillWeight = 45F;
            this.bPrice.HeaderText = "B";
            this.bPrice.MinimumWidth = 45;
            this.bPrice.Name = "bPrice";
            this.bPrice.ReadOnly = true;
            this.bPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.bPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.bPrice.ToolTipText = "Cena dla leków wydawanych bezpłatnie do wysokości limitu";
            // 
            // rp
            // 
            this.rp.DataPropertyName = "Rp";
            this.rp.FillWeight = 40F;
            this.rp.HeaderText = "RP";
            this.rp.MinimumWidth = 40;
            this.rp.Name = "rp";
            this.rp.ReadOnly = true;
            this.rp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.rp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.rp.ToolTipText = "Dostępność";
            // 
            // FreeDrug
            // 
            this.FreeDrug.DataPropertyName = "IsFree";
            this.FreeDrug.FillWeight = 25F;
            this.FreeDrug.HeaderText = "S";
            this.FreeDrug.MinimumWidth = 15;
            this.FreeDrug.Name = "FreeDrug";
            this.FreeDrug.ReadOnly = true;
            this.FreeDrug.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FreeDrug.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // SubstId
            // 
            this.SubstId.DataPropertyName = "SubstId";
            this.SubstId.HeaderText = "SubstId";
            this.SubstId.Name = "SubstId";
            this.SubstId.ReadOnly = true;
            this.SubstId.Visible = false;
            // 
            // ContentId
            // 
            this.ContentId.DataPropertyName = "ContentsId";
            this.ContentId.HeaderText = "ContentId";
            this.ContentId.Name = "ContentId";
            this.ContentId.ReadOnly = true;
            this.ContentId.Visible = false;
            // 
            // LZ
            // 
            this.LZ.HeaderText = "LZ";
            this.LZ.Name = "LZ";
            this.LZ.ReadOnly = true;
            this.LZ.Visible = false;
            // 
            // IsContentInDose
            // 
            this.IsContentInDose.HeaderText = "IsContentInDose";
            this.IsContentInDose.Name = "IsContentInDose";
            this.IsContentInDose.ReadOnly = true;
            this.IsContentInDose.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsContentInDose.Visible = false;
            // 
            // kryptonPanel7
            // 
            this.kryptonPanel7.AutoScroll = true;
            this.kryptonPanel7.Controls.Add(this.pnlSklad);
            this.kryptonPanel7.Controls.Add(this.pnlSynonimy);
            this.kryptonPanel7.Controls.Add(this.pnlLacinska);
            this.kryptonPanel7.Controls.Add(this.pnlPolska);
            this.kryptonPanel7.Controls.Add(this.pnlAng);
            this.kryptonPanel7.Controls.Add(this.pnlNazwa);
            this.kryptonPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel7.Location = new System.Drawing.Point(0, 411);
            this.kryptonPanel7.Name = "kryptonPanel7";
            this.kryptonPanel7.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(19));
            this.kryptonPanel7.Size = new System.Drawing.Size(931, 136);
            this.kryptonPanel7.TabIndex = 1;
            this.kryptonPanel7.Resize += new System.EventHandler(this.kryptonPanel7_Resize);
            // 
            // pnlSklad
            // 
            this.pnlSklad.Controls.Add(this.lbContent);
            this.pnlSklad.Controls.Add(this.kryptonLabel6);
            this.pnlSklad.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSklad.Location = new System.Drawing.Point(0, 110);
            this.pnlSklad.Name = "pnlSklad";
            this.pnlSklad.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(19));
            this.pnlSklad.Size = new System.Drawing.Size(931, 22);
            this.pnlSklad.TabIndex = 5;
            // 
            // lbContent
            // 
            this.lbContent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbContent.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.lbContent.Location = new System.Drawing.Point(129, 6);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(0, 15);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(6));
            this.kryptonLabel6.Location = new System.Drawing.Point(2, 0);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(48, 26);
            this.kryptonLabel6.TabIndex = 0;
            this.kryptonLabel6.Values.Text = "Skład:";
            this.kryptonLabel6.Visible = false;
            // 
            // pnlSynonimy
            // 
            this.pnlSynonimy.Controls.Add(this.lbSynonims);
            this.pnlSynonimy.Controls.Add(this.kryptonLabel5);
            this.pnlSynonimy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSynonimy.Location = new System.Drawing.Point(0, 88);
            this.pnlSynonimy.Name = "pnlSynonimy";
            this.pnlSynonimy.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(19));
            this.pnlSynonimy.Size = new System.Drawing.Size(931, 22);
            this.pnlSynonimy.TabIndex = 4;
            // 
            // lbSynonims
            // 
            this.lbSynonims.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbSynonims.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.lbSynonims.Location = new System.Drawing.Point(129, 6);
            this.lbSynonims.Name = "lbSynonims";
            this.lbSynonims.Size = new System.Drawing.Size(0, 15);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(6));
            this.kryptonLabel5.Location = new System.Drawing.Point(2, 0);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(73, 26);
            this.kryptonLabel5.TabIndex = 0;
            this.kryptonLabel5.Values.Text = "Synonimy:";
            this.kryptonLabel5.Visible = false;
            // 
            // pnlLacinska
            // 
            this.pnlLacinska.Controls.Add(this.lbNameLa);
            this.pnlLacinska.Controls.Add(this.kryptonLabel4);
            this.pnlLacinska.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLacinska.Location = new System.Drawing.Point(0, 66);
            this.pnlLacinska.Name = "pnlLacinska";
            this.pnlLacinska.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(19));
            this.pnlLacinska.Size = new System.Drawing.Size(931, 22);
            this.pnlLacinska.TabIndex = 2;
            // 
            // lbNameLa
            // 
            this.lbNameLa.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbNameLa.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.lbNameLa.Location = new System.Drawing.Point(129, 6);
            this.lbNameLa.Name = "lbNameLa";
            this.lbNameLa.Size = new System.Drawing.Size(0, 15);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(6));
            this.kryptonLabel4.Location = new System.Drawing.Point(35, 0);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(62, 26);
            this.kryptonLabel4.TabIndex = 0;
            this.kryptonLabel4.Values.Text = "łacińska:";
            this.kryptonLabel4.Visible = false;
            // 
            // pnlPolska
            // 
            this.pnlPolska.Controls.Add(this.lbName);
            this.pnlPolska.Controls.Add(this.kryptonLabel2);
            this.pnlPolska.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPolska.Location = new System.Drawing.Point(0, 44);
            this.pnlPolska.Name = "pnlPolska";
            this.pnlPolska.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(19));
            this.pnlPolska.Size = new System.Drawing.Size(931, 22);
            this.pnlPolska.TabIndex = 1;
            // 
            // lbName
            // 
            this.lbName.AutoEllipsis = true;
            this.lbName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbName.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.lbName.Location = new System.Drawing.Point(129, 6);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(0, 15);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(6));
            this.kryptonLabel2.Location = new System.Drawing.Point(35, 0);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(54, 26);
            this.kryptonLabel2.TabIndex = 0;
            this.kryptonLabel2.Values.Text = "polska:";
            this.kryptonLabel2.Visible = false;
            // 
            // pnlAng
            // 
            this.pnlAng.Controls.Add(this.lbNameIn);
            this.pnlAng.Controls.Add(this.kryptonLabel3);
            this.pnlAng.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAng.Location = new System.Drawing.Point(0, 22);
            this.pnlAng.Name = "pnlAng";
            this.pnlAng.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(19));
            this.pnlAng.Size = new System.Drawing.Size(931, 22);
            this.pnlAng.TabIndex = 3;
            // 
            // lbNameIn
            // 
            this.lbNameIn.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbNameIn.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.lbNameIn.Location = new System.Drawing.Point(129, 6);
            this.lbNameIn.Name = "lbNameIn";
            this.lbNameIn.Size = new System.Drawing.Size(0, 15);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(6));
            this.kryptonLabel3.Location = new System.Drawing.Point(35, 0);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(70, 26);
            this.kryptonLabel3.TabIndex = 0;
            this.kryptonLabel3.Values.Text = "angielska:";
            this.kryptonLabel3.Visible = false;
            // 
            // pnlNazwa
            // 
            this.pnlNazwa.Controls.Add(this.kryptonWrapLabel1);
            this.pnlNazwa.Controls.Add(this.kryptonLabel7);
            this.pnlNazwa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNazwa.Location = new System.Drawing.Point(0, 0);
            this.pnlNazwa.Name = "pnlNazwa";
            this.pnlNazwa.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(19));
            this.pnlNazwa.Size = new System.Drawing.Size(931, 22);
            this.pnlNazwa.TabIndex = 6;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(229, 6);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(0, 15);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(6));
            this.kryptonLabel7.Location = new System.Drawing.Point(2, 0);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(116, 26);
            this.kryptonLabel7.TabIndex = 0;
            this.kryptonLabel7.Values.Text = "Nazwa substancji:";
            this.kryptonLabel7.Visible = false;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 547);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(931, 1);
            this.kryptonBorderEdge1.StateCommon.Color1 = System.Drawing.Color.FromArgb(204, 204, 204);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // bannerPB
            // 
            this.bannerPB.BackColor = System.Drawing.Color.White;
            this.bannerPB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bannerPB.Location = new System.Drawing.Point(0, 548);
            this.bannerPB.Name = "bannerPB";
            this.bannerPB.Size = new System.Drawing.Size(931, 48);
            this.bannerPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bannerPB.TabIndex = 1;
            this.bannerPB.TabStop = false;
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.itemsLabel);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(931, 28);
            this.kryptonPanel6.TabIndex = 13;
            // 
            // itemsLabel
            // 
            this.itemsLabel.AutoSize = false;
            this.itemsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsLabel.Location = new System.Drawing.Point(0, 0);
            this.itemsLabel.Name = "itemsLabel";
            this.itemsLabel.Size = new System.Drawing.Size(931, 28);
            this.itemsLabel.TabIndex = 1;
            this.itemsLabel.Values.Text = "";
            // 
            // seeAlsoContextMenu
            // 
            this.seeAlsoContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.seeAlsoContextMenuItems});
            // 
            // substContextMenu
            // 
            this.substContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.substContextMenuItems});
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBar1.Location = new System.Drawing.Point(440, 346);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(277, 23);
            this.progressBar1.TabIndex = 4;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kryptonLabel1.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(1));
            this.kryptonLabel1.Location = new System.Drawing.Point(395, 301);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(388, 29);
            this.kryptonLabel1.TabIndex = 3;
            this.kryptonLabel1.Values.Text = "Trwa ładowanie listy leków. Proszę czekać..";
            // 
            // htmlTextBoxColumn1
            // 
            this.htmlTextBoxColumn1.DataPropertyName = "Name";
            this.htmlTextBoxColumn1.FillWeight = 150F;
            this.htmlTextBoxColumn1.HeaderText = "Nazwa handlowa";
            this.htmlTextBoxColumn1.Name = "htmlTextBoxColumn1";
            this.htmlTextBoxColumn1.ReadOnly = true;
            this.htmlTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.htmlTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.htmlTextBoxColumn1.ToolTipText = "Nazwa handlowa";
            this.htmlTextBoxColumn1.Width = 121;
            // 
            // htmlTextBoxColumn2
            // 
            this.htmlTextBoxColumn2.DataPropertyName = "Form";
            this.htmlTextBoxColumn2.HeaderText = "Postać";
            this.htmlTextBoxColumn2.Name = "htmlTextBoxColumn2";
            this.htmlTextBoxColumn2.ReadOnly = true;
            this.htmlTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.htmlTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.htmlTextBoxColumn2.Width = 97;
            // 
            // htmlTextBoxColumn3
            // 
            this.htmlTextBoxColumn3.DataPropertyName = "Dose";
            this.htmlTextBoxColumn3.FillWeight = 150F;
            this.htmlTextBoxColumn3.HeaderText = "Skład/dawka";
            this.htmlTextBoxColumn3.Name = "htmlTextBoxColumn3";
            this.htmlTextBoxColumn3.ReadOnly = true;
            this.htmlTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.htmlTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.htmlTextBoxColumn3.Width = 57;
            // 
            // htmlTextBoxColumn4
            // 
            this.htmlTextBoxColumn4.DataPropertyName = "Pack";
            this.htmlTextBoxColumn4.FillWeight = 70F;
            this.htmlTextBoxColumn4.HeaderText = "Opakowanie";
            this.htmlTextBoxColumn4.Name = "htmlTextBoxColumn4";
            this.htmlTextBoxColumn4.ReadOnly = true;
            this.htmlTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.htmlTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.htmlTextBoxColumn4.Width = 56;
            // 
            // htmlTextBoxColumn5
            // 
            this.htmlTextBoxColumn5.DataPropertyName = "Price";
            this.htmlTextBoxColumn5.FillWeight = 50F;
            this.htmlTextBoxColumn5.HeaderText = "Cena";
            this.htmlTextBoxColumn5.Name = "htmlTextBoxColumn5";
            this.htmlTextBoxColumn5.ReadOnly = true;
            this.htmlTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.htmlTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.htmlTextBoxColumn5.Width = 40;
            // 
            // htmlTextBoxColumn6
            // 
            this.htmlTextBoxColumn6.DataPropertyName = "RefundPrice";
            this.htmlTextBoxColumn6.FillWeight = 50F;
            this.htmlTextBoxColumn6.HeaderText = "Cena po refundacji";
            this.htmlTextBoxColumn6.Name = "htmlTextBoxColumn6";
            this.htmlTextBoxColumn6.ReadOnly = true;
            this.htmlTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.htmlTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.htmlTextBoxColumn6.Width = 41;
            // 
            // htmlTextBoxColumn7
            // 
            this.htmlTextBoxColumn7.DataPropertyName = "DiseasePrice";
            this.htmlTextBoxColumn7.FillWeight = 50F;
            this.htmlTextBoxColumn7.HeaderText = "Cena w chorobie";
            this.htmlTextBoxColumn7.Name = "htmlTextBoxColumn7";
            this.htmlTextBoxColumn7.ReadOnly = true;
            this.htmlTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.htmlTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.htmlTextBoxColumn7.Width = 41;
            // 
            // htmlTextBoxColumn8
            // 
            this.htmlTextBoxColumn8.DataPropertyName = "Rp";
            this.htmlTextBoxColumn8.FillWeight = 45F;
            this.htmlTextBoxColumn8.HeaderText = "RP";
            this.htmlTextBoxColumn8.Name = "htmlTextBoxColumn8";
            this.htmlTextBoxColumn8.ReadOnly = true;
            this.htmlTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.htmlTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.htmlTextBoxColumn8.Width = 36;
            // 
            // htmlTextBoxColumn9
            // 
            this.htmlTextBoxColumn9.DataPropertyName = "ABN";
            this.htmlTextBoxColumn9.FillWeight = 30F;
            this.htmlTextBoxColumn9.HeaderText = "ABN";
            this.htmlTextBoxColumn9.Name = "htmlTextBoxColumn9";
            this.htmlTextBoxColumn9.ReadOnly = true;
            this.htmlTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.htmlTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.htmlTextBoxColumn9.Width = 24;
            // 
            // htmlTextBoxColumn10
            // 
            this.htmlTextBoxColumn10.DataPropertyName = "Warnings";
            this.htmlTextBoxColumn10.HeaderText = "Ostrzeżenia";
            this.htmlTextBoxColumn10.Name = "htmlTextBoxColumn10";
            this.htmlTextBoxColumn10.ReadOnly = true;
            this.htmlTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.htmlTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.htmlTextBoxColumn10.Width = 81;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SubstId";
            this.dataGridViewTextBoxColumn2.HeaderText = "SubstId";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ContentsId";
            this.dataGridViewTextBoxColumn3.HeaderText = "ContentId";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "LZ";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // menuPanel1
            // 
            this.menuPanel1.Controls.Add(this.menuDropButton1);
            this.menuPanel1.Controls.Add(this.menuSeparator2);
            this.menuPanel1.Controls.Add(this.menuButton4);
            this.menuPanel1.Controls.Add(this.menuDropButton2);
            this.menuPanel1.Controls.Add(this.menuButton3);
            this.menuPanel1.Controls.Add(this.menuSeparator1);
            this.menuPanel1.Controls.Add(this.menuButton2);
            this.menuPanel1.Controls.Add(this.menuButton1);
            this.menuPanel1.Controls.Add(this.menuRightElement1);
            this.menuPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuPanel1.Location = new System.Drawing.Point(0, 0);
            this.menuPanel1.Name = "menuPanel1";
            this.menuPanel1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.menuPanel1.Size = new System.Drawing.Size(1156, 74);
            this.menuPanel1.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("menuPanel1.StateCommon.Image")));
            this.menuPanel1.StateCommon.ImageStyle = ((ComponentFactory.Krypton.Toolkit.PaletteImageStyle)(10));
            this.menuPanel1.TabIndex = 5;
            // 
            // menuDropButton1
            // 
            this.menuDropButton1.ButtonStyle = ((ComponentFactory.Krypton.Toolkit.ButtonStyle)(2));
            this.menuDropButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuDropButton1.DropDownPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Bottom;
            this.menuDropButton1.Enabled = false;
            this.menuDropButton1.KryptonContextMenu = this.seeAlsoContextMenu;
            this.menuDropButton1.Location = new System.Drawing.Point(329, 1);
            this.menuDropButton1.MiniModeImage = ResourceMed.Chemicals_Find2;
            this.menuDropButton1.Name = "menuDropButton1";
            this.menuDropButton1.Size = new System.Drawing.Size(90, 72);
            this.menuDropButton1.Splitter = false;
            this.menuDropButton1.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.menuDropButton1.StateCommon.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.menuDropButton1.StateCommon.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuDropButton1.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuDropButton1.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuDropButton1.TabIndex = 7;
            this.menuDropButton1.Values.Image = ResourceMed.Chemicals_Find;
            this.menuDropButton1.Values.Text = "Zobacz także";
            // 
            // menuSeparator2
            // 
            this.menuSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuSeparator2.Location = new System.Drawing.Point(328, 1);
            this.menuSeparator2.Name = "menuSeparator2";
            this.menuSeparator2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.menuSeparator2.Size = new System.Drawing.Size(1, 72);
            this.menuSeparator2.StateCommon.Color2 = System.Drawing.Color.White;
            this.menuSeparator2.StateCommon.ColorStyle = ((ComponentFactory.Krypton.Toolkit.PaletteColorStyle)(29));
            this.menuSeparator2.Text = "menuSeparator2";
            // 
            // menuButton4
            // 
            this.menuButton4.ButtonStyle = ((ComponentFactory.Krypton.Toolkit.ButtonStyle)(2));
            this.menuButton4.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuButton4.Enabled = false;
            this.menuButton4.Location = new System.Drawing.Point(257, 1);
            this.menuButton4.MiniModeImage = ResourceMed.Vial_and_Pills1;
            this.menuButton4.Name = "menuButton4";
            this.menuButton4.Size = new System.Drawing.Size(71, 72);
            this.menuButton4.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.menuButton4.StateCommon.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.menuButton4.StateCommon.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton4.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton4.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton4.TabIndex = 5;
            this.menuButton4.Values.Image = ResourceMed.Vial_and_Pills32;
            this.menuButton4.Values.Text = "Preparat";
            this.menuButton4.Click += new System.EventHandler(this.menuButton4_Click);
            // 
            // menuDropButton2
            // 
            this.menuDropButton2.ButtonStyle = ((ComponentFactory.Krypton.Toolkit.ButtonStyle)(2));
            this.menuDropButton2.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuDropButton2.DropDownPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Bottom;
            this.menuDropButton2.Enabled = false;
            this.menuDropButton2.KryptonContextMenu = this.substContextMenu;
            this.menuDropButton2.Location = new System.Drawing.Point(186, 1);
            this.menuDropButton2.MiniModeImage = ResourceMed.Chemicals1;
            this.menuDropButton2.Name = "menuDropButton2";
            this.menuDropButton2.Size = new System.Drawing.Size(71, 72);
            this.menuDropButton2.Splitter = false;
            this.menuDropButton2.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.menuDropButton2.StateCommon.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.menuDropButton2.StateCommon.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuDropButton2.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuDropButton2.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuDropButton2.TabIndex = 10;
            this.menuDropButton2.Values.Image = ResourceMed.Chemicals;
            this.menuDropButton2.Values.Text = "Substancja";
            this.menuDropButton2.Visible = false;
            // 
            // menuButton3
            // 
            this.menuButton3.ButtonStyle = ((ComponentFactory.Krypton.Toolkit.ButtonStyle)(2));
            this.menuButton3.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuButton3.Enabled = false;
            this.menuButton3.Location = new System.Drawing.Point(115, 1);
            this.menuButton3.MiniModeImage = ResourceMed.Chemicals1;
            this.menuButton3.Name = "menuButton3";
            this.menuButton3.Size = new System.Drawing.Size(71, 72);
            this.menuButton3.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.menuButton3.StateCommon.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.menuButton3.StateCommon.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton3.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton3.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton3.TabIndex = 4;
            this.menuButton3.Values.Image = ResourceMed.Chemicals;
            this.menuButton3.Values.Text = "Substancja";
            this.menuButton3.Click += new System.EventHandler(this.seeAlsoMainBtn_Click);
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuSeparator1.Location = new System.Drawing.Point(114, 1);
            this.menuSeparator1.Name = "menuSeparator1";
            this.menuSeparator1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.menuSeparator1.Size = new System.Drawing.Size(1, 72);
            this.menuSeparator1.StateCommon.Color2 = System.Drawing.Color.White;
            this.menuSeparator1.StateCommon.ColorStyle = ((ComponentFactory.Krypton.Toolkit.PaletteColorStyle)(29));
            this.menuSeparator1.Text = "menuSeparator1";
            // 
            // menuButton2
            // 
            this.menuButton2.ButtonStyle = ((ComponentFactory.Krypton.Toolkit.ButtonStyle)(2));
            this.menuButton2.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuButton2.Location = new System.Drawing.Point(57, 1);
            this.menuButton2.MiniModeImage = ResourceMed.fullscreen24ex;
            this.menuButton2.Name = "menuButton2";
            this.menuButton2.Size = new System.Drawing.Size(57, 72);
            this.menuButton2.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.menuButton2.StateCommon.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.menuButton2.StateCommon.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton2.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton2.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton2.TabIndex = 2;
            this.menuButton2.Values.Image = ResourceMed.fullscreen;
            this.menuButton2.Values.Text = "Pełny\r\nekran";
            this.menuButton2.Click += new System.EventHandler(this.menuButton2_Click);
            // 
            // menuButton1
            // 
            this.menuButton1.ButtonStyle = ((ComponentFactory.Krypton.Toolkit.ButtonStyle)(2));
            this.menuButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuButton1.Location = new System.Drawing.Point(0, 1);
            this.menuButton1.MiniModeImage = ResourceMed.leftPanel1;
            this.menuButton1.Name = "menuButton1";
            this.menuButton1.Size = new System.Drawing.Size(57, 72);
            this.menuButton1.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.menuButton1.StateCommon.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.menuButton1.StateCommon.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton1.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton1.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.menuButton1.TabIndex = 1;
            this.menuButton1.Values.Image = ResourceMed.leftPanel;
            this.menuButton1.Values.Text = "Panel\r\nboczny";
            this.menuButton1.Click += new System.EventHandler(this.menuButton1_Click);
            // 
            // menuRightElement1
            // 
            this.menuRightElement1.BackColor = System.Drawing.Color.Transparent;
            this.menuRightElement1.Dock = System.Windows.Forms.DockStyle.Right;
            this.menuRightElement1.Location = new System.Drawing.Point(891, 1);
            this.menuRightElement1.ModuleKindText = "w lekach";
            this.menuRightElement1.Name = "menuRightElement1";
            this.menuRightElement1.PageKindText = "na liście";
            this.menuRightElement1.Size = new System.Drawing.Size(265, 72);
            this.menuRightElement1.TabIndex = 0;
            this.menuRightElement1.SearchQueryRequested += new renneMex.Controls.Controls.Menu.LocalSearchQuery(this.menuRightElement1_SearchQueryRequested);
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 28);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(931, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // MedsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Controls.Add(this.menuPanel1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.kryptonLabel1);
            this.DoubleBuffered = true;
            this.Name = "MedsPanel";
            this.Size = new System.Drawing.Size(1156, 671);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4.Panel)).EndInit();
            this.kryptonGroup4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup4)).EndInit();
            this.kryptonGroup4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nhTab)).EndInit();
            this.nhTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uniTab)).EndInit();
            this.uniTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmTab)).EndInit();
            this.nmTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gfTab)).EndInit();
            this.gfTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.atcTab)).EndInit();
            this.atcTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ffTab)).EndInit();
            this.ffTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3.Panel)).EndInit();
            this.kryptonGroup3.Panel.ResumeLayout(false);
            this.kryptonGroup3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3)).EndInit();
            this.kryptonGroup3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).EndInit();
            this.kryptonPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSklad)).EndInit();
            this.pnlSklad.ResumeLayout(false);
            this.pnlSklad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSynonimy)).EndInit();
            this.pnlSynonimy.ResumeLayout(false);
            this.pnlSynonimy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLacinska)).EndInit();
            this.pnlLacinska.ResumeLayout(false);
            this.pnlLacinska.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPolska)).EndInit();
            this.pnlPolska.ResumeLayout(false);
            this.pnlPolska.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAng)).EndInit();
            this.pnlAng.ResumeLayout(false);
            this.pnlAng.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNazwa)).EndInit();
            this.pnlNazwa.ResumeLayout(false);
            this.pnlNazwa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bannerPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.menuPanel1)).EndInit();
            this.menuPanel1.ResumeLayout(false);
            this.menuPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage uniTab;
        private SearchListPanel searchListPanel1;
        private ComponentFactory.Krypton.Navigator.KryptonPage nhTab;
        private ComponentFactory.Krypton.Navigator.KryptonPage nmTab;
        private ComponentFactory.Krypton.Navigator.KryptonPage atcTab;
        private ComponentFactory.Krypton.Navigator.KryptonPage gfTab;
        private ComponentFactory.Krypton.Navigator.KryptonPage ffTab;
        private SearchListPanel searchListPanel2;
        private SearchListPanel searchListPanel3;
        private SearchTreePanel searchTreePanel1;
        private SearchListPanel searchListPanel5;
        private SearchListPanel searchListPanel6;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private renneMex.Controls.Controls.SortedDataGridView kryptonDataGridView1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu seeAlsoContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu substContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems seeAlsoContextMenuItems;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems substContextMenuItems;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup4;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator buttonSpecNavigator1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private renneMex.Controls.Controls.HtmlTextBoxColumn htmlTextBoxColumn1;
        private renneMex.Controls.Controls.HtmlTextBoxColumn htmlTextBoxColumn2;
        private renneMex.Controls.Controls.HtmlTextBoxColumn htmlTextBoxColumn3;
        private renneMex.Controls.Controls.HtmlTextBoxColumn htmlTextBoxColumn4;
        private renneMex.Controls.Controls.HtmlTextBoxColumn htmlTextBoxColumn5;
        private renneMex.Controls.Controls.HtmlTextBoxColumn htmlTextBoxColumn6;
        private renneMex.Controls.Controls.HtmlTextBoxColumn htmlTextBoxColumn7;
        private renneMex.Controls.Controls.HtmlTextBoxColumn htmlTextBoxColumn8;
        private renneMex.Controls.Controls.HtmlTextBoxColumn htmlTextBoxColumn9;
        private renneMex.Controls.Controls.HtmlTextBoxColumn htmlTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup3;
        private renneMex.Controls.Controls.Menu.MenuPanel menuPanel1;
        private renneMex.Controls.Controls.Menu.MenuRightElement menuRightElement1;
        private renneMex.Controls.Controls.Menu.MenuButton menuButton1;
        private renneMex.Controls.Controls.Menu.MenuSeparator menuSeparator2;
        private renneMex.Controls.Controls.Menu.MenuButton menuButton4;
        private renneMex.Controls.Controls.Menu.MenuButton menuButton3;
        private renneMex.Controls.Controls.Menu.MenuSeparator menuSeparator1;
        private renneMex.Controls.Controls.Menu.MenuButton menuButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private renneMex.Controls.Controls.Menu.MenuDropButton menuDropButton1;
        private renneMex.Controls.Controls.Menu.MenuDropButton menuDropButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlLacinska;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlPolska;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlSklad;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbContent;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlSynonimy;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSynonims;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlAng;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbNameIn;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbNameLa;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel itemsLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel7;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlNazwa;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private System.Windows.Forms.PictureBox bannerPB;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private renneMex.Controls.Controls.HtmlTextBoxColumn name;
        private renneMex.Controls.Controls.HtmlTextBoxColumn form;
        private renneMex.Controls.Controls.HtmlTextBoxColumn dose;
        private renneMex.Controls.Controls.HtmlTextBoxColumn pack;
        private renneMex.Controls.Controls.HtmlTextBoxColumn price;
        private renneMex.Controls.Controls.HtmlTextBoxColumn halfprice;
        private renneMex.Controls.Controls.HtmlTextBoxColumn thirdprice;
        private renneMex.Controls.Controls.HtmlTextBoxColumn rprice;
        private renneMex.Controls.Controls.HtmlTextBoxColumn bPrice;
        private renneMex.Controls.Controls.HtmlTextBoxColumn rp;
        private renneMex.Controls.Controls.HtmlTextBoxColumn FreeDrug;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubstId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn LZ;
        private renneMex.Controls.Controls.HtmlTextBoxColumn IsContentInDose;
    }
}
