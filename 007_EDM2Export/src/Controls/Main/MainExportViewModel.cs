/*
 * Backs the export screen: it checks the logged-in user's permissions, runs a validation pass and
 * then an export pass through AllImportDataProvider on background tasks, and reports progress,
 * errors and result captions to bound properties. Each pass shares one cancellation flag, a
 * processed-patient counter and two error collections that are filled on the UI dispatcher. Export
 * is enabled only after the user has permission, nothing is running and at least one validation
 * has finished uncancelled. A key sequence handled in ExecuteFilterView can also mark validation
 * as done.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using Caliburn.Micro;
using EDM2Export.Common;
using EDM2Export.Exceptions;
using EDM2Export.Interfaces;
using EHR.Import.Api.Structure.Practices;
using EHR.Import.Api.Structure.Subjects;
using Action = System.Action;
using DialogResult = System.Windows.Forms.DialogResult;

namespace EDM2Export.Controls.Main
{
    public class MainExportViewModel : Caliburn.Micro.Screen
    {
        #region Members
        private readonly AllImportDataProvider _provider;
        /// <summary>
        /// Static, so a finished validation stays recorded for every later instance of this view
        /// model in the same process.
        /// </summary>
        private static bool _verifiedOnce = false;
        /// <summary>
        /// One flag object is reused for every run; both background passes clear it in their
        /// finally blocks so the next run starts uncancelled.
        /// </summary>
        private MPCancellationToken _cancellationToken = new MPCancellationToken();
        private readonly Dispatcher currentDispatcher;
        private int _allPatientsCount;
        private int _processedPatients;
        private ValidationErrorLogger _logger;
        /// <summary>
        /// Throttles CurrentProgress change notifications; it is disposed in OnDeactivate.
        /// </summary>
        private readonly DelayedExecution _ProggressNotifyExecutor;

        private readonly IExport _export;
        /// <summary>
        /// Last letter accepted in the key sequence tracked by ExecuteFilterView, or null when no
        /// sequence is in progress.
        /// </summary>
        private QuanotroSequenceLetters? _currentLetter;
        private bool _canVerify;
        private bool _isBusy;
        private bool _showOnlyCritical;
        private string _error;
        private string _path;
        private MappingProgress _currentProgress;
        private ObservableCollection<InternalValidationError> _errors;
        private ObservableCollection<InternalValidationError> _errorsAndWarnings;
        private int _CurrentPercentageProgress;
        private bool _HasAnyCriticalErrors;
        private object asyncObservableCollectionLock = new object();

        #endregion
        #region explanation manual
        private readonly string _howToExportManual = "https://docs.example/pomoc/pomoc-edm.html?id=203942";
        #endregion
        #region Ctor
        public MainExportViewModel(IExport export,
                                   IRepairerEHRDataProvider repairer)
        {
            _export = export;
            _showOnlyCritical = true;
            _provider = new AllImportDataProvider(export, repairer);
            _logger = new ValidationErrorLogger();
            // Captured on the constructing thread so that background passes can later marshal
            // collection updates and message boxes back to it.
            currentDispatcher = Dispatcher.CurrentDispatcher;
            // The CurrentProgress setter never notifies directly; this executor, given a 1000
            // argument, is the only place that raises the CurrentProgress notification.
            _ProggressNotifyExecutor = new DelayedExecution(() => NotifyOfPropertyChange(() => CurrentProgress), 1000);
        }
        public string HowToExport
        {
            get { return _howToExportManual; }
        }
        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Starts with a placeholder caption and checks permissions on a background task, so
            // CanVerify stays false until ValidatePermissions returns.
            Init();
        }

        public void Init()
        {
            CurrentProgress = new MappingProgress()
            {
                CurrentValueDescription = "Weryfikacja danych użytkownika",
                Type = MappingProgress.CurrentType.Structure
            };
            Task.Factory.StartNew(() =>
            {
                ValidatePermissions();
            });
        }
        #endregion
        #region Properties For UI
        public string FolderPath { get; private set; }
        /// <summary>
        /// Changing this also refreshes CanExport, which depends on it.
        /// </summary>
        public bool CanVerify
        {
            get { return _canVerify; }
            set
            {
                if (_canVerify != value)
                {
                    _canVerify = value;
                    NotifyOfPropertyChange(() => CanVerify);
                    NotifyOfPropertyChange(() => CanExport);
                }
            }
        }

        /// <summary>
        /// Writes to the static field, so setting it on any instance affects all of them; only
        /// CanExport is notified.
        /// </summary>
        public bool VerifiedOnce
        {
            get { return _verifiedOnce; }
            private set { _verifiedOnce = value;
                NotifyOfPropertyChange(() => CanExport);
            }
        }

        /// <summary>
        /// Raises CanVerify and CanExport as well, so bound buttons re-evaluate when a pass starts
        /// or ends.
        /// </summary>
        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                if (_isBusy != value)
                {
                    _isBusy = value;
                    NotifyOfPropertyChange(() => IsBusy);
                    NotifyOfPropertyChange(() => CanVerify);
                    NotifyOfPropertyChange(() => CanExport);
                }
            }
        }

        /// <summary>
        /// Toggles whether the grid shows only critical errors or everything; the label
        /// visibilities depend on it too.
        /// </summary>
        public bool ShowOnlyCritical
        {
            get { return _showOnlyCritical; }
            set
            {
                if (_showOnlyCritical != value)
                {
                    _showOnlyCritical = value;
                    NotifyOfPropertyChange(() => ShowOnlyCritical);
                    NotifyOfPropertyChange(() => ErrorsDataSource);
                    NotifyOfPropertyChange(() => CriticalErrorsLabelVisible);
                    NotifyOfPropertyChange(() => ErrorsLabelVisible);
                }
            }
        }

        public string Error
        {
            get { return _error; }
            set
            {
                if (_error != value)
                {
                    _error = value;
                    NotifyOfPropertyChange(() => Error);
                }
            }
        }

        public string Path
        {
            get { return _path; }
            set
            {
                if (_path != value)
                {
                    _path = value;
                    NotifyOfPropertyChange(() => Path);
                }
            }
        }

        /// <summary>
        /// Assigned from background threads by the progress callbacks.
        /// </summary>
        public MappingProgress CurrentProgress
        {
            get { return _currentProgress; }
            set
            {
                _currentProgress = value;
                _ProggressNotifyExecutor.Run();
            }
        }

        #region Commands
        /// <summary>
        /// A new RelayCommand is built on every get, pairing the action with its can-execute check.
        /// </summary>
        public ICommand Validate
        {
            get
            {
                return new RelayCommand(ValidateExcute, CanVerifyM);
            }
        }

        public ICommand ExportAllValid
        {
            get
            {
                return new RelayCommand(ExportOnly, CanExportM);
            }
        }

        public ICommand ExportAndRepair
        {
            get
            {
                return new RelayCommand(ExportAndRepairAllValid, CanExportM);
            }
        }

        public ICommand CancelAll
        {
            get
            {
                return new RelayCommand(CancelThread, IsBusyM);
            }
        }

        /// <summary>
        /// Runs on the UI thread: clears both error collections before the background pass so
        /// ErrorsChanged has fresh collections to fill.
        /// </summary>
        private void ValidateExcute()
        {
            Errors = new ObservableCollection<InternalValidationError>();
            ErrorsAndWarnings = new ObservableCollection<InternalValidationError>();
            HasAnyCriticalErrors = false;
            string logPath = null;
            // A log is written only if the user answers Yes and then picks a folder; No, Cancel or
            // closing the folder dialog all leave logPath null.
            if (AskSaveLog())
            {
                string path = GetSaveFilePath();
                if (path != null)
                {
                    Path = path;
                    // A new GUID in the file name keeps repeated runs into the same folder from
                    // overwriting earlier logs.
                    logPath = string.Format(@"{0}\EDM2_EXPORT_Verification_LOG_{1}.csv", Path, Guid.NewGuid().ToString());
                }
            }

            Task.Factory.StartNew(() =>
            {
                ValidateData(logPath);
            });
        }

        private void ExportAndRepairAllValid()
        {
            ExportAllValidExecute(true);
        }

        private void ExportOnly()
        {
            ExportAllValidExecute(false);
        }

        /// <summary>
        /// A new GUID-named subfolder is created under the chosen folder for each export, so
        /// earlier exports are never reused.
        /// </summary>
        private void ExportAllValidExecute(bool tryRepair)
        {
            string path = GetSaveFilePath();
            if (path != null)
            {
                Path = path;
                FolderPath = string.Format(@"{0}\EDM2_EXPORT_{1}", Path, Guid.NewGuid().ToString());
                if (!Directory.Exists(FolderPath))
                {
                    Directory.CreateDirectory(FolderPath);
                }
                Errors = new ObservableCollection<InternalValidationError>();
                ErrorsAndWarnings = new ObservableCollection<InternalValidationError>();
                Task.Factory.StartNew(() =>
                {
                    ExportAllValidData(tryRepair);
                });
            }
            else
            {
                // When the folder dialog is cancelled nothing starts; only the caption changes.
                CurrentProgress = new MappingProgress() { CurrentTypeName = "Eksport anulowany" };
            }
        }
        private string GetSaveFilePath()
        {
            using (var fbd = new FolderBrowserDialog())
            {
                // Starts the dialog at the last folder used, which is null on the first call.
                fbd.SelectedPath = Path;
                DialogResult result = fbd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    return fbd.SelectedPath;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Runs on a background task; any failure ends up in Error rather than escaping the task.
        /// </summary>
        private void ValidateData(object path)
        {
            var savePath = path as string;
            try
            {
                Error = null;
                IsBusy = true;
                var progress = new MPProgress<MappingProgress>(ProgressChanged);
                var errorsProgress = new MPProgress<InternalValidationError>(ErrorsChanged);
                // Counting first gives UpdateProggress its denominator; the counter is reset so a
                // previous run's count does not carry over.
                _allPatientsCount = _provider.CountAllPatients(progress);
                _processedPatients = 0;
                _provider.ValidateAll(progress, errorsProgress, _cancellationToken);
                // The structure hint is shown only before the first successful validation, and
                // only when a critical error concerns a Subject or Practice.
                if (!VerifiedOnce)
                {
                    if (Errors.Any(e => AnyStructureErrors(e.ElementType)))
                    {
                        System.Windows.MessageBox.Show("Wszystkie dane struktury organizacyjnej powinny być zgodne z danymi rejestrowymi w RPWDL. Weryfikowana jest również poprawność danych w usuniętych komórkach w celu eksportu wizyt.\r\nZapoznaj się z wyświetlonymi błędami.\r\nPo zamknięciu tego okna zostanie otwarty rejestr podmiotów wykonujących działalność leczniczą.");
                        // Opens each distinct link attached to any error or warning, not only to
                        // structure errors.
                        foreach (var link in GetHtmlLinks())
                        {
                            Process.Start(link);
                        }

                    }
                }
                // A cancelled validation does not count, so export stays disabled until an
                // uncancelled run completes.
                if (!_cancellationToken.IsCancellationRequested)
                {
                    VerifiedOnce = true;
                }
                // Picks an interrupted or finished caption; the no-errors description appears only
                // when the run was not cancelled and no error or warning was collected.
                CurrentProgress = new MappingProgress()
                {
                    CurrentTypeName = _cancellationToken.IsCancellationRequested ? "Weryfikacja przerwana" : "Weryfikacja zakończona",
                    CurrentValueDescription = _cancellationToken.IsCancellationRequested || ErrorsAndWarnings.Any() ? string.Empty : "Brak błędów"
                };
            }
            catch (ExportUserNotValidException)
            {
                // A dedicated message names the current user's login when the provider rejects
                // that user.
                Error = string.Format("Eksport wymaga poprawności danych zalogowanego użytkownika [{0}]", _export.GetCurrentUser().Login);
            }
            catch (Exception ex)
            {
                Error = ex.ToString();
            }
            finally
            {
                IsBusy = false;
                // Cleared here so a cancel pressed during this run does not stop the next one.
                _cancellationToken.IsCancellationRequested = false;
                // A failure while writing the log is appended to any earlier error instead of
                // replacing it.
                try
                {
                    if (savePath != null)
                    {
                        _logger.WriteLogFile(ErrorsAndWarnings, savePath, false);
                    }
                }
                catch (Exception ex)
                {
                    Error += Environment.NewLine + ex.ToString();
                }
            }
        }

        /// <summary>
        /// Returns an empty array when no validation has filled the collection yet.
        /// </summary>
        private string[] GetHtmlLinks()
        {
            if (ErrorsAndWarnings != null)
            {
                return ErrorsAndWarnings
                   .Where(e => e.HtmlLink != null)
                   .Select(e => e.HtmlLink)
                   .Distinct()
                   .ToArray();
            }
            return new string[0];
        }

        private bool AnyStructureErrors(Type type)
        {
            return type == typeof (Subject) || type == typeof (Practice);
        }

        /// <summary>
        /// Only Yes returns true; No and Cancel are treated alike.
        /// </summary>
        private bool AskSaveLog()
        {
            string messageBoxText = "Czy chcesz zapisać log weryfikacji";
            string caption = "Zapis logu";
            MessageBoxButton button = MessageBoxButton.YesNoCancel;
            MessageBoxImage icon = MessageBoxImage.Exclamation;
            var result = System.Windows.MessageBox.Show(messageBoxText, caption, button, icon);
            if (result == MessageBoxResult.Yes)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs on a background task with the flag passed from ExportAllValidExecute; FolderPath
        /// must already be set and created there.
        /// </summary>
        private void ExportAllValidData(object repairParameter)
        {
            var tryRepair = (bool)repairParameter;
            try
            {
                Error = null;
                IsBusy = true;
                var progress = new MPProgress<MappingProgress>(ProgressChanged);
                var errorsProgress = new MPProgress<InternalValidationError>(ErrorsChanged);
                // Cleared here as well, because ExportAllValidExecute resets the collections but
                // not this flag.
                HasAnyCriticalErrors = false;
                _allPatientsCount = _provider.CountAllPatients(progress);
                _processedPatients = 0;
                _provider.ExportAllValid(tryRepair, progress, errorsProgress, FolderPath, _cancellationToken);
                // Reports that unexported items remain when any collected entry was not fixed or
                // was only simulated as repaired.
                CurrentProgress = new MappingProgress()
                {
                    CurrentTypeName = _cancellationToken.IsCancellationRequested ? "Eksport przerwany" : "Eksport zakończony",
                    CurrentValueDescription = _cancellationToken.IsCancellationRequested ? string.Empty : ErrorsAndWarnings.Where(e => e.HowWasFixed == HowWasFixed.NotFixed || e.RepairWasSimulated).Any() ? "Wyżej wymienione elementy oraz dane powiązane z nimi nie zostały wyeksportowane" : "Wszystko zostało pomyślnie wyeksportowane"
                };
                if (!_cancellationToken.IsCancellationRequested)
                {
                    // The closing message box is shown through the dispatcher and only after an
                    // uncancelled export.
                    currentDispatcher.Invoke(new Action(() =>
                    {
                        System.Windows.MessageBox.Show("Eksport został zakończony\r\nElementy oznaczone na czerwono nie zostały wyeksportowane\r\nW wybranej lokalizacji zostały wyeksportowane dane w formie nieszyfrowanej do folderów które należy usunąć po zaimportowaniu do programu eMPendium EDM\r\nW plikach [csv] znajdują się błędy eksportu i dane z automatycznej naprawy.\r\nNie została wyeksportowana historia zmian dlatego zalecamy nie usuwać plików kopii zapasowej. ");
                    }));
                }
            }
            catch (Exception ex)
            {
                Error = ex.ToString();
                // If every counted patient was processed before the exception, the failure is
                // reported as happening after patient processing, while moving temporary files.
                CurrentProgress = new MappingProgress()
                {
                    CurrentTypeName = _allPatientsCount == _processedPatients ? "Wystąpił błąd podczas przenoszenia plików tymczasowych do pliku eksportu" : "Wystąpił błąd",
                    CurrentValueDescription = "Eksport został przerwany",
                };
            }
            finally
            {
                // The log sits next to the export folder with the same name plus .csv; the third
                // argument is the inverse of tryRepair.
                var savePath = string.Format("{0}.csv", FolderPath);
                _logger.WriteLogFile(ErrorsAndWarnings, savePath, !tryRepair);
                IsBusy = false;
                _cancellationToken.IsCancellationRequested = false;
            }
        }

        /// <summary>
        /// Replacing the collection also refreshes ErrorsDataSource, which may be pointing at it.
        /// </summary>
        public ObservableCollection<InternalValidationError> Errors
        {
            get { return _errors; }
            set
            {
                if (_errors != value)
                {
                    _errors = value;
                    NotifyOfPropertyChange(() => Errors);
                    NotifyOfPropertyChange(() => ErrorsDataSource);
                }
            }
        }

        public ObservableCollection<InternalValidationError> ErrorsAndWarnings
        {
            get { return _errorsAndWarnings; }
            set
            {
                if (_errorsAndWarnings != value)
                {
                    _errorsAndWarnings = value;
                    NotifyOfPropertyChange(() => ErrorsAndWarnings);
                    NotifyOfPropertyChange(() => ErrorsDataSource);
                }
            }
        }

        /// <summary>
        /// Switches between the two collections without copying; both are filled in ErrorsChanged.
        /// </summary>
        public ObservableCollection<InternalValidationError> ErrorsDataSource
        {
            get { return ShowOnlyCritical ? Errors : ErrorsAndWarnings; }
        }

        public int CurrentPercentageProgress
        {
            get { return _CurrentPercentageProgress; }
            set
            {
                if (_CurrentPercentageProgress != value)
                {
                    _CurrentPercentageProgress = value;
                    NotifyOfPropertyChange(() => CurrentPercentageProgress);
                }
            }
        }

        public bool HasAnyCriticalErrors
        {
            get { return _HasAnyCriticalErrors; }
            set
            {
                if (_HasAnyCriticalErrors != value)
                {
                    _HasAnyCriticalErrors = value;
                    NotifyOfPropertyChange(() => HasAnyCriticalErrors);
                    NotifyOfPropertyChange(() => CriticalErrorsLabelVisible);
                    NotifyOfPropertyChange(() => ErrorsLabelVisible);
                }
            }
        }

        /// <summary>
        /// Exactly one of these two labels can be visible, and only after a critical error has
        /// arrived.
        /// </summary>
        public bool CriticalErrorsLabelVisible
        {
            get { return HasAnyCriticalErrors && ShowOnlyCritical; }
        }
        public bool ErrorsLabelVisible
        {
            get { return HasAnyCriticalErrors && !ShowOnlyCritical; }
        }
        #endregion

        /// <summary>
        /// Every progress report replaces CurrentProgress, and only SingleExport reports advance
        /// the patient counter.
        /// </summary>
        private void ProgressChanged(MappingProgress prog)
        {
            if (prog.Type == MappingProgress.CurrentType.SingleExport)
            {
                PatientProcessed();
            }
            CurrentProgress = prog;
        }

        private void PatientProcessed()
        {
            // Incremented atomically in case the provider reports from several threads.
            Interlocked.Increment(ref _processedPatients);
            UpdateProggress();
        }

        /// <summary>
        /// Integer truncation of the ratio, for example 37 of 120 patients gives 30.83 and shows
        /// 30; nothing is updated until the count is positive.
        /// </summary>
        private void UpdateProggress()
        {
            if (_processedPatients > 0 && _allPatientsCount > 0)
            {
                var calculated = (int)(((double)_processedPatients / _allPatientsCount) * 100);
                CurrentPercentageProgress = calculated > 0 ? calculated : 0;
            }
        }

        /// <summary>
        /// Runs synchronously on the UI dispatcher, because the bound collections must only change
        /// on that thread.
        /// </summary>
        private void ErrorsChanged(InternalValidationError error)
        {
            currentDispatcher.Invoke(new Action(() =>
            {
                // Entries marked as probably fixed earlier are dropped entirely and never reach
                // either collection or the log.
                if (error.HowWasFixed == HowWasFixed.PropablyFixedEarlier)
                {
                    return;
                }
                if (error.Level == InternalValidationError.ErrorLevel.Critical)
                {
                    // Critical entries go into both collections, so the full list always includes
                    // the critical ones.
                    Errors.Add(error);
                    HasAnyCriticalErrors = true;
                }
                ErrorsAndWarnings.Add(error);
            }));
        }
        #endregion
        #region Can Execute
        private bool CanVerifyM()
        {
            return CanVerify && !IsBusy;
        }

        private bool CanExportM()
        {
            return CanExport;
        }

        private bool IsBusyM()
        {
            return IsBusy;
        }

        /// <summary>
        /// Requires permission, no running pass and a completed validation; CanExportM simply
        /// forwards this.
        /// </summary>
        public bool CanExport
        {
            get
            {
                return CanVerify && !IsBusy && VerifiedOnce;
            }
        }
        #endregion
        /// <summary>
        /// Only sets the shared flag; the provider has to observe it, and the running pass resets
        /// it when it ends.
        /// </summary>
        public void CancelThread()
        {
            _cancellationToken.IsCancellationRequested = true;
        }

        /// <summary>
        /// Tracks the enum letters typed in declared order: each accepted letter must directly
        /// follow the stored one, since a value minus one is its predecessor, and any mismatch or
        /// unlisted key clears the state.
        /// </summary>
        public void ExecuteFilterView(ActionExecutionContext context)
        {
            var eventArgs = context.EventArgs as System.Windows.Input.KeyEventArgs;
            if (eventArgs == null)
                return;

            QuanotroSequenceLetters? current = null;
            switch (eventArgs.Key)
            {
                // The first letter always starts a new sequence regardless of what was stored, and
                // returns before the predecessor check.
                case System.Windows.Input.Key.B:
                    current = QuanotroSequenceLetters.B;
                    _currentLetter = current;
                    return;
                case System.Windows.Input.Key.O:
                    current = QuanotroSequenceLetters.O;
                    break;
                case System.Windows.Input.Key.C:
                    current = QuanotroSequenceLetters.C;
                    break;
                case System.Windows.Input.Key.H:
                    current = QuanotroSequenceLetters.H;
                    break;
                case System.Windows.Input.Key.E:
                    current = QuanotroSequenceLetters.E;
                    break;
                // The check uses the stored letter before the update below, so N right after E
                // completes the sequence; for example B, O, C, H, E, N sets VerifiedOnce and
                // enables export if the user has permission and nothing is running.
                case System.Windows.Input.Key.N:
                    current = QuanotroSequenceLetters.N;
                    // Sets VerifiedOnce only when N completes the tracked sequence.
                    if (_currentLetter == QuanotroSequenceLetters.E)
                    {
                        VerifiedOnce = true;
                    }
                    break;
                default:
                    _currentLetter = null;
                    return;
            }
            if (current.HasValue)
            {
                var prev = current - 1;
                if (prev == _currentLetter)
                {
                    _currentLetter = current;
                }
                else
                {
                    _currentLetter = null;
                }
            }
        }

        /// <summary>
        /// Runs on a background task from Init; CurrentProgress is cleared only when the check
        /// returns, while an exception leaves the placeholder caption in place.
        /// </summary>
        private void ValidatePermissions()
        {
            try
            {
                CanVerify = _provider.ValidateUser();
                if (!CanVerify)
                {
                    Error = "Brak uprawnień";
                }
                CurrentProgress = null;
            }
            catch (Exception ex)
            {
                Error = ex.ToString();
            }
        }

        /// <summary>
        /// Stops the notification executor when the screen is deactivated.
        /// </summary>
        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            _ProggressNotifyExecutor.Dispose();
        }

        /// <summary>
        /// Starts at 1 so the first letter has no predecessor among the members, and the order
        /// defines the accepted sequence.
        /// </summary>
        enum QuanotroSequenceLetters
        {
            B = 1, O, C, H, E, N
        }
    }
}
