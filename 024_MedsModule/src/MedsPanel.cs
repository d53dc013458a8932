/*
 * Hosts the medicines browser: six index tabs on the left feed a grid of preparations on the
 * right. Five tabs hold search lists and one holds the ATC tree. The selected grid row drives a
 * details panel of names and composition, the toolbar buttons and a rotating banner. A tab panel's
 * SelectionChanged goes through searchListPanel_SelectionChanged, which logs the search, into
 * loadDataToGrid, which asks the manager for rows; grid selection then runs selectionChanged,
 * which rebuilds currentItem, raises SelectionChanged, updates the buttons and refills the details
 * panel. SetManager must run before FillMeds, which marks the panel loaded; item requests that
 * arrive earlier are held until then. medTrue's three-way licence result gates the price columns
 * and the description dialogs.
 */
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using ErrorLogger;
using static ErrorLogger.MedStat;
using renneMex.Controls.Dialogs;
using MedsModule.Banners;
using MedsModule.events;
using MedsModule.MedsManagers;
using PluginBase;
using PluginBase.commonevents;
using renneMex.Controls.Controls.Search;
using PluginBase.SettingsProfile;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using CommonModule;
using renneMex.Controls.Controls.Menu;
using SelteTix;
using CommonModule.commonevents;
using CommonModule.MedsModule;


namespace MedsModule
{
    public partial class MedsPanel : BookMainControl, IDisposable
    {
        /// <summary>
        /// Width kept free on the left of each details row for its caption; a wrapped value label
        /// may use the panel width minus this, e.g. a 931-pixel row leaves 801 pixels for the text.
        /// </summary>
        private static int LABEL_WIDTH = 130;
        /// <summary>
        /// Added to a wrapped label's height to get its row height, e.g. a 15-pixel label gives a
        /// 20-pixel row.
        /// </summary>
        private static int LABEL_DIST = 5;



        #region Fields


        /// <summary>
        /// Set only at the end of FillMeds; until then MedsItemRequested stores the request instead
        /// of showing it.
        /// </summary>
        private bool _isLoaded;
        private bool _fullScreenMode;
        /// <summary>
        /// The held request from MedsItemRequested; a later request before loading overwrites an
        /// earlier one, so only the last is shown.
        /// </summary>
        private MedsItemRequestedArgs _medToShow;
        private bool _showMedAfterLoad;
        /// <summary>
        /// The item behind the details panel, the toolbar buttons and the description dialogs;
        /// SetManager starts it as the manager's empty item so fillPanel has something to read
        /// before any row is chosen.
        /// </summary>
        private SubstAndItemInfo currentItem;
        /// <summary>
        /// Set from the active tab's panel in tabControl1_SelectedIndexChanged; it picks which grid
        /// query loadDataToGrid runs and which caption setItemsLabel writes.
        /// </summary>
        private MedsListType listType;
        /// <summary>
        /// Assigned by SetManager and set to null by Unload, so every grid, description and update
        /// check needs SetManager to have run first.
        /// </summary>
        private IMedsManager manager;
        private bool noEventSend = false; //to prevent firing events if selection changed caused by loading list
        private bool _latinNameVisible;
        /// <summary>
        /// When true, the update notice names the Gabinet module and StartActualisation shows a
        /// message instead of requesting an update.
        /// </summary>
        private bool _isInGabinet;
        /// <summary>
        /// Index into BannersManager.Banners of the banner shown now; SetRandomBanner avoids
        /// picking it twice in a row.
        /// </summary>
        private int bannerIndex;
        private Timer timer;
        /// <summary>
        /// Counts one-second timer ticks while random rotation is on; at 30 a new random banner is
        /// picked and the count restarts.
        /// </summary>
        private int counter = 0;
        private bool _loadAllPanels = true;
        protected bool disposed;

        /// <summary>
        /// Reused buffer that the manager refills by ref on each grid load; selection later reads
        /// from grid cells, not from this list.
        /// </summary>
        private List<MedGridItem> medGridItems = new List<MedGridItem>();
        /// <summary>
        /// The control this panel sat in before StartFullScreen moved it into the full-screen form;
        /// closeFullScreen puts it back here.
        /// </summary>
        private Control panelParent;

        /// <summary>
        /// False while a banner tied to the selected substance is shown, which stops the timer from
        /// replacing it with a random one.
        /// </summary>
        private bool useRandom = true;


        /// <summary>
        /// Row index of the last grid selection; updatePanel scrolls back to it when the details
        /// panel grows over it.
        /// </summary>
        private int _selectedRowIndex = -1;

        /// <summary>
        /// Turned off while loadDataToGrid rebuilds the rows so the grid's own selection events
        /// during Clear and Add are ignored by selectionChanged.
        /// </summary>
        private bool _isGridSelectionChangedEnabled = true;

        #endregion

        #region Events



        /// <summary>
        /// Raised by OnMedsItemSelectionChanged with the new currentItem, unless noEventSend is set
        /// at that moment.
        /// </summary>
        public event MedsPanelItemSelectionChangedHandler SelectionChanged;






        #endregion

        #region Public Methods
        /// <summary>
        /// The setter only replaces the item; it does not refill the details panel or buttons.
        /// </summary>
        public SubstAndItemInfo CurrentItem
        {
            get { return currentItem; }
            set { currentItem = value; }
        }

        public bool IsInGabinet
        {
            get { return _isInGabinet; }
            set { _isInGabinet = value; }
        }

        /// <summary>
        /// Read by FillMeds: true fills all six index panels, false fills only the UNI list.
        /// </summary>
        public bool LoadAllPanels
        {
            get
            {
                return _loadAllPanels;
            }
            set
            {
                _loadAllPanels = value;
            }
        }


        /// <summary>
        /// Mirrors the loading progress bar, which ReportProgress sets.
        /// </summary>
        public int Progress
        {
            get
            {
                return progressBar1.Value;
            }
        }

        /// <summary>
        /// True when the left index area is collapsed; SwitchLeftPanel uses it to toggle.
        /// </summary>
        public bool IsPanelCollapsed
        {
            get
            {
                return kryptonSplitContainer1.Panel1Collapsed;
            }
        }


        /// <summary>
        /// Calls the palette handler once directly so the menu gets the current colour schema
        /// before any palette change arrives. The global subscriptions made here are removed again
        /// in Unload and Dispose.
        /// </summary>
        public MedsPanel()
        {
            InitializeComponent();
            kryptonManager_GlobalPaletteChanged(null, null);
            KryptonManager.GlobalPaletteChanged += new EventHandler(kryptonManager_GlobalPaletteChanged);
            Disposed += MedsPanel_Disposed;
            EventDispatcher.SubscribeForMedsItemRequestedEvent(MedsItemRequested);
            EventDispatcher.SubscribeForProfileSettingHandler(profileSettingChanged_handler);
        }

        /// <summary>
        /// Picks a banner different from the current one when there are at least two, shows it and
        /// logs it; with none it hides the banner box and relays out the details area.
        /// </summary>
        void SetRandomBanner()
        {

            // Counted on every call, so banners added or removed between ticks are picked up.
            int count = BannersManager.Banners.Count();
            Random rand = new Random();

            if (count > 1)
            {
                int previousBannerIndex = this.bannerIndex;
                // This terminates only because count > 1 guarantees at least one index differs
                // from previousBannerIndex.
                do
                {
                    // Random.Next's upper bound is exclusive, so with count 3 the index is 0, 1 or
                    // 2.
                    this.bannerIndex = rand.Next(0, count);
                }
                while (this.bannerIndex == previousBannerIndex);
            }
            else if (count == 1)
            {
                this.bannerIndex = 0;
            }
            else
            {
                // Without banners the picture box is hidden; updatePanel and fillPanel run so the
                // grid and details area take up the freed space.
                this.bannerIndex = 0;
                bannerPB.Visible = false;
                updatePanel();
                fillPanel();
                return;
            }

            // Reached only with count of 1 or more, so bannerIndex is always in range here.
            bannerPB.Image = BannersManager.Banners[this.bannerIndex].Image;
            StatsLoggerManager.AddBannerShown(BannersManager.Banners[this.bannerIndex].Id);
        }
        /// <summary>
        /// Starts a one-second timer whose ticks drive random banner rotation; FillMeds calls it
        /// only for doctor users.
        /// </summary>
        public void SetBanners()
        {
            timer = new Timer();
            timer.Interval = 1000;
            timer.Start();
            // The handler is attached after Start, which still works because ticks are raised on
            // the UI thread only after this method returns.
            timer.Tick += new System.EventHandler(timer_Tick);

        }

