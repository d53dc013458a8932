using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;

namespace LorveZo
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(OnPowerModeChanged);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mainNavigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.menuButtonSpec = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.modulesContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.modulesContextMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuSeparator1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuItems5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this._bookmarksItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuHeading2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItems4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem9 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem8 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem6 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.minimizeMenuBtnSpec = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.buttonSpecNavigator1 = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.menuPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.mainHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.edmButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.actualisationButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.gabinetButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.medsButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.prenButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.booksBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.mainSearchBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.optionsContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.bookmarksMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems10 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem13 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem12 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.lastVisitedMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuHeading7 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItems9 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem11 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.booksMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.searchKryptonMenuStrip = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.updatesCheckWorker = new System.ComponentModel.BackgroundWorker();
            this.getUpdatesInfoWorker = new System.ComponentModel.BackgroundWorker();
            this.checkIfOnline = new System.ComponentModel.BackgroundWorker();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.kryptonRibbonGroupButton6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuSeparator2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuHeading1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.checkIfOnlineTimer = new System.Windows.Forms.Timer(this.components);
            this.marqueeLabel = new LorveZo.ToolStripStatusMarqueeLabel();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuPage)).BeginInit();
            this.menuPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainHeader.Panel)).BeginInit();
            this.mainHeader.Panel.SuspendLayout();
            this.mainHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.marqueeLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 645);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            this.statusStrip.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(20, 20);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.Image = global::LorveZo.Properties.Resources.eps_closedHS;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.ShowDropDownArrow = false;
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(20, 20);
            this.toolStripDropDownButton2.Click += new System.EventHandler(this.toolStripDropDownButton2_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.ShowDropDownArrow = false;
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(132, 20);
            this.toolStripDropDownButton3.Text = "Sponsor: CALREVEX";
            this.toolStripDropDownButton3.Click += new System.EventHandler(this.toolStripDropDownButton3_Click);
            // 
            // mainNavigator
            // 
            this.mainNavigator.AllowPageReorder = false;
            this.mainNavigator.AutoSize = true;
            this.mainNavigator.Bar.BarFirstItemInset = 3;
            this.mainNavigator.Bar.BarMapText = ComponentFactory.Krypton.Navigator.MapKryptonPageText.Text;
            this.mainNavigator.Bar.BarMinimumHeight = 25;
            this.mainNavigator.Bar.BarMultiline = ComponentFactory.Krypton.Navigator.BarMultiline.Shrinkline;
            this.mainNavigator.Bar.ItemMaximumSize = new System.Drawing.Size(400, 300);
            this.mainNavigator.Bar.ItemMinimumSize = new System.Drawing.Size(160, 27);
            this.mainNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.RoundedEqualMedium;
            this.mainNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.mainNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.mainNavigator.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.menuButtonSpec,
            this.minimizeMenuBtnSpec,
            this.buttonSpecNavigator1});
            this.mainNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Group.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.mainNavigator.Location = new System.Drawing.Point(0, 0);
            this.mainNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.menuPage});
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new System.Drawing.Size(1008, 667);
            this.mainNavigator.StateCommon.BorderEdge.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.mainNavigator.StateCommon.HeaderGroup.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.mainNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.mainNavigator.StateCommon.HeaderGroup.HeaderBar.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.mainNavigator.StateCommon.HeaderGroup.HeaderBar.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.mainNavigator.StateCommon.HeaderGroup.HeaderBar.ButtonPadding = new System.Windows.Forms.Padding(0);
            this.mainNavigator.StateCommon.HeaderGroup.HeaderBar.HeaderPadding = new System.Windows.Forms.Padding(0);
            this.mainNavigator.StateCommon.HeaderGroup.OverlayHeaders = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.mainNavigator.StateCommon.Page.Color1 = System.Drawing.Color.FromArgb(239, 246, 253);
            this.mainNavigator.StateCommon.Panel.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.mainNavigator.StateCommon.RibbonTab.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.mainNavigator.StateCommon.Tab.Content.AdjacentGap = -16;
            this.mainNavigator.StateCommon.Tab.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.mainNavigator.StateCommon.Tab.Content.Padding = new System.Windows.Forms.Padding(6, -1, -1, -1);
            this.mainNavigator.StateCommon.Tab.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.mainNavigator.StateNormal.Tab.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Light;
            this.mainNavigator.StateSelected.Tab.Back.Color1 = System.Drawing.Color.FromArgb(240, 246, 253);
            this.mainNavigator.StateSelected.Tab.Back.Color2 = System.Drawing.Color.FromArgb(240, 246, 253);
            this.mainNavigator.StateSelected.Tab.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
            this.mainNavigator.TabIndex = 2;
            this.mainNavigator.Text = "kryptonNavigator1";
            this.mainNavigator.ToolTips.AllowButtonSpecToolTips = true;
            this.mainNavigator.SelectedPageChanged += new System.EventHandler(this.mainNavigator_SelectedPageChanged);
            this.mainNavigator.Selecting += new System.EventHandler<ComponentFactory.Krypton.Navigator.KryptonPageCancelEventArgs>(this.mainNavigator_Selecting);
            this.mainNavigator.SizeChanged += new System.EventHandler(this.mainNavigator_SizeChanged);
            // 
            // menuButtonSpec
            // 
            this.menuButtonSpec.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.menuButtonSpec.Image = global::LorveZo.Properties.Resources.menubtn2;
            this.menuButtonSpec.KryptonContextMenu = this.modulesContextMenu;
            this.menuButtonSpec.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.NavigatorStack;
            this.menuButtonSpec.ToolTipBody = "Pozwala na przełączanie pomiędzy modułami.\r\nUdostępnia zakładki, aktywację, zgłaszanie błędów.";
            this.menuButtonSpec.ToolTipTitle = "Menu główne aplikacji";
            this.menuButtonSpec.UniqueName = "8DBD0C02EEB3462E94B4CD39C25C7A27";
            // 
            // modulesContextMenu
            // 
            this.modulesContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.modulesContextMenuItems,
            this.kryptonContextMenuSeparator1,
            this.kryptonContextMenuItems5,
            this.kryptonContextMenuHeading2,
            this.kryptonContextMenuItems4});
            this.modulesContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.kryptonRibbon_AppButtonMenuOpening);
            // 
            // kryptonContextMenuItems5
            // 
            this.kryptonContextMenuItems5.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this._bookmarksItem});
            // 
            // _bookmarksItem
            // 
            this._bookmarksItem.Image = global::LorveZo.Properties.Resources.favorites_back;
            this._bookmarksItem.SplitSubMenu = true;
            this._bookmarksItem.Text = "Zakładki i historia";
            // 
            // kryptonContextMenuHeading2
            // 
            this.kryptonContextMenuHeading2.ExtraText = "";
            this.kryptonContextMenuHeading2.Text = "Opcje";
            // 
            // kryptonContextMenuItems4
            // 
            this.kryptonContextMenuItems4.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem9,
            this.kryptonContextMenuItem8,
            this.kryptonContextMenuItem6,
            this.kryptonContextMenuItem5});
            // 
            // kryptonContextMenuItem9
            // 
            this.kryptonContextMenuItem9.Image = global::LorveZo.Properties.Resources.download_back;
            this.kryptonContextMenuItem9.Text = "Aktualizacja";
            this.kryptonContextMenuItem9.Click += new System.EventHandler(this.updateRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem8
            // 
            this.kryptonContextMenuItem8.Image = global::LorveZo.Properties.Resources.activate_back;
            this.kryptonContextMenuItem8.Text = "Aktywacja";
            this.kryptonContextMenuItem8.Click += new System.EventHandler(this.activationRequested_handler);
            // 
            // kryptonContextMenuItem6
            // 
            this.kryptonContextMenuItem6.Image = global::LorveZo.Properties.Resources.email_back;
            this.kryptonContextMenuItem6.Text = "Zgłoś błąd lub sugestię";
            this.kryptonContextMenuItem6.Click += new System.EventHandler(this.sendErrorSuggestionBtn_Click);
            // 
            // kryptonContextMenuItem5
            // 
            this.kryptonContextMenuItem5.Image = global::LorveZo.Properties.Resources.close_back;
            this.kryptonContextMenuItem5.Text = "Zamknij program";
            this.kryptonContextMenuItem5.Click += new System.EventHandler(this.exitRibbonBtn_Click);
            // 
            // minimizeMenuBtnSpec
            // 
            this.minimizeMenuBtnSpec.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.RibbonMinimize;
            this.minimizeMenuBtnSpec.TypeRestricted = ComponentFactory.Krypton.Navigator.PaletteNavButtonSpecStyle.RibbonMinimize;
            this.minimizeMenuBtnSpec.UniqueName = "F323B93581E24B14F2B54156C0786E5E";
            this.minimizeMenuBtnSpec.Visible = false;
            this.minimizeMenuBtnSpec.Click += new System.EventHandler(this.minimizeMenuBtnSpec_Click);
            // 
            // buttonSpecNavigator1
            // 
            this.buttonSpecNavigator1.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Far;
            this.buttonSpecNavigator1.Image = global::LorveZo.Properties.Resources.ustawienia;
            this.buttonSpecNavigator1.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.BreadCrumb;
            this.buttonSpecNavigator1.Text = "Ustawienia";
            this.buttonSpecNavigator1.UniqueName = "5455B270E1CA4BEB0F8F74AC75991B8D";
            this.buttonSpecNavigator1.Click += new System.EventHandler(this.buttonSpecNavigator1_Click);
            // 
            // menuPage
            // 
            this.menuPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.menuPage.Controls.Add(this.mainHeader);
            this.menuPage.Flags = 65535;
            this.menuPage.LastVisibleSet = true;
            this.menuPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.menuPage.Name = "menuPage";
            this.menuPage.Size = new System.Drawing.Size(1006, 635);
            this.menuPage.Text = "Start";
            this.menuPage.TextTitle = "Start";
            this.menuPage.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
            this.menuPage.ToolTipTitle = "Start";
            this.menuPage.UniqueName = "B98C7745BD894B85B98C7745BD894B85";
            // 
            // mainHeader
            // 
            this.mainHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainHeader.HeaderVisiblePrimary = false;
            this.mainHeader.HeaderVisibleSecondary = false;
            this.mainHeader.Location = new System.Drawing.Point(0, 0);
            this.mainHeader.Name = "mainHeader";
            // 
            // mainHeader.Panel
            // 
            this.mainHeader.Panel.Controls.Add(this.webBrowser2);
            this.mainHeader.Panel.Controls.Add(this.kryptonPanel2);
            this.helpProvider1.SetHelpNavigator(this.mainHeader.Panel, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.helpProvider1.SetShowHelp(this.mainHeader.Panel, true);
            this.mainHeader.Size = new System.Drawing.Size(1006, 635);
            this.mainHeader.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.mainHeader.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.mainHeader.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.mainHeader.TabIndex = 0;
            this.mainHeader.ValuesPrimary.Heading = "eMPendium";
            this.mainHeader.ValuesPrimary.Image = null;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser2.Location = new System.Drawing.Point(0, 140);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.Size = new System.Drawing.Size(1006, 494);
            this.webBrowser2.TabIndex = 10;
            this.webBrowser2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser2_DocumentCompleted);
            this.webBrowser2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser2_Navigating);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.kryptonPanel2.Controls.Add(this.kryptonPanel3);
            this.kryptonPanel2.Controls.Add(this.kryptonButton1);
            this.kryptonPanel2.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel2.Controls.Add(this.mainSearchBox);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ContextMenuOuter;
            this.kryptonPanel2.Size = new System.Drawing.Size(1006, 140);
            this.kryptonPanel2.TabIndex = 9;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.kryptonPanel3.Controls.Add(this.edmButton);
            this.kryptonPanel3.Controls.Add(this.actualisationButton2);
            this.kryptonPanel3.Controls.Add(this.pictureBox1);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(448, 0);
            this.kryptonPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(558, 83);
            this.kryptonPanel3.StateCommon.Image = global::LorveZo.Properties.Resources.smallmenu2;
            this.kryptonPanel3.TabIndex = 9;
            // 
            // edmButton
            // 
            this.edmButton.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.edmButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.edmButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.edmButton.Location = new System.Drawing.Point(134, 0);
            this.edmButton.Name = "edmButton";
            this.edmButton.Size = new System.Drawing.Size(212, 83);
            this.edmButton.StateCommon.Content.AdjacentGap = 3;
            this.edmButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edmButton.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.edmButton.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.edmButton.StatePressed.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.edmButton.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.edmButton.StatePressed.Border.Width = 1;
            this.edmButton.StatePressed.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.LightLight;
            this.edmButton.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.edmButton.StateTracking.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Light;
            this.edmButton.TabIndex = 3;
            this.edmButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("edmButton.Values.Image")));
            this.edmButton.Values.Text = "Poznaj eMPendium EDM";
            this.edmButton.Visible = false;
            this.edmButton.Click += new System.EventHandler(this.edmButton_Click);
            // 
            // actualisationButton2
            // 
            this.actualisationButton2.Location = new System.Drawing.Point(3, 23);
            this.actualisationButton2.Name = "actualisationButton2";
            this.actualisationButton2.Size = new System.Drawing.Size(122, 25);
            this.actualisationButton2.TabIndex = 2;
            this.actualisationButton2.Values.Text = "Aktualizacja";
            this.actualisationButton2.Click += new System.EventHandler(this.actualisationButton2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Location = new System.Drawing.Point(346, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(212, 83);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.kryptonButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButton1.Location = new System.Drawing.Point(857, 105);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(74, 140, 225);
            this.kryptonButton1.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(53, 107, 193);
            this.kryptonButton1.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassNormalFull;
            this.kryptonButton1.OverrideFocus.Back.Color1 = System.Drawing.Color.FromArgb(74, 140, 225);
            this.kryptonButton1.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(53, 107, 193);
            this.kryptonButton1.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassNormalFull;
            this.kryptonButton1.Size = new System.Drawing.Size(139, 26);
            this.kryptonButton1.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(74, 140, 225);
            this.kryptonButton1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(53, 107, 193);
            this.kryptonButton1.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassNormalFull;
            this.kryptonButton1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(32, 72, 160);
            this.kryptonButton1.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.kryptonButton1.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.kryptonButton1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonButton1.StateCommon.Border.Width = 1;
            this.kryptonButton1.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonButton1.StatePressed.Border.Color1 = System.Drawing.Color.FromArgb(194, 136, 55);
            this.kryptonButton1.StatePressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.kryptonButton1.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonButton1.StatePressed.Border.Width = 1;
            this.kryptonButton1.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(32, 72, 160);
            this.kryptonButton1.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(240, 206, 81);
            this.kryptonButton1.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.kryptonButton1.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonButton1.StateTracking.Border.Width = 1;
            this.kryptonButton1.TabIndex = 7;
            this.kryptonButton1.Values.Text = "Szukaj w programie";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click_1);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.kryptonPanel1.Controls.Add(this.gabinetButton);
            this.kryptonPanel1.Controls.Add(this.medsButton);
            this.kryptonPanel1.Controls.Add(this.prenButton);
            this.kryptonPanel1.Controls.Add(this.booksBtn);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(448, 140);
            this.kryptonPanel1.StateCommon.Image = global::LorveZo.Properties.Resources.largemenu;
            this.kryptonPanel1.TabIndex = 8;
            // 
            // gabinetButton
            // 
            this.gabinetButton.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.gabinetButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.gabinetButton.Location = new System.Drawing.Point(335, 23);
            this.gabinetButton.Name = "gabinetButton";
            this.gabinetButton.Size = new System.Drawing.Size(90, 109);
            this.gabinetButton.StateCommon.Content.AdjacentGap = 3;
            this.gabinetButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gabinetButton.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.gabinetButton.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.gabinetButton.StatePressed.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.gabinetButton.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.gabinetButton.StatePressed.Border.Width = 1;
            this.gabinetButton.StatePressed.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.LightLight;
            this.gabinetButton.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.gabinetButton.StateTracking.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Light;
            this.gabinetButton.TabIndex = 3;
            this.gabinetButton.Values.Image = global::LorveZo.Properties.Resources.gabinet;
            this.gabinetButton.Values.Text = "Gabinet";
            this.gabinetButton.Click += new System.EventHandler(this.mainButton_Click);
            // 
            // medsButton
            // 
            this.medsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.medsButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.medsButton.Location = new System.Drawing.Point(231, 23);
            this.medsButton.Name = "medsButton";
            this.medsButton.Size = new System.Drawing.Size(90, 109);
            this.medsButton.StateCommon.Content.AdjacentGap = 3;
            this.medsButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.medsButton.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.medsButton.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.medsButton.StatePressed.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.medsButton.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.medsButton.StatePressed.Border.Width = 1;
            this.medsButton.StatePressed.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.LightLight;
            this.medsButton.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.medsButton.StateTracking.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Light;
            this.medsButton.TabIndex = 2;
            this.medsButton.Values.Image = global::LorveZo.Properties.Resources.leki;
            this.medsButton.Values.Text = "Leki";
            this.medsButton.Click += new System.EventHandler(this.mainButton_Click);
            // 
            // prenButton
            // 
            this.prenButton.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.prenButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.prenButton.Location = new System.Drawing.Point(127, 22);
            this.prenButton.Name = "prenButton";
            this.prenButton.Size = new System.Drawing.Size(90, 109);
            this.prenButton.StateCommon.Content.AdjacentGap = 3;
            this.prenButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.prenButton.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.prenButton.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.prenButton.StatePressed.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.prenButton.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.prenButton.StatePressed.Border.Width = 1;
            this.prenButton.StatePressed.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.LightLight;
            this.prenButton.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.prenButton.StateTracking.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Light;
            this.prenButton.TabIndex = 1;
            this.prenButton.Values.Image = global::LorveZo.Properties.Resources.czasopisma;
            this.prenButton.Values.Text = "Czasopisma";
            this.prenButton.Click += new System.EventHandler(this.mainButton_Click);
            // 
            // booksBtn
            // 
            this.booksBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.booksBtn.AutoSize = true;
            this.booksBtn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.booksBtn.Location = new System.Drawing.Point(23, 22);
            this.booksBtn.Name = "booksBtn";
            this.booksBtn.Size = new System.Drawing.Size(90, 109);
            this.booksBtn.StateCommon.Content.AdjacentGap = 3;
            this.booksBtn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.booksBtn.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.booksBtn.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.booksBtn.StatePressed.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.booksBtn.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.booksBtn.StatePressed.Border.Width = 1;
            this.booksBtn.StatePressed.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.LightLight;
            this.booksBtn.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.booksBtn.StateTracking.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Light;
            this.booksBtn.TabIndex = 0;
            this.booksBtn.Values.Image = global::LorveZo.Properties.Resources.ksiazki;
            this.booksBtn.Values.Text = "Podręczniki";
            this.booksBtn.Click += new System.EventHandler(this.mainButton_Click);
            // 
            // mainSearchBox
            // 
            this.mainSearchBox.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.mainSearchBox.AllowButtonSpecToolTips = true;
            this.mainSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mainSearchBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.mainSearchBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.mainSearchBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.mainSearchBox.Location = new System.Drawing.Point(559, 105);
            this.mainSearchBox.MaxLength = 127;
            this.mainSearchBox.Name = "mainSearchBox";
            this.mainSearchBox.Size = new System.Drawing.Size(292, 26);
            this.mainSearchBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.mainSearchBox.StateCommon.Border.Rounding = 2;
            this.mainSearchBox.StateCommon.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainSearchBox.TabIndex = 0;
            this.mainSearchBox.Enter += new System.EventHandler(this.mainSearchBox_Enter);
            this.mainSearchBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainSearchBox_KeyDown);
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecAny1.Image")));
            this.buttonSpecAny1.ToolTipBody = resources.GetString("buttonSpecAny1.ToolTipBody");
            this.buttonSpecAny1.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.SuperTip;
            this.buttonSpecAny1.ToolTipTitle = "Jak szukać?";
            this.buttonSpecAny1.UniqueName = "6050705B1E2F48162E8800FEBF857264";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click_1);
            // 
            // optionsContextMenu
            // 
            this.optionsContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems3});
            // 
            // kryptonContextMenuItems3
            // 
            this.kryptonContextMenuItems3.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem1,
            this.kryptonContextMenuItem2,
            this.kryptonContextMenuItem3});
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.Text = "Aktualizacja";
            this.kryptonContextMenuItem1.Click += new System.EventHandler(this.updateRibbonGroupButton_Click);
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.Text = "Aktywacja";
            this.kryptonContextMenuItem2.Click += new System.EventHandler(this.activationRequested_handler);
            // 
            // kryptonContextMenuItem3
            // 
            this.kryptonContextMenuItem3.Text = "Zgłoś błąd lub sugestię";
            this.kryptonContextMenuItem3.Click += new System.EventHandler(this.sendErrorSuggestionBtn_Click);
            // 
            // bookmarksMenu
            // 
            this.bookmarksMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems10});
            this.bookmarksMenu.Opening += new System.ComponentModel.CancelEventHandler(this.bookmarksMenu_Opening);
            // 
            // kryptonContextMenuItems10
            // 
            this.kryptonContextMenuItems10.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem13,
            this.kryptonContextMenuItem12});
            // 
            // kryptonContextMenuItem13
            // 
            this.kryptonContextMenuItem13.Text = "Menu Item";
            // 
            // kryptonContextMenuItem12
            // 
            this.kryptonContextMenuItem12.Text = "Menu Item";
            // 
            // lastVisitedMenu
            // 
            this.lastVisitedMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuHeading7,
            this.kryptonContextMenuItems9});
            this.lastVisitedMenu.Opening += new System.ComponentModel.CancelEventHandler(this.lastVisitedMenu_Opening);
            // 
            // kryptonContextMenuHeading7
            // 
            this.kryptonContextMenuHeading7.ExtraText = "";
            // 
            // kryptonContextMenuItems9
            // 
            this.kryptonContextMenuItems9.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem11});
            // 
            // kryptonContextMenuItem11
            // 
            this.kryptonContextMenuItem11.Text = "Menu Item";
            // 
            // searchKryptonMenuStrip
            // 
            this.searchKryptonMenuStrip.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // updatesCheckWorker
            // 
            this.updatesCheckWorker.WorkerSupportsCancellation = true;
            this.updatesCheckWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.updatesCheckWorker_DoWork);
            this.updatesCheckWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.updatesCheckWorker_RunWorkerCompleted);
            // 
            // getUpdatesInfoWorker
            // 
            this.getUpdatesInfoWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.getUpdatesInfoWorker_DoWork);
            this.getUpdatesInfoWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.getUpdatesInfoWorker_RunWorkerCompleted);
            // 
            // checkIfOnline
            // 
            this.checkIfOnline.WorkerReportsProgress = true;
            this.checkIfOnline.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkIfOnline_DoWork);
            this.checkIfOnline.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.checkIfOnline_ProgressChanged);
            this.checkIfOnline.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkIfOnline_RunWorkerCompleted);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "./eMPednium.chm";
            // 
            // toolStripDropDownButton4
            // 
            this.toolStripDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton4.Image")));
            this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.Size = new System.Drawing.Size(29, 20);
            this.toolStripDropDownButton4.Text = "toolStripDropDownButton4";
            // 
            // kryptonContextMenuHeading1
            // 
            this.kryptonContextMenuHeading1.ExtraText = "";
            // 
            // checkIfOnlineTimer
            // 
            this.checkIfOnlineTimer.Interval = 500;
            this.checkIfOnlineTimer.Tick += new System.EventHandler(this.checkIfOnlineTimer_Tick);
            // 
            // marqueeLabel
            // 
            this.marqueeLabel.MaxFullPasses = 2;
            this.marqueeLabel.MpText = null;
            this.marqueeLabel.Name = "marqueeLabel";
            this.marqueeLabel.Paused = true;
            this.marqueeLabel.Size = new System.Drawing.Size(31, 15);
            this.marqueeLabel.Spring = true;
            this.marqueeLabel.Text = "TEST";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 667);
            this.Controls.Add(this.mainNavigator);
            this.Controls.Add(this.statusStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1024, 600);
            this.Name = "MainForm";
            this.Text = "eMPendium";
            this.TextExtra = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainRibbonForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainRibbonForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.menuPage)).EndInit();
            this.menuPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainHeader.Panel)).EndInit();
            this.mainHeader.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainHeader)).EndInit();
            this.mainHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator mainNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage menuPage;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup mainHeader;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox mainSearchBox;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu booksMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu searchKryptonMenuStrip;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu lastVisitedMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading7;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems9;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem11;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu bookmarksMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems10;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem13;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem12;
        private System.ComponentModel.BackgroundWorker updatesCheckWorker;
        private System.ComponentModel.BackgroundWorker getUpdatesInfoWorker;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripStatusMarqueeLabel marqueeLabel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.ComponentModel.BackgroundWorker checkIfOnline;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu modulesContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems modulesContextMenuItems;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator menuButtonSpec;
        private ComponentFactory.Krypton.Toolkit.KryptonButton booksBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton gabinetButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton medsButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton prenButton;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator minimizeMenuBtnSpec;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems4;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem5;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem6;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems5;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem _bookmarksItem;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem9;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem8;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu optionsContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems3;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem3;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator buttonSpecNavigator1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton actualisationButton2;
        private System.Windows.Forms.Timer checkIfOnlineTimer;
        private ComponentFactory.Krypton.Toolkit.KryptonButton edmButton;
    }
}
