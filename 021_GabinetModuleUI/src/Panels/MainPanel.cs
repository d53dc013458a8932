/*
 * Hosts the module's main work area: a split container whose left navigator shows a patient
 * preview, today's visits and a new-patient form, and whose right navigator has one page per view
 * (search, patient terms, patient, visit, schedule, visits, configuration, declarations). Create
 * builds the panel, subscribes its handlers to the static GlobalEvents, applies permission
 * settings, shows the search page and publishes itself in CommonMethods.MainPanel. Most show
 * methods follow one pattern: ask CheckIfSaveNeeded, block painting, create the page's control on
 * first use, load data, select the page, raise RaisePanelActivated, record _currentControl,
 * collapse or expand the left panel, then resume painting and clear the wait cursor. Selecting a
 * page fires mainNavigator_SelectedPageChanged, which keeps the left preview page and the header
 * buttons in step with the page. UnsubscribeEvents ends the panel's use by clearing all global
 * events and disposing the split container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonModule;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.UI.Controls.PatientsControls;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.MainWindowControls;
using GabinetModule.UI.Controls.Prints;
using GabinetModule.UI.Dialogs.TaskDialogs;
using GabinetModule.Events;
using GabinetModule.Events.Args;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.Visits;
using GabinetModule.UI.Dialogs.Settings;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetModule.UI.Controls.SheduleControls;
using PluginBase;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetModule.UI.Panels
{
    public partial class MainPanel : BookMainControl
    {
        #region Controls

        /// <summary>
        /// Page controls below are null until the matching create method first runs; after that the
        /// same instance is reused and reloaded on each visit to its page.
        /// </summary>
        private GabinetModule.UI.Controls.PatientsControls.SearchControl _searchControl;
        private GabinetModule.UI.Controls.MainWindowControls.PatientTerms _patientTerms = null;
        private GabinetModule.UI.Controls.SheduleControls.SchedulesPreviewControl _terms = null;
        private GabinetModule.UI.Controls.MainWindowControls.VisitsControl _visits = null;
        private GabinetModule.UI.Controls.MainWindowControls.Declarations _declarationsControl;
        private GabinetModule.UI.Controls.PatientsControls.Patient _patientPanel = null;
        private GabinetModule.UI.Controls.PatientsControls.PatientVisitControl _patientVisitControl = null;
        int widthLeftRight = 0;
        private bool _myVisitsLoaded = false;
        /// <summary>
        /// Control of the page most recently shown through a show method; advancedButtonSpec_Click
        /// compares it with _searchControl to decide whether to act.
        /// </summary>
        private Control _currentControl = null;
        /// <summary>
        /// Built by CreateSettinsObject; holds the single right checked to decide whether
        /// kryptonPage1 stays visible.
        /// </summary>
        private ControlSettings _controlSettingsObject;

        #endregion
        #region On Load / On Close Methods

        /// <summary>
        /// Private so that instances come only from Create, which wires the global event handlers
        /// that every view switch relies on.
        /// </summary>
        private MainPanel()
        {
            InitializeComponent();
            // Registers this panel's help provider as the global one, so other controls resolve
            // help through it.
            help.GabonetHelpProvider.SetGlobalProvider(this.helpProvider1);
            // The designer distance is in 96-DPI pixels; multiplying before dividing keeps integer
            // precision. At 144 DPI, 308 * 144 / 96 = 462; at 120 DPI, 36960 / 96 = 385.
            this.mainSplitContainer.SplitterDistance = this.mainSplitContainer.SplitterDistance * PluginBase.CommonSessionSettings.CurrentDPI / 96;
        }

        public static MainPanel Create()
        {
            // Dock is set here rather than in the designer, so the panel fills whatever container
            // the caller adds it to.
            MainPanel mp = new MainPanel();            
            mp.Dock = DockStyle.Fill;
            // Each handler is attached to a static event, so the static events keep this instance
            // reachable until GlobalEvents.ClearAllEvents runs in UnsubscribeEvents.
            GlobalEvents.OnShowPanel += new Events.Delegates.Delegates.ShowPanel(mp.GlobalEvents_OnShowPanel);
            GlobalEvents.OnNewPatientClicked += new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(mp.GlobalEvents_OnNewPatientClicked);
            GlobalEvents.OnImportPatientDataClicked += new GabinetModule.Events.Delegates.Delegates.ImportPatientData(mp.GlobalEvents_OnImportPatientDataClicked);
            GlobalEvents.OnShowPatientTerms += new GabinetModule.Events.Delegates.Delegates.ShowPatientTerms(mp.ShowPatientTermsPanel);
            GlobalEvents.OnSearchPatients += new GabinetModule.Events.Delegates.Delegates.SearchPatient(mp.ShowSearchPatientsResultsPanel);
            GlobalEvents.OnSearchDefaultSearchPatients += new Events.Delegates.Delegates.SearchDefaultPatient(mp.GlobalEvents_OnSearchDefaultSearchPatients);
            GlobalEvents.OnStartVisit += new GabinetModule.Events.Delegates.Delegates.StartVisit(mp.OnStartVisit_Clicked);
            GlobalEvents.OnEwusButtonEnableChanged += new GabinetModule.Events.Delegates.Delegates.EnableOrDisableEwusButton(mp.GlobalEvents_OnEwusButtonEnableChanged);
            GlobalEvents.OnEditVisit += new GabinetModule.Events.Delegates.Delegates.EditVisit(mp.OnEditVisit_Clicked);
            GlobalEvents.OnSearchPatient += new GabinetModule.Events.Delegates.Delegates.SearchOnePatient(mp.SearchPatient);
            GlobalEvents.OnStartPatientVisitNow += new GabinetModule.Events.Delegates.Delegates.StartPatientVisit(mp.GlobalEvents_OnStartPatientVisitNow);
            GlobalEvents.OnStartPatientVisitWithScheme += new Events.Delegates.Delegates.StartPatientVisitWithScheme(
                mp.GlobalEvents_OnStartPatientVisitWithScheme);
            GlobalEvents.OnRepeatMeds += new GabinetModule.Events.Delegates.Delegates.StartPatientVisit(mp.GlobalEvents_OnRepeatMeds);
            GlobalEvents.OnFastRecipe += new GabinetModule.Events.Delegates.Delegates.StartPatientVisit(mp.GlobalEvents_OnFastRecipe);            
            GlobalEvents.OnShowVisitSchemasClicked += new Events.Delegates.Delegates.RibbonButtonClicked(mp.ShowVisitSchemasDialog);
            GlobalEvents.OnPanelTextChanged += new Events.Delegates.Delegates.PanelTextChanged(mp.GlobalEvents_OnPanelTextChanged);
            // Permission settings are built before ShowMainPanel so hidden pages are already
            // hidden when the panel is first shown.
            mp.CreateSettinsObject();
            mp.myVisits1.CreateSettingsObject();
            mp.newPatient1.CreateSettingsObject();
            mp.patientPreview1.CreateSettingsObject();
            // Creates the search control on its first call, which SearchPatient relies on since it
            // uses _searchControl without a null check.
            mp.ShowMainPanel();
            // Publishes the instance for other code; the panel must be fully set up before this
            // point.
            CommonMethods.MainPanel = mp;
            return mp;
        }

        
        #endregion
        #region OnClick / RaiseEvent Events

        /// <summary>
        /// Enables or disables btsEwus and swaps its tooltip body so the tooltip explains why the
        /// button is unavailable.
        /// </summary>
        private void GlobalEvents_OnEwusButtonEnableChanged(bool enabled)
        {
            if (enabled)
            {
                btsEwus.Enabled = ButtonEnabled.True;
                btsEwus.ToolTipBody = "Sprawdź status ubezpieczenia dla wszystkich pacjentów umówionych na dzisiaj.";
            }
            else
            {
                btsEwus.Enabled = ButtonEnabled.False;
                btsEwus.ToolTipBody = "Sprawdzenie statusu ubezpieczenia możliwe jest tylko dla pacjentów umówionych na dzisiaj.";
            }
        }

        /// <summary>
        /// The given scheme id is passed straight through, so showNewVisit skips the StartVisit
        /// dialog unless schemeId is -1.
        /// </summary>
        private void GlobalEvents_OnStartPatientVisitWithScheme(int schemeId, int patientId)
        {
            showNewVisit(patientId, false, schemeId);
        }

        /// <summary>
        /// Same steps as ShowMainPanel: no CheckIfSaveNeeded prompt, so unsaved visit or patient
        /// data is not asked about.
        /// </summary>
        public void GlobalEvents_OnSearchDefaultSearchPatients()
        {
            // Painting is blocked before the page switch and resumed in finally, so the split
            // container is redrawn once even if showSearchPanel throws.
            CommonTools.BlockPaint(mainSplitContainer);
            try
            {
                this.showSearchPanel();
                mainSplitContainer.Panel1Collapsed = false;
            }
            finally
            {
                CommonTools.ResumePaint(mainSplitContainer);
                mainSplitContainer.Refresh();
            }
        }

        /// <summary>
        /// Builds a ControlSettings with one required right; if the current user lacks it,
        /// kryptonPage1 (the MyVisits page) is hidden. The description text names the action the
        /// right covers.
        /// </summary>
        private void CreateSettinsObject()
        {
            _controlSettingsObject = new ControlSettings();
            _controlSettingsObject.AccessAction1Rights = new List<string>();
            _controlSettingsObject.AccessAction1Rights.Add("(5a)");
            _controlSettingsObject.AccessAction1Description = "edycji wizyt";            
            if (!_controlSettingsObject.CurrentHasPermission(_controlSettingsObject.AccessAction1Rights))
            {
                kryptonPage1.Visible = false;
            }
        }

        /// <summary>
        /// Odsubskrybowanie kontroli na eventach z klas statycznych
        /// </summary>
        public void UnsubscribeEvents()
        {
            // Removes every subscriber from the static events, not only this panel's, so the
            // handlers wired in Create stop firing.
            GlobalEvents.ClearAllEvents();
            // The null check lets a second call pass harmlessly; afterwards mainSplitContainer is
            // null, so any later method that touches it throws NullReferenceException.
            if (mainSplitContainer != null)
            {
                mainSplitContainer.Dispose();
                mainSplitContainer = null;
            }
        }

        public void ShowVisitSchemasDialog()
        {
            // The using block disposes the dialog after it closes; the dialog is opened for the
            // current staff member's ID.
            using (ShowVisitSchemas dialog = new ShowVisitSchemas())
            {
                dialog.ShowVisitSchemasDialog(GabinetCurrent.CurrentStaff.StaffID);
            }
        }

        /// <summary>
        /// Ignores null args or a null patient, and switches views only when CheckIfSaveNeeded
        /// allows leaving the current page.
        /// </summary>
        public void ShowPatientTermsPanel(PatientSelectionChangedArgs args)
        {
            if (args != null && args.Patient != null)
            {
                if (this.CheckIfSaveNeeded())
                {
                    this.showPatientTermsPanel(args);
                    // The left panel is expanded here because the parameterised
                    // showPatientTermsPanel does not touch it.
                    mainSplitContainer.Panel1Collapsed = false;
                }
            }
        }

        /// <summary>
        /// Called from Create and for PanelView.MainPanel; unlike ShowSearchPatientsPanel it does
        /// not ask about unsaved data.
        /// </summary>
        public void ShowMainPanel()
        {
            CommonTools.BlockPaint(mainSplitContainer);
            try
            {
                this.showSearchPanel();
                mainSplitContainer.Panel1Collapsed = false;
            }
            finally
            {
                CommonTools.ResumePaint(mainSplitContainer);
                mainSplitContainer.Refresh();
            }
        }

        /// <summary>
        /// Same page switch as ShowMainPanel, but only after CheckIfSaveNeeded returns true; on
        /// false nothing changes.
        /// </summary>
        public void ShowSearchPatientsPanel()
        {
            if (CheckIfSaveNeeded())
            {
                CommonTools.BlockPaint(mainSplitContainer);
                try
                {
                    this.showSearchPanel();
                    mainSplitContainer.Panel1Collapsed = false;
                }
                finally
                {
                    CommonTools.ResumePaint(mainSplitContainer);
                    mainSplitContainer.Refresh();
                }
            }
        }

        /// <summary>
        /// Returns true when the caller may leave the current page. On the visit page it always
        /// prompts: Yes raises save-and-close, No raises discard, both return true; Cancel or Abort
        /// returns false; any other result falls to the final true.
        /// </summary>
        public bool CheckIfSaveNeeded()
        {            
            if (this.mainNavigator.SelectedPage == this.visitPage)
            {                
                DialogResult result = TaskDialogManager.ShowVisitDataSaveDialog();
                if (result == DialogResult.Yes)
                {
                    GlobalEvents.RaiseSaveCloseVisitClicked();
                    return true;
                }
                else if (result == DialogResult.No)
                {
                    GlobalEvents.RaiseDiscardChangesVisitClicked();
                    return true;
                }
                else if (result == DialogResult.Cancel || result == DialogResult.Abort)
                {
                    return false;
                }
            }
            else if (this.mainNavigator.SelectedPage == this.patientPage)
            {
                // On the patient page the prompt appears only when the patient control reports
                // changed data; otherwise leaving is allowed at once.
                if (_patientPanel != null && _patientPanel.IsDataChanged)
                {
                    DialogResult result = TaskDialogManager.ShowPatientDataSaveDialog();
                    if (result == DialogResult.Yes)
                    {
                        if (_patientPanel != null)
                        {
                            // The save result is returned, so a failed save keeps the user on the
                            // patient page.
                            return _patientPanel.SavePatient(true);
                        }
                        return true;
                    }
                    else if (result == DialogResult.No)
                    {
                        return true;
                    }
                    else if (result == DialogResult.Cancel || result == DialogResult.Abort)
                    {
                        return false;
                    }
                }
                return true;
            }
            // Every other page holds no unsaved state checked here, so leaving is always allowed.
            return true;
        }

        /// <summary>
        /// Shows the search page then starts a simple search; _searchControl is non-null after
        /// showSearchPanel, which creates it on first use.
        /// </summary>
        public void ShowSearchPatientsResultsPanel(string text, bool name, bool OnlyActive)
        {
            CommonTools.BlockPaint(mainSplitContainer);
            try
            {
                this.showSearchPanel();
                mainSplitContainer.Panel1Collapsed = false;
            }
            finally
            {
                CommonTools.ResumePaint(mainSplitContainer);
                mainSplitContainer.Refresh();
            }
            // The search starts after painting resumes, outside the try, so a failing search does
            // not leave painting blocked.
            _searchControl.StartSimpleSearching(text, name, OnlyActive);
        }

        /// <summary>
        /// Looks up the patient by ID and hands it to the search control without selecting the
        /// search page; only the left panel is forced open.
        /// </summary>
        public void SearchPatient(int patientID)
        {
            _searchControl.SearchPatient(PatientsManager.GetSearchPatientByID(patientID));
            mainSplitContainer.Panel1Collapsed = false;
        }

        private void GlobalEvents_OnShowPanel(GabinetModule.Events.Delegates.Delegates.PanelView panelView, EventArgs e)
        {
            // Routes a requested view to its show method; some branches ask CheckIfSaveNeeded
            // inside the called method and some do not.
            switch (panelView)
            {
                case GabinetModule.Events.Delegates.Delegates.PanelView.AdvancedSearchPatient:
                    CommonTools.BlockPaint(mainSplitContainer);
                    try
                    {
                        showSearchPanel();
                        mainSplitContainer.Panel1Collapsed = false;
                    }
                    finally
                    {
                        CommonTools.ResumePaint(mainSplitContainer);
                        mainSplitContainer.Refresh();
                    }
                    // The advanced search is opened after painting resumes, so its layout change
                    // is drawn normally.
                    _searchControl.ShowAdvancedSearchPatient();
                    break;
                case GabinetModule.Events.Delegates.Delegates.PanelView.MainPanel:
                    ShowMainPanel();
                    break;                
                case GabinetModule.Events.Delegates.Delegates.PanelView.SearchPatientsPanel:
                    ShowSearchPatientsPanel();
                    break;                
                case GabinetModule.Events.Delegates.Delegates.PanelView.PatientTermsPanel:
                    // The parameterless overload selects the patient terms page without loading a
                    // specific patient.
                    showPatientTermsPanel();
                    break;
                case GabinetModule.Events.Delegates.Delegates.PanelView.PatientPanel:
                    // The EventArgs must be a PatientSelectionChangedArgs: another type throws
                    // InvalidCastException, and null reaches ShowPatientPanel, which reads
                    // args.Patient.
                    ShowPatientPanel((PatientSelectionChangedArgs)e);
                    break;
                case GabinetModule.Events.Delegates.Delegates.PanelView.TermsPanel:
                    ShowTermsPanel();
                    break;
                case GabinetModule.Events.Delegates.Delegates.PanelView.Visits:
                    ShowVisitsPanel();
                    break;
                case GabinetModule.Events.Delegates.Delegates.PanelView.DeclarationsPanel:
                    ShowDeclarations();
                    break;
                // These three views are not opened through this event; the visit page is reached
                // through the visit-start and edit handlers instead.
                case GabinetModule.Events.Delegates.Delegates.PanelView.VisitPanel:                                   
                case GabinetModule.Events.Delegates.Delegates.PanelView.VisitPatientPanel:
                case GabinetModule.Events.Delegates.Delegates.PanelView.ConfigurationPanel:
                    break;
            }
        }

        private void GlobalEvents_OnImportPatientDataClicked(PatientToEdit patient)
        {
            // Forwards to showImportPatientPanel, which loads the given PatientToEdit into the
            // patient page.
            showImportPatientPanel(patient);
        }

        private void GlobalEvents_OnNewPatientClicked()
        {
            showNewPatientPanel();
        }

        /// <summary>
        /// Opens a prescription-only visit directly: no CheckIfSaveNeeded prompt and no StartVisit
        /// dialog, and InitializeMedsVisit is called with false.
        /// </summary>
        private void GlobalEvents_OnFastRecipe(int patientID)
        {
            WaitCursorsManager.RaiseAddTask();
            CommonTools.BlockPaint(mainSplitContainer);
            // The left panel is collapsed before initialisation so the visit page opens at full
            // width; the failure branch expands it again.
            mainSplitContainer.Panel1Collapsed = true;
            if (_patientVisitControl == null)
            {
                CreatePatientVisitPanel();
            }
            // On failure every earlier step is undone in order (panel expanded, painting resumed,
            // wait task finished) before the error is shown.
            if (!_patientVisitControl.InitializeMedsVisit(patientID, false))
            {
                mainSplitContainer.Panel1Collapsed = false;
                CommonTools.ResumePaint(mainSplitContainer);
                mainSplitContainer.Refresh();
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.ShowError("Błąd podczas inicjowania wizyty");
                return;
            }
            this.mainNavigator.SelectedPage = this.visitPage;
            // Requests the visit component by key before the panel is announced as active, so it
            // is in place when listeners react to activation.
            GlobalEvents.RaiseVisitComponentRequested("VRECIP");
            GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.VisitPanel);
            _currentControl = _patientVisitControl;
            _patientVisitControl.SetPanelTitle();
            // Lets pending window messages run before painting resumes, so the page switch is
            // drawn in one pass.
            Application.DoEvents();
            CommonTools.ResumePaint(mainSplitContainer);
            mainSplitContainer.Refresh();
            WaitCursorsManager.RaiseFinishedTask();                
            // Raised last, after painting resumes and the wait cursor clears, so any dialog it
            // opens appears over a finished visit page.
            GlobalEvents.RaiseVisitPrescAddClicked();
        }

        private void GlobalEvents_OnRepeatMeds(int patientID)
        {
            //patientID sprawdzam czy lista przewlekłych leków jest pusta dla danego pacjenta
            List<PatientMed> list = PatientsManager.GetChronicMeds(patientID);
            // A non-empty chronic medication list starts a repeat-meds visit; -1 makes
            // showNewVisit ask for a visit scheme first.
            if (list.Count > 0)//jezeli ma leki
            {
                showNewVisit(patientID, true, -1);                
                GlobalEvents.RaiseVisitComponentRequested("VRECIP");
            }
            else
            {
                // With no chronic meds the user is asked whether to continue; Yes opens a normal
                // visit and then asks to add a prescription.
                if (TaskDialogManager.ShowNoChronicMedsDialog() == DialogResult.Yes)
                {
                    showNewVisit(patientID, false, -1);                                       
                     GlobalEvents.RaiseVisitComponentRequested("VRECIP");
                     GlobalEvents.RaiseVisitPrescAddClicked();
                }
            }
        }

        private void GlobalEvents_OnStartPatientVisitNow(int patientID)
        {
            // -1 means no scheme chosen yet, so the StartVisit dialog is shown before the visit
            // starts.
            showNewVisit(patientID, false, -1);
        }

        public void OnEditVisit_Clicked(VisitEdit ve)
        {
            // Reached through GlobalEvents.OnEditVisit, which showEditVisit(Term) raises after its
            // checks pass.
            showEditVisit(ve);
        }

        /// <summary>
        /// Rozpoczyna wizytę 
        /// </summary>
        /// <param name="term"></param>
        private void OnStartVisit_Clicked(Term term)
        {
            // Closed visits open as a preview, New terms start a new visit, and NotClosed resumes
            // editing; any other status does nothing.
            switch (term.TermStatus)
            {
                case Term.VisitStatus.Closed:
                    this.showVisitPreview(term);
                    break;
                case Term.VisitStatus.New:
                    this.showNewVisit(term);
                    break;
                case Term.VisitStatus.NotClosed:
                    this.showEditVisit(term);
                    break;
                default:
                    break;
            }
        }

        private void myVisitsSpecHeaderGroup_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the checks in this order: term status, load, staff cell present, owning doctor,
        /// load result, closed flag, then a Yes/No confirmation. Only on Yes is RaiseEditVisit
        /// raised, which returns here through OnEditVisit_Clicked into the VisitEdit overload.
        /// </summary>
        private void showEditVisit(Term term)
        {
            if (term.TermStatus == Term.VisitStatus.Closed)
            {
                MpMessageBox.Show("Wizyta została zamknięta do edycji, dalsze modyfikacje są zabronione.", "Gabinet", MessageBoxButtons.OK);
                return;
            }
            bool isClosed;
            // isClosed comes from the loaded data and may differ from term.TermStatus, which is
            // why both are checked.
            VisitEdit ve = VisitManager.LoadVisitToEdit(term.VisitIDX, out isClosed);
            if (GabinetCurrent.CurrentStaffCell == null)
            {
                MpMessageBox.Show("Nie masz uprawnień lekarza. Edycja wizyty nie jest możliwa");
                return;
            }
            // ve is tested for null here because the null case is reported separately just below.
            if (ve != null && ve.StaffCellId != GabinetCurrent.CurrentStaffCellID)
            {
                MpMessageBox.Show("Wizyta została przypisana do innego lekarza. Edycja wizyty nie jest możliwa");
                return;
            }
            if (ve == null)
            {
                MpMessageBox.ShowError("Błąd podczas ładowania danych");
                return;
            }
            if (isClosed)
            { 
                MpMessageBox.Show("Wizyta została zamknięta do edycji, dalsze modyfikacje są zabronione.", "Gabinet", MessageBoxButtons.OK);
                return;
            }
            if (MpMessageBox.Show("Czy napewno chcesz edytować wizytę?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                GlobalEvents.RaiseEditVisit(ve);
            }
        }

        /// <summary>
        /// Does the actual switch to an edited visit, only after CheckIfSaveNeeded allows leaving
        /// the current page.
        /// </summary>
        private void showEditVisit(VisitEdit ve)
        {
            if (CheckIfSaveNeeded())
            {
                StartVisit dialog = new StartVisit();
                WaitCursorsManager.RaiseAddTask();
                CommonTools.BlockPaint(mainSplitContainer);
                // Collapsed before initialisation; the failure branch expands it again so the user
                // returns to a usable layout.
                mainSplitContainer.Panel1Collapsed = true;
                if (_patientVisitControl == null)
                {
                    CreatePatientVisitPanel();
                }
                // InitializeVisit with a VisitEdit loads the existing visit; false means loading
                // failed and no page switch happens.
                if (!_patientVisitControl.InitializeVisit(ve))
                {
                    mainSplitContainer.Panel1Collapsed = false;
                    WaitCursorsManager.RaiseFinishedTask();
                    CommonTools.ResumePaint(mainSplitContainer);                        
                    MpMessageBox.ShowError("Błąd podczas inicjowania wizyty");
                    return;
                }
                // Selecting the visit page fires mainNavigator_SelectedPageChanged, which shows
                // and selects the left preview page.
                this.mainNavigator.SelectedPage = this.visitPage;
                _patientVisitControl.SetPanelTitle();
                GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.VisitPanel);
                _currentControl = _patientVisitControl;
                CommonTools.ResumePaint(mainSplitContainer);
                mainSplitContainer.Refresh();
                WaitCursorsManager.RaiseFinishedTask();                    
             }
        }

        /// <summary>
        /// Starts a new visit for a patient: repeatMeds false calls InitializeVisit with the scheme
        /// id, true calls InitializeMedsVisit and ignores visitSchemeId. Both branches block
        /// painting, switch to the visit page, raise activation and collapse the left panel.
        /// </summary>
        private void startNewPatientVisit(int patientId, bool repeatMeds, int visitSchemeId)
        {
            try
            {
                if (!repeatMeds)
                {
                    WaitCursorsManager.RaiseAddTask();
                    CommonTools.BlockPaint(mainSplitContainer);
                    if (_patientVisitControl == null)
                    {
                        CreatePatientVisitPanel();
                    }
                    if (!_patientVisitControl.InitializeVisit(patientId, visitSchemeId))
                    {
                        CommonTools.ResumePaint(mainSplitContainer);
                        mainSplitContainer.Refresh();
                        WaitCursorsManager.RaiseFinishedTask();
                        MpMessageBox.ShowError("Błąd podczas inicjowania wizyty");
                        return;
                    }
                    // mainNavigator is blocked as well so the page switch and title change are
                    // drawn together when both are resumed.
                    CommonTools.BlockPaint(mainNavigator);
                    this.mainNavigator.SelectedPage = this.visitPage;
                    _patientVisitControl.SetPanelTitle();
                    GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.VisitPanel);
                    _currentControl = _patientVisitControl;
                    // Collapsed after the page switch, unlike showEditVisit, so the layout change
                    // happens while both containers are still blocked.
                    mainSplitContainer.Panel1Collapsed = true;
                    CommonTools.ResumePaint(mainSplitContainer);
                    CommonTools.ResumePaint(mainNavigator);
                    mainNavigator.Refresh();
                    mainSplitContainer.Refresh();
                    WaitCursorsManager.RaiseFinishedTask();
                }
                else
                {
                    WaitCursorsManager.RaiseAddTask();
                    CommonTools.BlockPaint(mainSplitContainer);
                    if (_patientVisitControl == null)
                    {
                        CreatePatientVisitPanel();
                    }
                    if (!_patientVisitControl.InitializeMedsVisit(patientId, true))
                    {
                        CommonTools.ResumePaint(mainSplitContainer);
                        mainSplitContainer.Refresh();
                        WaitCursorsManager.RaiseFinishedTask();
                        MpMessageBox.ShowError("Błąd podczas inicjowania wizyty");
                        return;
                    }
                    CommonTools.BlockPaint(mainNavigator);
                    this.mainNavigator.SelectedPage = this.visitPage;
                    _patientVisitControl.SetPanelTitle();
                    GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.VisitPanel);
                    _currentControl = _patientVisitControl;
                    _patientVisitControl.SetPanelTitle();
                    mainSplitContainer.Panel1Collapsed = true;
                    // Flushes pending messages before painting resumes, so the repeat-meds page is
                    // drawn in one pass.
                    Application.DoEvents();
                    CommonTools.ResumePaint(mainSplitContainer);
                    CommonTools.ResumePaint(mainNavigator);
                    mainNavigator.Refresh();
                    mainSplitContainer.Refresh();
                    WaitCursorsManager.RaiseFinishedTask();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in MainPanel.startNewPatientVisit");
                CommonTools.ResumePaint(mainSplitContainer);
                CommonTools.ResumePaint(mainNavigator);
                mainNavigator.Refresh();
                mainSplitContainer.Refresh();
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

        /// <summary>
        /// visitSchemeId -1 means the user must pick a scheme: e.g. OnStartPatientVisitNow passes
        /// -1 and sees the StartVisit dialog, while OnStartPatientVisitWithScheme passes its scheme
        /// id and starts at once.
        /// </summary>
        private void showNewVisit(int patientID, bool repeatMeds, int visitSchemeId)
        {
            if (CheckIfSaveNeeded())
            {
                if (visitSchemeId == -1)
                {
                    StartVisit dialog = new StartVisit();
                    if (dialog.ShowStartDialog(patientID) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only an OK result starts the visit, using the schema the user picked in
                        // the dialog.
                        startNewPatientVisit(patientID, repeatMeds, dialog.SelectedSchema.VisitSchemaID);
                    }
                    else
                    {
                        dialog.Dispose();
                    }
                }
                else
                {
                    startNewPatientVisit(patientID, repeatMeds, visitSchemeId);
                }
            }
        }

        /// <summary>
        /// Starts a visit from a scheduled term: after CheckIfSaveNeeded and an OK from the
        /// StartVisit dialog, it initialises the visit for that term and schema and switches to the
        /// visit page.
        /// </summary>
        private void showNewVisit(Term t)
        {
            if (CheckIfSaveNeeded())
            {
                StartVisit dialog = new StartVisit();
                if (dialog.ShowStartDialog(t) == System.Windows.Forms.DialogResult.OK)
                {
                    WaitCursorsManager.RaiseAddTask();
                    CommonTools.BlockPaint(mainSplitContainer);
                    try
                    {
                        if (_patientVisitControl == null)
                        {
                            CreatePatientVisitPanel();
                        }
                        // The patient control is created here too, so it exists alongside the
                        // visit control when the visit starts.
                        if (_patientPanel == null)
                        {
                            CreatePatientPanel();
                        }                        
                        if (!_patientVisitControl.InitializeVisit(t, dialog.SelectedSchema.VisitSchemaID))
                        {
                            CommonTools.ResumePaint(mainSplitContainer);
                            mainSplitContainer.Refresh();
                            WaitCursorsManager.RaiseFinishedTask();
                            MpMessageBox.ShowError("Błąd podczas inicjowania wizyty");
                            return;
                        }
                        CommonTools.BlockPaint(mainNavigator);
                        this.mainNavigator.SelectedPage = this.visitPage;
                        _patientVisitControl.SetPanelTitle();
                        GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.VisitPanel);
                        _currentControl = _patientVisitControl;
                        mainSplitContainer.Panel1Collapsed = true;
                        CommonTools.ResumePaint(mainSplitContainer);
                        CommonTools.ResumePaint(mainNavigator);
                        mainNavigator.Refresh();
                        mainSplitContainer.Refresh();
                        WaitCursorsManager.RaiseFinishedTask();
                    }
                    catch
                    {
                        CommonTools.ResumePaint(mainSplitContainer);
                        CommonTools.ResumePaint(mainNavigator);
                        mainNavigator.Refresh();
                        mainSplitContainer.Refresh();
                        WaitCursorsManager.RaiseFinishedTask();
                        throw;
                    }
                }
                // Runs after both an OK and a cancelled dialog, except when the failure branch
                // above returns early.
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Only a closed visit is previewed; for an open one this does nothing.
        /// </summary>
        private void showVisitPreview(Term term)
        {
            PatientVisitToDocumentation pvtd = VisitDocumentationsManager.GetVisitDocumentation(term.VisitIDX);
            if (pvtd.IsClosed)
            {
                // The printout loads the visit data and its flow document is shown in a preview
                // dialog.
                VisitDocumentation printout = new VisitDocumentation();
                printout.LoadVisit(pvtd, false);
                FlowDocumentPreview.ShowPreviewDialog(printout.flowDocument);
            }
        }

        

        /// <summary>
        /// Loads the given PatientToEdit into the patient page, with the same steps as
        /// showImportPatientPanel but its own error text.
        /// </summary>
        private void ShiwImportPatientPanel(PatientToEdit patient)
        {
            WaitCursorsManager.RaiseAddTask();
            CommonTools.BlockPaint(mainSplitContainer);            
            mainSplitContainer.Panel1Collapsed = true;
            try
            {
                if (_patientPanel == null)
                {
                    CreatePatientPanel();
                }                
                // Patient events are hooked on every show, before data is loaded, so the control
                // reacts to the load.
                _patientPanel.HookPatientEvents();
                if (!_patientPanel.LoadPatient(patient))
                {                    
                    MpMessageBox.ShowError("Błąd podczas importowania danych pacjenta");
                    // The return still runs the finally block, so painting resumes, but the left
                    // panel stays collapsed and the selected page is unchanged.
                    return;
                }
                this.mainNavigator.SelectedPage = this.patientPage;
                _patientPanel.SetPanelTitle();
                GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.PatientPanel);
                _patientPanel.SetRibbonVisible(true);
                _currentControl = _patientPanel;
            }
            finally
            {
                CommonTools.ResumePaint(mainSplitContainer);                
                mainSplitContainer.Refresh();
                WaitCursorsManager.RaiseFinishedTask();                
            }
        }

        /// <summary>
        /// Opens an empty patient form on the patient page; no CheckIfSaveNeeded prompt is shown
        /// first.
        /// </summary>
        private void showNewPatientPanel()
        {
            WaitCursorsManager.RaiseAddTask();
            CommonTools.BlockPaint(mainSplitContainer);            
            mainSplitContainer.Panel1Collapsed = true;
            try
            {
                if (_patientPanel == null)
                {
                    CreatePatientPanel();
                }
                _patientPanel.HookPatientEvents();
                // NewPatient returns false when the blank record cannot be prepared; then the page
                // is not switched.
                if (!_patientPanel.NewPatient())
                {
                    MpMessageBox.ShowError("Błąd podczas generowania nowego pacjenta");
                    return;
                }
                this.mainNavigator.SelectedPage = this.patientPage;
                _patientPanel.SetPanelTitle();
                GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.PatientPanel);
                _patientPanel.SetRibbonVisible(true);
                _currentControl = _patientPanel;
            }
            finally
            {
                CommonTools.ResumePaint(mainSplitContainer);                
                mainSplitContainer.Refresh();
                WaitCursorsManager.RaiseFinishedTask();                
            }
        }

        /// <summary>
        /// Opens the patient page with data from an import; the left panel is collapsed before
        /// loading and stays collapsed if loading fails.
        /// </summary>
        private void showImportPatientPanel(PatientToEdit patient)
        {
            WaitCursorsManager.RaiseAddTask();
            CommonTools.BlockPaint(mainSplitContainer);
            mainSplitContainer.Panel1Collapsed = true;
            try
            {
                if (_patientPanel == null)
                {
                    CreatePatientPanel();
                }
                _patientPanel.HookPatientEvents();
                if (!_patientPanel.LoadPatient(patient))
                {
                    MpMessageBox.ShowError("Błąd podczas generowania nowego pacjenta");
                    return;
                }
                this.mainNavigator.SelectedPage = this.patientPage;
                _patientPanel.SetPanelTitle();
                GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.PatientPanel);
                _patientPanel.SetRibbonVisible(true);
                _currentControl = _patientPanel;                
            }
            finally
            {
                CommonTools.ResumePaint(mainSplitContainer);                
                mainSplitContainer.Refresh();
                WaitCursorsManager.RaiseFinishedTask();                
            }
        }

        /// <summary>
        /// Loads an existing patient by ID; the left panel is collapsed only after a successful
        /// load, unlike the import and new-patient paths.
        /// </summary>
        private void ShowPatientPanel(PatientSelectionChangedArgs args)
        {
            CommonTools.BlockPaint(mainSplitContainer);
            WaitCursorsManager.RaiseAddTask();
            try
            {
                // The navigator is blocked inside try so the finally block always resumes it,
                // together with the split container.
                CommonTools.BlockPaint(mainNavigator);
                if (_patientPanel == null)
                {
                    CreatePatientPanel();
                }
                _patientPanel.HookPatientEvents();
                // args and args.Patient must be non-null; the dispatcher passes its EventArgs here
                // unchecked.
                if (!_patientPanel.LoadPatient(args.Patient.PatientID))
                {
                    MpMessageBox.ShowError("Błąd podczas pobierania danych pacjenta");
                    return;
                }
                this.mainNavigator.SelectedPage = this.patientPage;
                GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.PatientPanel);
                _patientPanel.SetRibbonVisible(true);
                _patientPanel.SetPanelTitle();
                _currentControl = _patientPanel;
                mainSplitContainer.Panel1Collapsed = true;
            }
            finally
            {
                CommonTools.ResumePaint(mainSplitContainer);
                CommonTools.ResumePaint(mainNavigator);
                mainSplitContainer.Refresh();
                mainNavigator.Refresh();
                WaitCursorsManager.RaiseFinishedTask();                
            }
        }

        /// <summary>
        /// No CheckIfSaveNeeded prompt here because ShowPatientTermsPanel already asked. A newly
        /// created control loads its default data first, then LoadData is called again with the
        /// patient.
        /// </summary>
        private void showPatientTermsPanel(PatientSelectionChangedArgs args)
        {
            if (_patientTerms == null)
            {
                createNewPatientTermsPanel();
            }
            this.mainNavigator.SelectedPage = this.patientsTermPage;
            _patientTerms.LoadData(args.Patient);
            GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.PatientTermsPanel);
            _currentControl = _patientTerms;
        }

        /// <summary>
        /// Opens the patient terms page without a patient; existing data is reloaded only when the
        /// control is first created.
        /// </summary>
        private void showPatientTermsPanel()
        {
            if (CheckIfSaveNeeded())
            {                
                if (_patientTerms == null)
                {
                    createNewPatientTermsPanel();
                }
                this.mainNavigator.SelectedPage = this.patientsTermPage;
                GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.PatientTermsPanel);
                _currentControl = _patientTerms;
                mainSplitContainer.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// Reloads schedule data on every visit; SetTitle runs after activation so the title
        /// matches the active page.
        /// </summary>
        private void ShowTermsPanel()
        {
            if (CheckIfSaveNeeded())
            {
                if (_terms == null)
                {
                    createNewTermsPanel();
                }                
                _terms.LoadData();
                this.mainNavigator.SelectedPage = this.termsPage;
                GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.TermsPanel);
                _currentControl = _terms;
                _terms.SetTitle();
                mainSplitContainer.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// Reloads all visits on every visit to the page and clears the shared main panel title.
        /// </summary>
        private void ShowVisitsPanel()
        {
            if (CheckIfSaveNeeded())
            {
                if (_visits == null)
                {
                    createNewVisitsPanel();
                }
                _visits.LoadData();
                this.mainNavigator.SelectedPage = this.allVisitsPage;
                GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.Visits);
                _currentControl = _visits;
                mainSplitContainer.Panel1Collapsed = false;
                // Clearing the title here keeps a previous page's title from showing over the
                // visits list.
                CommonMethods.MainPanelTitle = String.Empty;            
            }
        }

        /// <summary>
        /// Shows the declarations page; its control is created on first use and not reloaded
        /// afterwards.
        /// </summary>
        private void ShowDeclarations()
        {
            if (CheckIfSaveNeeded())
            {
                if (_declarationsControl == null)
                {
                    createDeclarationsPanel();
                }
                this.mainNavigator.SelectedPage = this.declarationsPage;
                GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.DeclarationsPanel);
                _currentControl = _declarationsControl;
                mainSplitContainer.Panel1Collapsed = false;
            }
        }

        private void showNewPanel()
        {
        }

        #endregion
        #region Create Method

        /// <summary>
        /// Blocks only mainNavigator; callers block the split container themselves. Selecting the
        /// search page fires mainNavigator_SelectedPageChanged, which makes the advanced search
        /// button visible.
        /// </summary>
        private void showSearchPanel()
        {
            try
            {
                CommonTools.BlockPaint(this.mainNavigator);
                if (_searchControl == null)
                    createSearchControl();
                this.mainNavigator.SelectedPage = this.searchPatientsPage;
                GlobalEvents.RaisePanelActivated(GabinetModule.Events.Delegates.Delegates.PanelView.SearchPatientsPanel);
                _currentControl = _searchControl;
                // The control was created just above when missing, so this check only guards
                // against a failed creation.
                if (_searchControl != null)
                {
                    _searchControl.Focus();
                }
            }
            finally
            {                
                CommonTools.ResumePaint(mainNavigator);
                mainNavigator.Refresh();
            }
        }

        /// <summary>
        /// The visit control is added to visitPage once and reused for every later visit.
        /// </summary>
        private void CreatePatientVisitPanel()
        {
            _patientVisitControl = new PatientVisitControl();
            _patientVisitControl.Dock = DockStyle.Fill;
            this.visitPage.Controls.Add(_patientVisitControl);
        }

        /// <summary>
        /// The patient control lives on patientPage for the panel's lifetime; CheckIfSaveNeeded
        /// reads its IsDataChanged.
        /// </summary>
        private void CreatePatientPanel()
        {
            _patientPanel = new Patient();
            _patientPanel.Dock = DockStyle.Fill;
            this.patientPage.Controls.Add(_patientPanel);
        }

        void patientPanel_OnDataChanged(bool changed)
        {

        }

        /// <summary>
        /// PinEvents runs before the control is docked and added; its selection event drives the
        /// left preview.
        /// </summary>
        private void createSearchControl()
        {
            _searchControl = new GabinetModule.UI.Controls.PatientsControls.SearchControl();
            _searchControl.PinEvents();
            _searchControl.Dock = DockStyle.Fill;
            _searchControl.PatientSelectionChanged += new GabinetModule.Events.Delegates.Delegates.PatientSelectionChangedHandler(_searchControl_PatientSelectionChanged);            
            this.searchPatientsPage.Controls.Add(_searchControl);
        }

        /// <summary>
        /// A selected patient shows in the left preview by ID; no selection passes -1.
        /// </summary>
        void _searchControl_PatientSelectionChanged(object sender, PatientSelectionChangedArgs args)
        {
            if (args.Patient != null)
            {
                patientPreview1.SetPatient(args.Patient.PatientID);
            }
            else
            {
                patientPreview1.SetPatient(-1);
            }
        }

        /// <summary>
        /// Loads default data on creation, before the control is added to its page.
        /// </summary>
        private void createNewPatientTermsPanel()
        {
            _patientTerms = new GabinetModule.UI.Controls.MainWindowControls.PatientTerms();
            _patientTerms.Dock = DockStyle.Fill;
            _patientTerms.LoadData();
            this.patientsTermPage.Controls.Add(_patientTerms);
        }

        /// <summary>
        /// Data is not loaded here; ShowTermsPanel calls LoadData every time the page is shown.
        /// </summary>
        private void createNewTermsPanel()
        {
            _terms = new GabinetModule.UI.Controls.SheduleControls.SchedulesPreviewControl();
            _terms.Dock = DockStyle.Fill;
            this.termsPage.Controls.Add(_terms);
        }

        /// <summary>
        /// Data is not loaded here; ShowVisitsPanel calls LoadData every time the page is shown.
        /// </summary>
        private void createNewVisitsPanel()
        {
            _visits = new VisitsControl();
            _visits.Dock = DockStyle.Fill;
            this.allVisitsPage.Controls.Add(_visits);
        }

        /// <summary>
        /// The declarations control is added without loading data here.
        /// </summary>
        private void createDeclarationsPanel()
        {
            _declarationsControl = new Declarations();
            _declarationsControl.Dock = DockStyle.Fill;
            this.declarationsPage.Controls.Add(_declarationsControl);            
        }

        private void createNewPanel()
        {
        }

        #endregion

        #region Left Panel

        #region Patients

        #region Events

        /// <summary>
        /// Switches between advanced and simple search using Tag as state: Tag "ADV" sends ADVANCED
        /// and sets Tag to "SIM"; Tag "SIM" sends SIMPLE and sets Tag back to "ADV". Clicks are
        /// ignored unless the search control is the current view.
        /// </summary>
        private void advancedButtonSpec_Click(object sender, EventArgs e)
        {
            if (_currentControl == _searchControl)
            {
                SearchControlChangedArgs args;
                if ((string)advancedButtonSpec.Tag == "ADV")
                {
                    args = new SearchControlChangedArgs(GabinetModule.Events.Args.SearchControlChangedArgs.SearchControlEnum.ADVANCED);
                    advancedButtonSpec.Tag = "SIM";
                    advancedButtonSpec.Text = "<< Wyszukiwanie proste";
                }
                else
                {
                    args = new SearchControlChangedArgs(GabinetModule.Events.Args.SearchControlChangedArgs.SearchControlEnum.SIMPLE);                    
                    advancedButtonSpec.Tag = "ADV";
                    advancedButtonSpec.Text = "Wyszukiwanie zaawansowane >>";                    
                }
                // The search control changes its own layout from the args; this handler only
                // tracks the state and the button text.
                _searchControl.ChangeSearchControl(args);
            }
        }

        /// <summary>
        /// Runs on every page change. The search and visit pages show the left preview page and
        /// select it; other pages hide it.
        /// </summary>
        private void mainNavigator_SelectedPageChanged(object sender, EventArgs e)
        {
            if (this.mainNavigator.SelectedPage == this.searchPatientsPage ||
                this.mainNavigator.SelectedPage == this.visitPage)
            {
                selectedPatientPage.Visible = true;
                kryptonNavigator1.SelectedPage = selectedPatientPage;
            }
            else
            {
                if (advancedButtonSpec.Visible)
                {
                    advancedButtonSpec.Visible = false;
                }
                if (selectedPatientPage.Visible)
                {
                    selectedPatientPage.Visible = false;
                }
            }
            // Final visibility: the advanced button shows only on the search page, and btsOnlyFree
            // and btsEwus only on the schedule page.
            this.advancedButtonSpec.Visible = this.mainNavigator.SelectedPage == this.searchPatientsPage;
            this.btsOnlyFree.Visible = this.btsEwus.Visible = this.mainNavigator.SelectedPage == this.termsPage;
        }

        #endregion

        #endregion



        #endregion

        /// <summary>
        /// Flips the left panel between collapsed and expanded without changing the selected pages.
        /// </summary>
        public void SwitchLeftPanelVisibility()
        {
            mainSplitContainer.Panel1Collapsed = !mainSplitContainer.Panel1Collapsed;
        }

        /// <summary>
        /// Holds the last composed title for the selected page, set by SetTitle and
        /// GlobalEvents_OnPanelTextChanged.
        /// </summary>
        string _title = string.Empty;
        /// <summary>
        /// Title is the page's Text, a space, then the given text: a page text "Wizyta:" with "12"
        /// gives "Wizyta: 12".
        /// </summary>
        public void SetTitle(string text)
        {
            this.mainNavigator.SelectedPage.TextTitle = this.mainNavigator.SelectedPage.Text + " " + text;
            _title = this.mainNavigator.SelectedPage.Text + " " + text;
        }

        /// <summary>
        /// Subscribed to OnPanelTextChanged in Create; builds the title the same way as SetTitle.
        /// </summary>
        public void GlobalEvents_OnPanelTextChanged(string text)
        {
            this.mainNavigator.SelectedPage.TextTitle = this.mainNavigator.SelectedPage.Text + " " + text;
            _title = this.mainNavigator.SelectedPage.Text + " " + text;
        }

        /// <summary>
        /// Forces a relayout without a visible change: with the left panel shown, the splitter
        /// moves one pixel and back; when collapsed, Panel2's right padding alternates between 0
        /// and 1, so two calls restore the first layout.
        /// </summary>
        internal void ForceRedrawAll()
        {
            if (!mainSplitContainer.Panel1Collapsed)
            {
                this.mainSplitContainer.SplitterDistance += 1;
                this.mainSplitContainer.SplitterDistance -= 1;
            }
            else
            {
                if (this.mainSplitContainer.Panel2.Padding.Right == 0)
                {
                    this.mainSplitContainer.Panel2.Padding = new Padding(0, 0, 1, 0);
                }
                else
                {
                    this.mainSplitContainer.Panel2.Padding = new Padding(0, 0, 0, 0);
                }            
            }
        }

        /// <summary>
        /// Checked raises ShowOnlyFreeTerms(false) and Unchecked raises true, and the button text
        /// is set to match each case; any other check state does nothing.
        /// </summary>
        private void btsOnlyFree_Click(object sender, EventArgs e)
        {
            if (btsOnlyFree.Checked == ButtonCheckState.Checked)
            {
                GlobalEvents.RaiseShowOnlyFreeTerms(false);
                btsOnlyFree.Text = "pokaż wolne terminy";
            }
            else if (btsOnlyFree.Checked == ButtonCheckState.Unchecked)
            {
                GlobalEvents.RaiseShowOnlyFreeTerms(true);
                btsOnlyFree.Text = "pokaż wszystkie terminy";
            }
        }

        /// <summary>
        /// Only raises a global request for the whole-day check; whatever subscribes to it does the
        /// check.
        /// </summary>
        private void btsEwus_Click(object sender, EventArgs e)
        {
            GlobalEvents.RaiseEwusWholeDayCheckRequired();
        }
    }
}
