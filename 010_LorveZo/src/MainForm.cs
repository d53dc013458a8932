/*
 * Main application window for a set of pluggable modules. The constructor builds a navigator page
 * and a context-menu entry from each module configuration. Load subscribes to the shared
 * EventDispatcher and starts two background workers: one checks for updates, the other fetches
 * server messages and licence data. Shown finishes layout, starts the connectivity timer and
 * replays any argument message that arrived early. At run time, modules open as navigator pages,
 * or as a separate window for GabonetAssembly. _currentModule, _modulePage and _openedModulesStack
 * record which module has focus and which page comes back when one closes. Focus changes feed
 * seconds into usage statistics, and the online/offline state picks the start page and the polling
 * interval.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Toolkit;
using Books.Common;
using CommonModule.commonevents;
using LorveZo.Properties;
using Microsoft.Win32;
using PluginBase;
using renneMex.Icons;
using System.IO;
using System.Xml.Linq;
using System.Diagnostics;
using CommonModule;
using ErrorLogger;
using ArchiveData;
using PluginBase.commonevents;
using System.Collections.Generic;
using renneMex.Controls.Dialogs;
using PluginBase.SettingsProfile.Controls.ConfigurationControls;
using PluginBase.SettingsProfile;
using LorveZo.Activation;
using GabinetDAO.DataManagers.LicenseManagers;
using MPendium.Notifications;
using System.Net;
using System.Threading;
using System.Linq;
using SelteTix;
using AlneLin.String;

namespace LorveZo
{
    public partial class MainForm : OsDependantForm
    {
        /// <summary>
        /// Start of the span during which no module has focus. focusEntered sets it, and focusLost
        /// turns the time since then into seconds for the statistics. It stays null until initStats
        /// first sets it.
        /// </summary>
        private DateTime? _lastTimeFocused = null;

        private bool _blockSelectedTabChangedEvent;

        /// <summary>
        /// Palette manager handed in by the caller; setColorSchema switches its GlobalPaletteMode
        /// to apply a colour schema.
        /// </summary>
        private readonly KryptonManager _styleManager;

        /// <summary>
        /// "History" menu item created once in createMenus. loadBookmarksToMenuItem clears and
        /// refills its sub-items each time the application-button menu opens, so createMenus must
        /// have run first.
        /// </summary>
        private KryptonContextMenuItem _recentItem;

        /// <summary>
        /// Statistics manager obtained in initStats; FormClosed closes it when it was set.
        /// </summary>
        private StatsManager _stats = null;

        /// <summary>
        /// Maps a module configuration to its navigator page. createMenus fills it for modules
        /// shown in the main menu (other than GabonetAssembly), and showModule adds any module it
        /// shows. CloseModule and mainNavigator_SelectedPageChanged use it backwards, finding the
        /// module that owns a given page.
        /// </summary>
        private Dictionary<AssemblyConfiguration, KryptonPage> _modulePage = new Dictionary<AssemblyConfiguration, KryptonPage>();

        /// <summary>
        /// Module whose page has focus, or null while the menu page is selected. Only
        /// setCurrentModule assigns it, which keeps the LostFocus/EnterFocus and
        /// focusLost/focusEntered calls paired.
        /// </summary>
        private AssemblyConfiguration _currentModule = null;

        /// <summary>
        /// Becomes true once the first connectivity result has loaded the start page (online) or
        /// the cached or placeholder page (offline). After that, later results only switch the
        /// online flag and no longer reload the browser.
        /// </summary>
        private bool _stateOnlineSettted = false;

        /// <summary>
        /// Assumed online until the first failed probe says otherwise. It is passed to every
        /// MessagesDialog and decides whether a "startSpec" change reloads the start page.
        /// </summary>
        private bool _currentStateIsOnline = true;

        /// <summary>
        /// Stays false until updatesCheckWorker completes. FormClosing asks for confirmation and
        /// closes the Gabonet window only while it is true. The restart-for-update paths set it
        /// back to false so Application.Exit runs without the prompt.
        /// </summary>
        private bool _askWhenExit = false;

        /// <summary>
        /// Key bindings read from the profile, reread when the "shortcutKeys" setting changes, and
        /// matched in handleShortcut.
        /// </summary>
        private ShortCutKeys _shortcutKeys;

        /// <summary>
        /// Pages in the order they were last selected; the last entry is the most recent.
        /// mainNavigator_SelectedPageChanged moves the selected page to the end, so each page
        /// appears at most once. CloseModule removes the closing page and falls back to whatever is
        /// then last.
        /// </summary>
        private List<KryptonPage> _openedModulesStack = new List<KryptonPage>();

        /// <summary>
        /// Separate window of the Gabonet module, set by showModule when that module first loads
        /// and cleared only by CloseModule. A non-null value means the window is treated as open.
        /// </summary>
        private BookMainPanel _gabinetWindow = null;

        private KryptonPage _previousSelectedPage;

        /// <summary>
        /// Set when the form is first shown. Until then, argument messages are stored in
        /// _argsMessage instead of being dispatched.
        /// </summary>
        private bool _isShown = false;

        /// <summary>
        /// Marks that _argsMessage holds a message that arrived before Shown. Only one is kept: a
        /// later early message overwrites the earlier one.
        /// </summary>
        private bool _hasArgsMessage;

        private string _argsMessage;

        /// <summary>
        /// True once the browser has completed a non-blank document. webBrowser2_Navigating
        /// intercepts links only after that, and DocumentCompleted caches only the first such page.
        /// The "startSpec" handler clears it before reloading the start page.
        /// </summary>
        private bool _mainPageLoaded = false;

        /// <summary>
        /// Consecutive failed connectivity probes. It starts at 2, so the very first failure (2
        /// &gt; 1) marks the form offline at once. A success resets it to 0; the next failures then
        /// see 0 and 1 and only increment, so the third one in a row is the first to go offline.
        /// </summary>
        private int _offlineCounter = 2;

        /// <summary>
        /// XML file under the common application data folder listing licence ids whose expiry popup
        /// the user chose to hide. NotifRoot reads it; HideNotification adds to it and
        /// RemoveNotification deletes from it.
        /// </summary>
        private string NotifSettingsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "empendium\\start\\licNotSet.xml");

        /// <summary>
        /// Wires up two dispatcher events that can fire during start-up, then creates the controls,
        /// builds the module pages and menus, and applies profile settings. Painting of the top
        /// panel and the wait cursor stay in place until MainForm_Shown undoes them.
        /// </summary>
        public MainForm(KryptonManager styleManager)
        {
            // Static event subscription; unSubscribeEvents removes it, but only on the FormClosing
            // path taken when _askWhenExit is true.
            EditErrorsControl.OnSendErrorSugestionClicked += new EditErrorsControl.SendErrorSugestionClicked(EditErrorsControl_OnSendErrorSugestionClicked);
            _styleManager = styleManager;

            // Subscribed before InitializeComponent so that arguments sent during start-up are
            // caught. If they arrive before Shown, the handler queues them in _argsMessage.
            EventDispatcher.ApplicationArgsSent += new ApplicationArgsHandler(EventDispatcher_ApplicationArgsSent);
            EventDispatcher.OnActualisationRequired += new EventDispatcher.GabonetEventHandler(EventDispatcher_OnActualisationRequired);
            
            InitializeComponent();

            // Held until MainForm_Shown has repositioned the button and search box for high DPI,
            // then resumed there.
            CommonTools.BlockPaint(kryptonPanel2);
            Cursor.Current = Cursors.WaitCursor;
            // Horizontal DPI of this form's graphics, stored in the shared session settings.
            // MainForm_Shown compares it with 100 to choose the high-DPI layout.
            CommonSessionSettings.CurrentDPI = (int)this.CreateGraphics().DpiX;
            subscribeForTabbedThumbnail(menuPage);
            this.Shown += new EventHandler(MainForm_Shown);

            // Marquee text from the message resources. The status strip stays hidden unless this
            // is non-empty (see MainForm_Shown).
            marqueeLabel.MpText = ResourceManager.GetRidingMsgs();
            toolStripDropDownButton1.Image = MPIcons.PauseHS;
            pictureBox1.BackgroundImage = MPIcons.empendium_logo;

            // Page names come from AssemblyName. The click and show-request handlers later look
            // pages up in mainNavigator.Pages by that same name.
            createMenus(AssemblySettings.AssemblyConfigs);

            setInitialSettings();
        }

        /// <summary>
        /// The handler may run off the UI thread, and the actualisation shows dialogs. BeginInvoke
        /// queues the work on the UI thread, and the credentials go to the overload that hands them
        /// to the dialog.
        /// </summary>
        private void EventDispatcher_OnActualisationRequired(object sender, EventArgs e, string login, string password, string server)
        {
            BeginInvoke(new MethodInvoker(() => { this.startActualisation(login, password, server); }));
        }

        /// <summary>
        /// Opens the error-report dialog and disposes it once closed. sendErrorSuggestionBtn_Click
        /// does the same from the form's own button.
        /// </summary>
        void EditErrorsControl_OnSendErrorSugestionClicked()
        {
            using (SendErrorSugestion dialog = new SendErrorSugestion())
            {
                dialog.ShowReportDialog();
            }
        }

        /// <summary>
        /// First display of the form. It marks the form shown, subscribes to power events, applies
        /// the high-DPI layout and resumes the painting held since the constructor. It then focuses
        /// search, restores the cursor, starts connectivity polling and handles any queued start-up
        /// message.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            _isShown = true;
            // Unsubscribed again in MainRibbonForm_FormClosed.
            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(OnPowerModeChanged);
            if (!string.IsNullOrEmpty(marqueeLabel.MpText))
            {
                statusStrip.Visible = true;
            }

            // Above 100 DPI, the panel images are centred and the button and search box are
            // re-anchored to the panel's right edge. For example, with panel width 800, button
            // width 100 and box width 200: button Left = 800 − 120 = 680, box Left = 800 − 330 =
            // 470. The box then ends at 670, leaving 10 pixels before the button.
            if (CommonSessionSettings.CurrentDPI > 100)
            {
                kryptonPanel1.StateCommon.ImageStyle = PaletteImageStyle.CenterMiddle;
                kryptonPanel3.StateCommon.ImageStyle = PaletteImageStyle.CenterMiddle;
                kryptonButton1.Left = kryptonPanel2.Width - (kryptonButton1.Width + 20);
                mainSearchBox.Left = kryptonPanel2.Width - (30 + kryptonButton1.Width + mainSearchBox.Width);
            }

            CommonTools.ResumePaint(kryptonPanel2);
            kryptonPanel2.Refresh();

            mainSearchBox.Focus();
            Cursor.Current = Cursors.Default;
            // The first probe waits for the timer's initial interval;
            // checkIfOnline_RunWorkerCompleted sets later intervals.
            checkIfOnlineTimer.Start();

            if (this._hasArgsMessage)
            {
                // The first character of the queued message is dropped, and the rest is compared
                // case-insensitively with each module's AssemblyName. For "#abc", the text "abc"
                // must equal a lowercased name.
                var modules = AssemblySettings.AssemblyConfigs.Where(a =>
                {
                    return a.AssemblyName.ToLower() == this._argsMessage.ToLower().Substring(1);
                });
                // A matching module is opened through the show-module event. With no match, the
                // whole message, first character included, goes out as an internal item request.
                if (modules.Count() > 0)
                {
                    EventDispatcher.FireShowModuleRequestEvent(this, new ShowModuleRequestArgs(modules.First()));
                }
                else
                {
                    EventDispatcher.FireInternaItemRequestedEvent(null, new InternaItemRequestedArgs(this._argsMessage));
                }
            }
        }
        [DllImport("User32.dll")]
        static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        /// <summary>
        /// PreserveSig = false makes a failing HRESULT throw and turns the native out-parameter
        /// into the bool return value.
        /// </summary>
        [DllImport("dwmapi.dll", PreserveSig = false)]
        public static extern bool DwmIsCompositionEnabled();

        /// <summary>
        /// Extends the window frame into the client area by the given margins; returns the native
        /// HRESULT.
        /// </summary>
        [DllImport("DwmApi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hwnd, ref MARGINS pMarInset);

        /// <summary>
        /// Sequential layout of four ints in the order the native MARGINS structure expects; passed
        /// by reference to DwmExtendFrameIntoClientArea.
        /// </summary>
        public struct MARGINS
        {
            public int cxLeftWidth;      // width of left border that retains its size
            public int cxRightWidth;     // width of right border that retains its size
            public int cyTopHeight;      // height of top border that retains its size
            public int cybottomHeight;   // height of bottom border that retains its size
        }

        /// <summary>
        /// Called from MainForm_Load only when the "glassForm" profile flag is set. With desktop
        /// composition on, the frame is extended 35 pixels at the top and 1 pixel on the other
        /// sides. The navigator panel stops drawing its background and the form's back colour
        /// becomes black, which DWM shows as glass. Without composition, panel drawing stays on.
        /// </summary>
        private void glassform()
        {
            MARGINS marg;
            marg = new MARGINS();
            marg.cxLeftWidth = 1;
            marg.cxRightWidth = 1;
            marg.cyTopHeight = 35;
            marg.cybottomHeight = 1;

            // Extend the Glass Frame
            if (DwmIsCompositionEnabled())
            {
                IntPtr hWnd = this.Handle;
                mainNavigator.StateCommon.Panel.Draw = InheritBool.False;
                this.BackColor = System.Drawing.Color.Black;
                DwmExtendFrameIntoClientArea(hWnd, ref marg);
            }
            else
            {
                mainNavigator.StateCommon.Panel.Draw = InheritBool.True;
            }
        }

        /// <summary>
        /// Applies stored profile values at construction: sponsor button, colour schema, menu-size
        /// glyph, shortcut keys, marquee passes and error reporting. It also registers
        /// startActualisation as the static delegate AssemblyConfiguration exposes to modules.
        /// </summary>
        private void setInitialSettings()
        {
            // The sponsor button shows the sponsor's name when one exists and is hidden otherwise.
            if (ResourceManager.HasSponsorName)
            {
                toolStripDropDownButton3.Text = ResourceManager.GetSponsorName();
            }
            else
            {
                toolStripDropDownButton3.Visible = false;
            }

            // setColorSchema may rewrite the stored value to 4 for schemas 1, 2, 3 and 5.
            setColorSchema(ProfileSettings.GetInt("colorSchema"));

            if (ProfileSettings.GetBool("miniMenu"))
            {
                minimizeMenuBtnSpec.TypeRestricted = PaletteNavButtonSpecStyle.RibbonMinimize;
            }
            else
            {
                minimizeMenuBtnSpec.TypeRestricted = PaletteNavButtonSpecStyle.RibbonExpand;
            }

            _shortcutKeys = ProfileSettings.GetKeys("shortcutKeys");
            marqueeLabel.MaxFullPasses = ProfileSettings.GetInt("marqueeMaxPasses");
            
            SelteTix.SelteTix.ReportErrors = ProfileSettings.GetBool("reportErrors");
            // Modules can start the parameterless actualisation flow through this static delegate
            // without holding a reference to the form.
            PluginBase.AssemblyConfiguration.StartActualisation = new AssemblyConfiguration.StartActualisationD(startActualisation);
        }

        /// <summary>
        /// Second start-up stage. It subscribes the form to the shared dispatcher events, fills
        /// error-logger context, seeds search autocomplete and shows a loading page in the browser.
        /// It then starts focus timing and both background workers, and applies the glass frame
        /// when enabled.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            EventDispatcher.SubscribeForContextChangedEvent(new RibbonContextChangedHandler(gabinetModule_RibbonContextChanged));
            EventDispatcher.SubscribeForShowModuleRequestEvent(new ShowModuleRequestHandler(showModuleRequest_handle));
            EventDispatcher.SubscribeForProfileSettingHandler(new ProfileSettingChangedHandler(profileSettingHasChanged_handler));
            EventDispatcher.SubscribeForApplicationExceptionOccured(new ApplicationExceptionOccuredHandler(EventDispatcher_ApplicationExceptionOccured));
            EventDispatcher.SubscribeForSearchHistoryChangedEvent(new SearchHistoryListChangedHandler(searchHistoryChanged_handle));
            EventDispatcher.SubscribeForCloseModuleRequestEvent(new CloseModuleRequestHandler(closeModuleRequest_handle));
            EventDispatcher.SubscribeForShortcutKeyDownHandler(new ShortcutKeyDownHandler(shortcutKeyDown_handler));
            EventDispatcher.SubscribeForActivationRequested(new EventHandler(activationRequested_handler));
            EventDispatcher.SubscribeForActualisationRequested(new EventHandler(actualisationRequested_handler));
            EventDispatcher.SubscribeForMessagesRefreshRequested(new EventHandler(messagesRefresh_handler));
            EventDispatcher.SubscribeForNotificationRequested(new NotificationRequestHandler(notificationRequest_handler));

            menuPage.Tag = this;
            
            // Both helpers catch their own exceptions and return an empty element, so the logger
            // always gets an element.
            ErrorLogger.InformationsSet.AssembliesList = this.getLoadedAssembliesList();
            ErrorLogger.InformationsSet.GuidElement = getGuidElement();
            AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();
            stringCollection.AddRange(SearchSettings.HistoryList.ToArray());
            mainSearchBox.AutoCompleteCustomSource = stringCollection;
            // Placeholder shown until the first connectivity result navigates the browser (see
            // setOnlineState).
            webBrowser2.DocumentText = Resources.infoloading;
            initStats();
            // Completion of this worker enables the exit confirmation; the second worker fetches
            // server messages and licence data.
            updatesCheckWorker.RunWorkerAsync();
            getUpdatesInfoWorker.RunWorkerAsync();

            setTooltipsDelay();


            if (ProfileSettings.GetBool("glassForm"))
            {
                glassform();
            }
        }

        /// <summary>
        /// Notifications can be raised from getUpdatesInfoWorker_DoWork on a worker thread, so the
        /// popup is built and shown on the UI thread through BeginInvoke.
        /// </summary>
        private void notificationRequest_handler(NotificationPopupEventArgs args)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                var notification = new NotificationPopup(args);
                notification.ShowPopup(this);
            }));
        }

        /// <summary>
        /// The event can come from any thread, so the parameterless actualisation flow is queued on
        /// the UI thread.
        /// </summary>
        private void actualisationRequested_handler(object sender, EventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(this.startActualisation));
        }

        /// <summary>
        /// The check for new messages runs on the calling thread. Only when messages exist are the
        /// marquee refresh and the modal messages dialog queued on the UI thread.
        /// </summary>
        private void messagesRefresh_handler(object sender, EventArgs e)
        {
            if (ResourceManager.HasNewMessages)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    marqueeLabel.RefreshText(ResourceManager.GetRidingMsgs());
                    using (MessagesDialog dialog = new MessagesDialog(true, this._currentStateIsOnline))
                    {
                        dialog.ShowDialog();
                    }
                }));
            }
        }

        /// <summary>
        /// Activation is offered only when the update check reports the installed version as
        /// current. An out-of-date version first offers a restart through Update.exe, and a failed
        /// check only shows an error. startActivationFromButton runs the same switch.
        /// </summary>
        private void activationRequested_handler(object sender, EventArgs e)
        {
            UpdateManager.CheckUpdateResult result = UpdateManager.CheckUpdatesNow(true, true);
            switch (result)
            {
                case UpdateManager.CheckUpdateResult.ErrorDuringChecking:
                    MpMessageBox.ShowError("Błąd podczas sprawdzania dostępnych aktualizacji. Sprawdź swoje połączenie internetowe i spróbuj ponownie.");
                    break;
                case UpdateManager.CheckUpdateResult.CurrentVersion:
                    using (ActivationForm dialog = new ActivationForm())
                    {
                        dialog.ShowDialog();
                    }
                    break;
                case UpdateManager.CheckUpdateResult.OutOfDateVersion:
                    DialogResult dRes = MpMessageBox.Show("Aby dokończyć proces aktualizacji, należy ponownie uruchomić aplikację. Czy chcesz to zrobić teraz?", "eMPendium", MessageBoxButtons.YesNo);
                    if (dRes == DialogResult.Yes)
                    {
                        // Cleared so that FormClosing, triggered by Application.Exit, neither asks
                        // for confirmation nor waits on the Gabonet window.
                        this._askWhenExit = false;
                        Process updateProcess = new Process();
                        FileInfo mpendiumFile = new FileInfo(Application.ExecutablePath);
                        // Update.exe is expected next to the running executable.
                        updateProcess.StartInfo.FileName = Path.Combine(mpendiumFile.DirectoryName, "Update.exe");
                        updateProcess.Start();
                        Application.Exit();
                    }
                    break;
                default:
                    break;
            }
        }

        private bool checkForSegoeUI()
        {
            foreach (FontFamily f in FontFamily.Families)
            {
                if (f.Name == "Segoe UI") return true;
            }
            return false;
        }

        private void setMinimalizedMenu(bool minimizedMode)
        {
        }

        /// <summary>
        /// Gets the statistics manager and starts timing the main window as focused, since no
        /// module is current at start-up.
        /// </summary>
        private void initStats()
        {
            this._stats = StatsManager.GetStatsManager();
            this.focusEntered();
        }

        /// <summary>
        /// Builds the module UI from the configurations. A heading shows the product version, and
        /// the four main buttons are tagged with fixed configurations; a null tag marks a module
        /// that is not available. Book modules are registered with the books configuration instead
        /// of getting their own entries. Every other module gets a context-menu item, and a
        /// navigator page too when it is shown in the main menu and is not GabonetAssembly, which
        /// opens in its own window.
        /// </summary>
        private void createMenus(List<AssemblyConfiguration> assemblyConfigs)
        {
            KryptonContextMenuHeading kryptonContextMenuHeading = new KryptonContextMenuHeading("Wersja: " + Application.ProductVersion);
            modulesContextMenuItems.Items.Add(kryptonContextMenuHeading);

            // mainButton_Click treats a null tag as a module that is not installed and shows an
            // information box instead of opening it.
            booksBtn.Tag = AssemblySettings.BooksAssembly;
            prenButton.Tag = AssemblySettings.StartAssembly;
            medsButton.Tag = AssemblySettings.MedsAssembly;
            gabinetButton.Tag = AssemblySettings.GabonetAssembly;

            foreach (AssemblyConfiguration assembly in assemblyConfigs)
            {
                // The cast requires BooksAssembly to be a BooksModuleConfiguration; book modules
                // never get their own page or menu item.
                if (assembly.IsBookModule)
                {
                    ((BooksModuleConfiguration)AssemblySettings.BooksAssembly).AddBook(assembly);
                }
                else
                {
                    KryptonContextMenuItem appItem = new KryptonContextMenuItem(assembly.AssemblyName, new EventHandler(bookMenuItem_click));
                    appItem.Image = assembly.LargeIcon;
                    appItem.Tag = assembly;

                    // The page title is AssemblyName, the key later used in mainNavigator.Pages
                    // lookups.
                    if (assembly.showInMainMenu && assembly != AssemblySettings.GabonetAssembly)
                    {
                        KryptonPage page = new KryptonPage(assembly.AssemblyName);
                        page.ImageSmall = assembly.SmallIcon;
                        mainNavigator.Pages.Add(page);
                        // Guards against two configurations that compare equal; the first one's
                        // page stays mapped.
                        if (!_modulePage.ContainsKey(assembly))
                        {
                            _modulePage.Add(assembly, page);
                        }
                    }

                    // The menu item for GabonetAssembly is still added, although it gets no page.
                    if (assembly.showInMainMenu)
                    {
                        modulesContextMenuItems.Items.Add(appItem);
                    }
                }                
            }

            // Sub-items are filled on demand by loadBookmarksToMenuItem; clicking the item itself
            // opens the full history.
            this._recentItem = new KryptonContextMenuItem("Historia");
            _recentItem.Image = Resources.History;
            _recentItem.SplitSubMenu = true;
            _recentItem.Click += new EventHandler(recent_click);
            _bookmarksItem.Click += new EventHandler(archive_click);
        }

        private void startAnimation()
        {
        }

        /// <summary>
        /// Closes a module; a null argument means the current one. Modules that are not loaded are
        /// skipped. For GabonetAssembly, only its window reference is dropped and the module is
        /// destroyed if that window was created. For other modules, the panel is detached from the
        /// page and the page leaves the stack. Selection then moves to the most recently used
        /// remaining page or the menu page, and the current module changes before DestroyModule
        /// runs, so LostFocus reaches the closing module first. Painting is blocked throughout and
        /// resumed in finally; on an exception the error is logged and the menu page is shown.
        /// </summary>
        private void CloseModule(AssemblyConfiguration module)
        {
            try
            {
                CommonTools.BlockPaint(mainNavigator);

                // Jezeli nie ma argumentu, to zamienia
                // na aktualnie ustawiony.
                if (module == null && _currentModule != null)
                {
                    module = _currentModule;
                }

                if (module != null)
                {
                    // An early return still runs the finally block, so painting is resumed.
                    if (!module.isLoaded) return;

                    if (module == AssemblySettings.GabonetAssembly)
                    {
                        // Jezeli modul nie zostal inicjalizowany
                        // nie trzeba go zamykac.
                        if (_gabinetWindow != null)
                        {
                            module.DestroyModule();
                        }
                        _gabinetWindow = null;
                    }
                    else
                    {
                        BookMainPanel mainWindow = module.GetMainModule();
                        if (mainWindow != null)
                        {
                            if (_modulePage.ContainsKey(module))
                            {
                                _openedModulesStack.Remove(_modulePage[module]);
                            }

                            // Removing the module's panel from its page leaves the page empty.
                            // showModule adds a panel again only to an empty page.
                            _modulePage[module].Controls.Clear();
                        }
                        KryptonPage page = null;
                        AssemblyConfiguration newModule = null;
                        // The menu page is chosen when no page remains in the stack, when the most
                        // recent one is the menu page, or when the menu page is already selected.
                        // Example: stack [A, B] while closing B leaves [A], so A is selected and
                        // A's module becomes current.
                        if (_openedModulesStack.Count == 0 || _openedModulesStack[_openedModulesStack.Count - 1] == this.menuPage || mainNavigator.SelectedPage == menuPage)
                        {
                            if (mainNavigator.SelectedPage != menuPage)
                            {
                                mainNavigator.SelectedPage = menuPage;
                            }
                        }
                        else
                        {
                            page = _openedModulesStack[_openedModulesStack.Count - 1];

                            if (page == null)
                            {
                                page = menuPage;
                            }
                            mainNavigator.SelectedPage = page;
                            // Finds the module that owns the page by scanning the page map; a page
                            // not in the map leaves newModule null.
                            foreach (KeyValuePair<AssemblyConfiguration, KryptonPage> pair in _modulePage)
                            {
                                if (pair.Value == page)
                                {
                                    newModule = pair.Key;
                                    break;
                                }
                            }
                        }

                        // A null newModule makes the main window current again, which restarts its
                        // focus span.
                        setCurrentModule(newModule);

                        if (module != null)
                        {
                            module.DestroyModule();
                        }

                        // Forces a garbage collection right after the module's resources are
                        // released.
                        GC.Collect();
                    }
                }

            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in MainForm.CloseModule()");
                this.showModule(menuPage, null);
            }
            finally
            {
                CommonTools.ResumePaint(mainNavigator);
                mainNavigator.Refresh();
            }
        }

        /// <summary>
        /// Switches focus timing from the old owner to the new one. The outgoing module gets
        /// LostFocus, or, when none was current, the main window's span is closed with focusLost.
        /// The incoming module gets EnterFocus, or the main window's span restarts when null.
        /// Example: menu → A records the menu seconds and calls A.EnterFocus; A → null calls
        /// A.LostFocus and focusEntered. Same-module calls do nothing.
        /// </summary>
        private void setCurrentModule(AssemblyConfiguration module)
        {
            if (this._currentModule == module) return;

            if (this._currentModule != null)
            {
                _currentModule.LostFocus();
            }
            else
            {
                this.focusLost();
            }

            this._currentModule = module;

            if (this._currentModule == null)
            {
                this.focusEntered();
                return;
            }

            module.EnterFocus();
        }

        /// <summary>
        /// Adds the whole seconds since the last focusEntered to the statistics under a fixed key,
        /// only for spans over one second. Example: 2.7 s gives TotalSeconds 2.7 &gt; 1, so 2 is
        /// recorded; 0.8 s records nothing. _lastTimeFocused is not cleared, and the next
        /// focusEntered overwrites it.
        /// </summary>
        private void focusLost()
        {
            if (this._lastTimeFocused.HasValue)
            {
                TimeSpan ts = DateTime.Now - this._lastTimeFocused.Value;
                if (ts.TotalSeconds > 1)
                {
                    StatsManager.GetStatsManager().Stats.AddModuleSpan("eMPendium", (int)ts.TotalSeconds);
                }
            }
        }

        private void focusEntered()
        {
            this._lastTimeFocused = DateTime.Now;
        }

        private void subscribeForTabbedThumbnail(KryptonPage page)
        {
        }

        /// <summary>
        /// Shows a module, or only selects a page when module is null, resuming the painting
        /// blocked by mainNavigator_Selecting or CloseModule. An unloaded module is loaded through
        /// GetMainModule. For GabonetAssembly, its window is kept and the method returns without
        /// selecting a page. For other modules, the panel is placed on the page once. A loaded
        /// GabonetAssembly only has its window restored and raised. Any other module is then mapped
        /// to the page, selected and made current.
        /// </summary>
        private void showModule(KryptonPage page, AssemblyConfiguration module)
        {
            if (module == null)
            {
                mainNavigator.SelectedPage = page;
                CommonTools.ResumePaint(mainNavigator);
                mainNavigator.Refresh();
                return;
            }

            BookMainPanel mainWindow;
            if (!module.isLoaded)
            {
                Cursor.Current = Cursors.WaitCursor;
                // GetMainModule is what loads the module here; a null result leaves the page
                // untouched and skips the rest of the method.
                mainWindow = module.GetMainModule();
                if (mainWindow != null)
                {
                    if (module == AssemblySettings.GabonetAssembly)
                    {
                        this._gabinetWindow = mainWindow;
                        EventDispatcher.RaiseSearchPatientsFocus();
                        // GabonetAssembly lives in its own window, so neither the selected page
                        // nor the current module changes.
                        return;
                    }
                    else
                    {
                        // The panel goes onto the page only when the page is empty; CloseModule
                        // clears it, so a reopened module's panel is added again. The page Tag
                        // holds the panel.
                        if (page.Controls.Count == 0)
                        {
                            BookMainControl control = mainWindow.GetMainPanel();
                            page.Controls.Add(control);
                            page.Tag = control;
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            else
            {
                mainWindow = module.GetMainModule();

                // For an already loaded GabonetAssembly, a minimised window is maximised and
                // raised, and patient search gets focus; nothing happens when its window reference
                // is null.
                if (module == AssemblySettings.GabonetAssembly)
                {
                    if (_gabinetWindow != null)
                    {
                        if (_gabinetWindow.WindowState == FormWindowState.Minimized)
                        {
                            _gabinetWindow.WindowState = FormWindowState.Maximized;
                        }

                        _gabinetWindow.BringToFront();
                        EventDispatcher.RaiseSearchPatientsFocus();
                    }
                    return;
                }
            }

            if (mainWindow != null)
            {
                // Pages opened from outside createMenus (for example, modules not shown in the
                // main menu) are registered here so that later reverse lookups find them.
                if (!_modulePage.ContainsKey(module))
                {
                    _modulePage.Add(module, page);
                }

                if (mainNavigator.SelectedPage != page)
                {
                    mainNavigator.SelectedPage = page;
                }

                setCurrentModule(module);

                // While the Gabonet window is open, the main form is restored from minimised and
                // brought in front of it when another module is shown.
                if (this._gabinetWindow != null)
                {
                    if (this.WindowState == FormWindowState.Minimized)
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }

                    BringToFront();
                }
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            // The button spec's Tag holds the configuration of the module to close.
            AssemblyConfiguration module = (AssemblyConfiguration)((ButtonSpecAny)sender).Tag;
            CloseModule(module);
        }

        private void setTabs(KryptonRibbonTab[] tabArray, KryptonPage page, AssemblyConfiguration module)
        {
        }

        /// <summary>
        /// A new autocomplete collection is built from the whole history list on each change and
        /// replaces the previous one.
        /// </summary>
        private void searchHistoryChanged_handle(object sender, EventArgs args)
        {
            AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();
            stringCollection.AddRange(SearchSettings.HistoryList.ToArray());
            mainSearchBox.AutoCompleteCustomSource = stringCollection;
        }

        /// <summary>
        /// Wraps the profile store's Guid in a "GUID" element for the error logger; any exception
        /// yields an empty "GUID" element instead.
        /// </summary>
        private XElement getGuidElement()
        {
            try
            {
                return new XElement("GUID", ProfilesStore.GetProfilesStore().Guid);
            }
            catch (Exception)
            { }

            return new XElement("GUID");
        }

        /// <summary>
        /// Builds a "LoadedAssemblies" element with one "Assembly" entry for the main program and
        /// one for each configuration that is not the books module. Each entry carries a Version
        /// attribute, and a configuration entry's text is the configuration's string form. Any
        /// exception discards the partial list and returns an empty root.
        /// </summary>
        private XElement getLoadedAssembliesList()
        {
            XElement xAssemblies = null;
            try
            {
                xAssemblies = new XElement("LoadedAssemblies");
                XElement xMPendium = new XElement("Assembly", "eMPendium");
                xMPendium.Add(new XAttribute("Version", UpdateManager.CurrentVersion));
                xAssemblies.Add(xMPendium);

                foreach (AssemblyConfiguration configuration in AssemblySettings.AssemblyConfigs)
                {
                    if (configuration.GetModuleId != BooksModuleConfiguration.MODULE_ID)
                    {
                        XElement xConfiguration = new XElement("Assembly", configuration);
                        xConfiguration.Add(new XAttribute("Version", configuration.VersionText));
                        xAssemblies.Add(xConfiguration);
                    }
                }
            }
            catch (Exception)
            {
                return new XElement("LoadedAssemblies");
            }
            return xAssemblies;
        }

        /// <summary>
        /// Runs on the UI thread through a synchronous Invoke once the form's handle exists. It
        /// finds the first configuration whose assembly simple name equals the exception's Source,
        /// reports the error and closes that module. When no configuration matches, nothing is
        /// shown. If handling the error fails in turn, it is logged and the main form closes.
        /// </summary>
        private void EventDispatcher_ApplicationExceptionOccured(object sender, ApplicationExceptionEventArgs args)
        {
            try
            {
                if (this.Created)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            foreach (AssemblyConfiguration config in AssemblySettings.AssemblyConfigs)
                            {
                                // Matches on the assembly's simple name, not on AssemblyName, so
                                // the comparison is with the name of the assembly that defines the
                                // configuration type.
                                string configName = config.GetType().Assembly.GetName().Name;
                                if (configName == args.Source.Source)
                                {
                                    MpMessageBox.ShowError("Wystąpił błąd w module " + config.AssemblyName,
                                    "Moduł zostanie zamknięty. Jeżeli błąd często\nsię powtarza skantaktuj się z działem pomocy.", args.Source, true);
                                    this.CloseModule(config);
                                    break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SelteTix.SelteTix.LogError(ex, "Error in MainForm.EventDispatcher_ApplicationExceptionOccured()");
                            MpMessageBox.ShowError("Błąd programu. Aplikacja zostanie zamknięta.");
                            this.Close();
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in MainForm.EventDispatcher_ApplicationExceptionOccured()");
                MpMessageBox.ShowError("Błąd programu. Aplikacja zostanie zamknięta.");
                this.Close();
            }
        }

        /// <summary>
        /// Routes an argument message from outside. With UseInvoke, the message runs synchronously
        /// on the UI thread. Messages starting with "mpinterna" have commas turned into percent
        /// signs and are dispatched only once the form is shown; earlier ones are dropped. Other
        /// messages are matched to a module by name without their first character and are ignored
        /// when nothing matches. Without UseInvoke, the message is dispatched directly once shown,
        /// or else queued for MainForm_Shown.
        /// </summary>
        private void EventDispatcher_ApplicationArgsSent(object sender, ApplicationArgsEventArgs args)
        {
            if (args.UseInvoke)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    if (args.Message.StartsWith("mpinterna"))
                    {
                        if (this._isShown)
                        {
                            // Example: "mpinterna:a,b" goes out as "mpinterna:a%b".
                            EventDispatcher.FireInternaItemRequestedEvent(null, new InternaItemRequestedArgs(args.Message.Replace(",", "%")));
                        }
                    }
                    else
                    {
                        var modules = AssemblySettings.AssemblyConfigs.Where(a =>
                        {
                            return a.AssemblyName.ToLower() == args.Message.ToLower().Substring(1);
                        });
                        if (modules.Count() > 0)
                        {
                            EventDispatcher.FireShowModuleRequestEvent(this, new ShowModuleRequestArgs(modules.First()));
                        }
                    }
                }));
            }
            else
            {
                if (this._isShown)
                {
                    EventDispatcher.FireInternaItemRequestedEvent(null, new InternaItemRequestedArgs(args.Message));
                }
                else
                {
                    this._hasArgsMessage = true;
                    this._argsMessage = args.Message;
                }
            }
        }

        /// <summary>
        /// Reacts to a profile setting change by its code; codes not listed are ignored. A
        /// "colorSchema" value that does not parse is ignored, and a "startSpec" change reloads the
        /// start page only while online.
        /// </summary>
        private void profileSettingHasChanged_handler(object sender, ProfileSettingChangedEventArgs args)
        {
            if (args.Code == "colorSchema")
            {
                try
                {
                    // Int32.Parse throws on a non-numeric value; the empty catch leaves the
                    // current schema in place.
                    setColorSchema(Int32.Parse(args.Value));
                }
                catch (Exception)
                {
                }
            }
            else if (args.Code == "tooltipDelay")
            {
                setTooltipsDelay();
            }
            else if (args.Code == "shortcutKeys")
            {
                this._shortcutKeys = ProfileSettings.GetKeys("shortcutKeys");
            }
            else if (args.Code == "marqueeMaxPasses")
            {
                marqueeLabel.MaxFullPasses = ProfileSettings.GetInt("marqueeMaxPasses");
            }
            else if (args.Code == "reportErrors")
            {
                SelteTix.SelteTix.ReportErrors = ProfileSettings.GetBool("reportErrors");
            }
            else if (args.Code == "startSpec" && this._currentStateIsOnline)
            {
                // Clearing the flag lets webBrowser2_Navigating pass the start-page navigation
                // through untouched, and lets DocumentCompleted cache the new page as the offline
                // copy.
                this._mainPageLoaded = false;
                int startSpec = ProfileSettings.GetInt("startSpec");
                // The sponsor id is added to the query unless there is no sponsor or its id is
                // "0"; setOnlineState builds the same URL.
                if (ResourceManager.HasSponsorName && ResourceManager.GetSponsorId() != "0")
                {
                    webBrowser2.Navigate("http://www.publisher.example/artykuly/basic/default/index.php?spec_idx=" + startSpec + "&top=8&sponsor_id=" + ResourceManager.GetSponsorId());
                }
                else
                {
                    webBrowser2.Navigate("http://www.publisher.example/artykuly/basic/default/index.php?spec_idx=" + startSpec + "&top=8");
                }
            }
        }

        /// <summary>
        /// Sets a fixed 150 ms show interval on the search box tooltips; the "tooltipDelay" handler
        /// calls this again with the same value.
        /// </summary>
        private void setTooltipsDelay()
        {
            mainSearchBox.ToolTipManager.ShowInterval = 150;
        }

        /// <summary>
        /// Schemas 1 to 5 apply the blue palette with the first image pair, and 6 applies the
        /// silver palette with the second pair. Schemas 1, 2, 3 and 5 rewrite the stored value to
        /// 4, so the next start reads 4 and saves nothing. Any other value changes nothing.
        /// </summary>
        private void setColorSchema(int value)
        {
            switch (value)
            {
                case 1:
                    ProfileSettings.SaveSetting("colorSchema", (4).ToString());
                    this._styleManager.GlobalPaletteMode = PaletteModeManager.Office2010Blue;
                    kryptonPanel3.StateCommon.Image = MPIcons.smallmenularge;
                    kryptonPanel1.StateCommon.Image = Resources.largemenu;
                    break;
                case 2:
                    this._styleManager.GlobalPaletteMode = PaletteModeManager.Office2010Blue;
                    kryptonPanel3.StateCommon.Image = MPIcons.smallmenularge;
                    kryptonPanel1.StateCommon.Image = Resources.largemenu;
                    ProfileSettings.SaveSetting("colorSchema", (4).ToString());
                    break;
                case 3:
                    this._styleManager.GlobalPaletteMode = PaletteModeManager.Office2010Blue;
                    kryptonPanel3.StateCommon.Image = MPIcons.smallmenularge;
                    kryptonPanel1.StateCommon.Image = Resources.largemenu;
                    ProfileSettings.SaveSetting("colorSchema", (4).ToString());
                    break;
                case 4:
                    this._styleManager.GlobalPaletteMode = PaletteModeManager.Office2010Blue;
                    kryptonPanel3.StateCommon.Image = MPIcons.smallmenularge;
                    kryptonPanel1.StateCommon.Image = Resources.largemenu;
                    break;
                case 5:
                    this._styleManager.GlobalPaletteMode = PaletteModeManager.Office2010Blue;
                    kryptonPanel3.StateCommon.Image = MPIcons.smallmenularge;
                    kryptonPanel1.StateCommon.Image = Resources.largemenu;
                    ProfileSettings.SaveSetting("colorSchema", (4).ToString());
                    break;
                case 6:
                    this._styleManager.GlobalPaletteMode = PaletteModeManager.Office2010Silver;
                    kryptonPanel3.StateCommon.Image = MPIcons.smallmenularge2;
                    kryptonPanel1.StateCommon.Image = Resources.largemenu2;
                    break;
            }
        }

        private void showModuleRequest_handle(object sender, ShowModuleRequestArgs args)
        {
            AssemblyConfiguration module = args.Module;
            // Gets the page by AssemblyName. For GabonetAssembly, which has no page, showModule
            // returns before using the page.
            showModule(mainNavigator.Pages[module.AssemblyName], module);
        }

        /// <summary>
        /// The clicked item's Tag holds a bookmark or history URL, from either a context-menu item
        /// or a ribbon recent-document entry. URLs starting with the book scheme from CommonModule
        /// resources go out as internal item requests; all others go out as navigation requests.
        /// </summary>
        void rec_Click(object sender, EventArgs e)
        {
            String path = "";
            if (sender is KryptonContextMenuItem)
            {
                KryptonContextMenuItem item = (KryptonContextMenuItem)sender;
                path = item.Tag.ToString();
            }
            else if (sender is KryptonRibbonRecentDoc)
            {
                KryptonRibbonRecentDoc item = (KryptonRibbonRecentDoc)sender;
                path = item.Tag.ToString();
            }

            if (path.StartsWith(CommonModule.Properties.Resources.Mpbook))
            {
                EventDispatcher.FireInternaItemRequestedEvent(null, new InternaItemRequestedArgs(path));
            }
            else
            {
                EventDispatcher.FireNavigateToUrlEvent(this, new NavigateToUrlEventArgs(path));
            }
        }

        /// <summary>
        /// Opens the module tagged on the clicked main button. A null tag, set when the module is
        /// absent, shows an information box naming the button's text instead.
        /// </summary>
        void mainButton_Click(object sender, EventArgs e)
        {
            KryptonButton button = (KryptonButton)sender;
            if (button.Tag == null)
            {
                MpMessageBox.Show("Moduł " + button.Values.Text
                    + " nie jest dostępny. Możesz go doinstalować korzystając z płyty instalacyjnej programu eMPendium lub ze strony www.publisher.example/empendium.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            AssemblyConfiguration configuration = (AssemblyConfiguration)((KryptonButton)sender).Tag;
            showModule(mainNavigator.Pages[configuration.AssemblyName], configuration);
        }

        void miniButton_Click(object sender, EventArgs e)
        {
            AssemblyConfiguration configuration = (AssemblyConfiguration)((KryptonRibbonQATButton)sender).Tag;
            showModule(mainNavigator.Pages[configuration.AssemblyName], configuration);
        }

        void bookMenuItem_click(object sender, EventArgs e)
        {
            // Tagged in createMenus; the page is found by the configuration's AssemblyName.
            AssemblyConfiguration configuration = (AssemblyConfiguration)((KryptonContextMenuItem)sender).Tag;
            showModule(mainNavigator.Pages[configuration.AssemblyName], configuration);
        }

        void assemblyBtn_Click(object sender, EventArgs e)
        {
            AssemblyConfiguration configuration = (AssemblyConfiguration)((KryptonRibbonGroupButton)sender).Tag;
            showModule(mainNavigator.Pages[configuration.AssemblyName], configuration);
        }

        void gabinetModule_RibbonContextChanged(object sender, RibbonContextChangedArgs args)
        {
        }

        /// <summary>
        /// Final shutdown. It unsubscribes from power events and closes the main window's focus
        /// span, then saves form positions, ignoring failures. It closes statistics, cancels a
        /// running update check and destroys every module before exiting the application.
        /// </summary>
        private void MainRibbonForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(OnPowerModeChanged);
            this.focusLost();
            try
            {
                ProfilesStore.GetProfilesStore().SaveFormPositions();
            }
            catch (Exception)
            {
            }

            if (_stats != null)
            {
                _stats.CloseStats();
            }

            if (updatesCheckWorker.IsBusy)
            {
                updatesCheckWorker.CancelAsync();
            }

            foreach (AssemblyConfiguration configuration in AssemblySettings.AssemblyConfigs)
            {
                // DestroyModule is called for every configuration, loaded or not.
                configuration.DestroyModule();
            }
            Application.Exit();
        }

        private void kryptonRibbon_SelectedTabChanged(object sender, EventArgs e)
        {
        }

        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void closeModuleBtn_Click(object sender, EventArgs e)
        {
            CloseModule(this._currentModule);
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void kryptonRibbonGroupButton6_Click(object sender, EventArgs e)
        {
            this.showConfiguration();
        }

        private void showConfiguration()
        {
            new AppConfigurationForm("eMPendium").ShowEditDialog();
        }

        private void kryptonRibbonQATButton4_Click(object sender, EventArgs e)
        {
            showConfiguration();
        }

        private void kryptonRibbon_AppButtonMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rebuilt on each opening, so the menu reflects the current bookmark store.
            loadBookmarksToMenuItem(this._bookmarksItem);
        }

        /// <summary>
        /// Rebuilds the application-button bookmarks menu. The shared "History" item gets a "show
        /// full list" entry and a separator, then one heading and item group for each module that
        /// has recent entries. Below it come bookmark folders and the root bookmarks, or a "no
        /// bookmarks" heading when the tree is empty. Without the archive module, only a "nothing
        /// to display" heading is added.
        /// </summary>
        private void loadBookmarksToMenuItem(KryptonContextMenuItem bookmarksItem)
        {
            bookmarksItem.Items.Clear();
            this._recentItem.Items.Clear();
            if (AssemblySettings.ArchiveAssembly != null)
            {
                BookmarkStore store = BookmarkStore.GetMessageStore();
                BookmarkCategory bookmarkCategory = store.MyBookmarksCategory;

                KryptonContextMenuItems historyItems = new KryptonContextMenuItems();
                KryptonContextMenuHeading historyHeader = new KryptonContextMenuHeading(bookmarkCategory.Text);
                KryptonContextMenuSeparator separator = new KryptonContextMenuSeparator();
                KryptonContextMenuItems histItems = new KryptonContextMenuItems();
                KryptonContextMenuItem showAllItem = new KryptonContextMenuItem();
                histItems = new KryptonContextMenuItems();
                showAllItem = new KryptonContextMenuItem();
                showAllItem.Text = "Pokaż pełną listę";
                showAllItem.Image = Resources.Favorites16;
                showAllItem.Click += new EventHandler(recent_click);
                histItems.Items.Add(showAllItem);
                // The history item always starts with the "show full list" group and a separator,
                // which is why a count of 2 later means there are no recent entries.
                this._recentItem.Items.Add(histItems);
                this._recentItem.Items.Add(separator);

                foreach (AssemblyConfiguration configItem in AssemblySettings.AssemblyConfigs)
                {

                    KryptonContextMenuItems innerItems = new KryptonContextMenuItems();
                    KryptonContextMenuHeading innerHeader = new KryptonContextMenuHeading(configItem.AssemblyName);

                    // Each recent entry becomes an item whose Tag is its URL, handled by
                    // rec_Click.
                    foreach (BookmarkItem item in store.GetRecentItems(configItem.GetModuleId))
                    {
                        KryptonContextMenuItem box = new KryptonContextMenuItem();
                        box.Text = item.ShortInfo;
                        box.Tag = item.Url;
                        box.Image = item.SmallImage;
                        box.Click += new EventHandler(rec_Click);
                        innerItems.Items.Add(box);
                    }

                    // Modules without recent entries get no heading.
                    if (innerItems.Items.Count > 0)
                    {
                        this._recentItem.Items.Add(innerHeader);
                        this._recentItem.Items.Add(innerItems);
                    }
                }

                // Count 2 means only the show-all group and the separator were added, so both are
                // replaced by a "no history" heading.
                if (this._recentItem.Items.Count == 2)
                {
                    this._recentItem.Items.Clear();
                    historyHeader = new KryptonContextMenuHeading("Brak elementów w historii");
                    this._recentItem.Items.Add(historyHeader);
                }
                separator = new KryptonContextMenuSeparator();
                histItems = new KryptonContextMenuItems();
                historyHeader = new KryptonContextMenuHeading(bookmarkCategory.Text);
                historyItems = new KryptonContextMenuItems();

                // Folders first, then the root category's own bookmarks, all into historyItems.
                addSubNodesBookmarks(bookmarkCategory, historyItems);
                addCurrentNodeBookmarks(bookmarkCategory, historyItems);

                // The history item is always shown first; the separator, category heading and
                // bookmarks follow only when at least one bookmark or non-empty folder exists.
                if (historyItems.Items.Count > 0)
                {
                    histItems.Items.Add(this._recentItem);
                    bookmarksItem.Items.Add(histItems);
                    bookmarksItem.Items.Add(separator);
                    bookmarksItem.Items.Add(historyHeader);
                    bookmarksItem.Items.Add(historyItems);
                }
                else
                {
                    histItems.Items.Add(this._recentItem);
                    bookmarksItem.Items.Add(histItems);
                    historyHeader = new KryptonContextMenuHeading("Brak zakładek");
                    bookmarksItem.Items.Add(historyHeader);
                }
            }
            else
            {
                KryptonContextMenuHeading header = new KryptonContextMenuHeading("Brak elementów do wyświetlenia");
                bookmarksItem.Items.Add(header);
            }
        }

        private void buttonSpecAny2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs a search for the phrase with a new list filled from the default layouts, announced
        /// through the dispatcher.
        /// </summary>
        private void searchForQuery(string phrase)
        {
            List<LayoutEnum> layout = new List<LayoutEnum>();
            layout.AddRange(SearchSettings.DefaultLayouts);
            EventDispatcher.FireSearchQueryWasRunnedEvent(this, new SearchQueryWasRunnedArgs(phrase, layout));
        }

        /// <summary>
        /// Rebuilds the "last visited" menu each time it opens, the same way
        /// loadBookmarksToMenuItem fills its history part. A "show full list" entry comes first,
        /// then a separator, then one heading and group for each module that has recent entries.
        /// </summary>
        private void lastVisitedMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.lastVisitedMenu.Items.Clear();

            if (AssemblySettings.ArchiveAssembly != null)
            {
                BookmarkStore store = BookmarkStore.GetMessageStore();

                KryptonContextMenuItems showAllItems = new KryptonContextMenuItems();
                KryptonContextMenuItem showAll = new KryptonContextMenuItem();
                showAll.Text = "Pokaż pełną listę";
                showAll.Image = Resources.Favorites16;
                showAll.Click += new EventHandler(recent_click);
                showAllItems.Items.Add(showAll);
                KryptonContextMenuSeparator separator = new KryptonContextMenuSeparator();

                this.lastVisitedMenu.Items.Add(showAllItems);
                this.lastVisitedMenu.Items.Add(separator);

                foreach (AssemblyConfiguration configItem in AssemblySettings.AssemblyConfigs)
                {

                    KryptonContextMenuItems innerItems = new KryptonContextMenuItems();
                    KryptonContextMenuHeading innerHeader = new KryptonContextMenuHeading(configItem.AssemblyName);

                    foreach (BookmarkItem item in store.GetRecentItems(configItem.GetModuleId))
                    {
                        KryptonContextMenuItem box = new KryptonContextMenuItem();
                        box.Text = item.ShortInfo;
                        box.Tag = item.Url;
                        box.Image = item.SmallImage;
                        box.Click += new EventHandler(rec_Click);
                        innerItems.Items.Add(box);
                    }

                    if (innerItems.Items.Count > 0)
                    {
                        this.lastVisitedMenu.Items.Add(innerHeader);
                        this.lastVisitedMenu.Items.Add(innerItems);
                    }
                }

                // Count 2 means only the show-all group and the separator exist, so both are
                // replaced with a "nothing to display" heading.
                if (this.lastVisitedMenu.Items.Count == 2)
                {
                    this.lastVisitedMenu.Items.Clear();
                    KryptonContextMenuHeading noHistoryHeader = new KryptonContextMenuHeading("Brak elementów do wyświetlenia");
                    this.lastVisitedMenu.Items.Add(noHistoryHeader);
                }
            }
            else
            {
                KryptonContextMenuHeading noHistoryHeader = new KryptonContextMenuHeading("Brak elementów do wyświetlenia");
                this.lastVisitedMenu.Items.Add(noHistoryHeader);
            }
        }

        private void recent_click(object sender, EventArgs e)
        {
            showHistory(false);
        }

        /// <summary>
        /// Opens the archive with true as the first argument, where showBookmarks passes false;
        /// makeTopMost is forwarded as given.
        /// </summary>
        private void showHistory(bool makeTopMost)
        {
            EventDispatcher.FireShowBookmarkArchiveEvent(this, new ShowBookmarkArchiveEventArgs(true, makeTopMost));
        }

        /// <summary>
        /// Rebuilds the bookmarks menu on opening. The menu offers a "manage bookmarks" entry, a
        /// separator, the category heading and the bookmark tree, or only a "nothing to display"
        /// heading when there are no bookmarks or no archive module.
        /// </summary>
        private void bookmarksMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.bookmarksMenu.Items.Clear();
            if (AssemblySettings.ArchiveAssembly != null)
            {
                BookmarkStore store = BookmarkStore.GetMessageStore();
                BookmarkCategory bookmarkCategory = store.MyBookmarksCategory;
                KryptonContextMenuItems items = new KryptonContextMenuItems();
                KryptonContextMenuItems recentItems = new KryptonContextMenuItems();
                KryptonContextMenuItem archiveItem = new KryptonContextMenuItem();
                archiveItem.Text = "Zarządzaj zakładkami";
                archiveItem.Image = Resources.Favorites16;
                archiveItem.Click += new EventHandler(archive_click);
                recentItems.Items.Add(archiveItem);

                KryptonContextMenuSeparator separator = new KryptonContextMenuSeparator();
                KryptonContextMenuHeading mainHeader = new KryptonContextMenuHeading(bookmarkCategory.Text);
                addSubNodesBookmarks(bookmarkCategory, items);
                addCurrentNodeBookmarks(bookmarkCategory, items);
                
                if(items.Items.Count > 0)
                {
                    this.bookmarksMenu.Items.Add(recentItems);
                    this.bookmarksMenu.Items.Add(separator);
                    this.bookmarksMenu.Items.Add(mainHeader);
                    this.bookmarksMenu.Items.Add(items);
                }
                else
                {
                    KryptonContextMenuHeading noHistoryHeader = new KryptonContextMenuHeading("Brak elementów do wyświetlenia");
                    this.bookmarksMenu.Items.Add(noHistoryHeader);
                }

            }
            else
            {
                KryptonContextMenuHeading noHistoryHeader = new KryptonContextMenuHeading("Brak elementów do wyświetlenia");
                this.bookmarksMenu.Items.Add(noHistoryHeader);
            }
        }

        private void archive_click(object sender, EventArgs e)
        {
            showBookmarks(false);
        }

        private void showBookmarks(bool makeTopMost)
        {
            EventDispatcher.FireShowBookmarkArchiveEvent(this, new ShowBookmarkArchiveEventArgs(false, makeTopMost));
        }

        /// <summary>
        /// Adds one menu item for each bookmark directly in the category (not in its sub-folders),
        /// with the URL as Tag and rec_Click as handler.
        /// </summary>
        private void addCurrentNodeBookmarks(BookmarkCategory root, KryptonContextMenuItems items)
        {
            BookmarkStore store = BookmarkStore.GetMessageStore();

            foreach (BookmarkItem item in store.GetBookmarksForCategory(root))
            {
                KryptonContextMenuItem box = new KryptonContextMenuItem();
                box.Text = item.ShortInfo;
                box.Tag = item.Url;
                box.Image = item.SmallImage;
                box.Click += new EventHandler(rec_Click);
                items.Items.Add(box);
            }
        }

        /// <summary>
        /// Depth-first: each folder's sub-folders are added before its own bookmarks. A folder
        /// appears only if something was added below it, so folder trees without bookmarks are left
        /// out. Example: folder A holding an empty folder B and one bookmark shows as A with just
        /// that bookmark.
        /// </summary>
        private void addSubNodesBookmarks(BookmarkCategory root, KryptonContextMenuItems items)
        {

            foreach (BookmarkCategory node in root.Nodes)
            {
                KryptonContextMenuItem category = new KryptonContextMenuItem(node.Text);
                category.Image = Resources.folder_star;
                KryptonContextMenuItems innerItems = new KryptonContextMenuItems();

                addSubNodesBookmarks(node, innerItems);
                addCurrentNodeBookmarks(node, innerItems);
                
                if (innerItems.Items.Count > 0)
                {
                    category.Items.Add(innerItems);
                    items.Items.Add(category);
                }
            }
        }

        private void searchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks Return as handled; no search is started from this box.
                e.Handled = true;
            }
        }

        private void updateRibbonGroupButton_Click(object sender, EventArgs e)
        {
            this.startActualisation();
        }

        /// <summary>
        /// Actualisation run with server credentials, queued from
        /// EventDispatcher_OnActualisationRequired. The dispatcher's in-progress flag is set for
        /// the whole run and cleared in finally, even on an exception. An error result shows a
        /// message, and an out-of-date result offers a restart through Update.exe. A current
        /// version opens the actualisation dialog with the credentials, and a Retry result from
        /// that dialog continues into activation. Exceptions are logged and go no further.
        /// </summary>
        private void startActualisation(string login, string password, string server)
        {
            try
            {
                PluginBase.EventDispatcher._isActualisationInProgress = true;
                UpdateManager.CheckUpdateResult result = UpdateManager.CheckUpdatesNow(true, true);
                switch (result)
                {
                    case UpdateManager.CheckUpdateResult.ErrorDuringChecking:
                        MpMessageBox.ShowError("Błąd podczas sprawdzania dostępnych aktualizacji. Sprawdź swoje połączenie internetowe i spróbuj ponownie.");
                        break;
                    case UpdateManager.CheckUpdateResult.CurrentVersion:
                        using (ActualisationForm dialog = new ActualisationForm())
                        {
                            dialog.SetGabonetData(login, password, server);
                            if (dialog.ShowDialog() == DialogResult.Retry)
                            {
                                using (ActivationForm aDialog = new ActivationForm())
                                {
                                    aDialog.ShowDialog();
                                }
                            }
                        }
                        break;
                    case UpdateManager.CheckUpdateResult.OutOfDateVersion:
                        DialogResult dRes = MpMessageBox.Show("Aby dokończyć proces aktualizacji, należy ponownie uruchomić aplikację. Czy chcesz to zrobić teraz?", "eMPendium", MessageBoxButtons.YesNo);
                        if (dRes == DialogResult.Yes)
                        {
                            this._askWhenExit = false;
                            Process updateProcess = new Process();
                            FileInfo mpendiumFile = new FileInfo(Application.ExecutablePath);
                            updateProcess.StartInfo.FileName = Path.Combine(mpendiumFile.DirectoryName, "Update.exe");
                            updateProcess.Start();
                            Application.Exit();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
            }
            finally
            {
                EventDispatcher._isActualisationInProgress = false;
            }
        }

        /// <summary>
        /// Same flow as the credential overload, but without the in-progress flag, the credentials
        /// or the catch; exceptions reach the caller.
        /// </summary>
        private void startActualisation()
        {
            UpdateManager.CheckUpdateResult result = UpdateManager.CheckUpdatesNow(true, true);
            switch (result)
            {
                case UpdateManager.CheckUpdateResult.ErrorDuringChecking:
                    MpMessageBox.ShowError("Błąd podczas sprawdzania dostępnych aktualizacji. Sprawdź swoje połączenie internetowe i spróbuj ponownie.");
                    break;
                case UpdateManager.CheckUpdateResult.CurrentVersion:
                    using (ActualisationForm dialog = new ActualisationForm())
                    {
                        if (dialog.ShowDialog() == DialogResult.Retry)
                        {
                            using (ActivationForm aDialog = new ActivationForm())
                            {
                                aDialog.ShowDialog();
                            }
                        }
                    }
                    break;
                case UpdateManager.CheckUpdateResult.OutOfDateVersion:
                    DialogResult dRes = MpMessageBox.Show("Aby dokończyć proces aktualizacji, należy ponownie uruchomić aplikację. Czy chcesz to zrobić teraz?", "eMPendium", MessageBoxButtons.YesNo);
                    if (dRes == DialogResult.Yes)
                    {
                        this._askWhenExit = false;
                        Process updateProcess = new Process();
                        FileInfo mpendiumFile = new FileInfo(Application.ExecutablePath);
                        updateProcess.StartInfo.FileName = Path.Combine(mpendiumFile.DirectoryName, "Update.exe");
                        updateProcess.Start();
                        Application.Exit();
                    }
                    break;
                default:
                    break;
            }
        }

        private void searchTextBox_Enter(object sender, EventArgs e)
        {
        }

        private void searchTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void kryptonButton1_Click_1(object sender, EventArgs e)
        {
            searchForQuery(mainSearchBox.Text);
        }

        private void mainSearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                searchForQuery(mainSearchBox.Text);
            }
        }

        private void mainSearchBox_Enter(object sender, EventArgs e)
        {
            // Selecting all text on entry lets a new query replace the previous one as it is
            // typed.
            mainSearchBox.SelectAll();
        }

        /// <summary>
        /// Runs on a worker thread started in MainForm_Load. First, a message request is sent with
        /// the current Unix time and the profile GUID. Its reply may carry a hardware validation
        /// code, the server time and a global message. When the profile holds any licence, an
        /// update request is sent for them; its License entries drive expiry popups, licence
        /// updates and sponsor messages, and expired licences get popups too. The licence manager
        /// is refreshed last. Any exception ends the pass silently.
        /// </summary>
        private void getUpdatesInfoWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Whole seconds since the Unix epoch in UTC; for example, 00:01:40 UTC on the
                // epoch day gives 100.
                long currentTime = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                // Fixed value sent as both noRevTime and revTime for licences whose module id is a
                // book module id.
                long noTime = 1252950342L;

                XElement xModules = new XElement("modules");
                bool isAnyBook = false;

                foreach (Licence licence in ProfilesStore.GetProfilesStore().Licences)
                {
                    if (AssemblySettings.BookServerModuleIds.Contains(licence.ServerModuleId))
                    {
                        XElement xModule = new XElement("module",
                            new XAttribute("id", licence.ServerModuleId.ToString()),
                            new XAttribute("smsNo", licence.Sms),
                            new XAttribute("noRevTime", noTime.ToString()),
                            new XAttribute("revTime", noTime.ToString()));

                        xModules.Add(xModule);
                    }
                    else
                    {
                        XElement xModule = new XElement("module",
                            new XAttribute("id", licence.ServerModuleId.ToString()),
                            new XAttribute("smsNo", licence.Sms));

                        xModules.Add(xModule);
                    }

                    // Set for every licence, so it means "the profile holds at least one licence",
                    // not only books.
                    isAnyBook = true;
                }

                var requestOutput = XmlRequestWrapper.MsgRequest(currentTime, ProfilesStore.GetProfilesStore().Guid);

                if (requestOutput.Err.iCode == 0)
                {
                    var newMessagesList = new List<string>();
                    // The reply text lacks an XML declaration, so one is prepended before parsing.
                    string xOutput = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + requestOutput.Output;
                    StringReader sr = new StringReader(xOutput);
                    XElement xEl = XElement.Load(sr);

                    if (xEl != null && xEl.Attribute("validationCode") != null)
                    {
                        string hwValidationCode = xEl.Attribute("validationCode").Value;
                        // A non-empty validation code is passed to the native Init2 check as type
                        // 2; a failed check is only logged.
                        if(!string.IsNullOrEmpty(hwValidationCode))
                        {
                            SHwVerifyData data = new SHwVerifyData();
                            data.iType = 2;
                            data.szIdent = hwValidationCode;
                            SUpdateErr err = new SUpdateErr();
                            bool res = NativeCommonMethods.Init2(ref err, false, ref data);
                            if(!res)
                            {
                                SelteTix.SelteTix.LogError(new Exception("Błąd weryfikacji hwnumbera, kind:" + err.eKind + " code:" + err.iCode), "Błąd weryfikacji hwnumbera");
                            }
                        }
                    }

                    DateTime serverTime = DateTime.Today;

                    // The server time is kept only when it parses. If the last start date was
                    // flagged invalid, it is also turned into Unix seconds, converted to a crypto
                    // date and stored, with failures ignored. The flag is cleared after any
                    // successful parse.
                    if (xEl.Attribute("serverTime") != null && DateTime.TryParse(xEl.Attribute("serverTime").Value, out serverTime))
                    {
                        CommonSessionSettings.CurrentServerTime = serverTime;
                        if (CommonSessionSettings.IsInvalidLastStartDate)
                        {
                            try
                            {
                                SCryptoDate cDate = new SCryptoDate();
                                int unixDate = (int)(CommonSessionSettings.CurrentServerTime - new DateTime(1970, 1, 1)).TotalSeconds;
                                NativeCommonMethods.SetCDate(unixDate, ref cDate);
                                ProfilesStore.GetProfilesStore().StoreDate(cDate.date);
                            }

                            catch (Exception)
                            {
                            }
                        }

                        CommonSessionSettings.IsInvalidLastStartDate = false;
                    }

                    // The global message is taken from this reply only when the profile holds no
                    // licences; otherwise the update reply's msg element is used further down. An
                    // empty decode or an empty "<Messages />" list is skipped.
                    if(!isAnyBook && xEl.HasElements && xEl.Element("msg") != null)
                    {
                        string msg = StringCoding.Base64Decode(xEl.Element("msg").Value);
                        if (!string.IsNullOrEmpty(msg) && !msg.Equals("<Messages />"))
                        {
                            newMessagesList.Add(msg);
                            ResourceManager.RefreshMessages(newMessagesList);
                        }
                    }
                }

                if (isAnyBook)
                {
                    var response = XmlRequestWrapper.UpdateRequest(currentTime, xModules);
                    if (response.Err.iCode == 0)
                    {
                        var newMessagesList = new List<string>();
                        string xOutput = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + response.Output;
                        StringReader sr = new StringReader(xOutput);
                        XElement xEl = XElement.Load(sr);

                        // A reply without child elements is ignored, including its server time.
                        if (xEl.HasElements)
                        {
                            if (xEl.Attribute("serverTime") != null)
                            {
                                DateTime serverTime = DateTime.Today;

                                if (DateTime.TryParse(xEl.Attribute("serverTime").Value, out serverTime))
                                {
                                    CommonSessionSettings.CurrentServerTime = serverTime;
                                    CommonSessionSettings.IsInvalidLastStartDate = false;
                                }
                            }
                            ProfilesStore profilesStore = ProfilesStore.GetProfilesStore();
                            List<int> licTypesRemindings = new List<int>();
                            foreach (XElement xBook in xEl.Elements("License"))
                            {
                                // Id and LicenseType are parsed unconditionally. A missing or
                                // non-numeric value throws, and the outer catch ends the whole
                                // pass, so later entries and the licence manager refresh are
                                // skipped.
                                int serverModuleId = int.Parse(xBook.Attribute("Id").Value);
                                int licenceType = int.Parse(xBook.Attribute("LicenseType").Value);
                                // Entries without validTo are skipped entirely.
                                if (xBook.Attribute("validTo") != null)
                                {
                                    string validTo = xBook.Attribute("validTo").Value;
                                    if(xBook.Attribute("LicenseType") != null)
                                    {
                                        // A module licence can clear the doctor flag (isDoctor
                                        // "0") and store the decree id and name in session
                                        // settings.
                                        if (licenceType == (int)LicenseType.Module)
                                        {
                                            if (xBook.Attribute("isDoctor") != null && xBook.Attribute("isDoctor").Value == "0")
                                            {
                                                ResourceManager.IsDoctor = false;
                                            }

                                            if (xBook.Element("decree") != null)
                                            {
                                                XElement decree = xBook.Element("decree");
                                                CommonSessionSettings.PutSetting("decreeid", int.Parse(decree.Attribute("Id").Value));
                                                CommonSessionSettings.PutSetting("decreedesc", decree.Attribute("Name").Value);
                                            }
                                        }

                                        string licenceName = xBook.Attribute("Name") != null ? xBook.Attribute("Name").Value : string.Empty;

                                        if(xBook.Attribute("LicenseEndBoundary") != null)
                                        {
                                            string licenceEndBoundrary = xBook.Attribute("LicenseEndBoundary").Value;

                                            DateTime licenceBoundrary = DateTime.Now;

                                            if (DateTime.TryParse(licenceEndBoundrary, out licenceBoundrary))
                                            {

                                                // For a licenceType found in BookServerModuleIds, or
                                                // equal to Module, the remaining whole days count
                                                // from now; TimeSpan.Days drops the fraction toward
                                                // zero. Example: 36 hours left gives 1, "tomorrow".
                                                // 10 hours past gives 0, so the "today" popup still
                                                // appears. 30 hours past gives −1, so no popup.
                                                if (AssemblySettings.BookServerModuleIds.Contains(licenceType) || licenceType == (int)LicenseType.Module)
                                                {
                                                    TimeSpan t = licenceBoundrary.Subtract(DateTime.Now);
                                                    int days = t.Days;
                                                    // A future expiry records the licenceType as
                                                    // reminded (used later to skip the "expired" popup)
                                                    // and removes it from the hidden-notification file,
                                                    // so a renewed licence's popups show again.
                                                    if (days > 0)
                                                    {
                                                        licTypesRemindings.Add(licenceType);
                                                        this.RemoveNotification(licenceType);
                                                    }
                                                    // Popups start 30 days before the boundary; 45 days
                                                    // left shows nothing.
                                                    if (licenceBoundrary <= DateTime.Now.AddDays(30))
                                                    {
                                                        string message = string.Empty;
                                                        if (string.IsNullOrEmpty(licenceName))
                                                        {
                                                            message = "Licencja na jeden z modułów wygasa.";
                                                        }
                                                        else if (days == 0)
                                                        {
                                                            message = string.Format("Licencja na{0} \"{1} \" wygasa dzisiaj.", licenceType == (int)LicenseType.Module ? " moduł" : " podręcznik", licenceName);
                                                        }
                                                        else if (days == 1)
                                                        {
                                                            message = string.Format("Licencja na{0} \"{1} \" wygasa jutro.", licenceType == (int)LicenseType.Module ? " moduł" : " podręcznik", licenceName);
                                                        }
                                                        else if (days > 1)
                                                        {
                                                            message = string.Format("Licencja na{0} \"{1} \" wygasa za {2} dni.", licenceType == (int)LicenseType.Module ? " moduł" : " podręcznik", licenceName, days);
                                                        }
                                                        if (days >= 0)
                                                        {
                                                            PluginBase.EventDispatcher.RaiseNotificationRequest(new NotificationPopupEventArgs("Wygasająca licencja", message, "Aktywuj licencję", ShowActivation, null));

                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // For other types, the earliest LicenseEndBoundary
                                                    // among all License entries of the same LicenseType
                                                    // decides. Example: boundaries in 20 and 40 days
                                                    // give 20, so a popup appears.
                                                    List<string> licenceBoundraries = new List<string>();

                                                    foreach(XElement element in xEl.Elements("License").Where(c => c.Attribute("LicenseType") != null && c.Attribute("LicenseType").Value == licenceType.ToString()))
                                                    {
                                                        licenceBoundraries.Add(element.Attribute("LicenseEndBoundary") != null ? element.Attribute("LicenseEndBoundary").Value : string.Empty);
                                                    }

                                                    var dates = new List<DateTime>();
                                                    licenceBoundraries.ForEach(c => dates.Add(DateTime.Parse(c)));

                                                    DateTime licenceMinBoundrary = dates.Min();

                                                    TimeSpan t = licenceMinBoundrary.Subtract(DateTime.Now);
                                                    int days = t.Days;

                                                    if (days > 0)
                                                    {
                                                        licTypesRemindings.Add(licenceType);
                                                        this.RemoveNotification(licenceType);
                                                    }

                                                    if (dates.Count() > 0 && licenceMinBoundrary <= DateTime.Now.AddDays(30))
                                                    {
                                                        string message = string.Empty;
                                                        if (string.IsNullOrEmpty(licenceName))
                                                        {
                                                            message = "Licencja na jedno z czasopism wygasa.";
                                                        }
                                                        else if (days == 0)
                                                        {
                                                            message = string.Format("Licencja na czasopismo \"{0} \" wygasa dzisiaj.", licenceName);
                                                        }
                                                        else if (days == 1)
                                                        {
                                                            message = string.Format("Licencja na czasopismo \"{0} \" wygasa jutro.", licenceName);
                                                        }
                                                        else if (days > 1)
                                                        {
                                                            message = string.Format("Licencja na czasopismo \"{0} \" wygasa za {1} dni.", licenceName, days);
                                                        }
                                                        string idKey = string.Format("{0}{1}", licenceName, licenceType);
                                                        if (days >= 0)
                                                        {
                                                            PluginBase.EventDispatcher.RaiseNotificationRequest(new NotificationPopupEventArgs("Wygasająca licencja", message, "Aktywuj licencję", ShowActivation, null));
                                                        }
                                                    }

                                                    // Entries of these other types are also handed to
                                                    // the start module, except while activation is in
                                                    // progress.
                                                    if (AssemblySettings.StartAssembly != null && !CommonSessionSettings.IsInActivationProcess)
                                                    {
                                                        AssemblySettings.StartAssembly.SaveLicenceInfo(xBook);
                                                    }
                                                }
                                            }
                                        }

                                        // Sponsor and per-licence messages are base64-decoded and
                                        // collected; empty ones and an empty "<Messages />" list
                                        // are skipped.
                                        string partMsg = "";
                                        if(xBook.Element("sponsorMsg") != null)
                                        {
                                            partMsg = StringCoding.Base64Decode(xBook.Element("sponsorMsg").Value);
                                            if (!string.IsNullOrEmpty(partMsg) && !partMsg.Equals("<Messages />"))
                                            {
                                                newMessagesList.Add(partMsg);
                                            }
                                        }
                                        
                                        foreach(XElement msgItem in xBook.Elements("msg"))
                                        {
                                            partMsg = StringCoding.Base64Decode(msgItem.Value);
                                            if (!string.IsNullOrEmpty(partMsg) && !partMsg.Equals("<Messages />"))
                                            {
                                                newMessagesList.Add(partMsg);
                                            }
                                        }

                                        // The licence is stored with its end boundary when that
                                        // parses, or without one when the attribute is absent. An
                                        // unparsable boundary stores nothing, and no update is
                                        // made during activation.
                                        if(xBook.Attribute("LicenseEndBoundary") != null)
                                        {
                                            DateTime licenceBoundrary = DateTime.Now;
                                            if (
                                                DateTime.TryParse(xBook.Attribute("LicenseEndBoundary").Value, out licenceBoundrary) && !CommonSessionSettings.IsInActivationProcess
                                                )
                                            {
                                                profilesStore.UpdateLicence(serverModuleId, licenceType, validTo, licenceBoundrary);
                                            }
                                        }
                                        else if(!CommonSessionSettings.IsInActivationProcess)
                                        {
                                            profilesStore.UpdateLicence(serverModuleId, licenceType, validTo);
                                        }

                                    }
                                }
                            }

                            // Expired popups go to stored licences whose activation request date
                            // has passed, that were not reminded above and that the user has not
                            // hidden. Each popup offers activation or hiding, and hiding passes
                            // the ServerModuleId to HideNotification. expirationLicenceSent keeps
                            // two licences with the same ServerModuleId from producing two popups
                            // in one pass.
                            List<int> expirationLicenceSent = new List<int>();
                            
                            foreach (Licence licence in profilesStore.Licences)
                            {
                                if (licence.ActivationReqDate != null && licence.ActivationReqDate < DateTime.Now &&
                                    !expirationLicenceSent.Contains(licence.ServerModuleId) &&
                                    !licTypesRemindings.Contains(licence.ServerModuleId) &&
                                    this.CheckIfShowNotification(licence.ServerModuleId)
                                    )
                                {
                                    string message = string.Empty;
                                    if (AssemblySettings.BookServerModuleIds.Contains(licence.ServerModuleId) || licence.ServerModuleId == (int)LicenseType.Module)
                                    {
                                        message = string.Format("Licencja na {0} \"{1} \" wygasła.", licence.ServerModuleId == (int)LicenseType.Module ? "moduł" : " podręcznik", licence.Number);
                                    }
                                    else
                                    {
                                        message = string.Format("Licencja na czasopismo \"{0} \" wygasła.", licence.Number);
                                    }
                                    PluginBase.EventDispatcher.RaiseNotificationRequest(new NotificationPopupEventArgs("Licencja wygasła", message, "Aktywuj licencję", "nie pokazuj więcej tego komunikatu", ShowActivation, HideNotification, null, licence.ServerModuleId));
                                    
                                    expirationLicenceSent.Add(licence.ServerModuleId);
                                }
                            }
                            


                            if (xEl.Element("msg") != null)
                            {
                                string msg = StringCoding.Base64Decode(xEl.Element("msg").Value);
                                if (!string.IsNullOrEmpty(msg) && !msg.Equals("<Messages />"))
                                {
                                    newMessagesList.Add(msg);
                                }
                            }

                            // Messages are refreshed only when at least one was collected, so an
                            // empty pass keeps the previous ones.
                            if (newMessagesList.Count > 0)
                            {
                                ResourceManager.RefreshMessages(newMessagesList);
                            }
                        }
                    }
                }

                // Reached whenever no exception occurred, including when the profile holds no
                // licences.
                LicenseManagerGabinet.updateLicenses();
            }
            catch(WebException)
            { }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Popup callback; the argument is ignored and the activation flow is queued on the UI
        /// thread.
        /// </summary>
        public void ShowActivation(object something)
        {
            this.BeginInvoke(new MethodInvoker(this.startActivationFromButton));
        }

        /// <summary>
        /// Returns false only when the hide file lists a Licence whose id attribute equals the
        /// given id. A missing file, an unreadable file or no match all give true.
        /// </summary>
        public bool CheckIfShowNotification(int id)
        {
            try
            {
                XElement licenses = NotifRoot;
                if (licenses.Elements("Licence") != null)
                {
                    foreach (XElement licence in licenses.Elements("Licence"))
                    {
                        if (licence.Attribute("id") != null && licence.Attribute("id").Value == id.ToString())
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }
            catch (Exception)
            {
                return true;
            }

            return true;
        }

        /// <summary>
        /// Reads the hide file anew on each access; changes to the returned element take effect
        /// only when the caller saves them. A missing file yields an empty "Licenses" root, and
        /// malformed content throws to the caller.
        /// </summary>
        private XElement NotifRoot
        {
            get
            {
                XElement root = null;
                if (File.Exists(this.NotifSettingsPath))
                {
                    var fileContent = File.ReadAllText(this.NotifSettingsPath);
                    root = XElement.Parse(fileContent);
                }
                else
                {
                    root = new XElement("Licenses");
                }

                return root;
            }
        }

        /// <summary>
        /// Removes the first Licence entry with the given id and saves the file. The loop breaks
        /// right after the removal so the enumeration does not go on over a changed tree. Other
        /// matching entries stay; any error is ignored.
        /// </summary>
        public void RemoveNotification(int id)
        {
            try
            {
                XElement licenses = NotifRoot;
                if (licenses.Elements("Licence") != null)
                {
                    foreach (XElement licence in licenses.Elements("Licence"))
                    {
                        if (licence.Attribute("id") != null && licence.Attribute("id").Value == id.ToString())
                        {
                            licence.Remove();
                            licenses.Save(this.NotifSettingsPath);
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Appends a Licence entry with the given id and saves the file; nothing checks whether
        /// that id is already listed. The argument must be a boxed int; any other type fails the
        /// cast, and the error is logged.
        /// </summary>
        public void HideNotification(object licenceTypeId)
        {
            try
            {
                XElement root = this.NotifRoot;
                if (root != null && licenceTypeId != null)
                {
                    int licTypeId = (int)licenceTypeId;
                    XElement licence = new XElement("Licence");
                    licence.SetAttributeValue("id", licTypeId);
                    root.Add(licence);
                    root.Save(NotifSettingsPath);
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in MainForm.HideNotification");
            }
        }

        private void getUpdatesInfoWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void buttonSpecHeaderGroup1_Click(object sender, EventArgs e)
        {
        }

        private void MainRibbonForm_SizeChanged(object sender, EventArgs e)
        {
        }

        private void updatesCheckWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs the update check on the worker thread, passing this form; its completion
            // handler enables the exit confirmation.
            UpdateManager.CheckUpdates(this);
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            // The image shows the next action: a play glyph while paused, a pause glyph while
            // running.
            marqueeLabel.SwitchState();
            if (marqueeLabel.Paused)
            {
                toolStripDropDownButton1.Image = MPIcons.DataContainer_MoveNextHS;
            }
            else
            {
                toolStripDropDownButton1.Image = MPIcons.PauseHS;
            }
        }

        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {
            using (MessagesDialog dialog = new MessagesDialog(true, this._currentStateIsOnline))
            {
                dialog.ShowDialog();
            }

            // The button image is reset after the messages dialog closes.
            toolStripDropDownButton2.Image = Resources.eps_openHS;
        }

        private void kryptonRibbonGroupButton4_Click(object sender, EventArgs e)
        {
            if (this._currentModule != null)
            {
                // The ribbon buttons below forward a request to the current module and do nothing
                // when the menu page is shown.
                this._currentModule.HandleRequest(RequestType.leftPanel);
            }
        }

        private void kryptonRibbonGroupButton5_Click(object sender, EventArgs e)
        {
            if (this._currentModule != null)
            {
                this._currentModule.HandleRequest(RequestType.fullscreen);
            }
        }

        private void kryptonRibbonGroupButton3_Click(object sender, EventArgs e)
        {
            if (this._currentModule != null)
            {
                this._currentModule.HandleRequest(RequestType.bookmark);
            }
        }

        private void kryptonRibbonGroupButton6_Click_1(object sender, EventArgs e)
        {
            if (this._currentModule != null)
            {
                this._currentModule.HandleRequest(RequestType.back);
            }
        }

        /// <summary>
        /// Balances the BlockPaint from mainNavigator_Selecting in finally. Selecting a module page
        /// shows its module and moves the page to the end of the stack, so each page stays in it
        /// once. Example: [A, B, C] with A selected becomes [B, C, A]. Selecting the menu page
        /// makes no module current and leaves the stack unchanged.
        /// </summary>
        private void mainNavigator_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                if (mainNavigator.SelectedPage != menuPage)
                {
                    foreach (KeyValuePair<AssemblyConfiguration, KryptonPage> pair in this._modulePage)
                    {
                        if (pair.Value == mainNavigator.SelectedPage)
                        {
                            showModule(mainNavigator.SelectedPage, pair.Key);
                            break;
                        }
                    }
                    if (this._openedModulesStack.Contains(mainNavigator.SelectedPage))
                    {
                        this._openedModulesStack.Remove(mainNavigator.SelectedPage);
                    }

                    this._openedModulesStack.Add(mainNavigator.SelectedPage);
                }
                else
                {
                    this.setCurrentModule(null);
                }
            }
            finally
            {
                CommonTools.ResumePaint(mainNavigator);
                mainNavigator.Refresh();
            }
        }

        private void closeModuleRequest_handle(object sender, ShowModuleRequestArgs args)
        {
            CloseModule(args.Module);
        }

        private void showArchive_handler(object sender, ShowBookmarkArchiveEventArgs args)
        {
        }

        private void kryptonRibbonGroupButton3_Click_2(object sender, EventArgs e)
        {
            this.showConfiguration();
        }

        private void minimizeBtn_Click(object sender, EventArgs e)
        {
        }

        private void exitRibbonBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns true when the key was handled. Bookmarks and history come first and work
        /// everywhere. With a current module, module-level bindings and Ctrl plus/minus zoom go to
        /// that module. Without one, settings, close and help are handled by the form. Ctrl+1 to
        /// Ctrl+4 then open the four main modules in either case. Because of this order, a key
        /// bound to two actions triggers the earlier one.
        /// </summary>
        private bool handleShortcut(Keys keyCode)
        {
            bool retVal = false;

            if (keyCode == this._shortcutKeys.Zakladki)
            {
                // The archive window is asked to be topmost when the current module's panel is in
                // full-screen mode.
                bool isFullScreenMode = this._currentModule != null && this._currentModule.GetMainModule() != null && this._currentModule.GetMainModule().GetMainPanel().IsInFullScreen;
                this.showBookmarks(isFullScreenMode);

                return true;
            }
            else if (keyCode == this._shortcutKeys.Historia)
            {
                bool isFullScreenMode = this._currentModule != null && this._currentModule.GetMainModule() != null && this._currentModule.GetMainModule().GetMainPanel().IsInFullScreen;
                this.showHistory(isFullScreenMode);

                return true;
            }

            if (this._currentModule != null)
            {
                if (keyCode == this._shortcutKeys.Powrot)
                {
                    this._currentModule.HandleRequest(RequestType.back);
                    return true;
                }

                if (keyCode == this._shortcutKeys.UkryjPanelBoczny)
                {
                    this._currentModule.HandleRequest(RequestType.leftPanel);
                    return true;
                }

                if (keyCode == this._shortcutKeys.DodajZakladke)
                {
                    this._currentModule.HandleRequest(RequestType.bookmark);
                    return true;
                }

                if (keyCode == this._shortcutKeys.Ustawienia)
                {
                    this._currentModule.HandleRequest(RequestType.Settings);
                    return true;
                }

                if (keyCode == this._shortcutKeys.Zamknij)
                {
                    this._currentModule.HandleRequest(RequestType.Close);
                    return true;
                }

                if (keyCode == this._shortcutKeys.TrybPelnoekranowy)
                {
                    this._currentModule.HandleRequest(RequestType.fullscreen);
                    return true;
                }

                if (keyCode == this._shortcutKeys.SzybkieWyszukiwanie)
                {
                    this._currentModule.HandleRequest(RequestType.fastSearch);
                    return true;
                }

                if (keyCode == this._shortcutKeys.Pomoc)
                {
                    this._currentModule.HandleRequest(RequestType.Help);
                    return true;
                }

                if (keyCode == this._shortcutKeys.DodajPodświetlenie)
                {
                    this._currentModule.HandleRequest(RequestType.highlight);
                    return true;
                }

                if (keyCode == this._shortcutKeys.UsuńPodświetlenie)
                {
                    this._currentModule.HandleRequest(RequestType.unhighlight);
                    return true;
                }

                // Main-keyboard and numeric-keypad variants of plus and minus zoom; Ctrl+Separator
                // and Ctrl+comma are matched but left unhandled.
                switch (keyCode)
                {
                    case (Keys.Control | Keys.Separator):
                    case (Keys.Control | Keys.Oemcomma):
                        break;
                    case (Keys.Control | Keys.Add):
                    case (Keys.Control | Keys.Oemplus):
                        this._currentModule.HandleRequest(RequestType.ZoomIn);
                        retVal = true;
                        break;
                    case (Keys.Control | Keys.Subtract):
                    case (Keys.Control | Keys.OemMinus):
                        this._currentModule.HandleRequest(RequestType.ZoomOut);
                        retVal = true;
                        break;
                }
            }
            else if (keyCode == this._shortcutKeys.Ustawienia)
            {
                this.showConfiguration();
                return true;
            }
            else if (keyCode == this._shortcutKeys.Zamknij)
            {
                this.Close();
                return true;
            }
            else if (keyCode == this._shortcutKeys.Pomoc)
            {
                this.showHelp();
                return true;
            }

            switch (keyCode)
            {
                case (Keys.Control | Keys.D1):
                    this.runModule(0);
                    return true;
                case (Keys.Control | Keys.D2):
                    this.runModule(1);
                    return true;
                case (Keys.Control | Keys.D3):
                    this.runModule(2);
                    return true;
                case (Keys.Control | Keys.D4):
                    this.runModule(3);
                    return true;
            }

            return retVal;
        }

        /// <summary>
        /// Index 0 to 3 clicks the four main buttons in the order they were tagged in createMenus;
        /// any other index does nothing. PerformClick raises each button's Click event as a user
        /// click would.
        /// </summary>
        private void runModule(int moduleIndex)
        {
            switch (moduleIndex)
            {
                case 0:
                    this.booksBtn.PerformClick();
                    break;
                case 1:
                    this.prenButton.PerformClick();
                    break;
                case 2:
                    this.medsButton.PerformClick();
                    break;
                case 3:
                    this.gabinetButton.PerformClick();
                    break;
            }
        }

        private void showHelp()
        {
        }

        private void shortcutKeyDown_handler(object sender, ShortcutKeyDownEventArgs args)
        {
            // Shortcuts reported by modules go through the same matching as keys pressed in the
            // main form.
            this.handleShortcut(args.KeyCode);
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifier keys, so it matches combinations such as Control | D1.
            // A handled key is suppressed.
            if (this.handleShortcut(e.KeyData))
            {
                e.SuppressKeyPress = true;
            }
        }

        private void configurationQAtBtn_Click(object sender, EventArgs e)
        {
            this.showConfiguration();
        }

        /// <summary>
        /// The confirmation and the Gabonet close happen only once the update check has completed
        /// (_askWhenExit). The question is asked only when the "askForClose" profile flag is set,
        /// with an extra warning while the Gabonet window is open, and "No" cancels closing.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._askWhenExit)
            {
                if (ProfileSettings.GetBool("askForClose"))
                {
                    string message = "Czy na pewno chcesz zamknąć program eMPendium?";

                    if (AssemblySettings.GabonetAssembly != null &&
                        AssemblySettings.GabonetAssembly.isLoaded &&
                        this._gabinetWindow != null)
                    {
                        message += "\r\n\r\nUwaga: Moduł GABINET również zostanie zamknięty.";
                    }

                    if (MpMessageBox.Show(message, "Uwaga",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                if (AssemblySettings.GabonetAssembly != null && AssemblySettings.GabonetAssembly.isLoaded &&
                    this._gabinetWindow != null)
                {
                    this._gabinetWindow.Close();
                    // _gabinetWindow is cleared only by CloseModule. If it is still set after
                    // Close returns, the main form's closing is cancelled.
                    if (this._gabinetWindow != null)
                    {
                        e.Cancel = true;
                    }
                }

                unSubscribeEvents();
            }
        }

        private void unSubscribeEvents()
        {
            EditErrorsControl.OnSendErrorSugestionClicked -= new EditErrorsControl.SendErrorSugestionClicked(EditErrorsControl_OnSendErrorSugestionClicked);
        }

        private void toolStripDropDownButton3_Click(object sender, EventArgs e)
        {
            using (MessagesDialog dialog = new MessagesDialog(false, this._currentStateIsOnline))
            {
                dialog.ShowDialog();
            }
        }

        private void updatesCheckWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // From now on, closing the form goes through the confirmation in MainForm_FormClosing.
            this._askWhenExit = true;
        }

        private void sendErrorSuggestionBtn_Click(object sender, EventArgs e)
        {
            using (SendErrorSugestion dialog = new SendErrorSugestion())
            {
                dialog.ShowReportDialog();
            }
        }

        private void mainNavigator_Selecting(object sender, KryptonPageCancelEventArgs e)
        {
            // Painting stays blocked until mainNavigator_SelectedPageChanged resumes it in
            // finally.
            CommonTools.BlockPaint(mainNavigator);
        }

        private void UpdatePreviewBitmap(KryptonPage tabPage)
        {
        }

        private KryptonPage FindTab(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;

            foreach (KryptonPage tabPage in mainNavigator.Pages)
            {
                if (tabPage.Handle == handle)
                    return tabPage;
            }

            return null;
        }

        private void mainNavigator_SizeChanged(object sender, EventArgs e)
        {
        }

        private void searchRibbonBtn_Click(object sender, EventArgs e)
        {
        }

        private void ribbonSearchBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void kryptonRibbonGroupButton7_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpProvider1.HelpNamespace);
        }

        private void kryptonRibbonGroupButton5_Click_1(object sender, EventArgs e)
        {
            this.startActivationFromButton();
        }

        /// <summary>
        /// Same switch as activationRequested_handler: activation only for a current version, a
        /// restart offer for an out-of-date one and an error message when the check fails. Called
        /// from the ribbon button and, through ShowActivation, from licence popups.
        /// </summary>
        private void startActivationFromButton()
        {
            UpdateManager.CheckUpdateResult result = UpdateManager.CheckUpdatesNow(true, true);
            switch (result)
            {
                case UpdateManager.CheckUpdateResult.ErrorDuringChecking:
                    MpMessageBox.ShowError("Błąd podczas sprawdzania dostępnych aktualizacji. Sprawdź swoje połączenie internetowe i spróbuj ponownie.");
                    break;
                case UpdateManager.CheckUpdateResult.CurrentVersion:
                    using (ActivationForm dialog = new ActivationForm())
                    {
                        dialog.ShowDialog();
                    }
                    break;
                case UpdateManager.CheckUpdateResult.OutOfDateVersion:
                    DialogResult dRes = MpMessageBox.Show("Aby dokończyć proces aktualizacji, należy ponownie uruchomić aplikację. Czy chcesz to zrobić teraz?", "eMPendium", MessageBoxButtons.YesNo);
                    if (dRes == DialogResult.Yes)
                    {
                        this._askWhenExit = false;
                        Process updateProcess = new Process();
                        FileInfo mpendiumFile = new FileInfo(Application.ExecutablePath);
                        updateProcess.StartInfo.FileName = Path.Combine(mpendiumFile.DirectoryName, "Update.exe");
                        updateProcess.Start();
                        Application.Exit();
                    }
                    break;
                default:
                    break;
            }
        }

        private void buttonSpecAny1_Click_1(object sender, EventArgs e)
        {
            MpMessageBox.Show("• Terminy wielowyrazowe weź w cudzysłów, np: \"niewydolność nerek\"\r\n• Aby szukać na podstawie fragmentu wyrazu, użyj gwiazdki, np: przeciw*\r\n• Aby wykluczyć termin z wyszukiwania, poprzedź go znakiem -, np: zawał -serca", "Jak szukać?",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Flips the stored "miniMenu" flag, updates the button glyph and broadcasts the new value
        /// so other listeners can resize their menus.
        /// </summary>
        private void minimizeMenuBtnSpec_Click(object sender, EventArgs e)
        {
            if (ProfileSettings.GetBool("miniMenu"))
            {
                ProfileSettings.SaveSetting("miniMenu", false.ToString());
                minimizeMenuBtnSpec.TypeRestricted = PaletteNavButtonSpecStyle.RibbonMinimize;
                EventDispatcher.FireProfileSettingChangedEvent(null, new ProfileSettingChangedEventArgs("miniMenu", false.ToString()));
            }
            else
            {
                ProfileSettings.SaveSetting("miniMenu", true.ToString());
                minimizeMenuBtnSpec.TypeRestricted = PaletteNavButtonSpecStyle.RibbonExpand;
                EventDispatcher.FireProfileSettingChangedEvent(null, new ProfileSettingChangedEventArgs("miniMenu", true.ToString()));
            }
        }

        /// <summary>
        /// Intercepts links in the start-page browser once its first page has loaded; earlier
        /// navigations pass through. Addresses with the pseudo-host prefixes "downloadinstaller",
        /// "showsponsor" and "externalsponsor/" trigger the installer download, the sponsor
        /// messages dialog, or the default browser (offline: the dialog). Start-page article
        /// addresses stay in the browser. Everything else is cancelled and handed to the
        /// application as a navigation request.
        /// </summary>
        private void webBrowser2_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (this._mainPageLoaded)
            {
                string url = e.Url.ToString();

                if (url.StartsWith("http://downloadinstaller"))
                {
                    e.Cancel = true;
                    string InstallerUrl = "https://adst.publisher.example/s/empendium/setup/";
                    string installerName = "eMPendiumSetupOnline.exe";
                    Activation.DownloadDialog dialog = new Activation.DownloadDialog(installerName, InstallerUrl);
                    // After a successful download, the user may close the application so that
                    // Update.exe can run.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        if (MessageBox.Show("Aby rozpocząć proces instalacji aplikacja musi zostać zamknięta. Czy chcesz zamknąć aplikację teraz?", "Instalacja nowych podręczników",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Process updateProcess = new Process();
                            FileInfo mpendiumFile = new FileInfo(Application.ExecutablePath);
                            updateProcess.StartInfo.FileName = Path.Combine(mpendiumFile.DirectoryName, "Update.exe");
                            updateProcess.Start();
                            Application.Exit();
                        }
                    }
                    return;
                }
                else if (url.StartsWith("http://showsponsor"))
                {
                    using (MessagesDialog dialog = new MessagesDialog(false, this._currentStateIsOnline))
                    {
                        dialog.ShowDialog();
                    }
                    e.Cancel = true;
                    return;
                }
                else if (url.StartsWith("http://externalsponsor/"))
                {
                    if (this._currentStateIsOnline)
                    {
                        url = url.Replace("externalsponsor/", "");
                        e.Cancel = true;
                        Uri target;
                        if (Uri.TryCreate(url, UriKind.Absolute, out target) &&
                            (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps))
                        {
                            Process.Start(target.AbsoluteUri);
                        }
                        return;
                    }
                    else
                    {
                        using (MessagesDialog dialog = new MessagesDialog(false, this._currentStateIsOnline))
                        {
                            dialog.ShowDialog();
                        }
                        e.Cancel = true;
                        return;
                    }
                }
                else if (url.Contains("artykuly/basic/default/"))
                {
                    return;
                }
                else
                {
                    e.Cancel = true;

                    // Publication links with "epub=" are turned into the internal scheme. For a
                    // link ending in "/epub=12&page=5-7", the text after the slash splits into
                    // "epub=12" and "page=5-7". That gives pubId=12 and page=5 (the part before
                    // '-'), with fail set to everything before "/epub=". Links that do not split
                    // into exactly two parts go out unchanged.
                    if (url.StartsWith("http://") && url.Contains("publisher.example") && url.Contains("epub="))
                    {
                        int idx = url.IndexOf("/epub=");
                        string[] parts = url.Substring(idx + 1, url.Length - idx - 1).Split('&');
                        if (parts.Length == 2)
                        {
                            url = CommonModule.Properties.Resources.MpPrenumerata + "://X?pubId=" +
                                  parts[0].Replace("epub=", "")
                                  + "&page=" + (parts[1].Contains("-") ? 
                                  parts[1].Substring(0, parts[1].IndexOf("-")).Replace("page=","")
                                  : parts[1].Replace("page=","")) + "&fail=" + url.Substring(0, idx);
                        }
                        EventDispatcher.FireNavigateToUrlEvent(this, new NavigateToUrlEventArgs(url));
                    }
                    else
                    {
                        EventDispatcher.FireNavigateToUrlEvent(this, new NavigateToUrlEventArgs(url));
                    }
                }
            }
        }

        /// <summary>
        /// about:blank, which DocumentText assignments produce, is ignored. The first real page
        /// marks the browser loaded, and when it was not read from a file it is cached in slot 0,
        /// which setOnlineState reads offline.
        /// </summary>
        private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (e.Url.ToString() != "about:blank")
            {
                if (!_mainPageLoaded && !e.Url.ToString().StartsWith("file"))
                {
                    CacheManager.SaveWebPageToCache(e.Url.ToString(), 0);
                }
                this._mainPageLoaded = true;
            }
        }

        private void buttonSpecNavigator1_Click(object sender, EventArgs e)
        {
            this.showConfiguration();
        }

        /// <summary>
        /// Suspend closes the running focus span (module or main window), and resume starts a new
        /// one, so time asleep is not counted.
        /// </summary>
        private void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (e.Mode == PowerModes.Suspend)
            {
                if (this._currentModule != null)
                {
                    this._currentModule.LostFocus();
                }
                else
                {
                    this.focusLost();
                }
            }
            else if (e.Mode == PowerModes.Resume)
            {
                if (this._currentModule == null)
                {
                    this.focusEntered();
                }
                else
                {
                    this._currentModule.EnterFocus();
                }
            }
        }

        private void actualisationButton2_Click(object sender, EventArgs e)
        {
            startActualisation();
        }

        private void checkIfOnlineTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the worker runs and restarted in
            // checkIfOnline_RunWorkerCompleted, so probes never overlap.
            this.checkIfOnlineTimer.Stop();
            this.checkIfOnline.RunWorkerAsync();
        }

        private void checkIfOnline_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Online, the next probe comes in 60 s; offline with more than one counted failure, in
            // 10 s; otherwise in 2 s.
            if (this._currentStateIsOnline)
            {
                this.checkIfOnlineTimer.Interval = 60 * 1000;
            }
            else if(this._offlineCounter > 1)
            {
                this.checkIfOnlineTimer.Interval = 10 * 1000;
            }
            else
            {
                this.checkIfOnlineTimer.Interval = 2 * 1000;
            }
            this.checkIfOnlineTimer.Start();
        }

        /// <summary>
        /// Probes a small image with a 2 s timeout on a worker thread, skipped during activation.
        /// OK, Continue, Found or Accepted reports 100; any other status or a WebException reports
        /// 0. progressState starts at 50 on each run, so each completed probe reports one of the
        /// two. While online, statistics are sent afterwards, after a 5 s wait until the first
        /// state has been applied.
        /// </summary>
        private void checkIfOnline_DoWork(object sender, DoWorkEventArgs e)
        {
            int progressState = 50;
            if (!CommonSessionSettings.IsInActivationProcess)
            {
                HttpWebRequest req = null;
                HttpWebResponse httpResponse = null;
                try
                {
                    req = (HttpWebRequest)WebRequest.Create("http://adst.publisher.example/img/layouts/1.gif");
                    req.Timeout = 2000;
                    httpResponse = (HttpWebResponse)req.GetResponse();
                    if (httpResponse.StatusCode == HttpStatusCode.OK || httpResponse.StatusCode == HttpStatusCode.Continue || httpResponse.StatusCode == HttpStatusCode.Found || httpResponse.StatusCode == HttpStatusCode.Accepted)
                    {
                        if (!this._stateOnlineSettted || progressState != 100)
                        {
                            progressState = 100;
                            this.checkIfOnline.ReportProgress(progressState);
                        }
                    }
                    else
                    {
                        if (!this._stateOnlineSettted || progressState != 0 || this._offlineCounter < 3)
                        {
                            progressState = 0;
                            this.checkIfOnline.ReportProgress(progressState);
                        }
                    }
                }
                catch (WebException)
                {
                    if (!this._stateOnlineSettted || progressState != 0 || this._offlineCounter < 3)
                    {
                        progressState = 0;
                        this.checkIfOnline.ReportProgress(progressState);
                    }
                }
                finally
                {
                    if (httpResponse != null)
                        httpResponse.Close();

                    req = null;
                    httpResponse = null;
                }
            }

            if (this._currentStateIsOnline)
            {
                if (!this._stateOnlineSettted)
                {
                    Thread.Sleep(5000);
                }
                StatsLoggerManager.SendStats();
            }
        }

        private void checkIfOnline_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // 0 means offline and 100 means online; other values are ignored.
            if (e.ProgressPercentage == 0)
            {
                this.setOnlineState(false);
            }
            else if (e.ProgressPercentage == 100)
            {
                this.setOnlineState(true);
            }
        }

        /// <summary>
        /// Applies a probe result. A failure marks the form offline only when the counter exceeds
        /// 1, tells the start module once on the switch, and increments the counter. A success
        /// marks it online, tells the start module if it was offline, and resets the counter. The
        /// first result that finds the browser ready also loads the start page, or the cached or
        /// placeholder page, and toggles the marquee once.
        /// </summary>
        private void setOnlineState(bool isOnline)
        {
            if (!isOnline)
            {
                if (this._offlineCounter > 1)
                {
                    if (this._currentStateIsOnline)
                    {
                        setStateFunctions(false);
                        
                    }

                    this._currentStateIsOnline = false;
                }

                // The initial page is loaded only when the browser has finished its current
                // document; otherwise this waits for a later result.
                if (!this._stateOnlineSettted && webBrowser2.ReadyState == WebBrowserReadyState.Complete)
                {
                    // Slot 0 holds the start page cached by webBrowser2_DocumentCompleted; without
                    // it, a built-in offline page is shown.
                    string filePath = CacheManager.GetCachePath(0);
                    if (File.Exists(filePath))
                    {
                        webBrowser2.Navigate(new Uri("file://" + filePath));
                    }
                    else
                    {
                        webBrowser2.DocumentText = Resources.infooffline;
                    }

                    if (!string.IsNullOrEmpty(this.marqueeLabel.MpText))
                    {
                        this.marqueeLabel.SwitchState();
                    }

                    this._stateOnlineSettted = true;
                }

                this._offlineCounter++;
            }
            else
            {
                if (!this._stateOnlineSettted && webBrowser2.ReadyState == WebBrowserReadyState.Complete)
                {
                    int startSpec = ProfileSettings.GetInt("startSpec");
                    if (ResourceManager.HasSponsorName && ResourceManager.GetSponsorId() != "0")
                    {
                        webBrowser2.Navigate("http://www.publisher.example/artykuly/basic/default/index.php?spec_idx=" + startSpec + "&top=8&sponsor_id=" + ResourceManager.GetSponsorId());
                    }
                    else
                    {
                        webBrowser2.Navigate("http://www.publisher.example/artykuly/basic/default/index.php?spec_idx=" + startSpec + "&top=8");
                    }

                    if (!string.IsNullOrEmpty(this.marqueeLabel.MpText))
                    {
                        this.marqueeLabel.SwitchState();
                    }

                    this._stateOnlineSettted = true;
                }

                if (!this._currentStateIsOnline)
                {
                    setStateFunctions(true);
                }

                this._currentStateIsOnline = true;
                this._offlineCounter = 0;
            }
        }

        /// <summary>
        /// Forwards the new state to the start module as an Online or Offline request, if that
        /// module is configured.
        /// </summary>
        private void setStateFunctions(bool isOnline)
        {
            if (isOnline)
            {
                if (AssemblySettings.StartAssembly != null)
                {
                    AssemblySettings.StartAssembly.HandleRequest(RequestType.Online);
                }
            }
            else
            {
                if (AssemblySettings.StartAssembly != null)
                {
                    AssemblySettings.StartAssembly.HandleRequest(RequestType.Offline);
                }
            }
        }

        private void edmButton_Click(object sender, EventArgs e)
        {
            // Opens a fixed page of the publisher's site in the default browser.
            System.Diagnostics.Process.Start("https://www.publisher.example/empendium/empendium_edm");
        }
    }
}
