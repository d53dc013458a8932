/*
 * Runs the data-update step of the activation wizard as a user control with three navigator pages:
 * an optional Gabinet login page, a progress page and a final status page. init either starts the
 * update at once or waits for Gabinet credentials; initUpdate then fills _moduleToUpdate with the
 * modules and their SMS codes and starts backgroundWorker1. On the worker thread startUpdate first
 * refreshes licence data from the server, then runs one native update per queued module, and the
 * native code reports progress and asks questions through Callback. Every UI change made from the
 * worker goes back to the control's thread with BeginInvoke. When the worker finishes, the status
 * page lists each module's result, or the user is offered an installer and the application exits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Icons;
using LorveZo.Activation.Utils;
using LorveZo.Properties;
using SelteTix;
using PluginBase;
using PluginBase.commonevents;
using CommonModule;
using ErrorLogger;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using renneMex.Controls.Dialogs;
using System.Diagnostics;
using System.Threading;
using System.Data.SqlClient;

namespace LorveZo.Activation
{
    public class Step5 : StepBase
    {
        /// <summary>
        /// Answers returned to the native update through Callback: UA_CANCEL asks it to stop, UA_NO
        /// declines a question and UA_YES accepts or lets it continue.
        /// </summary>
        private enum UpdateCallbackAnswer
        {
            UA_CANCEL = -1,
            UA_NO = 0,
            UA_YES = 1,
        }
        /// <summary>
        /// Reason codes the native update passes as the first Callback argument; Callback casts the
        /// raw int to this enum, so the numbers must stay in step with the native side.
        /// </summary>
        private enum UpdateReason
        {
            UR_UNKNOWN = -1,
            UR_IDLE = 0,
            UR_BOOK_DOWNLOAD = 1,
            UR_PHARMA_DOWNLOAD = 2,
            UR_BOOK_PROCESS = 3,
            UR_PHARMA_PROCESS = 4,
            UR_TOC_REFRESH = 5,
            UR_ALGO_REFRESH = 6,
            UR_MULTIMEDIA_REFRESH = 7,
            UR_INDEX_REBUILD = 8,
            UR_PHARMA_REFRESH = 9,
            UR_BOOK_FILE_FORCE = 10,
            UR_PHARMA_FILE_FORCE = 11,
            UR_BOOK_FILE_COMPLETE_FORCE = 12,
            UR_PHARMA_FILE_COMPLETE_FORCE = 13,
            UR_BOOK_PROCESS_INIT = 14,
            UR_PHARMA_PROCESS_INIT = 15,
            UR_GABINET_DOWNLOAD = 16,
            UR_GABINET_PROCESS = 17,
            UR_GABINET_REFRESH = 18,
            UR_GABINET_FILE_FORCE = 19,
            UR_GABINET_FILE_COMPLETE_FORCE = 20,
            UR_GABINET_PROCESS_INIT = 21,

        }

        /// <summary>
        /// Raised on the UI thread after the status page has been filled; not raised when the user
        /// accepts the installer path and the application exits.
        /// </summary>
        public event EventHandler UpdateEnded;
        /// <summary>
        /// Native entry point in update.dll; SetCancelFlag calls it to interrupt a native update
        /// that is running.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("update.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "BreakUpdate")]
        public extern static void BreakUpdate();
        /// <summary>
        /// Raised by initUpdate before the module list is built, so it fires each time an update
        /// begins.
        /// </summary>
        public event EventHandler SecondStep;
        public event EventHandler ActivationRequested;

        /// <summary>
        /// Modules in the order startUpdate processes them; its Count also sets the step total
        /// shown in stepLabel and the rows on the status page.
        /// </summary>
        private List<UpdateModuleInfo> _moduleToUpdate = new List<UpdateModuleInfo>();
        /// <summary>
        /// Licences whose expiry lies after the server time, collected by initUpdate;
        /// kryptonButton1_Click only checks whether this list is empty.
        /// </summary>
        private List<Licence> _activeLicences = new List<Licence>();
        /// <summary>
        /// Module that startUpdate is working on; the worker sets it before each native call, and
        /// updateInfo reads it on the UI thread to record download or processing errors.
        /// </summary>
        private UpdateModuleInfo _currentModule;
        /// <summary>
        /// Set by SetCancelFlag and never cleared here; Callback then answers UA_CANCEL, and
        /// startUpdate marks modules whose native call has just returned as CANCEL.
        /// </summary>
        private bool _cancelFlag = false;
        private bool _hasNotActivatedModules;
        private DialogResult _threadDialogResult = System.Windows.Forms.DialogResult.Cancel;

        private bool _needReindex;
        private bool _needReInit;
        /// <summary>
        /// Result of the licence refresh in updateLicenceInfo, shown as the first ("Czasopisma")
        /// row of the status page.
        /// </summary>
        private UpdateModuleStatus _empendiumStatus;
        /// <summary>
        /// True only after initGabinetUpdate has verified the credentials; it decides whether the
        /// Gabinet module is queued and which database settings the Meds update receives.
        /// </summary>
        private bool _includeGabinet;
        private string _gabinetServer;
        /// <summary>
        /// Holds the password after EncryptClass.EncryptData, which is the form passed on to the
        /// native update structures.
        /// </summary>
        private string _gabinetPass;
        private string _gabinetLogin;
        private string _selectedPath;
        private ActivationInfo _activationInfo;
        /// <summary>
        /// Set when the Interna book has no initial revision; RunWorkerCompleted then offers the
        /// installer download in place of the status page.
        /// </summary>
        private bool _interna2010Update;
        /// <summary>
        /// Set by SetGabonetUpdateNowData so that init uses the credentials already placed in the
        /// text boxes rather than loading stored ones.
        /// </summary>
        private bool _dontLoadGabonetPassword;

        private System.ComponentModel.IContainer components = null;
        private KryptonRichTextBox kryptonRichTextBox1;
        private KryptonLabel downloadLabel;
        private KryptonLabel actionLabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel stepLabel;
        private KryptonNavigator kryptonNavigator1;
        private KryptonPage kryptonPage1;
        private KryptonPage kryptonPage2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private KryptonPanel kryptonPanel1;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel activateLbl;
        private KryptonButton kryptonButton1;
        private KryptonButton activateBtn;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonPage kryptonPage3;
        private KryptonHeaderGroup kryptonHeaderGroup1;
        private KryptonTextBox serverTextBox;
        private KryptonTextBox passwordTextBox;
        private KryptonTextBox loginTextBox;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel3;
        private KryptonButton kryptonButton3;
        private KryptonGroup kryptonGroup1;
        private KryptonLabel kryptonLabel2;
        private KryptonButton kryptonButton4;
        private KryptonButton kryptonButton5;
        private KryptonLabel kryptonLabel7;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        /// <summary>
        /// Parameterless constructor; _activationInfo stays null, so init leaves the rich text box
        /// empty, and the box is hidden here.
        /// </summary>
        public Step5()
        {
            InitializeComponent();
            kryptonRichTextBox1.Visible = false;
        }

        /// <summary>
        /// Keeps the activation data for init's info text, sets the wizard title and hides the
        /// bottom panel that holds the activation controls.
        /// </summary>
        public Step5(ActivationInfo activationInfo)
        {
            InitializeComponent();
            _activationInfo = activationInfo;
            _title = "Pobieranie danych programu";
            kryptonPanel1.Visible = false;
        }

        /// <summary>
        /// Each On... helper checks for subscribers before raising, so these events may be left
        /// unsubscribed; all three pass a null EventArgs.
        /// </summary>
        private void OnUpdateEnded()
        {
            if (UpdateEnded != null)
            {
                UpdateEnded(this, null);
            }
        }

        private void OnSecondStep()
        {
            if (SecondStep != null)
            {
                SecondStep(this, null);
            }
        }

        private void OnActivationRequested()
        {
            if (ActivationRequested != null)
            {
                ActivationRequested(this, null);
            }
        }

        /// <summary>
        /// Entry point of the step, called by the wizard framework. Without a Gabinet assembly or a
        /// stored Gabinet configuration the update starts at once without Gabinet. Otherwise the
        /// login page is shown: if the profile has no LoginInfos the method stops and waits for a
        /// button press; preset credentials go straight through the "Dalej" handler; otherwise
        /// stored credentials are loaded into the boxes for the user to confirm.
        /// </summary>
        protected override void init()
        {
            if (_activationInfo != null)
            {
                // Fills the %numer and %kod placeholders of the RTF resource with the phone number
                // and SMS code from the activation data.
                kryptonRichTextBox1.Rtf = Resources.update_info
                    .Replace("%numer", _activationInfo.TelNumber)
                    .Replace("%kod", _activationInfo.SmsCode);
            }

            if (AssemblySettings.GabonetAssembly == null ||
                !ProfilesStore.GetProfilesStore().HasGabonetConfig)
            {
                _includeGabinet = false;
                kryptonNavigator1.SelectedPage = kryptonPage1;
                initUpdate();
            }
            else
            {
                kryptonNavigator1.SelectedPage = kryptonPage3;
                ProfilesStore store = ProfilesStore.GetProfilesStore();
                Profile currentProfile = store.CurrentProfile;

                if (currentProfile.LoginInfos == null)
                {
                    return;
                }

                if (_dontLoadGabonetPassword)
                {
                    // Passes kryptonButton5 as the sender to simulate its click, which calls
                    // initGabinetUpdate with the text boxes that SetGabonetUpdateNowData filled.
                    this.kryptonButton2_Click(this.kryptonButton5, null);
                }
                else
                {
                    this.loadStoredPassword(currentProfile);
                }
            }
        }

        /// <summary>
        /// Builds the update queue and starts the worker. Each licence's Valid value becomes
        /// seconds since 1970-01-01 through GetCDate2 and is active only when later than
        /// CurrentServerTime; for example 86400 gives 1970-01-02 00:00. Meds is queued even without
        /// an active licence, Start is only asked to close, Gabinet is queued when _includeGabinet
        /// is set, and each book module is queued only with an active licence. Any module without
        /// one sets _hasNotActivatedModules. RunWorkerAsync throws if the worker is still busy, so
        /// the method must not run twice at the same time.
        /// </summary>
        private void initUpdate()
        {
            OnSecondStep();

            if (AssemblySettings.MedsAssembly != null)
            {
                bool hasActiveLicence = false;
                // Default SMS code for the Meds update; the loop replaces it with the Sms of the
                // last active licence it finds.
                var smsCode = "123456789";
                foreach (Licence licence in AssemblySettings.MedsAssembly.GetModuleLicences())
                {
                    int cDate = NativeCommonMethods.GetCDate2(licence.Valid);
                    DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(cDate);
                    if (dateTime > CommonSessionSettings.CurrentServerTime)
                    {
                        hasActiveLicence = true;
                        _activeLicences.Add(licence);
                        smsCode = licence.Sms;
                    }
                }

                if (!hasActiveLicence)
                {
                    _hasNotActivatedModules = true;
                }
                var pharma = new UpdateModuleInfo(AssemblySettings.MedsAssembly);
                pharma.SmsCode = smsCode;
                addModuleForUpdate(pharma);
            }
            if (AssemblySettings.StartAssembly != null)
            {
                bool hasActiveLicence = false;
                foreach (Licence licence in AssemblySettings.StartAssembly.GetModuleLicences())
                {
                    int cDate = NativeCommonMethods.GetCDate2(licence.Valid);
                    DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(cDate);
                    if (dateTime > CommonSessionSettings.CurrentServerTime)
                    {
                        hasActiveLicence = true;
                        _activeLicences.Add(licence);
                    }
                }

                if (!hasActiveLicence)
                {
                    _hasNotActivatedModules = true;
                }
                // Start is closed but not added to _moduleToUpdate, so no native update runs for
                // it.
                EventDispatcher.FireCloseModuleRequestEvent(this, new ShowModuleRequestArgs(AssemblySettings.StartAssembly));
            }
            if (_includeGabinet && AssemblySettings.GabonetAssembly != null)
            {
                UpdateModuleInfo gabinet = new UpdateModuleInfo(AssemblySettings.GabonetAssembly);
                addModuleForUpdate(gabinet);
            }

            foreach (var config in AssemblySettings.BookModules)
            {
                bool hasActiveLicence = false;
                // Books start with an empty code, but a book is only queued when the loop found an
                // active licence, so a queued book always carries that licence's Sms.
                string smsCode = "";
                foreach (Licence licence in config.GetModuleLicences())
                {
                    int cDate = NativeCommonMethods.GetCDate2(licence.Valid);
                    DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(cDate);
                    if (dateTime > CommonSessionSettings.CurrentServerTime)
                    {
                        _activeLicences.Add(licence);
                        hasActiveLicence = true;
                        smsCode = licence.Sms;
                    }
                }

                if (hasActiveLicence)
                {
                    UpdateModuleInfo book = new UpdateModuleInfo(config);
                    book.SmsCode = smsCode;
                    addModuleForUpdate(book);
                    // Asks the books assembly to close once for every queued book, on top of the
                    // close request made in addModuleForUpdate.
                    EventDispatcher.FireCloseModuleRequestEvent(this, new ShowModuleRequestArgs(AssemblySettings.BooksAssembly));
                }
                else
                {
                    _hasNotActivatedModules = true;
                }
            }

            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. It marks the session as being in activation, refreshes
        /// licences (step 1), then handles each queued module as step 2, 3 and so on. It picks the
        /// native call by comparing the module's assembly with the Meds, Gabinet and book
        /// assemblies. The finally block clears IsInActivationProcess even when an exception leaves
        /// the method.
        /// </summary>
        private void startUpdate()
        {
            try
            {
                CommonSessionSettings.IsInActivationProcess = true;
                int i = 1;
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    updateStep(i, Resources.menu_PrenumArch);
                }));
                // Starts the licence step as OK; updateLicenceInfo overwrites this with
                // DOWNLOAD_ERROR or WRONGHW when the request fails.
                _empendiumStatus = UpdateModuleStatus.OK;

                updateLicenceInfo();

                i++;

                // Empties all ADO.NET connection pools before the modules are updated, so later
                // connections are opened fresh rather than reused.
                SqlConnection.ClearAllPools();

                foreach (UpdateModuleInfo moduleToUpdate in _moduleToUpdate)
                {
                    MethodInvoker method = delegate
                    {
                        updateStep(i, moduleToUpdate.AssemblyName);
                    };
                    // Must be set before the native call, because Callback errors are recorded on
                    // _currentModule.
                    _currentModule = moduleToUpdate;
                    this.BeginInvoke(method);
                    if (AssemblySettings.MedsAssembly == moduleToUpdate.Assembly)
                    {
                        SUpdateErr errorCode = new SUpdateErr();
                        SUpdatePharmaData update = new SUpdatePharmaData();
                        update.codeSMS = moduleToUpdate.SmsCode;
                        update.callback = this.Callback;
                        // With Gabinet included, the Meds update is also given the Gabinet server,
                        // login and encrypted password, and DbToUpdate 3 in place of 1.
                        if (_includeGabinet)
                        {
                            update.DbToUpdate = 3;
                            update.DbName = "gambinet";
                            update.Server = _gabinetServer;
                            update.Password = _gabinetPass;
                            update.Login = _gabinetLogin;
                        }
                        else
                        {
                            update.DbToUpdate = 1;
                        }
                        update.Guid = ProfilesStore.GetProfilesStore().Guid;
                        // Outcome of each native call: on false the status stays NONE, becomes
                        // CANCEL if cancellation was requested, and the error is kept. On true the
                        // error-kind check comes after the cancel check, so it decides between OK
                        // and ACTION_ERROR.
                        moduleToUpdate.Status = UpdateModuleStatus.NONE;
                        if (!NativeCommonMethods.BeginPharmaUpdate(ref update, ref errorCode))
                        {
                            if (_cancelFlag)
                            {
                                moduleToUpdate.Status = UpdateModuleStatus.CANCEL;
                            }
                            moduleToUpdate.ErrKind = errorCode.eKind;
                            moduleToUpdate.ErrCode = errorCode.iCode;
                        }
                        else
                        {
                            if (_cancelFlag)
                            {
                                moduleToUpdate.Status = UpdateModuleStatus.CANCEL;
                            }
                            if (errorCode.eKind == EUpdateErrKnd.UERR_KIND_OK)
                            {
                                moduleToUpdate.Status = UpdateModuleStatus.OK;
                            }
                            else
                            {
                                moduleToUpdate.Status = UpdateModuleStatus.ACTION_ERROR;
                                moduleToUpdate.ErrKind = errorCode.eKind;
                                moduleToUpdate.ErrCode = errorCode.iCode;
                            }
                        }

                    }

                    // Gabinet update always uses the Gabinet credentials entered on the login page
                    // together with the profile Guid; its outcome follows the same rules as the
                    // Meds branch.
                    if (AssemblySettings.GabonetAssembly == moduleToUpdate.Assembly)
                    {
                        SUpdateErr errorCode = new SUpdateErr();
                        SUpdateGabinetData update = new SUpdateGabinetData();
                        update.codeSMS = "123456789";
                        update.callback = this.Callback;
                        update.DbName = "gabonet";
                        update.Server = _gabinetServer;
                        update.Password = _gabinetPass;
                        update.Login = _gabinetLogin;
                        update.Guid = ProfilesStore.GetProfilesStore().Guid;
                        moduleToUpdate.Status = UpdateModuleStatus.NONE;
                        if (!NativeCommonMethods.BeginGabinetUpdate(ref update, ref errorCode))
                        {
                            if (_cancelFlag)
                            {
                                moduleToUpdate.Status = UpdateModuleStatus.CANCEL;
                            }
                            moduleToUpdate.ErrKind = errorCode.eKind;
                            moduleToUpdate.ErrCode = errorCode.iCode;
                        }
                        else
                        {
                            if (_cancelFlag)
                            {
                                moduleToUpdate.Status = UpdateModuleStatus.CANCEL;
                            }
                            if (errorCode.eKind == EUpdateErrKnd.UERR_KIND_OK)
                            {
                                moduleToUpdate.Status = UpdateModuleStatus.OK;
                            }
                            else
                            {
                                moduleToUpdate.Status = UpdateModuleStatus.ACTION_ERROR;
                                moduleToUpdate.ErrKind = errorCode.eKind;
                                moduleToUpdate.ErrCode = errorCode.iCode;
                            }
                        }

                    }


                    // Book modules: first the book's media files are brought up to its current
                    // revision, then the native book update runs unless the Interna check stops
                    // it.
                    if (AssemblySettings.BookModules.Contains(moduleToUpdate.Assembly))
                    {
                        int bookId = AssemblySettings.GetBookServerModuleIdByModuleId(moduleToUpdate.Assembly.GetModuleId);
                        bool canProcess = true;
                        // Cleared before each book so that only an UR_INDEX_REBUILD reported
                        // during this book's update triggers the rebuild dialog.
                        _needReindex = false;
                        FileUpdateHelper fileUpdater = new FileUpdateHelper();
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            downloadLabel.Text = "Pobieranie mediów";
                            progressBar1.Maximum = 100;
                        }));
                        SCryptoDate s2 = new SCryptoDate();
                        SCryptoDate cd = new SCryptoDate();
                        // Reads the book's stored revision; when the call fails the revision
                        // passed to UpdateFiles stays 0.
                        bool res = NativeCommonMethods.GetBookRev(bookId, ref s2, ref cd);
                        int n = 0;

                        if (res)
                            n = NativeCommonMethods.GetCDate(ref s2);

                        // File progress is forwarded to the progress page; progressBar1.Maximum
                        // was set to 100 just above for this phase.
                        fileUpdater.UpdateFiles(bookId, n, delegate(string text, int current, int max)
                        {
                            this.BeginInvoke(new MethodInvoker(delegate
                            {
                                actionLabel.Text = text;
                                progressBar1.Value = current;
                            }));
                        });

                        // For the Interna book an initial revision of 0 means the native update is
                        // skipped; the module is marked WARNING and the installer offer is shown
                        // later in RunWorkerCompleted.
                        if (AssemblySettings.InternaAssembly == moduleToUpdate.Assembly)
                        {
                            int init = 0;
                            NativeCommonMethods.GetBookInitRev(bookId, ref init);
                            _needReindex = false;
                            if (init == 0)
                            {
                                canProcess = false;
                                moduleToUpdate.Status = UpdateModuleStatus.WARNING;
                                _interna2010Update = true;
                            }
                        }


                        if (canProcess)
                        {
                            SUpdateErr errorCode = new SUpdateErr();
                            SUpdateInternaData update = new SUpdateInternaData();
                            update.codeSMS = moduleToUpdate.SmsCode;
                            update.callback = this.Callback;
                            update.Guid = ProfilesStore.GetProfilesStore().Guid;
                            update.BookId = bookId;
                            moduleToUpdate.Status = UpdateModuleStatus.NONE;
                            if (!NativeCommonMethods.BeginBookUpdate(ref update, ref errorCode))
                            {
                                if (_cancelFlag)
                                {
                                    moduleToUpdate.Status = UpdateModuleStatus.CANCEL;
                                }
                                moduleToUpdate.ErrKind = errorCode.eKind;
                                moduleToUpdate.ErrCode = errorCode.iCode;
                            }
                            else
                            {
                                if (_cancelFlag)
                                {
                                    moduleToUpdate.Status = UpdateModuleStatus.CANCEL;
                                }
                                if (errorCode.eKind == EUpdateErrKnd.UERR_KIND_OK)
                                {
                                    moduleToUpdate.Status = UpdateModuleStatus.OK;
                                    if (_needReindex)
                                    {
                                        // Shown only after a successful book update during which
                                        // the native side reported UR_INDEX_REBUILD.
                                        new UpdateRebuildIndexDialog(bookId).ShowDialog();
                                    }
                                }
                                else
                                {
                                    moduleToUpdate.ErrKind = errorCode.eKind;
                                    moduleToUpdate.ErrCode = errorCode.iCode;
                                }
                            }
                        }
                    }
                    i++;
                }
                // Set by updateInfo when any module reported a TOC, multimedia or algorithm
                // refresh; the native server is ended, given 50 ms, and started again once after
                // all modules are done.
                if (_needReInit)
                {
                    NativeCommonMethods.EndServer();
                    Thread.Sleep(50);
                    NativeCommonMethods.InitServer();
                }
            }
            finally
            {
                CommonSessionSettings.IsInActivationProcess = false;
            }

        }

        /// <summary>
        /// Resets _selectedPath, opens the folder dialog at the desktop, and keeps the chosen
        /// folder only when the user confirms with OK, so a cancelled dialog leaves an empty
        /// string.
        /// </summary>
        private void setUpdatePath()
        {
            _selectedPath = string.Empty;
            folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _selectedPath = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It sends every profile licence to the server in one XML
        /// request, applies the returned validity dates and server time to the profile, and queues
        /// sponsor files whose version is newer than the stored one. Progress uses a 0 to 130
        /// scale: 5 at the start, 30 when downloads begin and 130 when done. Every exit path ends
        /// with the bar at 130, except the download path, where the downloader's progress reports
        /// move it.
        /// </summary>
        private void updateLicenceInfo()
        {
            List<FileDownloadInfo> download = new List<FileDownloadInfo>();
            this.BeginInvoke(new MethodInvoker(delegate
            {
                updateInfo(5, 130);
            }));
            bool hasModules = false;
            // Current UTC time in seconds since 1970-01-01, sent as the request's revision time.
            long noRev = (long)((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds);
            long rev = 1252950342;

            XElement modules = new XElement("modules");
            
            foreach (Licence l in ProfilesStore.GetProfilesStore().Licences)
            {
                // Book licences also carry noRevTime and revTime attributes, both set to the fixed
                // rev value; other licences send only id and SMS number.
                if (AssemblySettings.BookServerModuleIds.Contains(l.ServerModuleId))
                {
                    XElement module = new XElement("module",
                        new XAttribute("id", l.ServerModuleId.ToString()),
                        new XAttribute("smsNo", l.Sms),
                        new XAttribute("noRevTime", rev.ToString()),
                        new XAttribute("revTime", rev.ToString()));

                    modules.Add(module);
                }
                else
                {
                    XElement module = new XElement("module",
                        new XAttribute("id", l.ServerModuleId.ToString()),
                        new XAttribute("smsNo", l.Sms));
                    modules.Add(module);
                }
                hasModules = true;
            }
            // No licences in the profile means no request is sent and the licence step counts as
            // OK.
            if (!hasModules)
            {
                _empendiumStatus = UpdateModuleStatus.OK;
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    updateInfo(130, 130);
                }));
            }
            else
            {
                
                
                XmlRequestOutput output = XmlRequestWrapper.UpdateRequest(noRev, modules);
                if (output.Err.iCode != 0)
                {
                    _empendiumStatus = UpdateModuleStatus.DOWNLOAD_ERROR;
                    // Server error code 18 is shown as WRONGHW; any other non-zero code as
                    // DOWNLOAD_ERROR.
                    if (output.Err.iCode == 18)
                    {
                        _empendiumStatus = UpdateModuleStatus.WRONGHW;
                    }
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        updateInfo(130, 130);
                    }));
                    return;
                }
                string xmlString = output.Output;

                // Output is read as a document fragment, so an XML declaration is prefixed before
                // parsing.
                xmlString = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + xmlString;

                
                StringReader reader = new StringReader(xmlString);
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // DTDs are prohibited and no resolver is set, so the response cannot pull in
                // external entities while it is parsed.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                XElement e = XElement.Load(XmlReader.Create(reader, readerSettings));
                
                if (e.HasElements)
                {
                    // ok
                    if (e.Attribute("serverTime") != null)
                    {
                        DateTime dateTime = DateTime.Today;
                        if (DateTime.TryParse(e.Attribute("serverTime").Value, out dateTime))
                        {
                            // A serverTime that parses replaces the session's server time, which
                            // initUpdate later compares licence expiries against; one that does
                            // not parse is ignored.
                            CommonSessionSettings.CurrentServerTime = dateTime;
                            CommonSessionSettings.IsInvalidLastStartDate = false;
                        }
                    }

                    ProfilesStore store = ProfilesStore.GetProfilesStore();
                    foreach (XElement element in e.Elements("License"))
                    {
                        // int.Parse throws on a missing or non-numeric Id or LicenseType, which
                        // ends the worker with an exception.
                        int licenceId = int.Parse(element.Attribute("Id").Value);
                        int servermoduleId = int.Parse(element.Attribute("LicenseType").Value);

                        if (element.Attribute("validTo") != null)
                        {
                            string validTo = element.Attribute("validTo").Value;
                            // Licence types other than 1, 4, 5, 13 and 14 are handed to the Start
                            // assembly to save.
                            if (element.Attribute("LicenseType") != null &&
                                (int.Parse(element.Attribute("LicenseType").Value) != 1 &&
                                int.Parse(element.Attribute("LicenseType").Value) != 5 &&
                                int.Parse(element.Attribute("LicenseType").Value) != 4 &&
                                int.Parse(element.Attribute("LicenseType").Value) != 13 &&
                                int.Parse(element.Attribute("LicenseType").Value) != 14))
                            {
                                if (AssemblySettings.StartAssembly != null)
                                {
                                    AssemblySettings.StartAssembly.SaveLicenceInfo(element);
                                }

                            }


                            string sponsorUrl = "";
                            int sponsorVer = 0;
                            long sponsorCRC = 0;
                            // Matches a local licence on both licence id and module id; server
                            // licences with no local match are skipped.
                            Licence licence = ProfilesStore.GetProfilesStore().Licences.Where(p => p.LicenceId == licenceId && p.ServerModuleId == servermoduleId).FirstOrDefault();

                            if (licence != null)
                            {
                                if (element.Attribute("sponsorVer") != null)
                                {
                                    // A sponsor file is queued only when sponsorVer parses and is
                                    // newer than the stored SpVersion; a missing URL or CRC is
                                    // sent as "" or 0.
                                    if (Int32.TryParse(element.Attribute("sponsorVer").Value, out sponsorVer)
                                        && licence.SpVersion < sponsorVer)
                                    {
                                        if (element.Attribute("sponsorURL") != null)
                                        {
                                            sponsorUrl = element.Attribute("sponsorURL").Value;
                                        }
                                        
                                        if (element.Attribute("sponsorCRC") != null)
                                        {
                                            Int64.TryParse(element.Attribute("sponsorCRC").Value, out sponsorCRC);
                                        }

                                        download.Add(new FileDownloadInfo(sponsorUrl, sponsorCRC, licenceId, licence.ServerModuleId, sponsorVer));
                                    }
                                }
                                else
                                {
                                    // A licence without sponsorVer has its stored sponsor version
                                    // reset to 0.
                                    ProfilesStore.GetProfilesStore().UpdateLicenceSp(licence.LicenceId, licence.ServerModuleId, 0);
                                }
                                if (element.Attribute("LicenseEndBoundary") != null)
                                {
                                    DateTime licenseEnd = DateTime.Now;
                                    // An end boundary that does not parse leaves the licence
                                    // unchanged; only a missing boundary falls back to saving
                                    // validTo alone.
                                    if (DateTime.TryParse(element.Attribute("LicenseEndBoundary").Value, out licenseEnd))
                                    {
                                        store.UpdateLicence(licenceId, servermoduleId, validTo, licenseEnd);
                                    }
                                }
                                else
                                {
                                    store.UpdateLicence(licenceId, servermoduleId, validTo);
                                }
                            }
                        }
                    }

                    if (download.Count > 0)
                    {
                        downloadFilesAsyncWithCRC(download);
                    }
                    else
                    {
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            updateInfo(130, 130);
                        }));
                    }
                }
                else
                {
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        updateInfo(130, 130);
                    }));
                }
            }
        }

        /// <summary>
        /// Moves the licence bar to 30 of 130 and starts a FileDownloader over the queued sponsor
        /// files, which reports total progress through downloader_TotalProgressChanged.
        /// </summary>
        private void downloadFilesAsyncWithCRC(List<FileDownloadInfo> download)
        {
            this.BeginInvoke(new MethodInvoker(delegate
            {
                updateInfo(30, 130);
            }));
            FileDownloader fileDownloader = new FileDownloader(download);
            fileDownloader.TotalProgressChanged += downloader_TotalProgressChanged;
            fileDownloader.StartDownload();
        }

        /// <summary>
        /// Maps the downloader's percentage onto the 130 scale, so 50% shows as 80 and 100% as 130;
        /// marshalled to the UI thread because it may be raised from another thread.
        /// </summary>
        private void downloader_TotalProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(delegate
            {
                updateInfo(30 + e.ProgressPercentage, 130);
            }));
        }

        /// <summary>
        /// Used for the licence step. A change of maximum is taken as the start of a new phase, so
        /// the labels are reset to the "in progress" look first. The value is only set when it fits
        /// the maximum; for example 140 of 130 would be ignored.
        /// </summary>
        private void updateInfo(int i, int max)
        {
            if (progressBar1.Maximum != max)
            {
                downloadLabel.Values.Image = null;
                downloadLabel.Text = "Pobieranie danych (w trakcie)";
                downloadLabel.LabelStyle = LabelStyle.ItalicPanel;

                actionLabel.Text = "Przetwarzanie danych";
                actionLabel.LabelStyle = LabelStyle.NormalControl;
                progressBar1.Maximum = max;
            }
            if (progressBar1.Maximum >= i)
            {
                progressBar1.Value = i;
            }
        }

        /// <summary>
        /// Header shows the step out of the module count plus one for the licence step; with three
        /// queued modules the first call shows "Krok 1 z 4". It also resets both labels and the bar
        /// for the new step.
        /// </summary>
        private void updateStep(int count, string name)
        {
            stepLabel.Text = "Krok " + count + " z " + (_moduleToUpdate.Count + 1) + " - " + name;
            downloadLabel.Values.Image = null;
            downloadLabel.Text = "Pobieranie danych";
            downloadLabel.LabelStyle = LabelStyle.NormalControl;
            actionLabel.Values.Image = null;
            actionLabel.Text = "Przetwarzanie danych";
            actionLabel.LabelStyle = LabelStyle.NormalControl;
            progressBar1.Value = 0;
        }

        /// <summary>
        /// Fires a close request for the module's assembly, then appends it; the append order is
        /// the order startUpdate processes them.
        /// </summary>
        private void addModuleForUpdate(UpdateModuleInfo configuration)
        {
            EventDispatcher.FireCloseModuleRequestEvent(this, new ShowModuleRequestArgs(configuration.Assembly));
            _moduleToUpdate.Add(configuration);
        }

        /// <summary>
        /// Called by the native update, on the worker thread, for each progress report or question.
        /// Force questions for Meds and books are always answered UA_NO without asking. For Gabinet
        /// the user is asked through ShowActualisationDialog. Any other reason is posted to the UI,
        /// and the answer is UA_CANCEL once _cancelFlag is set, otherwise UA_YES.
        /// </summary>
        public int Callback(int reason, int cur, int max)
        {
            UpdateReason uReason = (UpdateReason)reason;

            if (uReason == UpdateReason.UR_PHARMA_FILE_COMPLETE_FORCE ||
                uReason == UpdateReason.UR_PHARMA_FILE_FORCE)
            {
                return (int)UpdateCallbackAnswer.UA_NO;
            }
            if (uReason == UpdateReason.UR_BOOK_FILE_COMPLETE_FORCE ||
                uReason == UpdateReason.UR_BOOK_FILE_FORCE)
            {
                return (int)UpdateCallbackAnswer.UA_NO;
            }
            if (uReason == UpdateReason.UR_GABINET_FILE_COMPLETE_FORCE || 
                uReason == UpdateReason.UR_GABINET_FILE_FORCE)
            {
                if (renneMex.Controls.Dialogs.MpTaskDialogsManager.ShowActualisationDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    return (int)UpdateCallbackAnswer.UA_YES;
                }
                else
                {
                    return (int)UpdateCallbackAnswer.UA_NO;
                }
            }

            this.BeginInvoke(new MethodInvoker(delegate
            {
                updateInfo(uReason, cur, max);
            }));
            if (_cancelFlag)
            {
                return (int)UpdateCallbackAnswer.UA_CANCEL;
            }
            return (int)UpdateCallbackAnswer.UA_YES;
        }

        /// <summary>
        /// Runs on the UI thread for native progress. For download and process reasons a cur of -1
        /// marks an error: the current module gets DOWNLOAD_ERROR or ACTION_ERROR, and the labels
        /// switch to that phase. Any other cur moves the bar if it fits the maximum. Refresh
        /// reasons only set _needReInit and UR_INDEX_REBUILD only sets _needReindex; the remaining
        /// reasons are ignored.
        /// </summary>
        private void updateInfo(UpdateReason reason, int cur, int max)
        {
            if (reason == UpdateReason.UR_PHARMA_DOWNLOAD ||
                reason == UpdateReason.UR_BOOK_DOWNLOAD ||
                reason == UpdateReason.UR_GABINET_DOWNLOAD)
            {
                // error
                if (cur == -1)
                {
                    _currentModule.Status = UpdateModuleStatus.DOWNLOAD_ERROR;
                    // A non-positive max leaves the current maximum in place.
                    if (max > 0)
                        progressBar1.Maximum = max;

                    downloadLabel.Values.Image = null;
                    downloadLabel.Text = "Pobieranie danych (w trakcie)";
                    downloadLabel.LabelStyle = LabelStyle.ItalicPanel;

                    actionLabel.Text = "Przetwarzanie danych";
                    actionLabel.LabelStyle = LabelStyle.NormalControl;

                    progressBar1.Value = 0;
                }
                else
                {
                    if (progressBar1.Maximum >= cur)
                    {
                        progressBar1.Value = cur;
                    }
                }
            }
            else if (reason == UpdateReason.UR_PHARMA_PROCESS ||
                reason == UpdateReason.UR_BOOK_PROCESS ||
                reason == UpdateReason.UR_GABINET_PROCESS)
            {
                // error
                if (cur == -1)
                {
                    _currentModule.Status = UpdateModuleStatus.ACTION_ERROR;
                    progressBar1.Maximum = max;
                    actionLabel.Text = "Przetwarzanie danych (w trakcie)";
                    actionLabel.LabelStyle = LabelStyle.ItalicPanel;

                    downloadLabel.Text = "Pobieranie danych";
                    // The check mark on the download label shows the download phase finished
                    // before processing failed.
                    downloadLabel.Values.Image = MPIcons.Symbol_Check32;
                    progressBar1.Value = 0;
                }
                else
                {
                    if (progressBar1.Maximum >= cur)
                    {
                        progressBar1.Value = cur;
                    }
                }
            }
            else if (reason == UpdateReason.UR_TOC_REFRESH ||
                reason == UpdateReason.UR_MULTIMEDIA_REFRESH ||
                reason == UpdateReason.UR_ALGO_REFRESH)
            {
                _needReInit = true;
            }
            else if (reason == UpdateReason.UR_INDEX_REBUILD)
            {
                _needReindex = true;
            }
        }

        /// <summary>
        /// Runs the whole update on the BackgroundWorker's thread; an exception here reaches
        /// RunWorkerCompleted through e.Error, which the completion handler does not inspect.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            startUpdate();
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. When the Interna update was skipped, the
        /// user may download the installer; if the download finishes and the user agrees to close,
        /// Update.exe beside the executable is started, the application exits and the status page
        /// is never shown. In every other case the status page is built and UpdateEnded is raised.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_interna2010Update)
            {
                var url = "https://downloads.example/setup/";
                var installerFilename = "eMPendiumSetupOnline.exe";
                var downloadDialog = new DownloadDialog(installerFilename, url);
                if (downloadDialog.ShowDialog() == DialogResult.OK)
                {
                    if (MessageBox.Show(
                        @"Aby rozpocząć proces aktualizacji aplikacja musi zostać zamknięta"
                        + @". Czy chcesz zamknąć aplikację teraz?", "Aktualizacja do stanu wiedzy na rok 2010", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        var process = new System.Diagnostics.Process();
                        var fileInfo = new FileInfo(Application.ExecutablePath);
                        process.StartInfo.FileName = Path.Combine(fileInfo.DirectoryName, "Update.exe");
                        process.Start();

                        this.ParentForm.Invoke(new MethodInvoker(delegate
                        {
                            Application.Exit();
                        }));
                        return;
                    }
                }
            }
            initStatusPage();
            kryptonNavigator1.SelectedPage = kryptonPage2;
            OnUpdateEnded();
        }

        /// <summary>
        /// Adds the licence step's row first, then one row per queued module in queue order; only
        /// the last module row gets a 15-pixel bottom margin. Modules that ended in DOWNLOAD_ERROR
        /// or ACTION_ERROR are logged with the native text for their stored error kind and code.
        /// Rows are added without clearing, so a second call would list them again.
        /// </summary>
        private void initStatusPage()
        {
            UpdateStatusControl lowPage = new UpdateStatusControl();
            lowPage.SetModuleInfo("Czasopisma", Resources.czasopisma, _empendiumStatus);
            flowLayoutPanel1.Controls.Add(lowPage);
            for (int i = 0; i < _moduleToUpdate.Count; i++)
            {
                UpdateModuleInfo item = _moduleToUpdate[i];
                UpdateStatusControl control = new UpdateStatusControl();

                control.SetModuleInfo(item);
                if (i == _moduleToUpdate.Count - 1)
                {
                    control.Margin = new Padding(0, 0, 0, 15);
                }

                flowLayoutPanel1.Controls.Add(control);
                if (item.Status == UpdateModuleStatus.DOWNLOAD_ERROR ||
                    item.Status == UpdateModuleStatus.ACTION_ERROR)
                {
                    SUpdateErr errorCode = new SUpdateErr();
                    errorCode.eKind = item.ErrKind;
                    errorCode.iCode = item.ErrCode;
                    SelteTix.SelteTix.LogError(new Exception("Aktualizacja " + item.AssemblyName + " " + item.Status.ToString() + ": " + NativeCommonMethods.GetUpdateErrorString(ref errorCode)), "Error in actualisation");
                }
            }

            activateLbl.Visible = true;
            activateBtn.Visible = true;
        }

        /// <summary>
        /// Sets the cancel flag read by Callback and startUpdate and breaks the running native
        /// update. Returns true only while the Gabinet login page is selected, which is before any
        /// update has started.
        /// </summary>
        public bool SetCancelFlag()
        {
            kryptonLabel4.Text = "Anulowanie operacji. Proszę czekać..";
            this._cancelFlag = true;
            BreakUpdate();


            return kryptonNavigator1.SelectedPage == kryptonPage3;
        }

        /// <summary>
        /// Reacts only when there are no active licences; with one or more it does nothing.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            if (_activeLicences.Count == 0)
            {
                MpMessageBox.Show("Nie masz żadnej aktywnej licencji.");
            }
        }

        private void activateBtn_Click(object sender, EventArgs e)
        {
            OnActivationRequested();
        }

        /// <summary>
        /// Starts the update without Gabinet: it clears _includeGabinet, shows the progress page
        /// and builds the queue.
        /// </summary>
        public void RunUpdateIwthoutGabinet()
        {
            _includeGabinet = false;
            kryptonNavigator1.SelectedPage = kryptonPage1;
            initUpdate();
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            this.RunUpdateIwthoutGabinet();
        }

        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            this.initGabinetUpdate();
        }

        /// <summary>
        /// Checks the entered credentials against the Gabinet database; on failure nothing happens
        /// and the login page stays shown. On success the password is kept encrypted and the update
        /// starts with Gabinet included.
        /// </summary>
        private void initGabinetUpdate()
        {
            if (AssemblySettings.GabonetAssembly.CanLogIn(loginTextBox.Text, passwordTextBox.Text, serverTextBox.Text))
            {
                _includeGabinet = true;
                _gabinetLogin = loginTextBox.Text;
                _gabinetPass = EncryptClass.EncryptData(passwordTextBox.Text);
                _gabinetServer = serverTextBox.Text;
                kryptonNavigator1.SelectedPage = kryptonPage1;
                initUpdate();
            }
        }

        /// <summary>
        /// Prefills the login boxes and sets the flag that makes init submit them at once rather
        /// than load stored credentials; it must be called before init to take effect.
        /// </summary>
        public void SetGabonetUpdateNowData(string login,string password, string server)
        {
            serverTextBox.Text = server;
            loginTextBox.Text = login;
            passwordTextBox.Text = password;
            _dontLoadGabonetPassword = true;
        }

        /// <summary>
        /// Takes the first profile URL that begins with gab:\\; the text after that prefix becomes
        /// the server name, so "gab:\\host" gives "host". When no such URL exists the boxes stay as
        /// they are.
        /// </summary>
        private void loadStoredPassword(Profile profile)
        {
            if (_dontLoadGabonetPassword)
            {
                return;
            }

            bool whatToDo = false;

            LoginInfo loginInfo = null;
            string temp = "";

            foreach (string url in profile.LoginInfos.Urls)
            {
                if (url.StartsWith(@"gab:\\"))
                {
                    if (!whatToDo)
                    {
                        loginInfo = profile.LoginInfos[url];
                        temp = url.Replace(@"gab:\\", "");
                    }

                    whatToDo = true;
                }
            }

            if (whatToDo)
            {
                serverTextBox.Text = temp;
                loginTextBox.Text = loginInfo.login;
                passwordTextBox.Text = loginInfo.password;
            }
        }

        /// <summary>
        /// Lets the user pick a server from a search dialog; the choice is copied into the server
        /// box only on OK.
        /// </summary>
        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            SearchInstances instances = new SearchInstances();
            if (instances.ShowDialog() == DialogResult.OK)
            {
                serverTextBox.Text = instances.SelectedServer;
            }
        }

        /// <summary>
        /// Runs the action on a new MTA thread and pumps window messages every 10 ms until that
        /// thread stops, so the caller blocks while the UI stays responsive.
        /// </summary>
        private static void startThread(Action action)
        {
            Thread thread = new Thread(action.Invoke);
            thread.SetApartmentState(ApartmentState.MTA);
            thread.Start();

            while (thread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Enter in the password box submits the credentials the same way as the "Dalej" button.
        /// </summary>
        private void passwordTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                initGabinetUpdate();
            }
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose, not from a finalizer, then
        /// lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The navigator in panel mode holds three pages: kryptonPage3 with the
        /// choice of updating with or without Gabinet plus the login fields, kryptonPage1 with the
        /// step header, labels and progress bar, and kryptonPage2 with the status list and the
        /// activation panel. It also wires the buttons, the password key handler and the
        /// BackgroundWorker events that drive startUpdate.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonRichTextBox1 = new KryptonRichTextBox();
            this.downloadLabel = new KryptonLabel();
            this.actionLabel = new KryptonLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.kryptonLabel4 = new KryptonLabel();
            this.stepLabel = new KryptonLabel();
            this.kryptonNavigator1 = new KryptonNavigator();
            this.kryptonPage3 = new KryptonPage();
            this.kryptonButton4 = new KryptonButton();
            this.kryptonLabel2 = new KryptonLabel();
            this.kryptonGroup1 = new KryptonGroup();
            this.kryptonButton5 = new KryptonButton();
            this.kryptonLabel7 = new KryptonLabel();
            this.kryptonHeaderGroup1 = new KryptonHeaderGroup();
            this.kryptonButton3 = new KryptonButton();
            this.serverTextBox = new KryptonTextBox();
            this.passwordTextBox = new KryptonTextBox();
            this.loginTextBox = new KryptonTextBox();
            this.kryptonLabel6 = new KryptonLabel();
            this.kryptonLabel5 = new KryptonLabel();
            this.kryptonLabel3 = new KryptonLabel();
            this.kryptonPage1 = new KryptonPage();
            this.kryptonPage2 = new KryptonPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.kryptonPanel1 = new KryptonPanel();
            this.kryptonBorderEdge1 = new KryptonBorderEdge();
            this.activateBtn = new KryptonButton();
            this.activateLbl = new KryptonLabel();
            this.kryptonButton1 = new KryptonButton();
            this.kryptonLabel1 = new KryptonLabel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).BeginInit();
            this.kryptonPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonRichTextBox1
            // 
            this.kryptonRichTextBox1.Location = new System.Drawing.Point(63, 246);
            this.kryptonRichTextBox1.Name = "kryptonRichTextBox1";
            this.kryptonRichTextBox1.Size = new System.Drawing.Size(525, 203);
            this.kryptonRichTextBox1.TabIndex = 0;
            this.kryptonRichTextBox1.Text = "";
            // 
            // downloadLabel
            // 
            this.downloadLabel.AutoSize = false;
            this.downloadLabel.Location = new System.Drawing.Point(87, 33);
            this.downloadLabel.Name = "downloadLabel";
            this.downloadLabel.Size = new System.Drawing.Size(474, 43);
            this.downloadLabel.StateCommon.Image.ImageH = PaletteRelativeAlign.Far;
            this.downloadLabel.StateCommon.ShortText.TextH = PaletteRelativeAlign.Near;
            this.downloadLabel.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
            this.downloadLabel.TabIndex = 1;
            this.downloadLabel.Values.Text = "Pobieranie danych\r\n";
            // 
            // actionLabel
            // 
            this.actionLabel.AutoSize = false;
            this.actionLabel.Location = new System.Drawing.Point(87, 82);
            this.actionLabel.Name = "actionLabel";
            this.actionLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.actionLabel.Size = new System.Drawing.Size(474, 43);
            this.actionLabel.StateCommon.Image.ImageH = PaletteRelativeAlign.Far;
            this.actionLabel.StateCommon.Image.ImageV = PaletteRelativeAlign.Center;
            this.actionLabel.StateCommon.ShortText.TextH = PaletteRelativeAlign.Near;
            this.actionLabel.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
            this.actionLabel.TabIndex = 2;
            this.actionLabel.Values.Text = "Przetwarzanie danych";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(87, 155);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(474, 24);
            this.progressBar1.TabIndex = 3;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.AutoSize = false;
            this.kryptonLabel4.Location = new System.Drawing.Point(73, 185);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(499, 50);
            this.kryptonLabel4.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
            this.kryptonLabel4.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
            this.kryptonLabel4.TabIndex = 5;
            this.kryptonLabel4.Values.Text = "";
            // 
            // stepLabel
            // 
            this.stepLabel.LabelStyle = LabelStyle.TitleControl;
            this.stepLabel.Location = new System.Drawing.Point(62, 3);
            this.stepLabel.Name = "stepLabel";
            this.stepLabel.Size = new System.Drawing.Size(256, 29);
            this.stepLabel.TabIndex = 6;
            this.stepLabel.Values.Text = "Rozpoczynanie aktualizacji..";
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.NavigatorMode = NavigatorMode.Panel;
            this.kryptonNavigator1.Pages.AddRange(new KryptonPage[] {
            this.kryptonPage3,
            this.kryptonPage1,
            this.kryptonPage2});
            this.kryptonNavigator1.SelectedIndex = 2;
            this.kryptonNavigator1.Size = new System.Drawing.Size(650, 453);
            this.kryptonNavigator1.TabIndex = 7;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // kryptonPage3
            // 
            this.kryptonPage3.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage3.Controls.Add(this.kryptonButton4);
            this.kryptonPage3.Controls.Add(this.kryptonLabel2);
            this.kryptonPage3.Controls.Add(this.kryptonGroup1);
            this.kryptonPage3.Flags = 65534;
            this.kryptonPage3.LastVisibleSet = true;
            this.kryptonPage3.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage3.Name = "kryptonPage3";
            this.kryptonPage3.Size = new System.Drawing.Size(650, 453);
            this.kryptonPage3.Text = "";
            this.kryptonPage3.ToolTipTitle = "Page ToolTip";
            this.kryptonPage3.UniqueName = "31159543970740F8D5AAF48EB4FE848D";
            // 
            // kryptonButton4
            // 
            this.kryptonButton4.Location = new System.Drawing.Point(499, 59);
            this.kryptonButton4.Name = "kryptonButton4";
            this.kryptonButton4.Size = new System.Drawing.Size(118, 32);
            this.kryptonButton4.TabIndex = 9;
            this.kryptonButton4.Values.Image = MPIcons.arrow2;
            this.kryptonButton4.Values.Text = "Dalej";
            this.kryptonButton4.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = LabelStyle.BoldControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(18, 23);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(416, 68);
            this.kryptonLabel2.StateCommon.Image.ImageH = PaletteRelativeAlign.Near;
            this.kryptonLabel2.StateCommon.Image.ImageV = PaletteRelativeAlign.Near;
            this.kryptonLabel2.StateCommon.LongText.MultiLineH = PaletteRelativeAlign.Near;
            this.kryptonLabel2.StateCommon.LongText.TextH = PaletteRelativeAlign.Near;
            this.kryptonLabel2.StateCommon.LongText.TextV = PaletteRelativeAlign.Center;
            this.kryptonLabel2.StateCommon.ShortText.TextH = PaletteRelativeAlign.Near;
            this.kryptonLabel2.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
            this.kryptonLabel2.TabIndex = 8;
            this.kryptonLabel2.Values.ExtraText = "    Rozpoczyna aktualizację danych modułów innych niż Gabinet \r\n    Nie wymaga podania loginu i hasła do bazy Gabinetu";
            this.kryptonLabel2.Values.Text = "Bez danych modułu Gabinet";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(14, 155);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton5);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonGroup1.Size = new System.Drawing.Size(626, 282);
            this.kryptonGroup1.StateCommon.Border.Draw = InheritBool.False;
            this.kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.kryptonGroup1.TabIndex = 7;
            // 
            // kryptonButton5
            // 
            this.kryptonButton5.Location = new System.Drawing.Point(482, 221);
            this.kryptonButton5.Name = "kryptonButton5";
            this.kryptonButton5.Size = new System.Drawing.Size(118, 32);
            this.kryptonButton5.TabIndex = 10;
            this.kryptonButton5.Values.Image = MPIcons.arrow2;
            this.kryptonButton5.Values.Text = "Dalej ";
            this.kryptonButton5.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = LabelStyle.BoldControl;
            this.kryptonLabel7.Location = new System.Drawing.Point(3, 9);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(509, 68);
            this.kryptonLabel7.StateCommon.Image.ImageH = PaletteRelativeAlign.Near;
            this.kryptonLabel7.StateCommon.Image.ImageV = PaletteRelativeAlign.Near;
            this.kryptonLabel7.StateCommon.LongText.MultiLineH = PaletteRelativeAlign.Near;
            this.kryptonLabel7.StateCommon.LongText.TextH = PaletteRelativeAlign.Near;
            this.kryptonLabel7.StateCommon.LongText.TextV = PaletteRelativeAlign.Center;
            this.kryptonLabel7.StateCommon.ShortText.TextH = PaletteRelativeAlign.Near;
            this.kryptonLabel7.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
            this.kryptonLabel7.TabIndex = 9;
            this.kryptonLabel7.Values.ExtraText = "   Rozpoczyna aktualizację danych modułów wraz z danymi leków i słownikami \r\n   Gabinetu. Wymaga podania loginu i hasła do bazy Gabinetu\r\n";
            this.kryptonLabel7.Values.Text = "Wraz z danymi modułu Gabinet";
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.HeaderStylePrimary = HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(22, 93);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButton3);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.serverTextBox);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.passwordTextBox);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.loginTextBox);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(377, 160);
            this.kryptonHeaderGroup1.TabIndex = 5;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Logowanie do Gabinetu";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(300, 92);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(40, 25);
            this.kryptonButton3.TabIndex = 6;
            this.kryptonButton3.Values.Text = "...";
            this.kryptonButton3.Click += new System.EventHandler(this.kryptonButton3_Click);
            // 
            // serverTextBox
            // 
            this.serverTextBox.Location = new System.Drawing.Point(86, 93);
            this.serverTextBox.Name = "serverTextBox";
            this.serverTextBox.Size = new System.Drawing.Size(203, 22);
            this.serverTextBox.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.serverTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.serverTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.serverTextBox.StateCommon.Border.Rounding = 2;
            this.serverTextBox.TabIndex = 5;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(86, 53);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(203, 22);
            this.passwordTextBox.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.passwordTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.passwordTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.passwordTextBox.StateCommon.Border.Rounding = 2;
            this.passwordTextBox.TabIndex = 4;
            this.passwordTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passwordTextBox_KeyDown);
            // 
            // loginTextBox
            // 
            this.loginTextBox.Location = new System.Drawing.Point(86, 14);
            this.loginTextBox.Name = "loginTextBox";
            this.loginTextBox.Size = new System.Drawing.Size(203, 22);
            this.loginTextBox.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.loginTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.loginTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.loginTextBox.StateCommon.Border.Rounding = 2;
            this.loginTextBox.TabIndex = 3;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(18, 96);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(50, 20);
            this.kryptonLabel6.TabIndex = 2;
            this.kryptonLabel6.Values.Text = "Serwer:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(18, 56);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel5.TabIndex = 1;
            this.kryptonLabel5.Values.Text = "Hasło:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(18, 17);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel3.TabIndex = 0;
            this.kryptonLabel3.Values.Text = "Login:";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.kryptonRichTextBox1);
            this.kryptonPage1.Controls.Add(this.stepLabel);
            this.kryptonPage1.Controls.Add(this.downloadLabel);
            this.kryptonPage1.Controls.Add(this.kryptonLabel4);
            this.kryptonPage1.Controls.Add(this.actionLabel);
            this.kryptonPage1.Controls.Add(this.progressBar1);
            this.kryptonPage1.Flags = 65535;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(650, 453);
            this.kryptonPage1.Text = "kryptonPage1";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "36CAA9F1B22A457D36CAA9F1B22A457D";
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.flowLayoutPanel1);
            this.kryptonPage2.Controls.Add(this.kryptonPanel1);
            this.kryptonPage2.Flags = 65535;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(650, 453);
            this.kryptonPage2.Text = "kryptonPage2";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "A8FCBD1341BB48A4A8FCBD1341BB48A4";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(20, 5, 20, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(650, 383);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Controls.Add(this.activateBtn);
            this.kryptonPanel1.Controls.Add(this.activateLbl);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 383);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(650, 70);
            this.kryptonPanel1.TabIndex = 3;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(650, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // activateBtn
            // 
            this.activateBtn.Location = new System.Drawing.Point(550, 23);
            this.activateBtn.Name = "activateBtn";
            this.activateBtn.Size = new System.Drawing.Size(90, 25);
            this.activateBtn.TabIndex = 3;
            this.activateBtn.Values.Text = "Aktywacja";
            this.activateBtn.Click += new System.EventHandler(this.activateBtn_Click);
            // 
            // activateLbl
            // 
            this.activateLbl.Location = new System.Drawing.Point(14, 9);
            this.activateLbl.Name = "activateLbl";
            this.activateLbl.Size = new System.Drawing.Size(392, 52);
            this.activateLbl.TabIndex = 2;
            this.activateLbl.Values.Text = "Umożliwia aktywację nowych lub niewykorzystanych wcześniej licencji.\r\nUruchamia nieczynne moduły lub funkcje programu.\r\nWymaga podania ważnego kodu aktywacji.";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(550, 13);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 1;
            this.kryptonButton1.Values.Text = "Pokaż";
            this.kryptonButton1.Visible = false;
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(237, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Licencje aktywowane na tym komputerze:";
            this.kryptonLabel1.Visible = false;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Wybierz katalog, w którym zostaną zapisane dane";
            // 
            // Step5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonNavigator1);
            this.Name = "Step5";
            this.Size = new System.Drawing.Size(650, 453);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).EndInit();
            this.kryptonPage3.ResumeLayout(false);
            this.kryptonPage3.PerformLayout();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            this.kryptonPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
