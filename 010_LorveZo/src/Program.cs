/*
 * Starts the Windows Forms client. Main applies a Polish culture with shortened day names and
 * hands off to an external updater when an update marker file exists. It then uses a machine-wide
 * named mutex so that a second launch forwards its arguments over a named pipe to the running
 * instance, brings that window forward and exits. The first instance initializes the native update
 * library on a worker thread while pumping UI messages, warns on low disk space, loads the
 * *Module.dll files beside the executable, and checks or records the last start date in the
 * profiles store. After the login splash, command-line and piped arguments are dispatched as
 * events around Application.Run; Main, the pipe listener thread and the exit handler communicate
 * only through the static fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using CommonModule;
using CommonModule.commonevents;
using CommonModule.DownloaderProtocolHandlers;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using ErrorLogger;
using SelteTix;
using PluginBase;
using PluginBase.commonevents;

namespace LorveZo
{
    /// <summary>
    /// Holds startup state in static fields shared across threads: the pipe listener thread writes
    /// _args while Main reads it, and _loggedIn tells the listener whether to dispatch received
    /// lines at once.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Set when the stored last start date lies more than 24 hours ahead of now, or just before
        /// handing off to the updater. While it is true, Main does not write the current time back
        /// to the profiles store.
        /// </summary>
        static bool _dontStoreDate = false;
        static uint TOKEN_QUERY = 0X0008;

        /// <summary>
        /// Used only to bring the earlier instance's main window to the front after this launch has
        /// forwarded its arguments.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        /// <summary>
        /// Filled by the native Init or Init2 call inside initUpdateDll on a worker thread. Main
        /// replaces it with a fresh instance before the retry, so the error from the first attempt
        /// cannot leak into the second check.
        /// </summary>
        static SUpdateErr err = new SUpdateErr();
        /// <summary>
        /// Decided once in Main before the first native init. It is true when the profiles store
        /// already has licences or a recorded start date, which makes initUpdateDll call Init2 with
        /// a verify block instead of Init.
        /// </summary>
        static bool _useOldHwMethod = false;
        /// <summary>
        /// Background thread running ListenArgs. It is aborted after the main loop ends and again
        /// in the exit handler.
        /// </summary>
        static Thread _serverThread = null;
        /// <summary>
        /// Holds either the arguments this process forwarded before exiting, or every line received
        /// on the latest pipe connection. Main dispatches these together with its own command-line
        /// arguments.
        /// </summary>
        static string[] _args = null;
        /// <summary>
        /// Becomes true once the login splash succeeds. Before that, ListenArgs only collects lines
        /// into _args and fires no events.
        /// </summary>
        static bool _loggedIn = false;

        /// <summary>
        /// Finds another running instance in two stages. It first keeps processes whose name starts
        /// with the first six characters of this process's name, excluding one service name
        /// compared in lower case. It then returns the first one that has a different Id and
        /// carries the full current name as a prefix, or null when none matches.
        /// </summary>
        private static System.Diagnostics.Process PriorProcess()
        {
            // Get the current process
            System.Diagnostics.Process curr = System.Diagnostics.Process.GetCurrentProcess();
            // Get all instances of this application.
            System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcesses().Where(p => p.ProcessName.StartsWith(curr.ProcessName.Substring(0, 6)) && p.ProcessName.ToLower()!="elorvezoservice").ToArray();
            foreach (System.Diagnostics.Process p in procs)
            {
                // The six-character prefix is only a pre-filter; this check requires the whole
                // current name and skips this process itself.
                if ((p.Id != curr.Id) && (p.ProcessName.StartsWith(curr.ProcessName)))
                {
                    // Return the other process instance.
                    return p;
                }
            }

            // No other instance was found, return null.
            return null;
        }

        /// <summary>
        /// PreserveSig=false turns a failing HRESULT into an exception instead of a return code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Bool)]
        [DllImport("dwmapi.dll", PreserveSig = false)]
        public static extern bool DwmIsCompositionEnabled();

        /// <summary>
        /// Runs startup in a fixed order: update hand-off, single-instance check, native init, disk
        /// check, splash and pipe listener, module loading, start-date check, then login and the
        /// main loop. Exceptions rethrown by the inner stages land in the outer handler, which
        /// exits before the login splash is shown.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            
            // A cloned date format gets the shortest day names in the abbreviated slot and is
            // assigned back, so "ddd" formatting on the UI thread prints the shortest form.
            var ci = new CultureInfo("pl-PL");
            var dtfi = (ci.DateTimeFormat.Clone() as DateTimeFormatInfo);
            dtfi.AbbreviatedDayNames = dtfi.ShortestDayNames;
            ci.DateTimeFormat = dtfi;
            var cib = new CultureAndRegionInfoBuilder("pl-PL", CultureAndRegionModifiers.Replacement);
            cib.LoadDataFromCultureInfo(ci);
            Application.CurrentCulture=ci;
            // Both handlers are attached before any form is created, so exceptions in startup
            // dialogs reach Application_ThreadException and every exit goes through the handler
            // that kills the process.
            Application.ThreadException += Application_ThreadException;
            Application.ApplicationExit += Application_ApplicationExit;
            Application.EnableVisualStyles();
            // Stays null until the single-instance check. GC.KeepAlive at the end keeps the handle
            // reachable through Application.Run, so the named mutex still exists for later
            // launches to detect.
            System.Threading.Mutex mutex=null;

            WebBrowserHelper.FixBrowserVersion();

            try
            {
                Application.SetCompatibleTextRenderingDefault(false);
                try
                {
                    // A pending update is signalled only by the XML marker file under the common
                    // application data folder. When it exists, the updater next to the executable
                    // is started and this process kills itself, so nothing else in Main runs.
                    if (File.Exists(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "eLorveZo"), "eLorveZoUpdate.xml")))
                    {
                        System.Diagnostics.Process up = new System.Diagnostics.Process();
                        System.IO.FileInfo fi = new FileInfo(Application.ExecutablePath);
                        up.StartInfo.FileName = System.IO.Path.Combine(fi.DirectoryName, "Update.exe");
                        up.Start();
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                        return;
                    }
                }
                catch (Exception ex) 
                {
                    // A failure while starting the updater is only logged and shown; startup then
                    // continues with the current version.
                    SelteTix.SelteTix.LogError(ex, "Error in Main(), during updating of program");
                    MpMessageBox.Show("Nie udało się zaktualizować programu");
                }
                try
                {
                    bool mtxOvlCreate = false;
                    // The Global\ prefix makes the mutex visible across sessions, and mtxOvlCreate
                    // comes back false when it already existed. Creation can throw when the
                    // existing mutex belongs to another user's session, which is reported as the
                    // program already running for another user.
                    try { mutex = new System.Threading.Mutex(false, "Global\\eLorveZo", out mtxOvlCreate); }
                    catch (Exception)
                    {
                        MpMessageBox.ShowError("Błąd podczas uruchamiania aplikacji", "Aplikacja jest już uruchomiona na tym \nkomputerze przez innego użytkownika.");
                        return;
                    }
                    if (!mtxOvlCreate)
                    {
                        // When no matching process is found, this launch simply returns without
                        // forwarding anything.
                        var proc = PriorProcess();
                        if (proc == null) return;

                        // If the first argument has the mpinterna prefix, every argument is
                        // written over one connection with no separators, so ["mpinternaA","B"]
                        // arrives as "mpinternaAB". Otherwise a lone argument is sent by itself.
                        // With zero arguments, or several without the prefix, nothing is sent and
                        // only the window switch happens.
                        if (args.Length > 0 && args[0].StartsWith("mpinterna"))
                        {
                            using (var np = new NamedPipeClientStream("\\pipe\\eLorveZoArgsPipe"))
                            {
                                // Connect blocks with no timeout until the running instance's
                                // listener has a server waiting on the pipe.
                                np.Connect();
                                using (var file = new StreamWriter(np))
                                {
                                    // Each write reaches the pipe immediately. Disposing the
                                    // writer and the stream closes the connection, which ends the
                                    // listener's read loop.
                                    file.AutoFlush = true;
                                    _args = args;
                                    foreach (var arg in args)
                                        file.Write(arg);
                                }
                            }
                        }
                        else if (args.Length == 1)
                        {
                            using (var np = new NamedPipeClientStream("\\pipe\\eLorveZoArgsPipe"))
                            {
                                np.Connect();
                                using (var file = new StreamWriter(np))
                                {
                                    file.AutoFlush = true;
                                    _args = args;
                                    file.Write(args[0]);
                                }
                            }
                        }
                        // After bringing the other window forward, this launch returns without
                        // showing any UI of its own.
                        SwitchToThisWindow(proc.MainWindowHandle, false);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure in the single-instance step is logged and startup stops
                    // after a retry hint.
                    MpMessageBox.ShowError("Błąd podczas uruchamiania aplikacji", "Spróbuj uruchomić program ponownie.\nJeśli ponowne próby nie powiodą się zrestartuj komputer\ni uruchom program ponownie.",ex,true);
                    SelteTix.SelteTix.LogError(ex, "Error in Program.CheckArgs()");
                    return;
                }
                try
                {
                    // The store is read here only to set _useOldHwMethod before the first native
                    // init.
                    var profilesStore = ProfilesStore.GetProfilesStore();
                    if (profilesStore != null)
                    {
                        if (profilesStore.Licences.Count > 0 || !String.IsNullOrEmpty(profilesStore.LastStartDate))
                        {
                            _useOldHwMethod = true;
                        }
                        var guid = profilesStore.Guid;
                    }
                    // startThread blocks here until the native init finishes, while still pumping
                    // window messages; err is filled on that worker thread.
                    startThread(initUpdateDll); 
                    // The curl-kind error is handled as the local service not running. The splash
                    // fades, non-administrators see a warning, and a starter executable is run
                    // with the service argument before the init is retried once with a fresh err.
                    if (err.eKind == EUpdateErrKnd.UERR_KIND_CURL)
                    {
                        StaticSplash.Fadeout();
                        var process = new System.Diagnostics.Process();
                        try
                        {
                            // The administrator check only decides whether to show the warning;
                            // any failure inside it is ignored and the starter still runs.
                            WindowsIdentity identity = WindowsIdentity.GetCurrent();
                            if (identity != null)
                            {
                                WindowsPrincipal principal = new WindowsPrincipal(identity);
                                if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
                                {
                                    MessageBox.Show(            "Serwis eLorveZoService nie jest uruchomiony. Do jego uruchomienia wymagane są uprawnienia administratora.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            var fi1 = new FileInfo(Application.ExecutablePath);
                            process.StartInfo.FileName = Path.Combine(fi1.DirectoryName, "GabinetStarter.exe");
                            process.StartInfo.Arguments = "elorvezoservice";
                            process.Start();
                            // Waits for the starter to exit, then pauses 500 ms before retrying
                            // the init. If the retry still reports the curl-kind error, or the
                            // starter cannot be launched, the user is warned and startup continues
                            // with reduced features.
                            process.WaitForExit();
                            System.Threading.Thread.Sleep(500);
                            err = new SUpdateErr();
                            startThread(initUpdateDll);
                            if (err.eKind == EUpdateErrKnd.UERR_KIND_CURL)
                            {
                                MessageBox.Show("Nie powiodło się uruchomienie serwisu eLorveZoService. Część funkcjonalności programu będzie niedostępna.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Nie powiodło się uruchomienie serwisu eLorveZoService. Część funkcjonalności programu będzie niedostępna.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Other failures in this stage are logged and rethrown to the outer handler,
                    // which ends the application.
                    SelteTix.SelteTix.LogError(ex, "Error in Program.initserver");
                    throw;
                }

                try
                {
                    // Free space is checked on the root of the drive that holds the common
                    // application data folder.
                    string drivename = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
                    ulong FreeBytesAvailable;
                    ulong TotalNumberOfBytes;
                    ulong TotalNumberOfFreeBytes;
                    GetDiskFreeSpaceEx(drivename, out FreeBytesAvailable, out TotalNumberOfBytes, out TotalNumberOfFreeBytes);
                    // Bytes available to the caller are divided twice by 1024 using integer
                    // division, giving whole mebibytes. For example, 52,428,799 bytes gives 49,
                    // which is below 50 and triggers the warning.
                    ulong freespace = FreeBytesAvailable / 1024 / 1024;
                    if (freespace < 50)
                    {
                        MessageBox.Show("Na dysku " + drivename + " pozostało jedynie " + freespace + "Mb wolnego miejsca. Program może nie funkcjonować poprawnie. Zwolnij część zajętego miejsca aby umożliwić poprawne działanie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The download protocol extension is created inside this block, so a failure
                    // here is swallowed in the same way as a failed disk check.
                    _ftpHttpProtocol = new CommonModule.DownloaderProtocolHandlers.HttpFtpProtocolExtension();
                }
                catch
                {
                }



                try
                {
                    // Licences load before the splash appears and before the pipe listener starts;
                    // any failure in this block is logged and rethrown.
                    ResourceManager.LoadLicencesInfo();
                    try { StaticSplash.ShowSplash(100); }
                    catch (Exception ex)
                    {
                        SelteTix.SelteTix.LogError(ex, "Error in showsplash");
                    }

                    // The listener starts only after the single-instance check, so only the first
                    // instance serves the pipe. Because it is a background thread, it does not
                    // keep the process alive.
                    _serverThread = new Thread(ListenArgs);
                    _serverThread.IsBackground = true;
                    _serverThread.Start();

                    CommonSessionSettings.StartsWithSql = false;

                    // Chrome integration is allowed on Windows major versions below 6 or when
                    // desktop composition is off. Thanks to the short-circuit, the DWM call is
                    // made only on version 6 or higher.
                    KryptonPalletesManager.AllowChromeIntegrate = (Environment.OSVersion.Version.Major < 6 || !DwmIsCompositionEnabled());
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in Program.loadlicencesinfo, listenargs start");
                    throw ex;
                }
                try
                {
                    // booksLoaded ensures the shared books configuration is added only once, just
                    // before the first module that reports IsBookModule.
                    bool booksLoaded = false;
                    var modules = new List<AssemblyConfiguration>();
                    var fi = new FileInfo(Application.ExecutablePath);
                    var di = new DirectoryInfo(fi.DirectoryName);
                    Assembly ass = null;
                    // Seeds the fixed module names with empty versions, so names with no DLL
                    // present are still reported with an empty string. A loaded assembly replaces
                    // its entry with its version; names outside this list are added, except the
                    // archive and search modules.
                    var moduleVers = new Dictionary<string, string>();
                    moduleVers.Add("CardioModule", string.Empty);
                    moduleVers.Add("ChirurgiaModule", string.Empty);
                    moduleVers.Add("GabinetModule", string.Empty);
                    moduleVers.Add("HiperModule", string.Empty);
                    moduleVers.Add("InternaModule", string.Empty);
                    moduleVers.Add("MedsModule", string.Empty);
                    moduleVers.Add("StartModule", string.Empty);
                    moduleVers.Add("Book23Module", string.Empty);
                    // The configuration type name is built from the file name, so CardioModule.dll
                    // is expected to contain CardioModule.ModuleConfiguration. The file name must
                    // therefore match that namespace.
                    foreach (FileInfo file in di.GetFiles("*Module.dll"))
                    {
                        ass = System.Reflection.Assembly.LoadFrom(Path.Combine(fi.DirectoryName, file.Name));
                        if (ass != null)
                        {
                            try
                            {
                                var rs = new System.Runtime.InteropServices.RegistrationServices();
                                // Mono has no COM registration and throws NotImplementedException here.
                                try { rs.RegisterAssembly(ass, System.Runtime.InteropServices.AssemblyRegistrationFlags.None); } catch (NotImplementedException) { }
                                var t = ass.GetType(file.Name.Replace(".dll", "") + ".ModuleConfiguration");
                                var assemb = ass.GetName();
                                if (assemb.Name != "ArchiveModule" && assemb.Name != "SearchModule")
                                {
                                    moduleVers.Remove(assemb.Name);
                                    moduleVers.Add(assemb.Name, assemb.Version.ToString());
                                }
                                if (assemb.GetPublicKeyToken().ToString() == Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken().ToString())
                                {
                                    // If the configuration type is not found, t is null and
                                    // CreateInstance throws. The catch below reports that module
                                    // and moves on to the next file.
                                    var o = Activator.CreateInstance(t);
                                    var ac = (AssemblyConfiguration)o;
                                    ac.VersionText = assemb.Version.ToString();
                                    if (ac.IsBookModule && !booksLoaded)
                                    {
                                        var bc = new Books.Common.BooksModuleConfiguration();
                                        modules.Add(bc);
                                        booksLoaded = true;
                                    }
                                    modules.Add(ac);
                                }
                                else
                                {
                                    MpMessageBox.Show("Moduł " + file.Name + " został zmodyfikowany i nie może zostać załadowany.");
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failing module is logged at once and skipped; the remaining
                                // files are still processed.
                                SelteTix.SelteTix.LogErrorNow(ex, "Exception duging loading assemblies");
                                MessageBox.Show("Wystąpił wyjątek podczas ładowania modułu " + file.Name + ". Spróbuj wykonać ponownie aktualizację programu aby naprawić błąd.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }

                    // Start statistics receive every tracked name, including names still holding
                    // an empty version.
                    StatsLoggerManager.AddApplicationStart(moduleVers);
                    // Sorting uses AssemblyConfiguration's own ordering. The sorted list becomes
                    // the global AssemblyConfigs that Main later searches when matching arguments
                    // to modules.
                    modules.Sort();
                    AssemblySettings.SetAssemblyConfigs(modules);

                    #region change client path
                    //***change client path***

                    string programFolder = fi.DirectoryName;
                    // The DB ClientPath entry in config.ini is rewritten whenever it differs from
                    // the client DLL in the current program folder. Nothing is created when
                    // config.ini is absent.
                    string ini = programFolder + @"\config.ini";
                    string clientPath = programFolder + @"\fbembed.dll";
                    if (File.Exists(ini))
                    {
                        IniHandler iniFile = IniHandler.ReadIni(ini);
                        if (iniFile.GetValue("DB", "ClientPath") != clientPath)
                        {
                            iniFile.ModifyValue("DB", "ClientPath", clientPath);
                            IniHandler.WriteIni(iniFile, ini, "");
                        }
                    }
                    //***change client path***

                    #endregion
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in Program.loadAssemblies");
                    throw ex;
                }

                try
                {
                    var profilesStore = ProfilesStore.GetProfilesStore();
                    if (profilesStore != null)
                    {
                        // The stored value is decoded by the native GetCDate into seconds since
                        // the Unix epoch; for example, 86,400 becomes midnight one day after the
                        // epoch start. A date more than 24 hours in the future forces a fixed
                        // far-future server time, flags the date as invalid, and blocks storing
                        // the current date.
                        if (!String.IsNullOrEmpty(profilesStore.LastStartDate))
                        {
                            var sd = new SCryptoDate();
                            sd.date = long.Parse(profilesStore.LastStartDate);
                            var lastSeconds = NativeCommonMethods.GetCDate(ref sd);
                            var lastStart = new System.DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(lastSeconds);
                            if (lastStart > DateTime.Now.AddHours(24))
                            {
                                CommonSessionSettings.CurrentServerTime = new DateTime(2050, 1, 1);
                                CommonSessionSettings.IsInvalidLastStartDate = true;
                                _dontStoreDate = true;
                            }
                        }
                        else
                        {
                            // Without a stored date, an update check runs first. An up-to-date
                            // version offers activation, an update that needs a restart launches
                            // the updater, and every other result tells the user and exits once OK
                            // is pressed. These exits return before the date is written and before
                            // the login splash.
                            switch (UpdateManager.CheckUpdatesNow(true, false))
                            {
                                case UpdateManager.CheckUpdateResult.CurrentVersion:
                                    StaticSplash.Fadeout();
                                    if (MpTaskDialogsManager.ShowActivationDialog(global::LorveZo.Properties.Resources.rennemex_ico_32_24bit) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        using (var af = new ActivationForm())
                                            af.ShowDialog();
                                    }
                                    break;
                                case UpdateManager.CheckUpdateResult.OutOfDateVersion:
                                    if (MpMessageBox.Show("Aby dokończyć proces aktualizacji, aplikacja uruchomi się ponownie.", "eLorveZo", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                    {
                                        _dontStoreDate = true;
                                        var up = new System.Diagnostics.Process();
                                        var fi = new FileInfo(Application.ExecutablePath);
                                        up.StartInfo.FileName = System.IO.Path.Combine(fi.DirectoryName, "Update.exe");
                                        up.Start();
                                        Application.Exit();
                                        return;

                                    }
                                    break;
                                case UpdateManager.CheckUpdateResult.OutOfDateVersionWithoutDownload:
                                    if (MpMessageBox.Show("Przy pierwszym uruchomieniu programu konieczne jest pobranie aktualizacji. Program eLorveZo zostanie zamknięty.", "eLorveZo", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                    {
                                        Application.Exit();
                                        return;
                                    }
                                    break;
                                case UpdateManager.CheckUpdateResult.ErrorDuringChecking:
                                    if (MpMessageBox.Show("Przy pierwszym uruchomieniu programu konieczne jest pobranie aktualizacji. Sprawdź swoje połączenie z Internetem i uruchom program ponownie.", "eLorveZo", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                    {
                                        Application.Exit();
                                        return;
                                    }
                                    break;
                                case UpdateManager.CheckUpdateResult.DownloadingInProcess:
                                    if (MpMessageBox.Show("Przy pierwszym uruchomieniu programu konieczne jest pobranie aktualizacji. Sprawdź swoje połączenie z Internetem i uruchom program ponownie.", "eLorveZo", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                    {
                                        Application.Exit();
                                        return;
                                    }
                                    break;
                                default:
                                    if (MpMessageBox.Show("Przy pierwszym uruchomieniu programu konieczne jest pobranie aktualizacji. Sprawdź swoje połączenie z Internetem i uruchom program ponownie.", "eLorveZo", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                    {
                                        Application.Exit();
                                        return;
                                    }
                                    break;
                            }
                        }
                        // Records the current local time as whole seconds since the epoch, encoded
                        // by the native SetCDate, so the next start has a value to compare
                        // against.
                        if (!_dontStoreDate)
                        {
                            var sd2 = new SCryptoDate();
                            var cu = (int)(DateTime.Now - new System.DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
                            NativeCommonMethods.SetCDate(cu, ref sd2);
                            profilesStore.StoreDate(sd2.date);
                        }
                    }
                }
                catch
                {
                    // If reading or handling the profiles store throws, the update check runs
                    // again as a fallback. Results without a case here, such as a download in
                    // progress, fall through, and startup continues to the login splash.
                    try
                    {

                        switch (UpdateManager.CheckUpdatesNow(true, false))
                        {
                            case UpdateManager.CheckUpdateResult.CurrentVersion:
                                StaticSplash.Fadeout();
                                if (MpTaskDialogsManager.ShowActivationDialog(global::LorveZo.Properties.Resources.rennemex_ico_32_24bit) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    using (var af = new ActivationForm())
                                        af.ShowDialog();
                                }
                                break;
                            case UpdateManager.CheckUpdateResult.OutOfDateVersion:
                                if (MpMessageBox.Show("Aby dokończyć proces aktualizacji, aplikacja uruchomi się ponownie.", "eLorveZo", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    _dontStoreDate = true;
                                    var up = new System.Diagnostics.Process();
                                    var fi = new FileInfo(Application.ExecutablePath);
                                    up.StartInfo.FileName = System.IO.Path.Combine(fi.DirectoryName, "Update.exe");
                                    up.Start();
                                    Application.Exit();
                                    return;

                                }
                                break;
                            case UpdateManager.CheckUpdateResult.OutOfDateVersionWithoutDownload:
                                if (MpMessageBox.Show("Przy pierwszym uruchomieniu programu konieczne jest pobranie aktualizacji. Program eLorveZo zostanie zamknięty.", "eLorveZo", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    Application.Exit();
                                    return;
                                }
                                break;
                            case UpdateManager.CheckUpdateResult.ErrorDuringChecking:
                                if (MpMessageBox.Show("Przy pierwszym uruchomieniu programu konieczne jest pobranie aktualizacji. Sprawdź swoje połączenie z Internetem i uruchom program ponownie.", "eLorveZo", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    Application.Exit();
                                    return;
                                }
                                break;
                        }
                    }
                    catch(Exception ex)
                    {
                        SelteTix.SelteTix.LogError(ex, "Błąd podczas pobierania aktualizacji gdy nie udało sie uruchomić bazki profili");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception reaching this point ends startup. It is logged immediately, shown
                // to the user in full, and the application exits before the login splash.
                SelteTix.SelteTix.LogErrorNow(ex, "Error in Main");
                MessageBox.Show("Wystąpił nieobsługiwany wyjątek w aplikacji. Skontaktuj się z kontakt@support.example w celu rozwiązania problemu.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MessageBox.Show(ex.ToString());
                Application.Exit();
                return;
            }
            // The login splash decides whether the main form runs at all; Cancel exits instead.
            var s = new Splash(40);
            if (s.ShowSplashDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                // Set before dispatching, so lines that arrive on the pipe from now on are fired
                // as events immediately.
                _loggedIn = true;
                var f = new MainForm(Splash.StyleManager);


                // Arguments from this launch and any already received on the pipe are dispatched
                // before the main loop. Those with the mpinterna prefix always go through; others
                // only when the text after their first character equals a loaded assembly name in
                // lower case. For example, "/cardiomodule" matches CardioModule, but
                // "/CardioModule" does not.
                if (_args != null || args.Length > 0)
                {
                    foreach (var arg in args)
                    {
                        if (arg.StartsWith("mpinterna"))
                            InvokeSendingParams(arg, false);
                        else if (PluginBase.AssemblySettings.AssemblyConfigs.Where((a => a.AssemblyName.ToLower() == arg.Substring(1))).Count() > 0)
                            InvokeSendingParams(arg, false);
                    }
                    if (_args != null)
                        foreach (var arg in _args)
                        {
                            if (arg.StartsWith("mpinterna"))
                                InvokeSendingParams(arg, false);
                            else if (PluginBase.AssemblySettings.AssemblyConfigs.Where((a => a.AssemblyName.ToLower() == arg.Substring(1))).Count() > 0)
                                InvokeSendingParams(arg, false);
                        }
                }
                // Blocks until the main form closes.
                Application.Run(f);
                // After the main loop returns, each module-name argument fires a show-module
                // request for the first matching configuration, with the form as sender.
                if (_args != null || args.Length > 0)
                {
                    foreach (var arg in args)
                    {
                        if (PluginBase.AssemblySettings.AssemblyConfigs.Where((a => a.AssemblyName.ToLower() == arg.Substring(1))).Count() > 0)
                            EventDispatcher.FireShowModuleRequestEvent(f, new ShowModuleRequestArgs(PluginBase.AssemblySettings.AssemblyConfigs.Where((a => a.AssemblyName.ToLower() == arg.Substring(1))).First()));
                    }
                    if (_args != null)
                        foreach (var arg in _args)
                        {
                            if (PluginBase.AssemblySettings.AssemblyConfigs.Where((a => a.AssemblyName.ToLower() == arg.Substring(1))).Count() > 0)
                                EventDispatcher.FireShowModuleRequestEvent(f, new ShowModuleRequestArgs(PluginBase.AssemblySettings.AssemblyConfigs.Where((a => a.AssemblyName.ToLower() == arg.Substring(1))).First()));
                        }
                }
                try
                {
                    // Stops the pipe listener after the main loop; any exception from Abort is
                    // ignored.
                    if (_serverThread != null && _serverThread.IsAlive)
                        _serverThread.Abort();
                }
                catch (Exception ex)
                {

                }
                GC.KeepAlive(mutex);
            }
            else
            {
                Application.Exit();
            }
            s.Dispose();
            
        }

        /// <summary>
        /// Runs on the MTA worker thread started by startThread and writes its outcome into the
        /// shared err. With _useOldHwMethod it passes a verify block with iType 3 to Init2;
        /// otherwise it calls Init.
        /// </summary>
        static void initUpdateDll()
        {
            if (_useOldHwMethod)
            {
                var vhd = new SHwVerifyData() { iType = 3 };
                NativeCommonMethods.Init2(ref err, false, ref vhd);
            }
            else
                NativeCommonMethods.Init(ref err, false);
        }

        /// <summary>
        /// Runs the action on a new MTA thread while the calling UI thread waits in a loop. That
        /// loop pumps messages every 10 ms, so windows such as the splash keep repainting, and
        /// returns only after the thread has stopped. Exceptions thrown by the action are not
        /// caught here.
        /// </summary>
        static void startThread(Action action)
        {
            Thread thread = new Thread(action.Invoke);
            thread.SetApartmentState(ApartmentState.MTA);
            thread.Start();
            while (thread.ThreadState != ThreadState.Stopped)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Logs every UI-thread exception and resets wait cursors. A Win32Exception whose message
        /// mentions a window handle, in English or Polish, closes the app; other exceptions are
        /// passed on as an application exception event. If handling itself throws, the original
        /// exception is logged again and the app closes.
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                SelteTix.SelteTix.LogError(e.Exception, "Unhandled exception in eLorveZo");
                WaitCursorsManager.ResetTasks();
                if (e.Exception.GetType() == typeof(System.ComponentModel.Win32Exception))
                {
                    if (e.Exception.Message.ToLower().Contains("window handle") || e.Exception.Message.ToLower().Contains("uchwytu okna"))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd w aplikacji. Program zostanie zamknięty");
                        Application.Exit();
                        return;
                    }
                }
                EventDispatcher.FireApplicationExceptionOccuredEvent(sender, new ApplicationExceptionEventArgs(e.Exception));
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(e.Exception, "Program.Application_ThreadException()");
                MpMessageBox.ShowError("Wystąpił błąd w aplikacji. Program zostanie zamknięty");
                Application.Exit();
            }
        }

        /// <summary>
        /// Ends the current thread's message loop, aborts the pipe listener, then kills the process
        /// outright. Code after Application.Exit in Main therefore may not run.
        /// </summary>
        static void Application_ApplicationExit(object sender, EventArgs e)
        {
            Application.ExitThread();
            if (_serverThread != null)
            {
                _serverThread.Abort();
                _serverThread = null;
            }
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Serves the pipe in an endless loop, with a fresh server instance for each client. Each
        /// client's text is read line by line and stored as _args once the client disconnects,
        /// replacing the previous set. Lines fire events immediately only after login. Text written
        /// without a newline, as Main sends it, arrives as a single line ending at disconnect.
        /// </summary>
        static void ListenArgs()
        {
            while (true)
            {
                using (var np = new NamedPipeServerStream("\\pipe\\eLorveZoArgsPipe"))
                {
                    np.WaitForConnection();
                    using (var file = new StreamReader(np))
                    {
                        string line;
                        List<string> lst = new List<string>();
                        while ((line = file.ReadLine()) != null)
                        {
                            lst.Add(line);
                            if (_loggedIn)
                                InvokeSendingParams(line, true);
                        }
                        _args = lst.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// The event always has a null sender. UseInvoke is true for lines read on the listener
        /// thread and false for calls made by Main on the UI thread.
        /// </summary>
        static void InvokeSendingParams(string arg, bool UseInvoke)
        {
            EventDispatcher.FireApplicationArgsSentEvent(null, new ApplicationArgsEventArgs(arg, UseInvoke));
        }

        /// <summary>
        /// Win32 free-space query; Main uses only the bytes available to the calling user.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Auto, SetLastError = true)]
        static extern int GetDiskFreeSpaceEx
        (
        string lpDirectoryName,
        out ulong lpFreeBytesAvailable,
        out ulong lpTotalNumberOfBytes,
        out ulong lpTotalNumberOfFreeBytes
        );

        /// <summary>
        /// Created during startup in the disk-check block and held in a static field for the rest
        /// of the process.
        /// </summary>
        private static HttpFtpProtocolExtension _ftpHttpProtocol;
    }
}