        /// <summary>
        /// Looks for the first banner whose substance list contains the given id; if found it is
        /// shown at once and random rotation is paused, otherwise rotation resumes.
        /// </summary>
        private void SetBannerForSubst(int SubstId)
        {
            Banner banner = BannersManager.Banners.Find(x => x.SubstId.Contains(SubstId));
            if (banner != null)
            {
                StatsLoggerManager.AddBannerShown(banner.Id);
                useRandom = false;
                // Resetting the counter here means random rotation, once resumed, waits a full 30
                // ticks before replacing anything.
                counter = 0;
                bannerPB.Image = banner.Image;
            }
            else
                useRandom = true;
        }

        /// <summary>
        /// With rotation on, every 30th tick (about 30 seconds at the 1000 ms interval) picks a new
        /// random banner; while a substance banner is shown the counter does not advance.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            if (useRandom)
            {
                counter++;

                if (counter == 30)
                {

                    SetRandomBanner();
                    counter = 0;
                }
            }
        }

        /// <summary>
        /// Hands the manager to all six index panels and to BannersManager, routes every panel's
        /// SelectionChanged to one handler, starts currentItem as the empty item and builds the
        /// tab-visibility menu. It must run before FillMeds and before any grid or description
        /// action.
        /// </summary>
        public void SetManager(IMedsManager man)
        {
            manager = man;
            searchListPanel1.SetManager(man);
            searchListPanel2.SetManager(man);
            searchListPanel3.SetManager(man);
            searchTreePanel1.SetManager(man);
            searchListPanel5.SetManager(man);
            searchListPanel6.SetManager(man);

            BannersManager.SetManager(man);
            pnlSklad.Resize += new EventHandler(kryptonPanel5_Resize);
            searchListPanel1.SelectionChanged += searchListPanel_SelectionChanged;
            searchListPanel2.SelectionChanged += searchListPanel_SelectionChanged;
            searchListPanel3.SelectionChanged += searchListPanel_SelectionChanged;
            searchTreePanel1.SelectionChanged += searchListPanel_SelectionChanged;
            searchListPanel5.SelectionChanged += searchListPanel_SelectionChanged;
            searchListPanel6.SelectionChanged += searchListPanel_SelectionChanged;
            // An empty item rather than null keeps fillPanel and setButtons safe to call before
            // the first row is chosen.
            currentItem = manager.GetEmptyItem();

            // Applies the saved tab-visibility bitmask now, so hidden tabs are hidden before
            // FillMeds fills the lists.
            loadVisiblePages();
        }

        /// <summary>
        /// Stops rotation without disposing the timer; StartBanners resumes it. Both do nothing
        /// before SetBanners has created the timer.
        /// </summary>
        public void StopBanners()
        {
            if (timer != null)
            {
                timer.Stop();
            }
        }

        public void StartBanners()
        {
            // Zeroing the counter gives a full 30 seconds before the next random banner after
            // resuming.
            counter = 0;
            if (timer != null)
            {
                timer.Start();
            }
        }

        /// <summary>
        /// With setSplitter false the splitter keeps its designer values and the toolbar is hidden,
        /// so the compact-menu and colour settings are skipped. Licence-based price column hiding
        /// and the Latin-name setting apply either way.
        /// </summary>
        public void LoadInitialParams(bool setSplitter)
        {

            setValuesFromProperties(setSplitter);
            if (!setSplitter)
            {
                menuPanel1.Visible = false;
                return;
            }
            if (ProfileSettings.GetBool("miniMenu"))
            {
                menuPanel1.SwitchState(true);
            }
            menuPanel1.SetColorSchema(ProfileSettings.GetInt("colorSchema"));
        }

        /// <summary>
        /// Patient searches go out as a global search over the default layouts, commodity searches
        /// as a global search limited to the medicines layout; any other kind filters the list on
        /// the current tab.
        /// </summary>
        private void menuRightElement1_SearchQueryRequested(object sender, LocalSearchQueryArgs args)
        {
            if (args.Kind == LocalSearchkind.Patient)
            {
                List<LayoutEnum> layouts = new List<LayoutEnum>();
                layouts.AddRange(SearchSettings.DefaultLayouts);
                EventDispatcher.FireSearchQueryWasRunnedEvent(this,
                    new SearchQueryWasRunnedArgs(args.Phrase, layouts));
                return;
            }
            if (args.Kind == LocalSearchkind.Commodity)
            {
                List<LayoutEnum> layouts = new List<LayoutEnum>();
                layouts.Add(LayoutEnum.Leki);
                EventDispatcher.FireSearchQueryWasRunnedEvent(this,
                    new SearchQueryWasRunnedArgs(args.Phrase, layouts));
                return;
            }
            SetSearchFilter(args.Phrase);
        }

        private void menuRightElement1_SettingsButtonClicked(object sender, EventArgs e)
        {
            ShowConfiguration();
        }

        /// <summary>
        /// Opens the shared settings dialog on its medicines section, telling it whether the panel
        /// is in full screen.
        /// </summary>
        public void ShowConfiguration()
        {
            AppConfigurationForm form = new AppConfigurationForm("Leki");
            form.ShowEditDialog(IsInFullScreen);
        }

        private void menuRightElement1_CloseButtonClicked(object sender, EventArgs e)
        {
            CloseModule();
        }

        /// <summary>
        /// In full screen this only leaves full screen; the module is asked to close only from the
        /// normal layout.
        /// </summary>
        public void CloseModule()
        {
            if (_isInFullScreen)
            {
                closeFullScreen();
                return;
            }
            EventDispatcher.FireCloseModuleRequestEvent(this,
                 new ShowModuleRequestArgs(null));
        }

        /// <summary>
        /// Restores the saved splitter position and collapsed state when asked, and hides all five
        /// price columns unless medTrue reports an active licence, which covers both the expired
        /// (false) and the never-activated (null) results.
        /// </summary>
        private void setValuesFromProperties(bool splitter)
        {
            if (splitter)
            {
                kryptonSplitContainer1.SplitterDistance = ProfileSettings.GetInt("medsSliderDistance");
                kryptonSplitContainer1.Panel1Collapsed = ProfileSettings.GetBool("medsPanelCollapsed");
            }

            bool? trueOrNull = medTrue();

            if (!trueOrNull.HasValue || !trueOrNull.Value)
            {
                price.Visible = false;
                halfprice.Visible = false;
                thirdprice.Visible = false;
                rprice.Visible = false;
                bPrice.Visible = false;
            }
            setLaNameSettings();
        }

        private void setLaNameSettings()
        {
            _latinNameVisible = ProfileSettings.GetBool("latinNameVisible");
        }

