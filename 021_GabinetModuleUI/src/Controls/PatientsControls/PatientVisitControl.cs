/*
 * Hosts one patient's visit in a two-page navigator: a visit page holding a VisitControl and a
 * patient page holding a Patient editor, under a top bar for visit date, visit type, insurance
 * status, Nfz settlement and a decision-support menu. One of the InitializeVisit overloads or
 * InitializeMedsVisit has to run first. It loads the patient, builds the VisitEdit kept in _ve,
 * and calls initializeVisit, which wires global events, settlement data, pickers and ribbon state.
 * Most handlers read or write _ve and so rely on that step having succeeded. Date edits go from
 * the calendar and time pickers through setDate into _ve. ICD-10 events and a calculator result
 * taken from _ve drive the decision-support icon and menu texts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Calculators;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Controls.Nfz;
using GabinetModule.UI.Controls.VisitControls;
using GabinetModule.UI.Dialogs.Visits;
using NfzMessages.Interfaces;
using NfzMessages.Settlements;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientVisitControl : UIControlBase
    {
        /// <summary>
        /// Menu item built by LoadKnowledgeMenu for the score calculator. UpdateSCOREValue writes
        /// the calculator's final result into its ExtraText. It is rebuilt, and this reference
        /// replaced, each time the menu is reloaded.
        /// </summary>
        private KryptonContextMenuItem _scoreItem;
        /// <summary>
        /// Schema id passed to the term-based and patient-based overloads.
        /// InitializeNfzSettlementData forwards it to the settlement initializer.
        /// </summary>
        private int _schemaId;
        /// <summary>
        /// Settlement editing control returned by the Nfz initializer. setDateValues asks it to
        /// approve date changes, and the entitlement handler reads its validation results from it.
        /// </summary>
        private ISwiadUI _iSwiadControl;
        /// <summary>
        /// Last recorded diabetes-support date for the patient, read in initializeVisit.
        /// buttonDiag_Click passes only whether it exists to the diabetes view.
        /// </summary>
        private DateTime? lastDiagDate;
        /// <summary>
        /// Set once UpdateSCOREValue has lit the bulb icon from a score summary. While it is true,
        /// GetResults puts the default icon back.
        /// </summary>
        private bool iconCausedByScore;
        /// <summary>
        /// Re-entrancy guard for setDate. setDateValues assigns picker and calendar values whose
        /// change events lead back into setDate.
        /// </summary>
        private bool isDatePickerChanged;
        /// <summary>
        /// Schedule term the visit was opened from, or null when it was opened for a patient
        /// without a term. Its TermID goes to the Nfz initializer, with 0 used when it is null.
        /// </summary>
        private GabinetDAO.UIObjects.Schedule.Term _termEdit;
        /// <summary>
        /// Created once by checkVisitControl or the inline equivalent, then reused for every later
        /// visit loaded into this control.
        /// </summary>
        private VisitControl _visitControl;
        /// <summary>
        /// Created once by checkPatientControl and placed on patientPage. Its PatientEdit becomes
        /// _ve.PatientEdit.
        /// </summary>
        private Patient _patientControl;
        /// <summary>
        /// Visit being edited. It is replaced by each initialization call and read by nearly every
        /// handler.
        /// </summary>
        private VisitEdit _ve;
        /// <summary>
        /// True while setRibbonGroups pushes _ve's dates into the pickers. setDateValues then
        /// ignores the change events those assignments raise.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Set after changePageBtn_Click has reloaded and shown the patient page. setRibbonGroups
        /// resets it to false.
        /// </summary>
        private bool _isPatientLoaded;
        /// <summary>
        /// ICD-10 codes reported through OnPatientIcdAdded and not yet removed. UpdateItems
        /// prefix-matches them against knowledgeItems.
        /// </summary>
        private List<string> icds = new List<string>();
        /// <summary>
        /// Maps ICD-10 code prefixes to the decision-support menu item that serves them.
        /// LoadKnowledgeMenu rebuilds it.
        /// </summary>
        private Dictionary<string, KryptonContextMenuItem> knowledgeItems = new Dictionary<string, KryptonContextMenuItem>();

        /// <summary>
        /// Subscribes to panel and chronic-medication events for the life of the control. The
        /// decision-support menu and its ICD handlers are wired only when the "testFunc" profile
        /// flag is on.
        /// </summary>
        public PatientVisitControl()
        {
            InitializeComponent();
            GlobalEvents.OnShowPanel += new Delegates.ShowPanel(GlobalEvents_OnShowPanel);
            GlobalEvents.OnShowEditPatientChronicMedsInVisit += new Delegates.RibbonButtonClicked(GlobalEvents_OnShowEditPatientChronicMedsInVisit);
            // The Nfz settlement button shows only when Nfz use is enabled. checkVisitControl
            // applies the same check again for each visit.
            nfzConfigurationDropButton.Visible = CommonGabinetSettings.UseNfz;
            historyButton.Click += new EventHandler(historyButton_Click);
            // Removes the three subscriptions that initializeVisit adds. A freshly created
            // delegate to the same method compares equal, so -= detaches the existing one.
            Disposed += (s, e) =>
            {
                GlobalEvents.OnCurrentPatientEntitlementsChanged -= new Delegates.RibbonButtonClicked(GlobalEvents_OnCurrentPatientEntitlementsChanged);
                GlobalEvents.OnIcd10ListChanged -= new Delegates.Icd10ListChanged(Icd10ListChanged);
                GlobalEvents.OnScoreRecalculate -= new Delegates.ScoreRecalculate(UpdateSCOREValue);
            };
            dbKnowledge.Visible = PluginBase.ProfileSettings.GetBool("testFunc");
            if (dbKnowledge.Visible)
            {
                LoadKnowledgeMenu();
                GlobalEvents.OnPatientIcdAdded += new Delegates.PatientIcdAdded(GlobalEvents_OnPatientIcdAdded);
                GlobalEvents.OnPatientIcdRemoved += new Delegates.PatientIcdRemoved(GlobalEvents_OnPatientIcdRemoved);
                GlobalEvents.OnShowDiabView += new Delegates.ShowDiabView(ShowDiabView);
            }
        }

        public Patient PatientControl
        {
            get { return _patientControl; }
            set { _patientControl = value; }
        }

        /// <summary>
        /// Records the code and then tests it case-insensitively against each knowledge key as a
        /// prefix. For example, "e11.9" matches "E11". On a match the user is offered the matching
        /// tool. A confirmed diabetes view (E10 or E11) also stores a new last-diabetes date. The
        /// bulb icon marks that a tool applies, and UpdateItems refreshes the menu hints.
        /// </summary>
        private void GlobalEvents_OnPatientIcdAdded(string icdCode)
        {
            icds.Add(icdCode);
            bool hasKnowledge = false;
            foreach (string key in knowledgeItems.Keys)
            {
                if (icdCode.ToLower().StartsWith(key.ToLower()))
                {
                    hasKnowledge = true;
                    break;
                }
            }

            if (hasKnowledge)
            {
                if (MpMessageBox.Show("W rozpoznaniu pacjenta dodano jednostkę chorobową, dla której dostępny jest system wspomagania decyzji. Czy chcesz z niego teraz skorzystać?", "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // CalculatorForm is disposed when the block ends. Each Show call below shows
                    // its view in turn before that happens.
                    using (CalculatorForm form = new CalculatorForm(_ve))
                    {
                        if (icdCode.StartsWith("E10") || icdCode.StartsWith("E11"))
                        {
                            if (form.ShowDiagView(false) == DialogResult.OK)
                            {
                                PatientsManager.UpdateLastDiabDate(_ve.PatientID);
                            }
                        }
                        if (icdCode.StartsWith("J45"))
                        {
                            form.ShowAstmaView();
                        }
                        if (icdCode.StartsWith("J44"))
                        {
                            form.ShowPOChPView();
                        }
                    }
                }
                dbKnowledge.Values.Image = MPIcons.Light_BulbYellow;
            }
            else
            {
                dbKnowledge.Values.Image = MPIcons.Defragmentation;
            }
            UpdateItems();
        }

        /// <summary>
        /// Removes the first matching occurrence of the code from icds. It then picks the icon by
        /// testing each key against the removed code and refreshes the menu hints.
        /// </summary>
        private void GlobalEvents_OnPatientIcdRemoved(string icdCode)
        {
            icds.Remove(icdCode);
            bool hasKnowledge = false;
            foreach (string key in knowledgeItems.Keys)
            {
                if (key.ToLower().StartsWith(icdCode.ToLower()))
                {
                    hasKnowledge = true;
                    break;
                }
            }

            if (hasKnowledge)
            {
                dbKnowledge.Values.Image = MPIcons.Light_BulbYellow;
            }
            else
            {
                dbKnowledge.Values.Image = MPIcons.Defragmentation;
            }
            UpdateItems();
        }

        /// <summary>
        /// Fired from outside to bring the visit page forward. The panel title is reset as well,
        /// because the page switch alone does not set it.
        /// </summary>
        private void GlobalEvents_OnShowPanel(Delegates.PanelView panelView, EventArgs e)
        {
            if (panelView == Delegates.PanelView.VisitPanel)
            {
                mainNavigator.SelectedPage = visitPage;
                SetPanelTitle();
            }
        }

        /// <summary>
        /// For each key, sets the recommendation text on its item when any recorded code starts
        /// with that key (case-insensitive), and clears it otherwise. The diabetes item is stored
        /// under both E10 and E11, so it is visited twice.
        /// </summary>
        private void UpdateItems()
        {
            foreach (KeyValuePair<string, KryptonContextMenuItem> item in knowledgeItems)
            {
                string key = item.Key;
                if (icds.Count(icd => icd.ToLower().StartsWith(key.ToLower())) > 0)
                {
                    item.Value.ExtraText = "Zgodnie z rozpoznaniem zaleca się użycie tego mechanizmu wspomagania decyzji.";
                }
                else
                {
                    item.Value.ExtraText = string.Empty;
                }
            }
        }

        /// <summary>
        /// Opens the diabetes view only when a last date is recorded and at least 180 days have
        /// passed. For example, 200 days since the last date opens it, while 90 days or no recorded
        /// date does nothing. OK stores a new date.
        /// </summary>
        private void ShowDiabView()
        {
            if (_ve != null)
            {
                DateTime? lastDiabDate = PatientsManager.GetLastDiabDate(_ve.PatientID);
                if (lastDiabDate.HasValue)
                {
                    if (DateTime.Now.Subtract(lastDiabDate.Value).TotalDays >= 180d)
                    {
                        using (CalculatorForm form = new CalculatorForm(_ve))
                        {
                            if (form.ShowDiagView(true) == DialogResult.OK)
                            {
                                PatientsManager.UpdateLastDiabDate(_ve.PatientID);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole decision-support menu and replaces knowledgeItems and _scoreItem. The
        /// score item is not in knowledgeItems, so UpdateItems never touches its text. It runs in
        /// the constructor and again on every initializeVisit.
        /// </summary>
        private void LoadKnowledgeMenu()
        {
            KryptonContextMenuItems menuItems = new KryptonContextMenuItems();
            menuItems.StandardStyle = false;
            knowledgeItems = new Dictionary<string, KryptonContextMenuItem>();

            KryptonContextMenuItem item = new KryptonContextMenuItem();
            item.Text = "Skala ryzyka SCORE";
            _scoreItem = item;
            item.Image = MPIcons.bullet_green;
            item.StateNormal.ItemTextStandard.ShortText.Color1 = Color.Black;
            item.Click += new EventHandler(score_Click);
            menuItems.Items.Add(item);

            item = new KryptonContextMenuItem();
            item.Image = MPIcons.bullet_green;
            item.Text = "Wspomaganie danych u chorych z cukrzycą";
            item.StateNormal.ItemTextStandard.ShortText.Color1 = Color.Black;
            item.Click += new EventHandler(buttonDiag_Click);
            menuItems.Items.Add(item);
            // The same menu item is registered under both diabetes prefixes, so either code lights
            // it.
            knowledgeItems.Add("E10", item);
            knowledgeItems.Add("E11", item);

            item = new KryptonContextMenuItem();
            item.Image = MPIcons.bullet_green;
            item.Text = "Wspomaganie danych u chorych z astmą";
            item.StateNormal.ItemTextStandard.ShortText.Color1 = Color.Black;
            item.Click += new EventHandler(astma_Click);
            menuItems.Items.Add(item);
            knowledgeItems.Add("J45", item);

            item = new KryptonContextMenuItem();
            item.Image = MPIcons.bullet_green;
            item.Text = "Wspomaganie danych u chorych z POChP";
            item.Click += new EventHandler(pochp_Click);
            item.StateNormal.ItemTextStandard.ShortText.Color1 = Color.Black;
            menuItems.Items.Add(item);
            knowledgeItems.Add("J44", item);

            item = new KryptonContextMenuItem();
            item.Image = MPIcons.bullet_green;
            item.Text = "Kalkulatory";
            item.StateNormal.ItemTextStandard.ShortText.Color1 = Color.Black;
            menuItems.Items.Add(item);
            // The "Kalkulatory" item gets its submenu from the database: one entry per calculator
            // from CalculatorsManager.GetAll. Each entry carries its DbCalculator in Tag for
            // innerButton_Click.
            item.Items.Clear();

            KryptonContextMenuItems calculatorItems = new KryptonContextMenuItems();
            calculatorItems.StandardStyle = false;
            List<DbCalculator> calculators = CalculatorsManager.GetAll();
            foreach (DbCalculator calculator in calculators)
            {
                KryptonContextMenuItem calculatorItem = new KryptonContextMenuItem();
                calculatorItem.Image = MPIcons.PDA;
                calculatorItem.Text = CommonModule.StringExtensions.StripHtmlTags(calculator.Name);
                calculatorItem.Tag = calculator;
                calculatorItem.Click += new EventHandler(innerButton_Click);
                calculatorItems.Items.Add(calculatorItem);
            }
            item.Items.Add(calculatorItems);

            // Clearing first keeps repeated reloads from stacking duplicate menus.
            cmKnowledge.Items.Clear();
            cmKnowledge.Items.Add(menuItems);
        }

        /// <summary>
        /// Creates the patient editor only once. On that first call it disposes whatever the
        /// designer left on patientPage, looping backwards because disposing a control removes it
        /// from its parent's collection. HookPatientEvents runs on every call, including repeat
        /// calls.
        /// </summary>
        private void checkPatientControl()
        {
            if (_patientControl == null)
            {
                _patientControl = new Patient();
                _patientControl.OnDataChanged += new Patient.DataChanged(_patientControl_OnDataChanged);
                for (int i = patientPage.Controls.Count - 1; i >= 0; i--)
                {
                    patientPage.Controls[i].Dispose();
                }
                _patientControl.Dock = DockStyle.Fill;
                patientPage.Controls.Add(_patientControl);
            }
            _patientControl.HookPatientEvents();
        }

        /// <summary>
        /// Creates the visit control only once. Controls.Clear detaches the page's previous
        /// children without disposing them. It then re-applies the Nfz button visibility and
        /// selects the visit page.
        /// </summary>
        private void checkVisitControl()
        {
            if (_visitControl == null)
            {
                _visitControl = new VisitControl();
                visitPage.Controls.Clear();
                _visitControl.Dock = DockStyle.Fill;
                visitPage.Controls.Add(_visitControl);
            }
            nfzConfigurationDropButton.Visible = CommonGabinetSettings.UseNfz;
            mainNavigator.SelectedPage = visitPage;
        }

        /// <summary>
        /// Needs both _patientControl.PatientEdit and _ve, so every initialization path calls it
        /// only after both are set.
        /// </summary>
        private void initializeTemplatesManager()
        {
            TemplateKeysManager templateManager = new TemplateKeysManager(_patientControl.PatientEdit, _ve);
            _visitControl.SetTemplateManager(templateManager);
        }

        /// <summary>
        /// The calculator to open comes from the DbCalculator that LoadKnowledgeMenu stored in the
        /// clicked item's Tag.
        /// </summary>
        private void innerButton_Click(object sender, EventArgs e)
        {
            KryptonContextMenuItem item = sender as KryptonContextMenuItem;
            using (CalculatorForm form = new CalculatorForm(_ve))
            {
                DbCalculator calculator = (DbCalculator)item.Tag;
                form.ShowCalculatorView(calculator.Id, null);
            }
        }

        /// <summary>
        /// On OK the form's result text is added to the visit interview. DoEvents lets pending UI
        /// work finish first, then the "VINTER" visit component is requested before the text is
        /// raised.
        /// </summary>
        private void pochp_Click(object sender, EventArgs e)
        {
            using (CalculatorForm form = new CalculatorForm(_ve))
            {
                if (form.ShowPOChPView() == DialogResult.OK)
                {
                    Application.DoEvents();
                    GlobalEvents.RaiseVisitComponentRequested("VINTER");
                    GlobalEvents.RaiseAddInterview(form.ResultText);
                }
            }
        }

        /// <summary>
        /// Opens calculator 4 prefilled with whatever inputs _ve already holds. GetResults(true)
        /// skips missing values instead of returning null.
        /// </summary>
        private void score_Click(object sender, EventArgs e)
        {
            using (CalculatorForm form = new CalculatorForm(_ve))
            {
                CalculatorResultsCollection results = GetResults(true);
                form.ShowCalculatorView(4, results);
            }
        }

        private void astma_Click(object sender, EventArgs e)
        {
            using (CalculatorForm form = new CalculatorForm(_ve))
            {
                if (form.ShowAstmaView() == DialogResult.OK)
                {
                    Application.DoEvents();
                    GlobalEvents.RaiseVisitComponentRequested("VINTER");
                    GlobalEvents.RaiseAddInterview(form.ResultText);
                }
            }
        }

        /// <summary>
        /// Tells the diabetes view whether a previous date was recorded. On OK it stores the new
        /// date and, like the asthma and POChP items, adds the result text to the interview.
        /// </summary>
        private void buttonDiag_Click(object sender, EventArgs e)
        {
            using (CalculatorForm form = new CalculatorForm(_ve))
            {
                if (form.ShowDiagView(lastDiagDate.HasValue) == DialogResult.OK)
                {
                    PatientsManager.UpdateLastDiabDate(_ve.PatientID);
                    Application.DoEvents();
                    GlobalEvents.RaiseVisitComponentRequested("VINTER");
                    GlobalEvents.RaiseAddInterview(form.ResultText);
                }
            }
        }

        /// <summary>
        /// Loads an existing VisitEdit. History-change dialogs are attached first, then the patient
        /// is loaded, because _ve.PatientEdit is taken from the loaded editor. Unlike the other
        /// overloads it has no try/catch, so exceptions reach the caller. It also leaves _termEdit
        /// and _schemaId as earlier calls set them.
        /// </summary>
        public bool InitializeVisit(VisitEdit ve)
        {
            ve.TrackManager.setPresenters(
                new GabinetModule.UI.Dialogs.HistoryChanges.HistoryChangesDialog(),
                new GabinetModule.UI.Dialogs.HistoryChanges.HistoryChangesDialog(true),
                new GabinetModule.UI.Dialogs.HistoryChanges.HistoryChangesDialog());
            mainNavigator.SelectedPage = visitPage;
            checkPatientControl();
            if (!_patientControl.LoadPatient(ve.PatientID))
            {
                return false;
            }
            checkVisitControl();
            _ve = ve;
            _ve.PatientEdit = _patientControl.PatientEdit;
            initializeTemplatesManager();
            return initializeVisit();
        }

        /// <summary>
        /// Builds the visit from a schedule term. The term and schema are stored first because
        /// InitializeNfzSettlementData reads them later in initializeVisit. The two profile flags
        /// shape the new visit's prescription defaults. Any exception is logged and reported as
        /// false.
        /// </summary>
        public bool InitializeVisit(GabinetDAO.UIObjects.Schedule.Term t, int schemaID)
        {
            try
            {
                _termEdit = t;
                _schemaId = schemaID;
                checkPatientControl();
                if (!_patientControl.LoadPatient(t.PatientIDX))
                {
                    return false;
                }
                checkVisitControl();
                bool prescDef100 = PluginBase.ProfileSettings.GetBool("gabinetPrescDef100");
                _ve = VisitEdit.GetVisitEdit(t, schemaID, prescDef100, PluginBase.ProfileSettings.GetBool("gabinetPrescSymbols"));
                _ve.PatientEdit = _patientControl.PatientEdit;
                initializeTemplatesManager();
                return initializeVisit();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientVisitControl.InitializeVisit()");
                return false;
            }
        }

        /// <summary>
        /// Builds a visit for a patient with no term, so _termEdit is cleared and TermID 0 reaches
        /// the settlement initializer. It creates the visit control inline, without reselecting the
        /// visit page or re-applying Nfz button visibility as checkVisitControl does.
        /// </summary>
        public bool InitializeVisit(int patID, int schemaID)
        {
            try
            {
                _termEdit = null;
                _schemaId = schemaID;
                checkPatientControl();
                if (!_patientControl.LoadPatient(patID))
                {
                    return false;
                }
                if (_visitControl == null)
                {
                    _visitControl = new VisitControl();
                    visitPage.Controls.Clear();
                    _visitControl.Dock = DockStyle.Fill;
                    visitPage.Controls.Add(_visitControl);
                }
                bool prescDef100 = PluginBase.ProfileSettings.GetBool("gabinetPrescDef100");
                _ve = VisitEdit.GetNowVisitEdit(patID, schemaID, prescDef100, PluginBase.ProfileSettings.GetBool("gabinetPrescSymbols"));
                _ve.PatientEdit = _patientControl.PatientEdit;
                initializeTemplatesManager();
                return initializeVisit();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientVisitControl.InitializeVisit()");
                return false;
            }
        }

        /// <summary>
        /// Builds a medication-only visit. A repeat chronic visit also uses the two prescription
        /// profile flags, while a fast visit only needs the patient. _schemaId is left as set
        /// before.
        /// </summary>
        public bool InitializeMedsVisit(int patID, bool isRepeatChronicVisit)
        {
            try
            {
                _termEdit = null;
                checkPatientControl();
                if (!_patientControl.LoadPatient(patID))
                {
                    return false;
                }
                if (_visitControl == null)
                {
                    _visitControl = new VisitControl();
                    visitPage.Controls.Clear();
                    _visitControl.Dock = DockStyle.Fill;
                    visitPage.Controls.Add(_visitControl);
                }
                bool prescDef100 = PluginBase.ProfileSettings.GetBool("gabinetPrescDef100");
                _ve = isRepeatChronicVisit
                    ? VisitEdit.GetRepeatMedsVisitEdit(_patientControl.PatientEdit, prescDef100, PluginBase.ProfileSettings.GetBool("gabinetPrescSymbols"))
                    : VisitEdit.GetFastMedsVisitEdit(_patientControl.PatientEdit);
                initializeTemplatesManager();
                return initializeVisit();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PatientVisitControl.InitializeVisit()");
                return false;
            }
        }

        /// <summary>
        /// Shared tail of all initialization paths. If the visit control cannot load _ve it returns
        /// false before any event is wired. Each subscription is removed before it is added, so
        /// repeated initializations never stack duplicate handlers. UpdateSCOREValue runs last so
        /// that it writes to the _scoreItem LoadKnowledgeMenu has just created.
        /// </summary>
        private bool initializeVisit()
        {
            if (!_visitControl.LoadVisit(_ve))
            {
                return false;
            }
            GlobalEvents.OnCurrentPatientEntitlementsChanged -= new Delegates.RibbonButtonClicked(GlobalEvents_OnCurrentPatientEntitlementsChanged);
            GlobalEvents.OnCurrentPatientEntitlementsChanged += new Delegates.RibbonButtonClicked(GlobalEvents_OnCurrentPatientEntitlementsChanged);
            InitializeNfzSettlementData();
            GlobalEvents.OnIcd10ListChanged -= new Delegates.Icd10ListChanged(Icd10ListChanged);
            GlobalEvents.OnIcd10ListChanged += new Delegates.Icd10ListChanged(Icd10ListChanged);
            setEwus();
            setRibbonGroups();
            SetPanelTitle();
            dbKnowledge.Visible = PluginBase.ProfileSettings.GetBool("testFunc");
            if (dbKnowledge.Visible)
            {
                lastDiagDate = PatientsManager.GetLastDiabDate(_ve.PatientID);
                LoadKnowledgeMenu();
                dbKnowledge.Values.Image = MPIcons.Defragmentation;
                dbKnowledge.Values.Text = "Wspomaganie decyzji";
            }
            historyButton.Visible = false;
            // The history button starts hidden and is registered with the track manager against
            // the visit's Closed flag.
            _ve.TrackManager.addTrackedItem(historyButton, new GabinetDAO.UIObjects.History.TrackMe<VisitEdit>(v => v.Closed), "Zamknięcie wizyty:Otwarcie wizyty", true, true);
            if (PluginBase.ProfileSettings.GetBool("gabinetShowHistoryChanges"))
            {
                _ve.TrackManager.LoadTracks();
            }
            GlobalEvents.OnScoreRecalculate -= new Delegates.ScoreRecalculate(UpdateSCOREValue);
            GlobalEvents.OnScoreRecalculate += new Delegates.ScoreRecalculate(UpdateSCOREValue);
            UpdateSCOREValue();
            return true;
        }

        /// <summary>
        /// Returns at once when Nfz use is off. A new visit (VisitID 0 or below) is settled under
        /// the current staff cell, a saved one under its stored CellId. The initializer's result
        /// decides whether the editor is initialized (OK, or NoContractForCell), an error is shown
        /// (NoDll), or nothing happens (Error). Any other value throws. setDateValues may call this
        /// again after a date change.
        /// </summary>
        private void InitializeNfzSettlementData()
        {
            if (!CommonGabinetSettings.UseNfz)
            {
                return;
            }

            int cellId;
            if (_ve.VisitID <= 0)
            {
                cellId = GabinetCurrent.CurrentStaffCell.CellID;
            }
            else
            {
                cellId = _ve.CellId;
            }

            global::Nfz.SettlementInitializationResult initResult = GabinetDAO.DataManagers.Nfz.NfzVisitsManager.InitializeVisit(
                _ve.PatientEdit.PatientD, _ve.StartVisit, _schemaId, GabinetCurrent.CurrentStaffID, cellId, _ve.VisitID,
                _termEdit == null ? 0L : _termEdit.TermID, null);

            switch (initResult.InitializationResult)
            {
                case global::Nfz.SettlementInitializationResult.InitResult.OK:
                    nfzVisitEdit1.InitializeControl(initResult.ISwiadControl);
                    break;
                case global::Nfz.SettlementInitializationResult.InitResult.NoDll:
                    MpMessageBox.ShowError("Nie udało się załadować modułu rozliczeń dla danej daty wizyty. Rozliczenie wizyty nie jest możliwe.");
                    break;
                case global::Nfz.SettlementInitializationResult.InitResult.Error:
                    break;
                case global::Nfz.SettlementInitializationResult.InitResult.NoContractForCell:
                    nfzVisitEdit1.InitializeControl(initResult.ISwiadControl);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Only a returned settlement links the visit to Nfz data. It attaches the referral and
            // PESEL report dialogs, stores the settlement and manager on _ve, and shows the
            // initial validation state.
            if (initResult.VisitSettlement != null)
            {
                initResult.VisitSettlement.ShowReferralDialog = new VisitSettlement.SelectReferral(GabinetModule.UI.Dialogs.NFZ.SelectReferral.ShowSelectDialog);
                initResult.VisitSettlement.ShowPeselReportDialog = new VisitSettlement.SelectPeselReport(GabinetModule.UI.Dialogs.NFZ.Messages.NfzAddPozReportData.ShowGenerateDialog);
                _ve.VisitNfzSettlement = initResult.VisitSettlement;
                _ve.IswiadManager = initResult.IswiadManager;
                _iSwiadControl = initResult.ISwiadControl;
                _iSwiadControl.InitializeSettlement(initResult.VisitSettlement);
                nfzVisitEdit1.Visible = true;
                nfzVisitEdit1.OnValidationChanged = new NfzVisitEdit.ValidationChanged(nfzVisitEdit1_OnValidationChanged);
                nfzVisitEdit1_OnValidationChanged(initResult.ISwiadControl.GetValidationResults(), _ve.VisitNfzSettlement.ValidationDataResult, _ve.VisitNfzSettlement.ValidationImage);

                // These handlers are assigned rather than combined with +=, so each initialization
                // replaces the ones set before. Each also rechecks UseNfz when it fires.
                GlobalEvents.OnIcd9Added = new Delegates.Icd9Changed(icd =>
                {
                    if (CommonGabinetSettings.UseNfz)
                    {
                        nfzVisitEdit1.Icd9Added(icd.NfzIcd9);
                    }
                });
                GlobalEvents.OnIcd9Removed = new Delegates.Icd9Changed(icd =>
                {
                    if (CommonGabinetSettings.UseNfz)
                    {
                        nfzVisitEdit1.Icd9Deleted(icd.NfzIcd9);
                    }
                });
                GlobalEvents.OnIcd9Changed = new Delegates.Icd9Changed(icd =>
                {
                    if (CommonGabinetSettings.UseNfz)
                    {
                        nfzVisitEdit1.Icd9Changed(icd.NfzIcd9);
                    }
                });
                GlobalEvents.OnVisitBecomesPrescription = new Delegates.VisitPrescriptionChanged(() =>
                {
                    if (CommonGabinetSettings.UseNfz)
                    {
                        nfzVisitEdit1.VisitBecomesPrescription();
                    }
                });
                GlobalEvents.OnVisitStoppedBeingPrescription = new Delegates.VisitPrescriptionChanged(() =>
                {
                    if (CommonGabinetSettings.UseNfz)
                    {
                        nfzVisitEdit1.VisitStoppedBeingPrescription();
                    }
                });

                // Pushes the current ICD-10 and ICD-9 lists into the editor so it starts in step
                // with the visit. A visit that already has prescriptions is announced as a
                // prescription visit.
                Icd10ListChanged(_ve.Icd10List.CurrentList);
                nfzVisitEdit1.InitializeIcd9(_ve);
                if (_ve.PrescList.CurrentList.Any())
                {
                    GlobalEvents.RaiseVisitBecomesPrescription();
                }
            }
            else
            {
                nfzVisitEdit1.Visible = false;
            }
            // The settlement panel always ends hidden, even after a refresh triggered by a date
            // change.
            nfzConfigurationPanel.Visible = false;
        }

        /// <summary>
        /// The insurance-status icon depends on the visit start date, so setDateValues calls this
        /// again after each accepted date change.
        /// </summary>
        private void setEwus()
        {
            cwuButton.Values.Image = _ve.PatientEdit.GetEwusByDate(_ve.StartVisit);
        }

        /// <summary>
        /// The warning button shows only when the validation list has at least one entry. Its image
        /// is the one supplied with the results.
        /// </summary>
        private void nfzVisitEdit1_OnValidationChanged(List<ValidationResult> result, ValidationResult.Level level, Image img)
        {
            warningButton.Visible = result != null && result.Count > 0;
            warningButton.Values.Image = img;
        }

        /// <summary>
        /// Maps _ve's data onto the answer steps of calculator 4 and returns them as a collection.
        /// With withEmpty false, any missing or out-of-range input returns null, so only complete
        /// inputs give a score. With withEmpty true, such steps are skipped and a partial
        /// collection is returned to prefill the form. Returns null when there is no visit.
        /// </summary>
        private CalculatorResultsCollection GetResults(bool withEmpty)
        {
            if (_ve == null)
            {
                return null;
            }
            if (iconCausedByScore)
            {
                dbKnowledge.Values.Image = MPIcons.Defragmentation;
            }
            CalculatorsManager.GetCalculatorById(4);
            CalculatorResultsCollection results = new CalculatorResultsCollection();

            // Step 1 comes from the sex letter: "K" and "M" each pick an answer. Any other letter
            // gives no step, or null when empty steps are not allowed.
            if (_ve.PatientEdit.Sex == null && !withEmpty)
            {
                return null;
            }
            string sexLetter = _ve.PatientEdit.Sex != null ? _ve.PatientEdit.Sex.Letter : null;
            if (sexLetter == "K")
            {
                CalculatorsManager.SaveStepResult("SC_1_1", "SCI_1", 1, results);
            }
            else if (sexLetter == "M")
            {
                CalculatorsManager.SaveStepResult("SC_1_1", "SCI_2", 1, results);
            }
            else if (!withEmpty)
            {
                return null;
            }

            if (!_ve.PatientEdit.BirthDate.HasValue && !withEmpty)
            {
                return null;
            }
            // Age is approximated as days divided by 365. For example, 18,400 days gives about
            // 50.4 and picks the 50–55 answer. Under 40 no answer is recorded, and a missing birth
            // date counts as 0.
            double age = 0d;
            if (_ve.PatientEdit.BirthDate.HasValue)
            {
                age = DateTime.Now.Subtract(_ve.PatientEdit.BirthDate.Value).TotalDays / 365d;
            }
            if (age < 40d && !withEmpty)
            {
                return null;
            }
            if (age >= 40d && age < 50d)
            {
                CalculatorsManager.SaveStepResult("SC_2_1", "SCI_2", 2, results);
            }
            else if (age >= 50d && age < 55d)
            {
                CalculatorsManager.SaveStepResult("SC_2_1", "SCI_3", 2, results);
            }
            else if (age >= 55d && age < 60d)
            {
                CalculatorsManager.SaveStepResult("SC_2_1", "SCI_4", 2, results);
            }
            else if (age >= 60d && age < 65d)
            {
                CalculatorsManager.SaveStepResult("SC_2_1", "SCI_5", 2, results);
            }
            else if (age >= 65d)
            {
                CalculatorsManager.SaveStepResult("SC_2_1", "SCI_6", 2, results);
            }

            // Step 3 is always filled: one answer for the smoking habit being on and another for
            // it being off.
            if (_ve.PatientEdit.HabitSmokingEnabled)
            {
                CalculatorsManager.SaveStepResult("SC_3_1", "SCI_1", 3, results);
            }
            else
            {
                CalculatorsManager.SaveStepResult("SC_3_1", "SCI_2", 3, results);
            }

            // Step 4 uses the systolic value in bands of 20 from 120. For example, 150 picks the
            // 140–160 answer. A missing value compares false everywhere, so no step is added.
            byte? systolic = _ve.PhysBp1;
            if (!systolic.HasValue && !withEmpty)
            {
                return null;
            }
            if (systolic < 120 && !withEmpty)
            {
                return null;
            }
            if (systolic >= 120 && systolic < 140)
            {
                CalculatorsManager.SaveStepResult("SC_4_1", "SCI_2", 4, results);
            }
            else if (systolic >= 140 && systolic < 160)
            {
                CalculatorsManager.SaveStepResult("SC_4_1", "SCI_3", 4, results);
            }
            else if (systolic >= 160 && systolic < 180)
            {
                CalculatorsManager.SaveStepResult("SC_4_1", "SCI_4", 4, results);
            }
            else if (systolic >= 180)
            {
                CalculatorsManager.SaveStepResult("SC_4_1", "SCI_5", 4, results);
            }

            // Step 5 reads lab exam 307 from the visit's lab list in bands of 1 from 4. For
            // example, 5.6 picks the 5–6 answer. A missing exam or value is treated as 0, which
            // adds nothing when empty steps are allowed.
            if (_ve.LabExaminations != null && _ve.LabExaminations.CurrentList != null)
            {
                VisitLabExam cholesterol = _ve.LabExaminations.CurrentList.Where(exam => exam.LabID == 307).FirstOrDefault();
                decimal cholesterolValue = 0m;
                if (cholesterol != null && cholesterol.Value.HasValue)
                {
                    cholesterolValue = cholesterol.Value.Value;
                }
                else if (!withEmpty)
                {
                    return null;
                }

                if (cholesterolValue < 4m && !withEmpty)
                {
                    return null;
                }
                if (cholesterolValue >= 4m && cholesterolValue < 5m)
                {
                    CalculatorsManager.SaveStepResult("SC_5_1", "SCI_2", 5, results);
                }
                else if (cholesterolValue >= 5m && cholesterolValue < 6m)
                {
                    CalculatorsManager.SaveStepResult("SC_5_1", "SCI_3", 5, results);
                }
                else if (cholesterolValue >= 6m && cholesterolValue < 7m)
                {
                    CalculatorsManager.SaveStepResult("SC_5_1", "SCI_4", 5, results);
                }
                else if (cholesterolValue >= 7m && cholesterolValue < 8m)
                {
                    CalculatorsManager.SaveStepResult("SC_5_1", "SCI_5", 5, results);
                }
                else if (cholesterolValue >= 8m)
                {
                    CalculatorsManager.SaveStepResult("SC_5_1", "SCI_6", 5, results);
                }
            }
            else if (!withEmpty)
            {
                return null;
            }
            return results;
        }

        /// <summary>
        /// Clears the score text, then works only with complete inputs (GetResults(false)). With no
        /// complete inputs it returns and leaves the icon as it was. With a summary it lights the
        /// bulb, sets iconCausedByScore and shows the summary's first final result on the score
        /// item. Without a summary it restores the default icon.
        /// </summary>
        private void UpdateSCOREValue()
        {
            if (_scoreItem != null)
            {
                _scoreItem.ExtraText = string.Empty;
            }
            CalculatorResultsCollection results = GetResults(false);
            DbCalculator calculator = CalculatorsManager.GetCalculatorById(4);
            if (results == null)
            {
                return;
            }
            CalculatorSummary summary = CalculatorsManager.GetSummary(calculator.CalculatorObject, results);
            if (summary != null)
            {
                dbKnowledge.Values.Image = MPIcons.Light_BulbYellow;
                iconCausedByScore = true;
                if (_scoreItem != null)
                {
                    string finalResult = summary.FinalResult.FirstOrDefault();
                    if (!string.IsNullOrEmpty(finalResult))
                    {
                        _scoreItem.ExtraText = finalResult;
                    }
                    else
                    {
                        _scoreItem.ExtraText = string.Empty;
                    }
                }
            }
            else
            {
                dbKnowledge.Values.Image = MPIcons.Defragmentation;
            }
        }

        /// <summary>
        /// Keeps the Nfz editor's ICD-10 list in step with the visit. Failures are logged and
        /// swallowed so the sender is not interrupted.
        /// </summary>
        private void Icd10ListChanged(AlneLin.Data.AdvancedList<PatientIcd10Preview> list)
        {
            try
            {
                if (CommonGabinetSettings.UseNfz)
                {
                    nfzVisitEdit1.UpdateIcd10(list);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        /// <summary>
        /// An asterisk on the page tab marks unsaved patient changes. The button text is updated
        /// only while the patient page is shown, because on the visit page the button carries a
        /// different label.
        /// </summary>
        private void _patientControl_OnDataChanged(bool changed)
        {
            patientPage.Text = changed ? "Dane pacjenta *" : "Dane pacjenta";
            if (mainNavigator.SelectedPage == patientPage)
            {
                changePageBtn.Text = changed ? "<< Powróć do edycji wizyty *" : "<< Powróć do edycji wizyty";
            }
        }

        /// <summary>
        /// Announces the active panel and recommendation cards, fills the visit-type menu, and then
        /// pushes _ve's dates into the pickers with _isLoading set, so their change events do not
        /// write back into _ve. MinDate is lowered before the end value is assigned so an earlier
        /// end time is not refused.
        /// </summary>
        private void setRibbonGroups()
        {
            GlobalEvents.RaisePanelActivated(mainNavigator.SelectedPage == visitPage ? Delegates.PanelView.VisitPanel : Delegates.PanelView.VisitPatientPanel);
            GlobalEvents.RaiseReccomCardsShow(_ve.PatientEdit.PatientD, _ve.PatientEdit.PatientIcd10.CurrentList);
            loadData();
            _isLoading = true;
            timeFromDateTimePicker.Value = _ve.StartVisit;
            defaultDateTimePicker1.MinDate = DateTimePicker.MinimumDateTime;
            defaultDateTimePicker1.Value = _ve.EndVisit;
            kryptonMonthCalendar1.SelectionStart = _ve.EndVisit;
            kryptonMonthCalendar1.TodayDate = DateTime.Today;
            setDateButtonText();
            _isLoading = false;
            visitTypeButtonSpec.Text = "Typ: " + GetVisitKind().Name;
            visitTypeDropButton.Text = "Typ: " + GetVisitKind().Name;
            _isPatientLoaded = false;
        }

        /// <summary>
        /// The visit-type menu is filled only once, on its first load. Each item carries its
        /// VisitKind in Tag for visitTypeChanged_handler. A null list leaves the menu empty, and
        /// the next call tries again.
        /// </summary>
        private void loadData()
        {
            if (visitTypesItems.Items.Count == 0)
            {
                List<VisitKind> visitKinds = GabinetDAO.VisitsDataManager.VisitKindsManager.GetAllVisitKinds();
                if (visitKinds != null)
                {
                    foreach (VisitKind visitKind in visitKinds)
                    {
                        KryptonContextMenuItem item = new KryptonContextMenuItem(visitKind.Name, new EventHandler(visitTypeChanged_handler));
                        item.Tag = visitKind;
                        visitTypesItems.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Updates both type labels and stores the chosen kind on _ve.
        /// </summary>
        private void visitTypeChanged_handler(object sender, EventArgs e)
        {
            VisitKind visitKind = (VisitKind)((KryptonContextMenuItem)sender).Tag;
            visitTypeButtonSpec.Text = "Typ: " + visitKind.Name;
            visitTypeDropButton.Text = "Typ: " + visitKind.Name;
            SetVisitType(visitKind);
        }

        /// <summary>
        /// The context-menu calendar and the panel calendar share this handler, so both routes end
        /// in setDate.
        /// </summary>
        private void kryptonContextMenuMonthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            setDate();
        }

        /// <summary>
        /// The flag makes nested change events, fired by assignments inside setDateValues, return
        /// at once, so each user edit is applied only once.
        /// </summary>
        private void setDate()
        {
            if (isDatePickerChanged)
            {
                return;
            }
            isDatePickerChanged = true;
            setDateValues();
            isDatePickerChanged = false;
        }

        /// <summary>
        /// Combines the calendar day with the picker times. For example, a selected day D with
        /// start 09:30 and end 10:15 gives start D 09:30 and end D 10:15. The end picker's MinDate
        /// is first dropped to the minimum so moving it to an earlier day is accepted, then raised
        /// to start so later edits cannot end before the start. Both values are written to _ve only
        /// when no settlement refuses the change.
        /// </summary>
        private void setDateValues()
        {
            if (!_isLoading)
            {
                DateTime selectedDay = kryptonMonthCalendar1.SelectionStart;
                DateTime start = new DateTime(selectedDay.Year, selectedDay.Month, selectedDay.Day,
                    timeFromDateTimePicker.Value.Hour, timeFromDateTimePicker.Value.Minute, 0);

                if (_ve.VisitNfzSettlement != null)
                {
                    // When a settlement exists, it decides whether the new start is allowed. On
                    // Abort, only the end picker is reset to the current start, and _ve keeps its
                    // old dates.
                    VisitSettlement.ChangeVisitDateResult changeResult = _iSwiadControl.TryChangeVisitDate(start);
                    if (changeResult != VisitSettlement.ChangeVisitDateResult.Abort)
                    {
                        _ve.StartVisit = start;
                        kryptonMonthCalendar1.SelectionStart = kryptonMonthCalendar1.SelectionEnd = _ve.StartVisit;
                        if (changeResult == VisitSettlement.ChangeVisitDateResult.RefreshNfzData)
                        {
                            InitializeNfzSettlementData();
                        }
                    }
                    else
                    {
                        defaultDateTimePicker1.Value = _ve.StartVisit;
                        return;
                    }
                }

                // Re-read because an accepted settlement change has just realigned the calendar
                // selection to the new start.
                selectedDay = kryptonMonthCalendar1.SelectionStart;
                defaultDateTimePicker1.MinDate = DateTimePicker.MinimumDateTime;
                defaultDateTimePicker1.Value = new DateTime(selectedDay.Year, selectedDay.Month, selectedDay.Day,
                    defaultDateTimePicker1.Value.Hour, defaultDateTimePicker1.Value.Minute, 0);
                defaultDateTimePicker1.MinDate = start;

                selectedDay = kryptonMonthCalendar1.SelectionStart;
                DateTime end = new DateTime(selectedDay.Year, selectedDay.Month, selectedDay.Day,
                    defaultDateTimePicker1.Value.Hour, defaultDateTimePicker1.Value.Minute, 0);

                _ve.StartVisit = start;
                _ve.EndVisit = end;
                setDateButtonText();
                setEwus();
            }
        }

        /// <summary>
        /// Shows the start's full date and time but only the end's time. Both are built on the same
        /// selected day, so the end's date would repeat the start's.
        /// </summary>
        private void setDateButtonText()
        {
            visitDateButtonSpec.Text = "Data wizyty: " + _ve.StartVisit.ToString("yyyy-MM-dd HH:mm") + " - " + _ve.EndVisit.ToString("HH:mm");
            visitDateDropButton.Text = "Data wizyty: " + _ve.StartVisit.ToString("yyyy-MM-dd HH:mm") + " - " + _ve.EndVisit.ToString("HH:mm");
        }

        /// <summary>
        /// Shows the tracked history only when the main tracked item has a presenter control.
        /// </summary>
        private void historyButton_Click(object sender, EventArgs e)
        {
            if (_ve.TrackManager.MainTracked.Control != null)
            {
                _ve.TrackManager.MainTracked.Control.ShowChanges(_ve.TrackManager.MainTracked.getControls());
            }
        }

        /// <summary>
        /// Returning to the visit page refreshes patient data in the visit and Nfz editors, so
        /// edits made on the patient page show up. Each page change announces its panel and sets
        /// the matching button label.
        /// </summary>
        private void mainNavigator_SelectedPageChanged(object sender, EventArgs e)
        {
            if (mainNavigator.SelectedPage == visitPage)
            {
                _visitControl.RefreshPatient();
                if (nfzVisitEdit1 != null)
                {
                    nfzVisitEdit1.RefreshPatient();
                }
                GlobalEvents.RaisePanelActivated(Delegates.PanelView.VisitPanel);
                changePageBtn.Text = "Pokaż dane pacjenta >>";
                return;
            }
            GlobalEvents.RaisePanelActivated(Delegates.PanelView.VisitPatientPanel);
            changePageBtn.Text = "<< Powróć do edycji wizyty";
        }

        /// <summary>
        /// Switches to the patient page and then asks for the chronic-medication view within it.
        /// </summary>
        private void GlobalEvents_OnShowEditPatientChronicMedsInVisit()
        {
            mainNavigator.SelectedPage = patientPage;
            GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.ChronicMeds);
        }

        /// <summary>
        /// Returns true when the user may leave unsaved patient edits. Yes saves and returns false
        /// if the save fails, No restores the stored data, and Cancel or Abort keeps the user on
        /// the page. Unchanged data returns true without asking.
        /// </summary>
        public bool CanCancel()
        {
            if (!PatientControl.IsDataChanged)
            {
                return true;
            }
            DialogResult result = GabinetModule.UI.Dialogs.TaskDialogs.TaskDialogManager.ShowPatientDataSaveDialog();
            if (result == DialogResult.Yes)
            {
                patientPage.Text = "Dane pacjenta";
                if (_patientControl != null && !_patientControl.SavePatient(false))
                {
                    return false;
                }
                return true;
            }
            if (result == DialogResult.No)
            {
                PatientControl.RestorePatient();
                return true;
            }
            return result != DialogResult.Cancel && result != DialogResult.Abort;
        }

        /// <summary>
        /// Blocks moving back to the visit page while changed patient data is neither saved nor
        /// discarded.
        /// </summary>
        private void mainNavigator_Selecting(object sender, KryptonPageCancelEventArgs e)
        {
            if (e.Item == visitPage && Delegates.GetPatientDataChangedFromEdit())
            {
                e.Cancel = !CanCancel();
            }
        }

        /// <summary>
        /// Builds the main panel title from the patient's name, surname and age. PESEL and file
        /// number are appended only when they are not empty, for example "A B, lat 45, PESEL: …".
        /// </summary>
        public void SetPanelTitle()
        {
            StringBuilder title = new StringBuilder();
            title.Append(string.Format("{0} {1}", _ve.PatientEdit.Name, _ve.PatientEdit.Surname));
            title.Append(string.Format(", lat {0}", _ve.PatientEdit.Age));
            title.Append(string.IsNullOrEmpty(_ve.PatientEdit.Pesel) ? "" : ", PESEL: " + _ve.PatientEdit.Pesel);
            title.Append(string.IsNullOrEmpty(_ve.PatientEdit.FileID) ? "" : ", nr kartoteki: " + _ve.PatientEdit.FileID);
            GabinetModule.Managers.CommonMethods.MainPanelTitle = title.ToString();
        }

        /// <summary>
        /// Changes only the stored start. Pickers, labels and the settlement are not refreshed
        /// here.
        /// </summary>
        public void SetVisitDate(DateTime start)
        {
            _ve.StartVisit = start;
        }

        public DateTime GetVisitStartDate()
        {
            return _ve.StartVisit;
        }

        /// <summary>
        /// Lazily defaults the visit kind to the first one from the manager and stores it on _ve,
        /// so this relies on at least one kind existing.
        /// </summary>
        public VisitKind GetVisitKind()
        {
            return _ve.VisitKindObject ?? (_ve.VisitKindObject = GabinetDAO.VisitsDataManager.VisitKindsManager.GetAllVisitKinds()[0]);
        }

        public void SetVisitType(VisitKind vk)
        {
            _ve.VisitKindObject = vk;
        }

        /// <summary>
        /// Hides the date panel only. Dates were already applied as each picker changed.
        /// </summary>
        private void closeDatePanelBtn_Click(object sender, EventArgs e)
        {
            datePanel.Visible = false;
        }

        private void visitDateButtonSpec_Click(object sender, EventArgs e)
        {
            datePanel.Visible = !datePanel.Visible;
        }

        private void timeFromDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            setDate();
        }

        private void visitDateDropButton_DropDown(object sender, ContextPositionMenuArgs e)
        {
            datePanel.Visible = !datePanel.Visible;
        }

        /// <summary>
        /// Before showing the patient page, the patient is reloaded under a wait-cursor task that
        /// is finished on both the failure and success paths. The reverse direction just reselects
        /// the visit page.
        /// </summary>
        private void changePageBtn_Click(object sender, EventArgs e)
        {
            if (mainNavigator.SelectedPage == visitPage)
            {
                WaitCursorsManager.RaiseAddTask();
                if (!_patientControl.LoadPatient(_ve.PatientID))
                {
                    WaitCursorsManager.RaiseFinishedTask();
                    MpMessageBox.ShowError("Nie powiodło się ładowanie danych pacjenta");
                    return;
                }
                WaitCursorsManager.RaiseFinishedTask();
                mainNavigator.SelectedPage = patientPage;
                _isPatientLoaded = true;
                return;
            }
            mainNavigator.SelectedPage = visitPage;
        }

        /// <summary>
        /// Sizes the settlement panel to the control height less 70, capped at 542. For example,
        /// 571 gives 501, and 700 gives 542.
        /// </summary>
        private void setNfzSize()
        {
            int height = this.Height - 70;
            nfzConfigurationPanel.Height = height > 542 ? 542 : height;
        }

        /// <summary>
        /// Editing is refused while the settlement waits for confirmation. When the main module
        /// shows its own Nfz window instead, the inline panel is not toggled.
        /// </summary>
        private void nfzConfigurationDropButton_DropDown(object sender, ContextPositionMenuArgs e)
        {
            if (_ve.LastSettlementStatus == VisitSettlement.SettlementStatusses.SendAndWaitingForConfirm)
            {
                MpMessageBox.Show("Dane rozliczeniowe zostały wysłane do NFZ i do czasu potwierdzenia danych przez NFZ edycja nie jest możliwa");
                return;
            }
            if (NewGabinetMainModule.ActivateNfzWindowShow())
            {
                return;
            }
            setNfzSize();
            nfzConfigurationPanel.Visible = !nfzConfigurationPanel.Visible;
        }

        private void nfzConfCloseButton_Click(object sender, EventArgs e)
        {
            nfzConfigurationPanel.Visible = false;
        }

        private void PatientVisitControl_SizeChanged(object sender, EventArgs e)
        {
            setNfzSize();
        }

        /// <summary>
        /// Errors from the validation dialog go to the common exception handler instead of escaping
        /// the click.
        /// </summary>
        private void warningButton_Click(object sender, EventArgs e)
        {
            try
            {
                MpValidationDialog.ShowValidationDialog(nfzVisitEdit1.ValidationResults);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas wyświetlania wyników walidacji danych");
            }
        }

        private void defaultPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Reloads the patient record and copies its entitlement and insurance-check fields into
        /// the visit's patient. With Nfz on, it also refreshes the settlement patient's
        /// entitlements and re-shows validation. Failures are logged and swallowed.
        /// </summary>
        private void GlobalEvents_OnCurrentPatientEntitlementsChanged()
        {
            try
            {
                if (_ve != null && _ve.PatientEdit != null)
                {
                    PatientToEdit patient = PatientsManager.GetPatientToEdit(_ve.PatientEdit.PatientD);
                    _ve.PatientEdit.PatientEntitlements = patient.PatientEntitlements;
                    _ve.PatientEdit.EwusCheck = patient.EwusCheck;
                    _ve.PatientEdit.EwusResult = patient.EwusResult;
                    _ve.PatientEdit.EwusChecks = patient.EwusChecks;
                    if (CommonGabinetSettings.UseNfz)
                    {
                        _ve.VisitNfzSettlement.Patient.Entitlements = global::Nfz.Managers.StructureManager.GetNfzPatient(_ve.PatientEdit.PatientD).Entitlements;
                        nfzVisitEdit1_OnValidationChanged(_iSwiadControl.GetValidationResults(), _ve.VisitNfzSettlement.ValidationDataResult, _ve.VisitNfzSettlement.ValidationImage);
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        /// <summary>
        /// Insurance status is checked only for a valid PESEL. After the preview dialog returns OK,
        /// stored checks are reloaded only for the three definite results. The icon is refreshed
        /// for any OK result.
        /// </summary>
        private void cwuButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validators_MP.PeselValidator.IsCorrectPeselNumber(_ve.PatientEdit.Pesel, false))
                {
                    MpMessageBox.ShowError("Brak poprawnego numeru PESEL dla pacjenta. Sprawdzenie statusu ubezpieczenia nie jest możliwe");
                    return;
                }
                NfzeWUS.NfzEwusResponse.Results ewusResult;
                GabinetDAO.UIObjects.Patients.PatientSearchResult searchResult = new GabinetDAO.UIObjects.Patients.PatientSearchResult
                {
                    PatientID = _ve.PatientEdit.PatientD,
                    Pesel = _ve.PatientEdit.Pesel
                };
                if (GabinetModule.UI.Dialogs.PatientDialogs.PatientEwusPreview.ShowPreviewDialog(searchResult, out ewusResult) == DialogResult.OK)
                {
                    if (ewusResult == NfzeWUS.NfzEwusResponse.Results.NotExistsInCWU
                        || ewusResult == NfzeWUS.NfzEwusResponse.Results.Insured
                        || ewusResult == NfzeWUS.NfzEwusResponse.Results.Uninsured)
                    {
                        _ve.PatientEdit.EwusChecks = PatientsManager.CheckPatientStatus(_ve.PatientEdit.PatientD);
                    }
                    setEwus();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
        }
    }
}
