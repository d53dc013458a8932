/*
 * Configures the books plugin module: it keeps one manager per book added through AddBook and
 * builds the main panel lazily, either when the host calls GetMainModule or when an internal item
 * request event arrives. Building checks licences and purchased updates across all managers, shows
 * dialogs that can raise activation or update requests, starts the server on a worker thread while
 * pumping UI messages, checks updates again, then hands the manager list to the new panel.
 * DestroyModule disposes the panel so the next request builds it again.
 */
using CommonModule.commonevents;
using ErrorLogger;
using SelteTix;
using PluginBase;
using PluginBase.commonevents;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using Books.Common.HelperClasses;

namespace Books.Common
{
    public class BooksModuleConfiguration : AssemblyConfiguration
    {
        /*====================================  variables and getters - begin  ====================================================*/

        public static string _name = "Podręczniki";
        /// <summary>
        /// Copied into _moduleId by the constructor.
        /// </summary>
        public static int MODULE_ID = 99;

        // Status of the Http server
        private bool _serverIsStarted;

        //Main User Control
        private MainModule mainModule;

        //Books name - to title bar e.g. biology, chemistry but also Hsp
        private string _bookName;

        //List of books
        private List<SingleBooksManager> _commonBooksManagers;

        private static List<SearchHit> _staticResults = new List<SearchHit>();

        /*====================================  variables and getters - end  ====================================================*/


        /*====================================  Public methods - begin  ==========================================================*/
        public BooksModuleConfiguration()
        {
            _assemblyName = _name;

            _isBookModule = false;

            _largeIcon = Constants.ksiazki_small;
            _smallIcon = Constants.iko1;
            _extraLargeIcon = Constants.ksiazki_small;

            _bookName = "Podręczniki";
            _orderNr = 1;
            _moduleId = MODULE_ID;

            _commonBooksManagers = new List<SingleBooksManager>();
            
            // Subscribing in the constructor lets an item request build and show the module before
            // GetMainModule has ever been called.
            EventDispatcher.SubscribeForInternaItemRequestedEvent(new InternaItemRequestedHandler(internaItemRequested_handler));
        }

        public override void HandleRequest(PluginBase.RequestType request)
        {
            // Requests that arrive before the panel exists are ignored.
            if (mainModule != null)
                mainModule.HandleRequest(request);
        }

        private void internaItemRequested_handler(Object sender, CommonModule.commonevents.InternaItemRequestedArgs args)
        {
            // The item path is passed so the new panel can open at that item; if building fails,
            // mainModule stays null and no show event is fired.
            if (mainModule == null)
                createMainModule(args.itemPath);
            if (mainModule != null)
            {
                EventDispatcher.FireShowModuleRequestEvent(this, new ShowModuleRequestArgs(this));
                _isLoaded = true;
            }

        }

        public override BookMainPanel GetMainModule()
        {
            if (mainModule == null)
            {
                // An empty path means no initial item; on failure _isLoaded stays unchanged and
                // null is returned.
                if (createMainModule(String.Empty))
                    _isLoaded = true;
            }

            return mainModule;

        }

        private Boolean createMainModule(string initialPath)
        {

            // Both flags start false, so an empty manager list leads to the no-licence dialog and
            // a false result.
            bool anyActualisationsWereBought = false;
            bool atLeastOneHasLicense = false;

            foreach (SingleBooksManager manager in _commonBooksManagers)
            {
                // A null result counts as no licence for that book, and only true counts as a
                // bought update; for example, results null and false give a licence but no update,
                // so the update dialog is shown.
                bool? res = manager.SetLicencesValues();

                if (res != null)
                {
                    atLeastOneHasLicense = true;

                    if ((bool)res == true)
                        anyActualisationsWereBought = true;
                }

            }

            if (!atLeastOneHasLicense)
            {
                if (TaskDialogsManager.ShowNoLicenceDialog(
                    Constants.ksiazki_small, "modułu " + _bookName) == DialogResult.Yes)
                {
                    EventDispatcher.FireActivationRequested(this);
                }
                return false;
            }
            if (!anyActualisationsWereBought)
            {
                if (TaskDialogsManager.ShowNoActualisationDialog(
                    Constants.ksiazki_small, "modułu " + _bookName) == DialogResult.Yes)
                {
                    EventDispatcher.FireActualisationRequested(this);
                }
                return false;
            }
            // Blocks until the worker finishes, because _serverIsStarted is written by startServer
            // on that thread.
            startThread(startServer);
            if (!_serverIsStarted)
                return false;

            // Updates are checked a second time after the server has started, this time through
            // CheckIfIsActualised, and one true result is enough.
            anyActualisationsWereBought = false;
            foreach (SingleBooksManager manager in _commonBooksManagers)
            {
                if (manager.CheckIfIsActualised())
                    anyActualisationsWereBought = true;
            }
            if (!anyActualisationsWereBought)
            {
                if (TaskDialogsManager.ShowNoActualisationDialog(
                    Constants.ksiazki_small, "modułu " + _bookName) == DialogResult.Yes)
                {
                    EventDispatcher.FireActualisationRequested(this);
                }
                return false;
            }

            // The panel is created only after every check has passed, and it receives the same
            // list instance that this class holds.
            mainModule = new MainModule();
            mainModule.CommonBooksManagers = _commonBooksManagers;
            mainModule.CheckInitialData(initialPath);

            return true;
        }

        public override void DestroyModule()
        {
            if (mainModule != null)
            {
                mainModule.DestroyModule();

                mainModule.Dispose();
                // Clearing the field makes the next GetMainModule or item request build a new
                // panel.
                mainModule = null;
            }

            // Cleared even when no panel existed.
            _isLoaded = false;
        }

        public override string GetLicenceString()
        {
            return Constants.license;
        }

        #region Execution Threads - Begins

        /// <summary>
        /// Runs the action on a new MTA thread and waits on the calling thread, calling DoEvents
        /// every 10 ms so Windows Forms messages keep being processed; it returns only once the
        /// thread has stopped, so the caller can read what the action set.
        /// </summary>
        private void startThread(Action action)
        {
            Thread myThread = new Thread(new ThreadStart(action));
            myThread.SetApartmentState(ApartmentState.MTA);
            myThread.Start();

            while (myThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private void startServer()
        {
            _serverIsStarted = CommonBooksManager.SynchronizedInitServer();
        }

        private void endServer()
        {
            

        }
        #endregion Execution Threads - Ends


        /*====================================  Public methods - end  ============================================================*/

        public static string GetName()
        {
            return _name;
        }

        /// <summary>
        /// Reads the template from a file next to the executable; any failure, such as a missing
        /// file, is logged and null is returned.
        /// </summary>
        public override XElement GetTemplateSchema()
        {
            try
            {
                return XElement.Load(
                        Path.Combine(new FileInfo(Application.ExecutablePath).DirectoryName, "BooksSettingsTemplate.xml"));
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in ProfileSettingsManager.GetTemplateSchema()");
                return null;
            }
        }

        public void AddBook(AssemblyConfiguration configuration)
        {
            // Each call adds a new manager wrapping the configuration, with no check for
            // duplicates.
            _commonBooksManagers.Add(new SingleBooksManager(configuration));
        }

    }

}