        /// <summary>
        /// Adds one menu entry per navigator page, showing or hiding each page by the saved
        /// bitmask; a failure is logged and leaves the remaining pages in their designer state.
        /// </summary>
        private void loadVisiblePages()
        {
            try
            {
                int visibleTabs = ProfileSettings.GetInt("medsTabsVisible");
                foreach (KryptonPage page in kryptonNavigator1.Pages)
                {
                    addPageMenuItem(page, visibleTabs);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in MedsPanel.loadVisiblePages");
            }

        }

        /// <summary>
        /// Fills the index lists, clears the details panel, hides the loading indicators, shows any
        /// request held while loading, checks whether an update is due and sets up banners for
        /// doctors. _isLoaded is set last, so requests arriving during this call are still
        /// deferred.
        /// </summary>
        public void FillMeds()
        {
            if (_loadAllPanels)
            {
                searchListPanel1.fillList();
                searchListPanel2.fillList();
                searchListPanel3.fillList();
                searchTreePanel1.fillList();
                searchListPanel5.fillList();
                searchListPanel6.fillList();
            }
            else
            {
                searchListPanel1.fillList();
            }

            fillPanel();
            kryptonLabel1.Visible = false;
            progressBar1.Visible = false;
            if (_showMedAfterLoad)
            {
                // A request that arrived before loading finished is shown now; _showMedAfterLoad
                // is not cleared, so it stays recorded after this.
                showMedWithId(_medToShow);
            }

            showInfoAboutActualisation();

            if (ResourceManager.IsDoctor)
            {
                SetBanners();

                SetRandomBanner();
            }
            else
            {
                bannerPB.Visible = false;
            }
            _isLoaded = true;
        }

        private void showInfoAboutActualisation()
        {
            // A newer refund decree id in the session settings than the manager's last one takes
            // priority over the age check; e.g. session 12 against database 11 shows the decree
            // notice and returns.
            int? lastDecree = CommonSessionSettings.GetSettingAsInt("decreeid");
            if (lastDecree != null && manager.GetLastDecree() < lastDecree)
            {
                EventDispatcher.RaiseNotificationRequest(new NotificationPopupEventArgs("Zalecana aktualizacja",
                    "Ukazało się nowe rozporządzenie o refundacjach: " +
                    CommonSessionSettings.GetSettingAsString("decreedesc"),
                    "Wykonaj aktualizację teraz", StartActualisation, null));
                return;
            }
            // Age threshold in days: with the last update 20 days ago, datediff.Days is 20, which
            // is 14 or more, so a notice is raised.
            int daysAgo = 14;
            TimeSpan datediff = DateTime.Now - manager.GetLastUpdate();
            int days = datediff.Days;
            if (days >= daysAgo)
            {
                // Local databases get the plain update prompt; in Gabinet, or with the SQL-backed
                // manager, the text points to the Gabinet module instead.
                if (!_isInGabinet && !(manager is SqlMedsManager))
                {
                    EventDispatcher.RaiseNotificationRequest(new NotificationPopupEventArgs("Zalecana aktualizacja",
                        "Baza danych leków nie była aktualizowana od " + days + " dni!", "Wykonaj aktualizację teraz", StartActualisation, null));
                }
                else
                {
                    EventDispatcher.RaiseNotificationRequest(new NotificationPopupEventArgs("Zalecana aktualizacja",
                          "Baza danych leków w module Gabinet nie była aktualizowana od " + days + " dni!",
                          "Więcej informacji", StartActualisation, null));
                }

            }
        }

        /// <summary>
        /// Callback from both update notices; a direct update is requested only for a local
        /// database outside Gabinet, otherwise the user is told to close Gabinet first.
        /// </summary>
        private void StartActualisation(object obj)
        {
            if (!_isInGabinet && !(manager is SqlMedsManager))
                EventDispatcher.FireActualisationRequested(null);
            else
            {
                MpMessageBox.Show("Aktualizacja bazy leków nie może zostać wykonana podczas działania Gabinetu. Zamknij moduł Gabinet i uruchom Aktualizację wraz z danymi Gabinetu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sizes the details area to 10 pixels plus the height of each visible row; e.g. only the
        /// substance-name and Polish rows at 22 pixels each give 54. It then scrolls the grid back
        /// to the selected row if the grown area hid it.
        /// </summary>
        private void updatePanel()
        {
            SuspendLayout();
            int h = 10;
            h += pnlPolska.Visible ? pnlPolska.Height : 0;
            h += pnlLacinska.Visible ? pnlLacinska.Height : 0;
            h += pnlAng.Visible ? pnlAng.Height : 0;
            h += pnlSynonimy.Visible ? pnlSynonimy.Height : 0;
            h += pnlSklad.Visible ? pnlSklad.Height : 0;
            h += pnlNazwa.Visible ? pnlNazwa.Height : 0;

            kryptonPanel7.Height = h;
            kryptonPanel7.Refresh();
            ResumeLayout();


            if (kryptonDataGridView1.SelectedRows != null && kryptonDataGridView1.SelectedRows.Count > 0)
            {
                // Assumes rows of 22 pixels: a 383-pixel grid gives 17 rows, so indices up to
                // first visible plus 16 count as on screen.
                int maxIndex = (kryptonDataGridView1.Height / 22) - 1;
                // When the selected row is at or past the last row counted as visible, the grid is
                // scrolled so that row becomes the first displayed.
                if (kryptonDataGridView1.FirstDisplayedScrollingRowIndex + maxIndex <=
                     kryptonDataGridView1.SelectedRows[0].Index)
                {
                    kryptonDataGridView1.FirstDisplayedScrollingRowIndex = _selectedRowIndex;
                }
            }
        }

        private void kryptonPanel5_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the details rows from currentItem; each row with text gets its wrapped label
        /// sized to the panel width minus LABEL_WIDTH and its height set from the label. Empty
        /// fields hide their row, and ItemId -1 clears and hides every row except the
        /// substance-name one.
        /// </summary>
        private void fillPanel()
        {
            pnlNazwa.Visible = true;
            // The container stays hidden while rows change size so the user does not see partial
            // layouts; it is shown again before updatePanel sums the heights.
            kryptonPanel7.Visible = false;
            if (currentItem.ItemId == -1)
            {
                lbContent.Text = string.Empty;
                lbName.Text = string.Empty;
                lbNameIn.Text = string.Empty;
                lbNameLa.Text = string.Empty;
                lbSynonims.Text = string.Empty;
                pnlAng.Visible = false;
                pnlPolska.Visible = false;
                pnlLacinska.Visible = false;
                pnlSynonimy.Visible = false;
                pnlSklad.Visible = false;
                return;
            }

            if (!string.IsNullOrEmpty(currentItem.NameIn))
            {
                lbNameIn.Text = RemoveTags(currentItem.NameIn);
                lbNameIn.MaximumSize = new Size(pnlAng.Width - LABEL_WIDTH, 200);
                pnlAng.Height = lbNameIn.Height + LABEL_DIST;
                pnlAng.Visible = true;
            }
            else
            {
                pnlAng.Visible = false;
            }

            if (!string.IsNullOrEmpty(currentItem.NamePl))
            {
                // The caption labels start hidden in the designer and are turned on here, on the
                // first item with a Polish name.
                kryptonLabel2.Visible = true;
                kryptonLabel3.Visible = true;
                kryptonLabel4.Visible = true;
                kryptonLabel5.Visible = true;
                kryptonLabel6.Visible = true;
                kryptonLabel7.Visible = true;

                // Symbols are replaced before tags are removed; tag stripping runs twice on this
                // field only.
                lbName.Text = RemoveTags(RemoveTags(currentItem.NamePl.ReplaceSymbols()));
                lbName.MaximumSize = new Size(pnlSklad.Width - LABEL_WIDTH, 200);
                pnlPolska.Height = lbName.Height + LABEL_DIST;
                pnlPolska.Visible = true;
            }
            else
            {
                pnlPolska.Visible = false;
            }

            if (!string.IsNullOrEmpty(currentItem.NameLa))
            {
                lbNameLa.Text = RemoveTags(currentItem.NameLa);
                lbNameLa.MaximumSize = new Size(pnlLacinska.Width - LABEL_WIDTH, 200);
                pnlLacinska.Height = lbNameLa.Height + LABEL_DIST;
                pnlLacinska.Visible = true;
            }
            else
            {
                pnlLacinska.Visible = false;
            }

            if (!string.IsNullOrEmpty(currentItem.Synonims))
            {
                lbSynonims.Text = RemoveTags(currentItem.Synonims.ReplaceSymbols());
                lbSynonims.MaximumSize = new Size(pnlAng.Width - LABEL_WIDTH, 200);
                pnlSynonimy.Height = lbSynonims.Height + LABEL_DIST;
                pnlSynonimy.Visible = true;
            }
            else
            {
                pnlSynonimy.Visible = false;
            }

            if (!string.IsNullOrEmpty(currentItem.ItemSklad))
            {
                lbContent.Text = RemoveTags(currentItem.ItemSklad.ReplaceSymbols());
                lbContent.MaximumSize = new Size(pnlSklad.Width - LABEL_WIDTH, 200);
                pnlSklad.Height = lbContent.Height + LABEL_DIST;
                pnlSklad.Visible = true;
            }
            else
            {
                pnlSklad.Visible = false;
            }
            kryptonPanel7.Visible = true;
            // Heights are summed only after all rows have their final size and visibility.
            updatePanel();
        }

        /// <summary>
        /// Copies every character outside angle-bracket tags, dropping both brackets; e.g.
        /// "a&lt;b&gt;c" gives "ac". A '&lt;' with no closing '&gt;' drops the rest of the text.
        /// </summary>
        private string RemoveTags(String text)
        {
            string ret = string.Empty;
            bool insideTag = false;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '<')
                {
                    insideTag = true;
                }
                if (text[i] == '>')
                {
                    insideTag = false;
                }
                else if (!insideTag)
                {
                    ret = ret + text[i];
                }
            }

            return ret;
        }

        /// <summary>
        /// Rebuilds the grid for the chosen index entry with selection events muted, picks the row
        /// to select, colours sponsor rows blue and sets each cell's tooltip. Errors are logged,
        /// and the finally block always restores painting, selection events and the cursor.
        /// </summary>
        private void loadDataToGrid(SearchListSelectionChangedArgs args)
        {


            // Firm indexes of sponsors; each row is checked against this list by its FirmIdx.
            List<int> sponsorMeds = ResourceManager.GetSponsorMeds();
            Cursor.Current = Cursors.WaitCursor;
            // Fills medGridItems by ref before the try block, so a failure in the manager call
            // skips the paint and cursor restore below.
            manager.GetGridItemsForMedListItem(ref medGridItems, args.Item, listType);
            try
            {


                kryptonDataGridView1.BlockPaint();
                _isGridSelectionChangedEnabled = false;
                // Set true only when rows will be added; it is reset a few lines later, before any
                // row is added.
                noEventSend = medGridItems.Count > 0;
                kryptonDataGridView1.Rows.Clear();
                bool found = false;
                bool foundSponsor = false;
                int matchedRowIndex = -1;

                // When a substance has no preparations the grid stays empty, so the details panel
                // is filled here straight from the manager with no item id.
                if (!noEventSend)
                {

                    if (args.Item.Type == MedsItemType.Subst || args.Item.Type == MedsItemType.SubstFake)
                    {
                        currentItem = manager.GetItem(-1, args.Item.SubstId, -1);
                        fillPanel();
                    }
                }

                noEventSend = false;
                foreach (MedGridItem item in medGridItems)
                {
                    var rowIndex = kryptonDataGridView1.Rows.Add(item.toArray());
                    if (!found)
                    {
                        // For a preparation entry the first row with the same name wins; for a
                        // substance entry the first row with the same substance id wins.
                        if ((args.Item.Type == MedsItemType.Med && item.Name == args.Item.Name) || ((args.Item.Type == MedsItemType.Subst || args.Item.Type == MedsItemType.SubstFake) && item.SubstId == args.Item.SubstId))
                        {
                            matchedRowIndex = rowIndex;
                            found = true;
                        }
                    }
                    if (sponsorMeds != null && sponsorMeds.Contains(item.FirmIdx))
                    {
                        // A sponsor row of the requested substance replaces an earlier plain
                        // match, but only the first such sponsor row; e.g. rows 0 and 3 both match
                        // and row 3 is sponsored, so row 3 is selected.
                        if (!foundSponsor)
                        {
                            if (args.Item.Type == MedsItemType.Subst || args.Item.Type == MedsItemType.SubstFake)
                            {
                                if (item.SubstId == args.Item.SubstId)
                                {

                                    matchedRowIndex = rowIndex;
                                    foundSponsor = true;
                                    found = true;
                                }
                            }
                        }
                        kryptonDataGridView1.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Blue;
                    }

                    // Tooltips are chosen by grid column name; columns without a branch below show
                    // their own text with HTML tags removed.
                    foreach (DataGridViewCell cell in kryptonDataGridView1.Rows[rowIndex].Cells)
                    {

                        if (kryptonDataGridView1.Columns[cell.ColumnIndex].Name == "rp")
                        {
                            // The availability code in the cell is turned into a description by
                            // the manager.
                            cell.ToolTipText = manager.GetRPDescription(cell.FormattedValue as string);
                        }
                        else if (kryptonDataGridView1.Columns[cell.ColumnIndex].Name == "halfprice")
                        {
                            cell.ToolTipText = item.HalfPriceDesc;
                        }
                        else if (kryptonDataGridView1.Columns[cell.ColumnIndex].Name == "thirdprice")
                        {
                            cell.ToolTipText = item.ThirdPriceDesc;
                        }
                        else if (kryptonDataGridView1.Columns[cell.ColumnIndex].Name == "rprice")
                        {
                            cell.ToolTipText = item.RPriceDesc;
                        }
                        else if (kryptonDataGridView1.Columns[cell.ColumnIndex].Name == "bPrice")// B
                        {
                            cell.ToolTipText = item.BPriceDesc;
                        }
                        else if (kryptonDataGridView1.Columns[cell.ColumnIndex].Name == "abn")
                        {
                            switch (cell.FormattedValue as string)
                            {
                                case "": cell.ToolTipText = ""; break;
                                case "A": cell.ToolTipText = "A (zawiera substancje bardzo silinie działające)"; break;
                                case "B": cell.ToolTipText = "B (zawiera substancje silnie działające)"; break;
                                case "N": cell.ToolTipText = "N (środków narkotycznych i odurzających)"; break;
                                default: cell.ToolTipText = ""; break;
                            }
                        }
                        else if (kryptonDataGridView1.Columns[cell.ColumnIndex].Name == "warnings")
                        {
                            switch ((cell.FormattedValue as string).TrimEnd())
                            {
                                case "": cell.ToolTipText = "brak"; break;
                                case "Δ": cell.ToolTipText = "lek może upośledzać sprawność psychofizyczną; po przyjęciu leku należy zachować ostrożność podczas prowadzenia pojazdów i obsłudze urządzeń mechanicznych"; break;
                                case "Θ": cell.ToolTipText = "lek silnie upośledza sprawność psychofizyczną; po przyjęciu zabronione jest prowadzenie pojazdów i obsługa urządzeń mechanicznych"; break;
                                default: cell.ToolTipText = ""; break;
                            }
                        }
                        else if (kryptonDataGridView1.Columns[cell.ColumnIndex].Name == "FreeDrug")
                        {
                            // The tooltip is set only for rows marked free, so other rows keep an
                            // empty tooltip in this column.
                            if (!String.IsNullOrEmpty(item.IsFree))
                            {
                                cell.ToolTipText = item.SeniorPromoDesc;
                            }
                        }
                        else
                        {
                            cell.ToolTipText = (cell.FormattedValue as string).StripHtmlTags();
                        }
                    }

                }
                // Selection events are turned back on before choosing the row, so selecting a
                // match at index 1 or later raises the grid's own selection event.
                _isGridSelectionChangedEnabled = true;
                if (matchedRowIndex >= 0)
                {
                    kryptonDataGridView1.Rows[matchedRowIndex].Selected = true;
                    kryptonDataGridView1.FirstDisplayedScrollingRowIndex = matchedRowIndex;
                }


                // Re-applies the grid's stored sort order to the freshly added rows.
                kryptonDataGridView1.ApplySort();
                // Without a match the first row is selected, which still yields a current item
                // whenever the list is not empty.
                if (matchedRowIndex < 0 && kryptonDataGridView1.Rows.Count > 0)
                {
                    kryptonDataGridView1.Rows[0].Selected = true;
                }
                // matchedRowIndex of 0 or below fires selectionChanged explicitly, because events were muted
                // while the rows were added. A match in any later row relies on the grid's own
                // selection event.
                if (matchedRowIndex <= 0)
                {
                    selectionChanged(false);
                }
                // The caption above the grid is written after selection so the UNI and NM captions
                // can read the new currentItem.
                setItemsLabel(args.Item);

            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "error in MedsPanel.loadDataToGrid()");
            }
            finally
            {
                kryptonDataGridView1.ResumePaint();
                kryptonDataGridView1.Refresh();
                _isGridSelectionChangedEnabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the full item description; double-click and the toolbar button both go through
        /// here.
        /// </summary>
        public void ShowDescriptionForMed()
        {
            ShowDescriptionForMed(false);

        }
        /// <summary>
        /// Shows the description dialog when the licence is active, otherwise offers an update for
        /// an expired licence (false) or activation for a missing one (null). The flag picks the
        /// short description instead of the full one.
        /// </summary>
        public void ShowDescriptionForMed(bool showShortDescription)
        {
            bool? trueOrNull = medTrue();

            if (trueOrNull.HasValue && trueOrNull.Value)
            {
                // The list item passed to the dialog is built from currentItem's substance id and
                // international name.
                using (DescriptionsForm form = new DescriptionsForm(currentItem, manager, new MedsListItem(currentItem.SubstId, currentItem.NameIn, currentItem.Type, currentItem.SubstId), showShortDescription ? DescriptionType.SHORT : DescriptionType.ITEM, _isInFullScreen))
                {
                    form.ShowDialog();
                }
            }
            else if (trueOrNull.HasValue && !trueOrNull.Value)
            {
                if (MedsSettingsStrings.ShowActualisationDialog() == DialogResult.Yes)
                {
                    EventDispatcher.FireActualisationRequested(this);
                    return;
                }
            }
            else
            {
                if (MedsSettingsStrings.ShowActivationDialog() == DialogResult.Yes)
                {
                    EventDispatcher.FireActivationRequested(this);
                    return;
                }
            }

        }

        /// <summary>
        /// Same licence branching as ShowDescriptionForMed, opening the substance description for
        /// currentItem.
        /// </summary>
        public void ShowDescriptionForSubst()
        {
            bool? trueOrNull = medTrue();

            if (trueOrNull.HasValue && trueOrNull.Value)
            {
                using (DescriptionsForm form = new DescriptionsForm(currentItem, manager, new MedsListItem(currentItem.SubstId, currentItem.NameIn, currentItem.Type, currentItem.SubstId), DescriptionType.SUBST, _isInFullScreen))
                {
                    form.ShowDialog();
                }
            }
            else if (trueOrNull.HasValue && !trueOrNull.Value)
            {
                if (MedsSettingsStrings.ShowActualisationDialog() == DialogResult.Yes)
                {
                    EventDispatcher.FireActualisationRequested(this);
                    return;
                }
            }
            else
            {
                if (MedsSettingsStrings.ShowActivationDialog() == DialogResult.Yes)
                {
                    EventDispatcher.FireActivationRequested(this);
                    return;
                }
            }

        }

        /// <summary>
        /// Same licence branching, opening the substance description for an item chosen from the
        /// substance drop-down menu.
        /// </summary>
        public void ShowDescriptionForSubst(MedsListItem medItem)
        {
            bool? trueOrNull = medTrue();

            if (trueOrNull.HasValue && trueOrNull.Value)
            {
                using (DescriptionsForm form = new DescriptionsForm(currentItem, manager, medItem, DescriptionType.SUBST, _isInFullScreen))
                {
                    form.ShowDialog();
                }
            }
            else if (trueOrNull.HasValue && !trueOrNull.Value)
            {
                if (MedsSettingsStrings.ShowActualisationDialog() == DialogResult.Yes)
                {
                    EventDispatcher.FireActualisationRequested(this);
                    return;
                }
            }
            else
            {
                if (MedsSettingsStrings.ShowActivationDialog() == DialogResult.Yes)
                {
                    EventDispatcher.FireActivationRequested(this);
                    return;
                }
            }

        }

        /// <summary>
        /// Subscribed globally in the constructor; before FillMeds has finished the request is
        /// stored and shown when loading ends.
        /// </summary>
        public void MedsItemRequested(object sender, MedsItemRequestedArgs args)
        {
            if (!_isLoaded)
            {
                _showMedAfterLoad = true;
                _medToShow = args;
                return;
            }
            showMedWithId(args);
        }

        /// <summary>
        /// Only list tabs accept a filter; on the ATC tree tab the phrase is ignored.
        /// </summary>
        internal void SetSearchFilter(string phrase)
        {
            // The search panel is taken as the page's first child, as each page is built in the
            // designer.
            if (kryptonNavigator1.SelectedPage.Controls[0] is SearchListPanel)
            {
                (kryptonNavigator1.SelectedPage.Controls[0] as SearchListPanel).SetFilterTerm(phrase);
            }
        }

        /// <summary>
        /// Loads the UNI grid rows for a see-also substance and selects the first row with that
        /// substance id. Selection events stay live here, unlike loadDataToGrid, so selecting the
        /// row runs selectionChanged and updates the details.
        /// </summary>
        public void SetSubstSelection(MedsListItem medItem)
        {
            manager.GetGridItemsForMedListItem(ref medGridItems, medItem, MedsListType.UNI);
            try
            {

                kryptonDataGridView1.BlockPaint();
                kryptonDataGridView1.Rows.Clear();
                bool found = false;
                foreach (MedGridItem item in medGridItems)
                {
                    kryptonDataGridView1.Rows.Add(item.toArray());
                    if (!found && item.SubstId == medItem.Id)
                    {
                        kryptonDataGridView1.Rows[kryptonDataGridView1.Rows.Count - 1].Selected = true;
                        found = true;
                    }
                }
                setItemsLabel(medItem);

            }
            finally
            {

                kryptonDataGridView1.ResumePaint();
                kryptonDataGridView1.Refresh();
            }
        }

        /// <summary>
        /// Called during loading to advance the progress bar; the value must lie within the bar's
        /// range, 0 to 100 by default.
        /// </summary>
        public void ReportProgress(int percent)
        {
            progressBar1.Value = percent;
        }

        #endregion

        /// <summary>
        /// Toggles full screen: the first call moves this control into a new maximized form and
        /// forces the compact menu; a call while in full screen goes back through closeFullScreen.
        /// </summary>
        public void StartFullScreen()
        {
            if (!_isInFullScreen)
            {
                FullScreenForm f = new FullScreenForm();
                f.WindowState = FormWindowState.Maximized;
                // The current parent is kept so closeFullScreen can put the panel back exactly
                // where it was.
                panelParent = Parent;
                Parent = f;
                f.HandleCloseClick += new EventHandler(this.f_HandleCloseClickBrowser);

                _isInFullScreen = true;
                menuPanel1.BlockPaint();
                menuPanel1.SwitchState(true);
                menuPanel1.ResumePaint();
                menuPanel1.Refresh();
                f.Show();
                return;
            }
            closeFullScreen();
        }

        /// <summary>
        /// Expands the left index area and saves the state, which setValuesFromProperties restores
        /// next time.
        /// </summary>
        public void ExpandPanel()
        {
            kryptonSplitContainer1.Panel1Collapsed = false;
            ProfileSettings.SaveSetting("medsPanelCollapsed", false.ToString());
        }

        /// <summary>
        /// Collapses the left index area and saves the state for the next start.
        /// </summary>
        public void CollapsePanel()
        {
            kryptonSplitContainer1.Panel1Collapsed = true;
            ProfileSettings.SaveSetting("medsPanelCollapsed", true.ToString());
        }

        /// <summary>
        /// Detaches the global and panel subscriptions and empties the index lists; manager is
        /// dropped, so SetManager must run again before anything that reaches it.
        /// </summary>
        public void Unload()
        {
            EventDispatcher.UnSubscribeForMedsItemRequestedEvent(MedsItemRequested);
            KryptonManager.GlobalPaletteChanged -= new EventHandler(kryptonManager_GlobalPaletteChanged);
            EventDispatcher.UnSubscribeForProfileSettingHandler(profileSettingChanged_handler);

            searchListPanel1.SelectionChanged -= searchListPanel_SelectionChanged;
            searchListPanel2.SelectionChanged -= searchListPanel_SelectionChanged;
            searchListPanel3.SelectionChanged -= searchListPanel_SelectionChanged;
            searchTreePanel1.SelectionChanged -= searchListPanel_SelectionChanged;
            searchListPanel5.SelectionChanged -= searchListPanel_SelectionChanged;
            searchListPanel6.SelectionChanged -= searchListPanel_SelectionChanged;

            searchListPanel1.UnsubscribeEvents();
            searchListPanel2.UnsubscribeEvents();
            searchListPanel3.UnsubscribeEvents();
            searchListPanel5.UnsubscribeEvents();
            searchListPanel6.UnsubscribeEvents();

            searchListPanel1.ClearItems();
            searchListPanel2.ClearItems();
            searchListPanel3.ClearItems();
            searchTreePanel1.ClearItems();
            searchListPanel5.ClearItems();
            searchListPanel6.ClearItems();
            manager = null;


        }

        public void RefreshPanels()
        {

        }

        /// <summary>
        /// Returns true as soon as one module licence is still valid at server time; false if none
        /// is valid but one shows an invalid last start date or a pending activation date; null
        /// otherwise.
        /// </summary>
        private bool? medTrue()
        {
            bool licence = false;
            foreach (var medsLicence in AssemblySettings.MedsAssembly.GetModuleLicences())
            {
                int date = NativeCommonMethods.GetCDate2(medsLicence.Valid);
                // The licence expiry is treated as seconds after the Unix epoch.
                DateTime finishDate = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(date);
                if (finishDate > CommonSessionSettings.CurrentServerTime)
                {
                    //ustalamy moduł w lekach wynajęty i termin ważności nie wygasł 
                    return true;
                }
                // Once set, later licences can still return true; false is returned only after all
                // licences were checked.
                if (CommonSessionSettings.IsInvalidLastStartDate || (medsLicence.ActivationReqDate != null && medsLicence.ActivationReqDate.Value > CommonSessionSettings.CurrentServerTime))
                {
                    licence = true;
                }


            }
            if (licence)
            {
                return false;
            }
            return null;
        }

        /// <summary>
        /// Leaves only the right border on the left index group.
        /// </summary>
        public void SetNoBorders()
        {
            kryptonGroup4.StateCommon.Border.DrawBorders = PaletteDrawBorders.Right;
        }




        #region HelpingMethods

        /// <summary>
        /// Rebuilds currentItem from the selected grid row: ids from hidden columns go to the
        /// manager, then display fields are copied from the row's cells. With no selected row the
        /// empty item is used. It then raises SelectionChanged, updates the banner and refills the
        /// details panel.
        /// </summary>
        private void selectionChanged(bool causedByMouse)
        {
            if (_isGridSelectionChangedEnabled)
            {
                DataGridViewRow Row = null;
                if (kryptonDataGridView1.SelectedRows.Count > 0)
                {
                    Row = kryptonDataGridView1.SelectedRows[0];
                    // Remembered so updatePanel can scroll back to this row after the details area
                    // changes height.
                    _selectedRowIndex = Row.Index;
                    // The hidden id cells are unboxed as int, so the row arrays must put ints
                    // there.
                    int id = (int)Row.Cells["Id"].Value;
                    int substId = (int)Row.Cells["SubstId"].Value;
                    int contId = (int)Row.Cells["ContentId"].Value;
                    currentItem = manager.GetItem(id, substId, contId);
                    currentItem.Name = Row.Cells["name"].Value.ToString();
                    currentItem.Dose = Row.Cells["Dose"].Value.ToString();
                    currentItem.Box = Row.Cells["Pack"].Value.ToString();
                    currentItem.Form = Row.Cells["Form"].Value.ToString();
                    currentItem.RP = Row.Cells["RP"].Value.ToString();
                    currentItem.IsFree = Row.Cells["FreeDrug"].Value.ToString();
                    // Hidden LZ and IsContentInDose cells are parsed from text, so a value that
                    // does not parse throws here.
                    currentItem.LZ = int.Parse(Row.Cells["LZ"].Value.ToString());
                    currentItem.IsContentInDose = bool.Parse(Row.Cells["IsContentInDose"].Value.ToString());
                    // A mouse click that moves the selection also raises the grid's
                    // SelectionChanged, which runs this with false, so only that path logs the
                    // click and changes the banner, avoiding doing both twice.
                    if (!causedByMouse)
                        StatsLoggerManager.AddMainGridClick(currentItem.SubstId, currentItem.ItemId, currentItem.Name, currentItem.NameIn);
                }
                else
                {
                    currentItem = manager.GetEmptyItem();
                }
                // OnMedsItemSelectionChanged also updates the toolbar buttons, so those are
                // skipped as well while events are muted.
                if (!noEventSend)
                {
                    OnMedsItemSelectionChanged(currentItem);
                }
                if (!causedByMouse)
                    SetBannerForSubst(currentItem.SubstId);
                fillPanel();
            }
        }

        /// <summary>
        /// Switches to the UNI tab, clears its filter and selects the first list entry of the
        /// requested type and id; a substance request also matches the fake-substance entries. With
        /// no match nothing changes.
        /// </summary>
        private void showMedWithId(MedsItemRequestedArgs args)
        {
            kryptonNavigator1.SelectedPage = uniTab;
            searchListPanel1.SetFilterTerm("");
            List<MedsListItem> items = manager.GetFullList(MedsListType.UNI);
            foreach (MedsListItem item in items)
            {
                if ((item.Type == args.Type) || (args.Type == MedsItemType.Subst && item.Type == MedsItemType.SubstFake))
                {
                    if (item.Id == args.Id)
                    {
                        searchListPanel1.SetSelectedItem(item);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sets which toolbar buttons are shown and enabled for the item; does nothing while the
        /// toolbar is hidden.
        /// </summary>
        private void setButtons(SubstAndItemInfo info)
        {
            if (!menuPanel1.Visible)
                return;

            try
            {
                menuPanel1.BlockPaint();
                bool hasSubstDesc = false;
                // A fake substance without its own description gets a drop-down of its see-also
                // substances instead of the single button, each entry enabled only if that
                // substance has a description.
                if (info.Type == MedsItemType.SubstFake)
                {
                    if (info.HasSubstDescription)
                    {
                        menuDropButton2.Visible = false;
                        menuButton3.Visible = true;
                        hasSubstDesc = info.HasSubstDescription;
                    }
                    else
                    {
                        substContextMenuItems.Items.Clear();
                        if (info.SeeAlsoList != null)
                        {
                            foreach (MedsListItem medsListItem in info.SeeAlsoList)
                            {
                                KryptonContextMenuItem item = new KryptonContextMenuItem(medsListItem.Name, showSubstDescClicked);
                                item.Enabled = false;
                                if (manager.SubstHasDescription(medsListItem))
                                {
                                    item.Enabled = true;
                                    // One described substance is enough to enable the drop-down
                                    // button.
                                    hasSubstDesc = true;
                                }
                                substContextMenuItems.Items.Add(item);



                            }
                        }
                        menuButton3.Visible = false;
                        menuDropButton2.Visible = true;

                    }

                }
                else
                {
                    menuDropButton2.Visible = false;
                    menuButton3.Visible = true;
                    hasSubstDesc = info.HasSubstDescription;
                }
                // The single button and the drop-down share one enabled state; only one of them is
                // visible.
                menuButton3.Enabled = hasSubstDesc;
                menuDropButton2.Enabled = hasSubstDesc;
                // The preparation description needs a real item, so the empty item (id -1) and id
                // 0 leave it disabled.
                menuButton4.Enabled = info.ItemId > 0;
                menuDropButton1.Enabled = info.SeeAlsoList != null;
                // The see-also menu is rebuilt only when a list exists; otherwise the button is
                // disabled and its old entries stay.
                if (info.SeeAlsoList != null)
                {
                    seeAlsoContextMenuItems.Items.Clear();
                    foreach (MedsListItem medsListItem in info.SeeAlsoList)
                    {
                        seeAlsoContextMenuItems.Items.Add(new KryptonContextMenuItem(medsListItem.Name, menuClicked));
                    }
                }
            }
            finally
            {

                menuPanel1.ResumePaint();
                menuPanel1.Refresh();
            }
        }

        /// <summary>
        /// Maps the clicked see-also entry back to its list item by matching names, taking the
        /// first match, then loads its preparations and logs the click.
        /// </summary>
        private void menuClicked(object sender, EventArgs e)
        {
            KryptonContextMenuItem item = sender as KryptonContextMenuItem;
            MedsListItem medItem = null;
            foreach (MedsListItem seeAlsoItem in currentItem.SeeAlsoList)
            {
                if (seeAlsoItem.Name.Equals(item.Text))
                {
                    medItem = seeAlsoItem;
                    break;
                }
            }
            SetSubstSelection(medItem);
            StatsLoggerManager.AddSeeAlso(medItem.SubstId, medItem.Name);
        }

        /// <summary>
        /// Maps the clicked substance entry back to its list item by name, first match, and opens
        /// that substance's description.
        /// </summary>
        private void showSubstDescClicked(object sender, EventArgs e)
        {
            KryptonContextMenuItem item = sender as KryptonContextMenuItem;
            MedsListItem medItem = null;
            foreach (MedsListItem seeAlsoItem in currentItem.SeeAlsoList)
            {
                if (seeAlsoItem.Name.Equals(item.Text))
                {
                    medItem = seeAlsoItem;
                    break;
                }
            }
            ShowDescriptionForSubst(medItem);
        }

        /// <summary>
        /// Writes the caption above the grid for the active tab; a null item clears it.
        /// </summary>
        private void setItemsLabel(MedsListItem item)
        {
            if (item == null)
            {
                itemsLabel.Text = "";
                return;
            }
            switch (listType)
            {
                case MedsListType.FF:
                    itemsLabel.Text = "Preparaty firmy: " + item.Name.StripHtmlTags();
                    break;
                case MedsListType.GF:
                    itemsLabel.Text =
                        "Preparaty z grupy farmakologicznej: " +
                        item.Name.StripHtmlTags();
                    break;
                // NH and ATC share the same caption text.
                case MedsListType.NH:
                case MedsListType.ATC:
                    itemsLabel.Text = "Preparaty z grupy ATC: " + item.Name.StripHtmlTags();
                    break;
                case MedsListType.UNI:
                case MedsListType.NM:
                    // UNI and NM show the substance name of currentItem, not of the clicked entry,
                    // and an empty caption when its substance id is negative.
                    itemsLabel.Text = currentItem.SubstId >= 0 ? "Preparaty zawierające: " + currentItem.NameIn.StripHtmlTags() : "";
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Re-applies the colour schema from the profile whenever the global palette changes.
        /// </summary>
        private void kryptonManager_GlobalPaletteChanged(object sender, EventArgs e)
        {
            menuPanel1.SetColorSchema(ProfileSettings.GetInt("colorSchema"));
        }

        /// <summary>
        /// Toggles a tab from the "more" menu and keeps the saved bitmask in step by adding or
        /// removing the tab's bit; e.g. mask 6 with GF (16) checked becomes 22, and showing a tab
        /// also selects it.
        /// </summary>
        private void pageContext_Click(object sender, EventArgs e)
        {
            KryptonContextMenuItem item = (KryptonContextMenuItem)sender;
            KryptonPage page = (item.Tag) as KryptonPage;
            item.Checked = !item.Checked;
            if (page != null)
            {
                int visibleTabs = ProfileSettings.GetInt("medsTabsVisible");
                int pageBit = int.Parse((string)page.Tag);
                page.Visible = item.Checked;
                if (page.Visible)
                {
                    ProfileSettings.SaveSetting("medsTabsVisible", (visibleTabs + pageBit).ToString());
                    kryptonNavigator1.SelectedPage = page;
                }
                else
                {
                    ProfileSettings.SaveSetting("medsTabsVisible", (visibleTabs - pageBit).ToString());
                }
            }
        }

        /// <summary>
        /// The UNI tab is always visible and its menu entry cannot be unchecked. For other tabs, a
        /// page is shown when all of its Tag bits are set in visibleTabs.
        /// </summary>
        private void addPageMenuItem(KryptonPage page, int visibleTabs)
        {
            // Entries read as the tab's short text, a dash and its title.
            KryptonContextMenuItem item = new KryptonContextMenuItem(page.Text+" - "+page.TextTitle, pageContext_Click);
            if (page == uniTab)
            {
                item.Checked = true;
                item.Enabled = false;
            }
            else
            {
                int pageBit = int.Parse((string)page.Tag);
                // E.g. mask 22 is 2 + 4 + 16, so NH, NM and GF are shown, while ATC (8) and FF
                // (32) are hidden.
                if ((visibleTabs & pageBit) == pageBit)
                {
                    page.Visible = true;
                    item.Checked = true;
                }
                else
                {
                    page.Visible = false;
                    item.Checked = false;
                }
            }
            // The page is kept on the entry so pageContext_Click knows which tab to toggle.
            item.Tag = page;
            kryptonContextMenuItems1.Items.Add(item);

        }

        /// <summary>
        /// Re-reads the Latin-name setting, and applies a changed compact-menu setting unless in
        /// full screen, where the compact menu is forced on.
        /// </summary>
        private void profileSettingChanged_handler(object sender, ProfileSettingChangedEventArgs args)
        {
            if (args.Code == "latinNameVisible")
            {
                setLaNameSettings();
                return;
            }
            else if (args.Code.Equals("miniMenu") && !_isInFullScreen)
            {
                menuPanel1.BlockPaint();
                menuPanel1.SwitchState(ProfileSettings.GetBool("miniMenu"));
                menuPanel1.ResumePaint();
                menuPanel1.Refresh();
            }
        }

        private void MedsPanel_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On a tab change the active panel's type becomes listType and its list is filled; a list
        /// panel also re-raises its selection so the grid reloads for the new tab, while the tree
        /// panel does not.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (kryptonNavigator1.SelectedPage.Controls.Count > 0)
            {
                if (kryptonNavigator1.SelectedPage.Controls[0] is SearchListPanel)
                {
                    SearchListPanel listPanel = kryptonNavigator1.SelectedPage.Controls[0] as SearchListPanel;
                    listType = listPanel.Type;
                    listPanel.fillList();
                    listPanel.FireSelectionChanged();
                }
                else if (kryptonNavigator1.SelectedPage.Controls[0] is SearchTreePanel)
                {
                    SearchTreePanel treePanel = kryptonNavigator1.SelectedPage.Controls[0] as SearchTreePanel;
                    listType = treePanel.Type;
                    treePanel.fillList();
                }
            }
        }

        /// <summary>
        /// Works out which tab is active to log the typed search text with the right index type,
        /// then loads the grid for the chosen entry.
        /// </summary>
        private void searchListPanel_SelectionChanged(object sender, SearchListSelectionChangedArgs args)
        {

            string term = string.Empty;
            SearchType logType = SearchType.UNI;
            if (kryptonNavigator1.SelectedPage == nhTab)
            {
                term = searchListPanel2.TypedText;
                logType = SearchType.NH;
            }
            if (kryptonNavigator1.SelectedPage == atcTab)
            {
                term = searchTreePanel1.TypedText;
                logType = SearchType.ATC;
            }
            if (kryptonNavigator1.SelectedPage == uniTab)
            {
                term = searchListPanel1.TypedText;
                logType = SearchType.UNI;
            }
            if (kryptonNavigator1.SelectedPage == ffTab)
            {
                term = searchListPanel6.TypedText;
                logType = SearchType.FF;
            }
            if (kryptonNavigator1.SelectedPage == gfTab)
            {
                term = searchListPanel5.TypedText;
                logType = SearchType.GF;
            }
            if (kryptonNavigator1.SelectedPage == nmTab)
            {
                term = searchListPanel3.TypedText;
                logType = SearchType.NM;
            }


            // Preparation and other entries are logged with their name in the preparation slot;
            // everything else logs it in the substance slot.
            if (args.Item.Type == MedsItemType.Med || args.Item.Type == MedsItemType.OtherFake)
            {
                StatsLoggerManager.AddTreeNodeClickStat(term, logType, args.Item.Id, args.Item.SubstId, args.Item.Name, string.Empty);
            }
            else
            {
                StatsLoggerManager.AddTreeNodeClickStat(term, logType, args.Item.Id, args.Item.SubstId, string.Empty,
                    args.Item.Name);
            }


            loadDataToGrid(args);
        }

        /// <summary>
        /// Runs the selection logic on every click, even on the row already selected, so the
        /// details and event are refreshed.
        /// </summary>
        private void kryptonDataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            selectionChanged(true);
        }

        private void kryptonDataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            selectionChanged(false);
        }

        /// <summary>
        /// Notifies subscribers first, then updates the toolbar buttons for the same item.
        /// </summary>
        private void OnMedsItemSelectionChanged(SubstAndItemInfo item)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new MedsPanelItemSelectionChangedHandlerArgs(item));
            }
            setButtons(item);
        }

        /// <summary>
        /// Opens the description only when the grid has a current row.
        /// </summary>
        private void kryptonDataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (kryptonDataGridView1.CurrentRow != null && currentItem != null)
                ShowDescriptionForMed();
        }

        /// <summary>
        /// Saves the splitter position each time it moves; setValuesFromProperties restores it.
        /// </summary>
        private void kryptonSplitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            ProfileSettings.SaveSetting("medsSliderDistance", kryptonSplitContainer1.SplitterDistance.ToString());
        }

        private void menuButton4_Click(object sender, EventArgs e)
        {
            ShowDescriptionForMed();
        }

        private void seeAlsoMainBtn_Click(object sender, EventArgs e)
        {
            ShowDescriptionForSubst();
        }

        private void f_HandleCloseClickBrowser(object sender, EventArgs e)
        {
            closeFullScreen();
        }

        /// <summary>
        /// Reverses StartFullScreen: unhooks the form's close handler, restores the full menu
        /// unless compact mode is set in the profile, moves this control back to its old parent and
        /// closes the form. It must be called only while the parent is the full-screen form.
        /// </summary>
        private void closeFullScreen()
        {
            FullScreenForm form = Parent as FullScreenForm;
            form.HandleCloseClick -= this.f_HandleCloseClickBrowser;
            if (!ProfileSettings.GetBool("miniMenu"))
            {
                menuPanel1.BlockPaint();
                menuPanel1.SwitchState(false);
                menuPanel1.ResumePaint();
                menuPanel1.Refresh();
            }
            // The panel is re-parented before the form closes so it is not disposed along with the
            // form's controls.
            Parent = panelParent;
            form.Close();
            _isInFullScreen = false;
        }

        private void menuPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void menuButton1_Click(object sender, EventArgs e)
        {
            SwitchLeftPanel();
        }

        /// <summary>
        /// Toggles the left index area, saving the new state through ExpandPanel or CollapsePanel.
        /// </summary>
        public void SwitchLeftPanel()
        {
            if (IsPanelCollapsed)
            {
                ExpandPanel();
            }
            else
            {
                CollapsePanel();
            }
        }

        private void menuButton2_Click(object sender, EventArgs e)
        {
            StartFullScreen();
        }

        /// <summary>
        /// On a resize of the details area each value label's width limit is recomputed from the
        /// row width and its row height reset from the label; e.g. a row of 1031 pixels allows 901
        /// pixels of text.
        /// </summary>
        private void kryptonPanel7_Resize(object sender, EventArgs e)
        {
            lbName.MaximumSize = new Size(pnlSklad.Width - LABEL_WIDTH, 200);
            pnlPolska.Height = lbName.Height + LABEL_DIST;

            lbNameLa.MaximumSize = new Size(pnlSklad.Width - LABEL_WIDTH, 200);
            pnlLacinska.Height = lbNameLa.Height + LABEL_DIST;

            lbNameIn.MaximumSize = new Size(pnlSklad.Width - LABEL_WIDTH, 200);
            pnlAng.Height = lbNameIn.Height + LABEL_DIST;

            lbSynonims.MaximumSize = new Size(pnlSklad.Width - LABEL_WIDTH, 200);
            pnlSynonimy.Height = lbSynonims.Height + LABEL_DIST;

            lbContent.MaximumSize = new Size(pnlSklad.Width - LABEL_WIDTH, 200);
            pnlSklad.Height = lbContent.Height + LABEL_DIST;
        }

        #region IDisposable

        /// <summary>
        /// Runs the full dispose path and then forces a garbage collection.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.Collect();
        }

        /// <summary>
        /// When disposing, unhooks every handler this class attached, clears SelectionChanged
        /// subscribers and disposes the index panels, the grid and the designer components before
        /// the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (!disposed)
            {
                if (disposing)
                {
                    KryptonManager.GlobalPaletteChanged -= new EventHandler(kryptonManager_GlobalPaletteChanged);
                    Disposed -= MedsPanel_Disposed;
                    SelectionChanged = null;
                    kryptonDataGridView1.MouseDoubleClick -= kryptonDataGridView1_MouseDoubleClick;
                    kryptonDataGridView1.SelectionChanged -= kryptonDataGridView1_SelectionChanged;
                    kryptonDataGridView1.MouseClick -= kryptonDataGridView1_MouseClick;
                    kryptonSplitContainer1.SplitterMoved -= kryptonSplitContainer1_SplitterMoved;
                    EventDispatcher.UnSubscribeForMedsItemRequestedEvent(MedsItemRequested);
                    kryptonNavigator1.SelectedPageChanged -= tabControl1_SelectedIndexChanged;
                    EventDispatcher.UnSubscribeForProfileSettingHandler(profileSettingChanged_handler);
                    searchListPanel1.Dispose();
                    searchListPanel2.Dispose();
                    searchListPanel3.Dispose();
                    searchTreePanel1.Dispose();
                    searchListPanel5.Dispose();
                    searchListPanel6.Dispose();

                    kryptonDataGridView1.Dispose();

                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);
            }
        }

        #endregion
    }
}
