/*
 * Hosts the patient search results grid and, below it, a collapsible panel for scheduling e-mail
 * or SMS notifications to the patients found. Searches arrive through public methods or global
 * events and run through simpleSearch or advancedSearch, which query PatientsManager and pass the
 * list to PatientsGridDataSourceChanged. That method binds the results grid and splits out the
 * patients who consent to SMS or to e-mail; the radio buttons choose which subset feeds
 * dgSendPatients. While a new list is being bound, _selectionChangedEventEnabled is cleared, and
 * one PatientSelectionChanged is raised by hand afterwards. Action events such as starting a visit
 * act on the grid's current row, and only after PinEvents has subscribed them. Sending builds a
 * pack from the panel through CurrentNotificationsPack, checks it, and hands it to
 * NotificationsManager.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CommonModule;
using AlneLin.Data;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.Events.Args;
using GabinetModule.Events.Delegates;
using static GabinetModule.Events.Delegates.Delegates;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs.ImportBackups;
using GabinetModule.UI.Dialogs.OnlineServices;
using GabinetModule.UI.Dialogs.PatientDialogs;
using GabinetModule.UI.Dialogs.Schedule;
using GabinetModule.UI.Dialogs.Visits;
using NfzeWUS;
using PluginBase.Tools;
using Validators_MP;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class SearchControl : UIControlBase
    {
        /// <summary>
        /// Set after the first exception in searchDatagridView_RowPrePaint. Row painting repeats
        /// constantly, so this keeps a persistent failure to one log entry per control instance.
        /// </summary>
        private bool _errorLogged;
        /// <summary>
        /// Gates searchDatagridView_SelectionChanged. It is cleared while the DataSource is
        /// replaced, so the selection churn caused by binding does not reach
        /// PatientSelectionChanged listeners. It starts false, so no selection is reported before
        /// the first search completes.
        /// </summary>
        private bool _selectionChangedEventEnabled;
        /// <summary>
        /// Patients from the last search whose AllowReceiveSms is true. It is rebuilt on every
        /// rebind and becomes the dgSendPatients source when the SMS radio is active.
        /// </summary>
        private List<PatientSearchResult> _smsAllowedPatients = new List<PatientSearchResult>();
        /// <summary>
        /// The e-mail counterpart of _smsAllowedPatients: the patients from the last search whose
        /// AllowReceiveMail is true. It is the dgSendPatients source in mail mode.
        /// </summary>
        private List<PatientSearchResult> _mailAllowedPatients = new List<PatientSearchResult>();
        /// <summary>
        /// Raised by rtbContent_KeyDown on Ctrl+V or Shift+Insert in SMS mode and consumed by the
        /// next TextChanged. Pasted text never passes through KeyPress, so the whole text has to be
        /// filtered afterwards instead.
        /// </summary>
        private bool _validateDataAfterPaste;

        public SearchControl()
        {
            InitializeComponent();

            // Starts collapsed to header height. The toggles switch between 25 and 325 and treat
            // any height above 320 as expanded.
            kryptonPanel1.Height = 25;
            // Only today or later can be picked. The finer rule, at least two hours ahead, is
            // enforced in CurrentNotificationsPack.
            dtDate.MinDate = DateTime.Now.Date;

            // The designer checks rbMail, so construction takes the mail branch. These column
            // settings match the ones rbMail_CheckedChanged applies later for each mode.
            if (rbMail.Checked)
            {
                clPhone.Visible = false;
                clAllowSms.Visible = false;

                clMail.Visible = true;
                clAllowMail.Visible = true;
            }
            else
            {
                clPhone.Visible = true;
                clAllowSms.Visible = true;

                clMail.Visible = false;
                clAllowMail.Visible = false;
            }

            // Panel visibility follows the institute's online settings. The handler is subscribed
            // for later changes and also called once now to set the initial state.
            GabinetModule.Events.GlobalEvents.OnOnlineSettingsChanged += CheckPatientNotificationsActivity;
            CheckPatientNotificationsActivity();
        }
      
        /// <summary>
        /// Shows the whole notification panel only when the current institute uses patient
        /// notifications and hides it otherwise. If the lookup throws, the error is logged and
        /// visibility is left as it was.
        /// </summary>
        public void CheckPatientNotificationsActivity()
        {
            try
            {
                bool notificationsAllowed = GabinetDAO.DataManagers.UnitDataManagers.OnlineSettingsManager.InstituteUsePatientNotifications(GabinetCurrent.CurrentInstituteID);
                
                if(notificationsAllowed == true)
                {
                    kryptonPanel1.Visible = true;
                }
                else
                {
                    kryptonPanel1.Visible = false;
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SearchControl.CheckPatientNotificationsActivity");
            }
        }
      
        /// <summary>
        /// Public way to swap between the simple and advanced search strips. It goes through the
        /// same handler the child controls raise.
        /// </summary>
        public void ChangeSearchControl(SearchControlChangedArgs args)
        {
            searchControl_SearchControlChanged(this, args);
        }

        /// <summary>
        /// Binding an empty list clears the results, empties both consent lists and shows the
        /// no-patients label. setPanelTitle then writes the not-found title because the count is 0.
        /// </summary>
        public void deletePatientFromSearchResults()
        {
            PatientsGridDataSourceChanged(new List<PatientSearchResult>());
            setPanelTitle();
        }

        /// <summary>
        /// Raised with the first selected row's patient, or with null when nothing is selected, but
        /// only while _selectionChangedEventEnabled is true.
        /// </summary>
        public event PatientSelectionChangedHandler PatientSelectionChanged;

        private void OnPatientSelectionChanged(PatientSelectionChangedArgs args)
        {
            if (PatientSelectionChanged != null)
            {
                PatientSelectionChanged(this, args);
            }
        }

        /// <summary>
        /// Raised on double-click or Enter in the results grid. When nobody subscribes, those
        /// actions fall back to opening the patient panel through GlobalEvents.RaiseShowPanel.
        /// </summary>
        public event PatientSelectionChangedHandler PatientSelectedForEdit;

        private void OnPatientSelectedForEdit(PatientSelectionChangedArgs args)
        {
            if (PatientSelectedForEdit != null)
            {
                PatientSelectedForEdit(this, args);
            }
        }

        /// <summary>
        /// The constructor does not call this, so the owner must call it for the global action
        /// events to reach this control. Each call adds another subscription, so calling it twice
        /// makes every handler run twice.
        /// </summary>
        public void PinEvents()
        {
            GabinetModule.Events.GlobalEvents.OnSearchPatientsClicked += GlobalEvents_OnSearchPatientsClicked;
            searchAdvancedControl1.OnMPSizeChanged += searchAdvancedControl1_OnSizeChanged;
            GabinetModule.Events.GlobalEvents.OnEditPatientDataClicked += GlobalEvents_OnEditPatientDataClicked;

            GabinetModule.Events.GlobalEvents.OnStartVisitNowClicked += GlobalEvents_OnStartVisitNowClicked;
            GabinetModule.Events.GlobalEvents.OnStartVisitScheme += GlobalEvents_OnStartVisitSchemeClicked;
            GabinetModule.Events.GlobalEvents.OnRepeatMedsClicked += GlobalEvents_OnRepeatMedsClicked;
            GabinetModule.Events.GlobalEvents.OnFastRecipeClicked += GlobalEvents_OnFastRecipeClicked;
            GabinetModule.Events.GlobalEvents.OnSearchPatientsInSearchControl += GlobalEvents_ShowSearchPatientsResultsPanel;
            GabinetModule.Events.GlobalEvents.OnShowPatientTerms += GlobalEvents_ShowPatientTermsPanel;
            GabinetModule.Events.GlobalEvents.OnPatientNewVisitClicked += GlobalEvents_OnPatientNewVisitClicked;
            GabinetModule.Events.GlobalEvents.OnPatientDocumentationClicked += GlobalEvents_OnPatientDocumentationClicked;
            GabinetModule.Events.GlobalEvents.OnPatientDocumentationEksportClicked += GlobalEvents_OnPatientDocumentationEksportClicked;
        }

        /// <summary>
        /// Needs a current row and refuses dead or inactive patients with an error message. Only
        /// the scheme id and the patient id are forwarded. Exceptions are logged, not shown to the
        /// user.
        /// </summary>
        private void GlobalEvents_OnStartVisitSchemeClicked(int schemeId)
        {
            try
            {
                if (searchDatagridView.CurrentRow == null)
                {
                    MpMessageBox.Show("Proszę najpierw zaznaczyć pacjenta");
                    return;
                }

                // The cast holds because the only DataSource assignment in this control binds an
                // AdvancedList of PatientSearchResult.
                var currentPatient = (PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem;

                if (currentPatient.IsPatientDeath)
                {
                    MpMessageBox.ShowError("Nie można tworzyć wizyt dla pacjenta, który nie żyje");
                    return;
                }

                if (currentPatient.IsActive == false)
                {
                    MpMessageBox.ShowError("Nie można tworzyć wizyt dla pacjenta, który jest nieaktywny");
                    return;
                }

                GabinetModule.Events.GlobalEvents.RaiseStartPatientVisitWithScheme(schemeId, currentPatient.PatientID);

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SearchControl.GlobalEvents_OnStartVisitSchemeClicked");
            }
        }

        /// <summary>
        /// Returns true for every caller, whatever rights the control settings hold.
        /// </summary>
        public override bool HasAccess()
        {
            return true;
        }

        /// <summary>
        /// First mirrors the text and flags into fastSearchControl1, so the simple strip shows what
        /// was searched, then runs the same search itself.
        /// </summary>
        public void StartSimpleSearching(string text, bool searchInName, bool onlyActive)
        {
            fastSearchControl1.SetSearching(text, searchInName, onlyActive);
            simpleSearch(text, searchInName, onlyActive);
        }

        /// <summary>
        /// Switches to the advanced strip, exactly as if the advanced control had requested it.
        /// </summary>
        public void ShowAdvancedSearchPatient()
        {
            searchControl_SearchControlChanged(this, new SearchControlChangedArgs(SearchControlChangedArgs.SearchControlEnum.ADVANCED));
        }

        /// <summary>
        /// Reloads the grid with an empty-text name search using the simple strip's only-active
        /// flag, then marks only the row with a matching PatientID as selected. If no row matches,
        /// every row ends up deselected. Selection is re-enabled by then, so these assignments can
        /// raise PatientSelectionChanged.
        /// </summary>
        public void SearchPatient(PatientSearchResult patient)
        {
            simpleSearch(String.Empty, true, fastSearchControl1.OnlyActive);

            foreach (DataGridViewRow row in searchDatagridView.Rows)
            {
                var p = (PatientSearchResult)row.DataBoundItem;

                row.Selected = (p.PatientID == patient.PatientID);
            }

        }
     
        /// <summary>
        /// Applies the same current-row, death and inactive checks as the scheme variant, but has
        /// no exception handling of its own.
        /// </summary>
        private void GlobalEvents_OnStartVisitNowClicked()
        {
            if (searchDatagridView.CurrentRow == null)
            {
                MpMessageBox.Show("Proszę najpierw zaznaczyć pacjenta");
                return;
            }

            var currentPatient = (PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem;
            
            if (currentPatient.IsPatientDeath)
            {
                MpMessageBox.ShowError("Nie można tworzyć wizyt dla pacjenta, który nie żyje");
                return;
            }

            if (currentPatient.IsActive == false)
            {
                MpMessageBox.ShowError("Nie można tworzyć wizyt dla pacjenta, który jest nieaktywny");
                return;
            }

            GabinetModule.Events.GlobalEvents.RaiseStartPatientVisitNow(currentPatient);
        }

        /// <summary>
        /// Only a dead patient is refused here. An inactive patient can still have medicines
        /// repeated.
        /// </summary>
        private void GlobalEvents_OnRepeatMedsClicked()
        {
            if (searchDatagridView.CurrentRow == null)
            {
                MpMessageBox.Show("Proszę najpierw zaznaczyć pacjenta");
                return;
            }

            var currentPatient = (PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem;

            if (currentPatient.IsPatientDeath)
            {
                MpMessageBox.ShowError("Nie można powtórzyć leków dla pacjenta, który nie żyje");
                return;
            }

            GabinetModule.Events.GlobalEvents.RaiseRepeatMeds(currentPatient);
        }
       
        /// <summary>
        /// Like repeat meds, this checks only the current row and the death flag before raising the
        /// fast recipe event.
        /// </summary>
        private void GlobalEvents_OnFastRecipeClicked()
        {
            if (searchDatagridView.CurrentRow == null)
            {
                MpMessageBox.Show("Proszę najpierw zaznaczyć pacjenta");
                return;
            }

            var currentPatient = (PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem;

            if (currentPatient.IsPatientDeath)
            {
                MpMessageBox.ShowError("Nie można tworzyć wizyt dla pacjenta, który nie żyje");
                return;
            }

            GabinetModule.Events.GlobalEvents.RaiseFastRecipe(currentPatient);
        }

        #region Operations launch control events


        /// <summary>
        /// Unlike the other actions, this one never refuses. With no current row, or with an
        /// inactive or dead patient, the add-term dialog opens with no patient preselected.
        /// </summary>
        private void GlobalEvents_OnPatientNewVisitClicked()
        {
            try
            {

                PatientSearchResult searchResult = null;

                if (searchDatagridView.CurrentRow != null)
                {
                    searchResult = (PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem;
                }

                if (searchResult != null)
                {
                    if (!searchResult.IsActive || searchResult.IsPatientDeath)
                    {
                        searchResult = null;
                    }
                }

                // The dialog is disposed when ShowAddDialog returns. The two calls differ only in
                // the patient id argument.
                using (ScheduleAddNewTermCombo term = new ScheduleAddNewTermCombo())
                {

                    if (searchResult != null)
                    {
                        term.ShowAddDialog(-1, searchResult.PatientID, null, -1, false);
                    }
                    else
                    {
                        term.ShowAddDialog(-1, -1, null, -1, false);
                    }                           
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas umawiania terminu wizyty");
            }


        }

        /// <summary>
        /// Opens the documentation picker for the current row's patient. Any exception from the
        /// dialog propagates to the caller.
        /// </summary>
        private void GlobalEvents_OnPatientDocumentationClicked()
        {
            if (searchDatagridView.CurrentRow == null)
            {
                MpMessageBox.Show("Proszę najpierw zaznaczyć pacjenta");
                return;
            }

            using (SelectPatientDocumentation dialog = new SelectPatientDocumentation())
            {
                dialog.ShowSelectDialog((PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem, true);
            }
        }

        /// <summary>
        /// The format chosen in the dialog picks one of three export paths, each tested separately.
        /// A null TypeSelected, as well as any other value, does nothing.
        /// </summary>
        private void GlobalEvents_OnPatientDocumentationEksportClicked()
        {
            try
            {
                using (ExportChooseFormatDialog dialog = new ExportChooseFormatDialog())
                {
                    dialog.ShowDialog();

                    if (dialog.TypeSelected != null)
                    {
                        if (dialog.TypeSelected == ImportXlsDlg.EMPENDIUM_IMPORT_TYPE)
                        {
                            using (ExportPatientsToRennemex dlg = new ExportPatientsToRennemex())
                            {
                                // The as cast gives null when the grid has not been bound yet, and
                                // that null is what LoadData then receives.
                                var list = searchDatagridView.DataSource as AdvancedList<PatientSearchResult>;

                                dlg.LoadData(list);

                                dlg.ShowDialog();
                            }
                        }

                        if (dialog.TypeSelected == ImportXlsDlg.EDM2_EXPORT_TYPE)
                        {
                            // Holding left Ctrl while confirming shows the in-process export
                            // window. Otherwise Export.exe is started from the entry assembly's
                            // folder, with that folder as its working directory, through the
                            // shell.
                            if (System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.LeftCtrl))
                            {
                                GabinetExport.ShowExport.Show();
                            }
                            else
                            {                                
                                System.Reflection.Assembly exe = System.Reflection.Assembly.GetEntryAssembly();
                                string exPath = Path.GetDirectoryName(exe.Location);
                                var processInfo = new System.Diagnostics.ProcessStartInfo(exPath + "\\Export.exe")
                                {
                                    CreateNoWindow = false,
                                    UseShellExecute = true,
                                    WorkingDirectory = exPath
                                };

                                System.Diagnostics.Process.Start(processInfo);
                            }
                        }

                        if (dialog.TypeSelected == ImportXlsDlg.EXCELL_IMPORT_TYPE)
                        {
                            // Exports the whole bound result list, not only the selected row.
                            var list = searchDatagridView.DataSource as AdvancedList<PatientSearchResult>;

                            ExportPatientToXls.ShowExportDialog(list);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas eksportu danych pacjentów");
            }
        }

        #endregion
        /// <summary>
        /// Acts only when the request carries no patient. Then the current row supplies one and the
        /// request is raised again with it; a request that already carries a patient is left alone
        /// here.
        /// </summary>
        private void GlobalEvents_ShowPatientTermsPanel(PatientSelectionChangedArgs patientArgs)
        {

            if (patientArgs == null || patientArgs.Patient == null)
            {
                if (searchDatagridView.CurrentRow == null)
                {
                    MpMessageBox.Show("Proszę najpierw zaznaczyć pacjenta");
                    return;
                }

                GabinetModule.Events.GlobalEvents.RaiseShowPatientTerms((PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem);
            }



        }

        #region Search control events

        /// <summary>
        /// Text and FileNumber both use SimpleText and differ only in the searchInName flag (true
        /// for name, false for file id). Advanced passes the whole argument object to
        /// PatientsManager. Any other type is ignored.
        /// </summary>
        private void GlobalEvents_OnSearchPatientsClicked(SearchPatientsArgs args)
        {
            switch (args.Type)
            {
                case SearchPatientsArgs.SearchingType.Text:
                    simpleSearch(args.SimpleText, true, args.OnlyActive);
                    break;
                case SearchPatientsArgs.SearchingType.FileNumber:
                    simpleSearch(args.SimpleText, false, args.OnlyActive);
                    break;
                case SearchPatientsArgs.SearchingType.Advanced:
                    advancedSearch(args);
                    break;
            }
        }

        /// <summary>
        /// Used when another part of the module asks this control to show results for a simple
        /// query.
        /// </summary>
        private void GlobalEvents_ShowSearchPatientsResultsPanel(string text, bool searchInName, bool OnlyActive)
        {
            simpleSearch(text, searchInName, OnlyActive);
        }
        #endregion

        #region control events
        /// <summary>
        /// Re-measures the advanced strip on resize, because its content height can change with the
        /// control's width. The simple strip keeps its fixed designer height.
        /// </summary>
        private void SearchControl_SizeChanged(object sender, EventArgs e)
        {
            if (advancedGroup.Visible)
            {
                // The +1 leaves room for the 1-pixel border edge docked at the bottom of the
                // strip. For example, content of 43 pixels gives a group height of 44, matching
                // the designer.
                advancedGroup.Height = searchAdvancedControl1.GetSize() + 1;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Opens the patient panel for the current row, or prompts the user to select a patient
        /// when there is no current row.
        /// </summary>
        private void GlobalEvents_OnEditPatientDataClicked()
        {
            if (searchDatagridView.CurrentRow != null)
            {
                GabinetModule.Events.GlobalEvents.RaiseShowPanel(PanelView.PatientPanel,
                                           new PatientSelectionChangedArgs((PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem));
            }
            else
            {
                MpMessageBox.Show("Proszę najpierw zaznaczyć pacjenta");
            }
        }

        /// <summary>
        /// The value is the advanced control's new content height. The extra pixel is again for the
        /// bottom border edge, and nothing changes while the strip is hidden.
        /// </summary>
        private void searchAdvancedControl1_OnSizeChanged(int value)
        {
            if (advancedGroup.Visible)
            {
                advancedGroup.Height = value + 1;
            }
        }



        /// <summary>
        /// Painting is blocked while the strips swap, so the intermediate state with both or
        /// neither strip visible is not drawn. The finally block resumes painting even if setSize
        /// throws; without it the control would stay unpainted. An enum value other than ADVANCED
        /// or SIMPLE leaves visibility unchanged.
        /// </summary>
        private void searchControl_SearchControlChanged(object sender, SearchControlChangedArgs args)
        {
            try
            {

                CommonTools.BlockPaint(this);

                if (args.ControlType == SearchControlChangedArgs.SearchControlEnum.ADVANCED)
                {
                    simpleGroup.Visible = false;
                    advancedGroup.Visible = true;
                }

                if (args.ControlType == SearchControlChangedArgs.SearchControlEnum.SIMPLE)
                {
                    advancedGroup.Visible = false;
                    simpleGroup.Visible = true;
                }
                setSize();
            }
            finally
            {
                CommonTools.ResumePaint(this);
                this.UpdateStyles();
            }
        }

        /// <summary>
        /// Only the advanced strip has a content-driven height. When the simple strip is showing,
        /// nothing is resized.
        /// </summary>
        private void setSize()
        {
            if (advancedGroup.Visible)
            {
                advancedGroup.Height = searchAdvancedControl1.GetSize() + 1;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Forces a full repaint on every scroll step, so the rows brought into view are painted
        /// again.
        /// </summary>
        private void searchDatagridView_Scroll(object sender, ScrollEventArgs e)
        {
            searchDatagridView.Invalidate();
        }

        /// <summary>
        /// Colours inactive patients light grey and patients with a death date already in the past
        /// darker grey; inactive wins when both apply. For example, an active patient who died
        /// yesterday gets Gray, while one with a future DeathDate keeps the default colour.
        /// Prepaited on the bound object makes later paints return at once, so each object is
        /// styled only once and later changes to IsActive or DeathDate on it are not shown.
        /// </summary>
        private void searchDatagridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                DataGridViewRow row = searchDatagridView.Rows[e.RowIndex];

                PatientSearchResult res = (row.DataBoundItem as PatientSearchResult);

                if (res.Prepaited)
                {
                    return;
                }

                if (res != null && !res.IsActive)
                {
                    row.DefaultCellStyle.BackColor = Color.LightGray;
                }
                else if (res != null)
                {
                    if (res.DeathDate != null)
                    {
                        if (res.DeathDate.Value < DateTime.Now)
                        {
                            row.DefaultCellStyle.BackColor = Color.Gray;
                        }
                    }
                }
                res.Prepaited = true;
            }
            catch (Exception ex)
            {
                // The first failure is logged; every later one is swallowed silently.
                if (!_errorLogged)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in SearchControl.searchDatagridView_RowPrePaint()");
                    _errorLogged = true;
                }
            }
        }

        #region FastSearch events

        /// <summary>
        /// Reports the first selected row's patient, or null when the selection is empty (for
        /// example after a search with no hits). The search methods also call this directly with
        /// null arguments after rebinding.
        /// </summary>
        private void searchDatagridView_SelectionChanged(object sender, EventArgs e)
        {
            if (_selectionChangedEventEnabled)
            {
                if (searchDatagridView.SelectedRows.Count > 0)
                {
                    var res = (PatientSearchResult) searchDatagridView.SelectedRows[0].DataBoundItem;
                    OnPatientSelectionChanged(new PatientSelectionChangedArgs(res));
                }
                else
                {
                    OnPatientSelectionChanged(new PatientSelectionChangedArgs(null));
                }
            }
        }

        /// <summary>
        /// Acts on CurrentRow wherever the double-click lands. A subscriber to
        /// PatientSelectedForEdit takes precedence over the global open-panel request.
        /// </summary>
        private void searchDatagridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (searchDatagridView.CurrentRow != null)
            {
                if (PatientSelectedForEdit != null)
                {
                    OnPatientSelectedForEdit(new PatientSelectionChangedArgs((PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem));
                }
                else
                {
                    GabinetModule.Events.GlobalEvents.RaiseShowPanel(PanelView.PatientPanel,
                                               new PatientSelectionChangedArgs((PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem));
                }
            }
        }

        /// <summary>
        /// SuppressKeyPress stops the grid's default Enter behaviour of moving to the next row, so
        /// CurrentRow is still the patient the user pressed Enter on.
        /// </summary>
        private void searchDatagridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (searchDatagridView.CurrentRow != null)
                {
                    if (PatientSelectedForEdit != null)
                    {
                        OnPatientSelectedForEdit(new PatientSelectionChangedArgs((PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem));
                    }
                    else
                    {
                        GabinetModule.Events.GlobalEvents.RaiseShowPanel(PanelView.PatientPanel,
                                                   new PatientSelectionChangedArgs((PatientSearchResult)searchDatagridView.CurrentRow.DataBoundItem));
                    }
                }
            }
        }

        /// <summary>
        /// The wait cursor is raised for the whole search and reset at the end. A null text skips
        /// the query and leaves the previous results bound, but an empty string is still searched.
        /// searchInName picks a name search or a file-id search.
        /// </summary>
        public void simpleSearch(string text, bool searchInName, bool onlyActive)
        {
            WaitCursorsManager.RaiseAddTask();

            _selectionChangedEventEnabled = false;

            if (text != null)
            {
                if (searchInName)
                {
                    PatientsGridDataSourceChanged(PatientsManager.SearchPatientsByText(text, onlyActive));
                }
                else
                {
                    PatientsGridDataSourceChanged(PatientsManager.SearchPatientsByFileID(text, onlyActive));
                }

                // Re-enabled before the manual call, so listeners get exactly one notification
                // reflecting whatever selection the new binding produced.
                _selectionChangedEventEnabled = true;

                searchDatagridView_SelectionChanged(null, null);
            }
            else
            {
                _selectionChangedEventEnabled = true;
            }

            setSize();

            setPanelTitle();

            WaitCursorsManager.ResetTasks();
        }
        /// <summary>
        /// Writes the search result count to the main panel title. A count of 0 gives the not-found
        /// text; 1 gives the singular ending; 2 or more give the plural ending. For example, 5 hits
        /// produce the opening "(Znaleziono 5" followed by the plural suffix.
        /// </summary>
        private void setPanelTitle()
        {
            // The cast relies on the grid having been bound by PatientsGridDataSourceChanged.
            int recordscount = ((AdvancedList<PatientSearchResult>)searchDatagridView.DataSource).Count;
            if (recordscount == 0)
            {
                CommonMethods.MainPanelTitle = "(Nie znaleziono)";

            }
            else
            {
                string title = "(Znaleziono " + recordscount;
                if (recordscount == 1)
                {
                    title += " spełniającego kryteria)";
                }
                else if (recordscount > 1)
                {
                    title += " spełniających kryteria)";
                }
                CommonMethods.MainPanelTitle = title;
            }
        }

        /// <summary>
        /// Wraps the list for the results grid and builds both consent subsets with FindAll, which
        /// returns new lists. The subset for the active channel is bound to dgSendPatients. When
        /// that subset is empty, dgSendPatients keeps its previous DataSource but is hidden, the
        /// send button is disabled and the no-patients label appears.
        /// </summary>
        private void PatientsGridDataSourceChanged(List<PatientSearchResult> list)
        {
            searchDatagridView.DataSource = new AdvancedList<PatientSearchResult>(list);

            _smsAllowedPatients = list.FindAll(p => p.AllowReceiveSms == true);
            _mailAllowedPatients = list.FindAll(p => p.AllowReceiveMail == true);

            if (rbMail.Checked)
            {
                if (_mailAllowedPatients.Count > 0)
                {
                    dgSendPatients.DataSource = _mailAllowedPatients;
                    // The innermost assignment sets the label's visibility, and its value feeds
                    // the rest. With false, the label hides and !false gives true for both
                    // btSend.Enabled and the grid's Visible; the empty branch below does the
                    // reverse.
                    dgSendPatients.Visible = btSend.Enabled = !(lbNoPatients.Visible = false);
                }
                else
                {
                    dgSendPatients.Visible = btSend.Enabled = !(lbNoPatients.Visible = true);
                }
            }
            else
            {
                if (_smsAllowedPatients.Count > 0)
                {
                    dgSendPatients.DataSource = _smsAllowedPatients;
                    dgSendPatients.Visible = btSend.Enabled = !(lbNoPatients.Visible = false);
                }
                else
                {
                    dgSendPatients.Visible = btSend.Enabled = !(lbNoPatients.Visible = true);
                }
            }
        }
        #endregion

        #region AdvancedSearch events

        /// <summary>
        /// Same bracket as simpleSearch, with selection suppressed during binding and one manual
        /// notification afterwards. There is no null short-circuit, because the arguments object
        /// always drives the query.
        /// </summary>
        private void advancedSearch(SearchPatientsArgs args)
        {
            WaitCursorsManager.RaiseAddTask();

            _selectionChangedEventEnabled = false;

            PatientsGridDataSourceChanged(PatientsManager.SearchPatientsByAdvancedParams(args));

            _selectionChangedEventEnabled = true;

            searchDatagridView_SelectionChanged(null, null);

            setSize();

            setPanelTitle();

            WaitCursorsManager.ResetTasks();
        }

        #endregion

        #endregion

        /// <summary>
        /// Supplies a per-patient tooltip only for data rows of the declarations column. Other
        /// cells keep the grid's default tooltip text.
        /// </summary>
        private void searchDatagridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == declarationsColumn.Index)
                {
                    // Any exception while reading the row or its tooltip is logged and the tooltip
                    // is left empty.
                    var patient = (PatientSearchResult)searchDatagridView.Rows[e.RowIndex].DataBoundItem;

                    e.ToolTipText = patient.DeclarationsTooltip;
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }

        }

        /// <summary>
        /// A click on the eWUŚ column checks the patient's insurance. A stored result for today
        /// opens the preview dialog instead of a new query. Otherwise an account is obtained, with
        /// a login prompt if needed, and the check runs through one of two managers. Conclusive
        /// answers are saved, and failures get a specific message. Finally, a non-null response
        /// updates the row and opens either the insured dialog or the two-option warning.
        /// </summary>
        private void searchDatagridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Overwritten through the out argument of CheckPesel. Its value decides between saving
            // the confirmation and showing an error.
            NfzEwusResponse.Results result = NfzEwusResponse.Results.Insured;

            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == cwuColumn.Index)
                {
                    var patient = this.searchDatagridView.Rows[e.RowIndex].DataBoundItem as PatientSearchResult;

                    // Without a PESEL that passes validation the check cannot run, so the user is
                    // told and nothing else happens.
                    if (PeselValidator.IsCorrectPeselNumber(patient.Pesel, false) == false)
                    {
                        MpMessageBox.ShowError("Brak poprawnego numeru PESEL dla pacjenta. Sprawdzenie statusu ubezpieczenia nie jest możliwe");
                        return;
                    }

                    NfzEwusResponse.Results mpResult;

                    // Any value other than NaN counts as already checked today, so no online query
                    // is made. Only Uninsured, Insured or NotExistsInCWU chosen in the preview are
                    // stored back on the patient.
                    if (patient.EwusTodayResult != NfzEwusResponse.Results.NaN)
                    {

                        if (PatientEwusPreview.ShowPreviewDialog(patient, out mpResult) == DialogResult.OK)
                        {
                            if (mpResult == NfzEwusResponse.Results.Uninsured || mpResult == NfzEwusResponse.Results.Insured || mpResult == NfzEwusResponse.Results.NotExistsInCWU)
                            {
                                patient.EwusTodayResult = mpResult;

                            }
                        }

                        return;
                    }

                    // A null staff record stops the check with a generic error message before any
                    // account is used.
                    var staff = StaffManager.GetEwusAccount();

                    if (staff == null)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd programu");
                        return;
                    }

                    var account = staff.Account;

                    // A missing or invalid stored account triggers an interactive login. If the
                    // user cancels, the login returns null and the click ends silently.
                    if (account == null || account.IsValid() == false)
                    {
                        account = NfzEwusLogin.ShowLogin();

                        if (account == null)
                        {
                            return;
                        }
                    }

                    NfzEwusResponse res = null;

                    // The wait cursor covers only the remote call and its follow-up. The finally
                    // resets it even when the switch below throws.
                    WaitCursorsManager.RaiseAddTask();

                    try
                    {
                        // The Ewus3 flag on the account selects which manager performs the PESEL
                        // check.
                        if (account.Ewus3)
                        {
                            res = EWus3Manager.CheckPesel(patient.Pesel, account, out result);
                        }
                        else
                        {
                            res = EWusManager.CheckPesel(patient.Pesel, account, out result);
                        }

                        // Only these three results are conclusive and get persisted with the login
                        // that made the query. Every other value maps to a user message.
                        if (result == NfzEwusResponse.Results.Insured || result == NfzEwusResponse.Results.Uninsured || result == NfzEwusResponse.Results.NotExistsInCWU)
                        {
                            PatientsManager.SaveEwusConfirmation(res, patient.PatientID, account.Login);
                        }
                        else
                        {
                            switch (result)
                            {
                                case NfzEwusResponse.Results.AuthorizationException:
                                    MpMessageBox.ShowError("Wystąpił błąd podczas logowania do systemu eWUŚ");
                                    break;

                                case NfzEwusResponse.Results.AuthenticationException:
                                    MpMessageBox.ShowError("Wystąpił błąd podczas logowania do systemu eWUŚ");
                                    break;

                                case NfzEwusResponse.Results.AuthTokenException:
                                    MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                    break;

                                case NfzEwusResponse.Results.ServiceException:
                                    MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                    break;

                                case NfzEwusResponse.Results.SessionException:
                                    MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                    break;

                                case NfzEwusResponse.Results.ServerException:
                                    MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                    break;

                                case NfzEwusResponse.Results.UnknowkException:
                                    MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                                    break;

                                case NfzEwusResponse.Results.InputException:
                                    MpMessageBox.ShowError("Wystąpił błąd podczas weryfikacji danych");
                                    break;

                                case NfzEwusResponse.Results.PasswordExpired:
                                    MpMessageBox.ShowError("Brak możliwości zalogowania do konta eWUŚ - konto wymaga zmiany hasła");
                                    break;

                                // NaN is accepted silently with no message.
                                case NfzEwusResponse.Results.NaN:
                                    break;
                                default:
                                    // A result not listed above throws. The inner finally still
                                    // resets the cursor, and the outer catch shows the generic
                                    // error, so the response handling below is skipped.
                                    throw new ArgumentOutOfRangeException();
                            }
                        }

                    }
                    finally
                    {
                        WaitCursorsManager.ResetTasks();
                    }

                    // What is shown depends on res, not on result. Any non-null response
                    // overwrites the stored result and repaints the grid before a dialog is chosen
                    // by res.Insured.
                    if (res != null)
                    {
                        patient.EwusTodayResult = res.Result;
                        searchDatagridView.Refresh();

                        if (res.Insured)
                        {
                            PatientEwusInsuredDialog.ShowPreviewDialog(res, patient.PatientID);
                        }
                        else
                        {
                            var dialog = new MpTwoTasksDialog();
                            dialog.DialogTitle = "Brak potwierdzenia ubezpieczenia";
                            dialog.TitleLabel = "System eWUŚ nie potwierdził ubezpieczenia";
                            dialog.SaveBtn.Text = "Pokaż dokumenty potwierdzające ubezpieczenie";
                            // The description line appears only when the PESEL is not found in
                            // eWUŚ; other uninsured answers leave it empty.
                            dialog.DescLabel = res.Result == NfzEwusResponse.Results.NotExistsInCWU ? "Podany numer PESEL nie znajduje się w eWUŚ" : String.Empty;
                            dialog.DialogImage = Resources.Symbol_Warning_2;
                            dialog.TwoButtons = true;
                            dialog.SaveBtn.Values.ExtraText = "Przejdź do dokumentów potwierdzające ubezpieczenie pacjenta";
                            dialog.DontSaveBtn.Text = "Zamknij okno";
                            dialog.DontSaveBtn.Values.ExtraText = "Wprowadź dodatkowy dokument potwierdzający ubezpieczenie później";

                            // Only a Yes result opens the preview. There, as above, only the three
                            // conclusive results are written back to the patient.
                            if (dialog.ShowDialog() == DialogResult.Yes)
                            {

                                if (PatientEwusPreview.ShowPreviewDialog(patient, out mpResult) == DialogResult.OK)
                                {
                                    if (mpResult == NfzEwusResponse.Results.Uninsured || mpResult == NfzEwusResponse.Results.Insured || mpResult == NfzEwusResponse.Results.NotExistsInCWU)
                                    {
                                        patient.EwusTodayResult = mpResult;
                                    }
                                }
                            }

                        }

                    }
                }

            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
        }

        /// <summary>
        /// Toggles the notification panel. For example, 325 is above 320 and collapses to 25, while
        /// 25 expands to 325; the button image follows the state.
        /// </summary>
        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            if (kryptonPanel1.Height > 320)
            {
                kryptonPanel1.Height = 25;
                buttonSpecAny1.Image = Resources.Expand;
            }
            else
            {
                kryptonPanel1.Height = 25 + 300;
                buttonSpecAny1.Image = Resources.Collapse;
            }
        }

        /// <summary>
        /// Counts rows whose send cell holds a boolean true; null or unset cells count as not
        /// selected. The label is rewritten with that count.
        /// </summary>
        private void CountNotificationsToSend()
        {
            int notificationsCount = 0;
            for(int i = 0; i < dgSendPatients.Rows.Count; i++)
            {
                if (dgSendPatients[clSend.Index, i].Value is bool && (bool)dgSendPatients[clSend.Index, i].Value)
                    notificationsCount++;
            }

            lbPatientsCount.Text = notificationsCount.ToString();

        }

        /// <summary>
        /// Ignores the added range and re-evaluates every bound row. For each row it sets a green
        /// or red consent icon for both channels and preselects the send flag only for the active
        /// channel. For example, in mail mode a patient who consented but whose address fails
        /// validation gets a red bullet, an invalid-address tooltip and an unchecked send cell.
        /// </summary>
        private void dgSendPatients_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for(int i = 0; i < dgSendPatients.Rows.Count; i++)
            {
                var patient = (PatientSearchResult)dgSendPatients.Rows[i].DataBoundItem;

                if(patient.AllowReceiveMail == true)
                {
                    if(EmailAddressValidators.IsCorrectEmailAddress(patient.Mail))
                    {
                        dgSendPatients.Rows[i].Cells[clAllowMail.Index].ToolTipText = "Pacjent wyraził zgodę na otrzymywanie powiadomień e-mail";
                        dgSendPatients.Rows[i].Cells[clAllowMail.Index].Value = MPIcons.bullet_green;
                    }
                    else
                    {
                        dgSendPatients.Rows[i].Cells[clAllowMail.Index].Value = MPIcons.bullet_red;
                        dgSendPatients.Rows[i].Cells[clAllowMail.Index].ToolTipText = "Nieprawidłowy adres e-mail";
                    }
                }
                else
                {
                    dgSendPatients.Rows[i].Cells[clAllowMail.Index].Value = MPIcons.bullet_red;
                    dgSendPatients.Rows[i].Cells[clAllowMail.Index].ToolTipText = "Pacjent nie wyraził zgody na otrzymywanie powiadomień e-mail";
                }

                if (patient.AllowReceiveSms == true)
                {
                    if (PhoneNumbersValidators.IsCorrectMobilePhoneNumber(patient.Phone))
                    {
                        dgSendPatients.Rows[i].Cells[clAllowSms.Index].Value = MPIcons.bullet_green;
                        dgSendPatients.Rows[i].Cells[clAllowSms.Index].ToolTipText = "Pacjent wyraził zgodę na otrzymywanie powiadomień sms";
                    }
                    else 
                    {
                        dgSendPatients.Rows[i].Cells[clAllowSms.Index].Value = MPIcons.bullet_red;
                        dgSendPatients.Rows[i].Cells[clAllowSms.Index].ToolTipText = "Nieprawidłowy numer telefonu";
                    }
                }
                else
                {
                    dgSendPatients.Rows[i].Cells[clAllowSms.Index].Value = MPIcons.bullet_red;
                    dgSendPatients.Rows[i].Cells[clAllowSms.Index].ToolTipText = "Pacjent nie wyraził zgody na otrzymywanie powiadomień sms";
                }

                // Preselection needs all three conditions for the active channel: mode, consent
                // and a contact that passes validation.
                if(rbSms.Checked == true && patient.AllowReceiveSms == true && PhoneNumbersValidators.IsCorrectMobilePhoneNumber(patient.Phone))
                {
                    dgSendPatients.Rows[i].Cells[clSend.Index].Value = true;
                    dgSendPatients.Rows[i].Cells[clSend.Index].ToolTipText = "Powiadomienie zostanie wysłane";
                }
                else if (rbMail.Checked == true && patient.AllowReceiveMail == true && EmailAddressValidators.IsCorrectEmailAddress(patient.Mail))
                {
                    dgSendPatients.Rows[i].Cells[clSend.Index].Value = true;
                    dgSendPatients.Rows[i].Cells[clSend.Index].ToolTipText = "Powiadomienie zostanie wysłane";
                }
                else
                {
                    dgSendPatients.Rows[i].Cells[clSend.Index].Value = false;
                    dgSendPatients.Rows[i].Cells[clSend.Index].ToolTipText = "";
                }
                // Recounted after each row, so the label holds the final total once the last row
                // is processed.
                CountNotificationsToSend();
            }
        }

        /// <summary>
        /// Only rbMail has this handler, so switching to SMS arrives here with rbMail unchecked and
        /// takes the else branch. Each switch clears the topic and the content, rebinds the
        /// matching consent list or shows the no-patients state, swaps the contact columns and
        /// relayouts the editor.
        /// </summary>
        private void rbMail_CheckedChanged(object sender, EventArgs e)
        {
            rtbContent.Text = tbTopic.Text = String.Empty;

            if (rbMail.Checked == true)
            {
                if (_mailAllowedPatients != null && _mailAllowedPatients.Count > 0)
                {
                    dgSendPatients.DataSource = _mailAllowedPatients;
                    // The =! here is the same as = ! on the other lines: the label's visibility is
                    // assigned and its negation drives the other two properties.
                    dgSendPatients.Visible = btSend.Enabled  =! (lbNoPatients.Visible = false);

                }
                else
                {
                    dgSendPatients.Visible = btSend.Enabled = !(lbNoPatients.Visible = true);
                }

                clPhone.Visible = false;
                clAllowSms.Visible = false;

                clMail.Visible = true;
                clAllowMail.Visible = true;

                pbSmsLengthWarning.Visible = lbSmsLength.Visible = false;

                lbSmsLength.Text = "0/160";
                lbSmsLength.StateCommon.ShortText.Color1 = Color.Black;

                // Puts the content 47 pixels below the topic and its label 20 above the content.
                // With the topic at Y 87 this gives content at 134 and the label at 114.
                rtbContent.Location = new Point(rtbContent.Location.X, tbTopic.Location.Y + 47);
                lbMessageLabel.Location = new Point(lbMessageLabel.Location.X, rtbContent.Location.Y - 20);
                rtbContent.Size = new Size(rtbContent.Width, 101);
                tbTopic.Visible = lbTopicLabel.Visible = lbMessageLabel.Visible = true;

                // The mail body is capped at 2000 characters; the SMS branch caps it at 160.
                rtbContent.MaxLength = 2000;
            }
            else
            {
                if (_smsAllowedPatients != null && _smsAllowedPatients.Count > 0)
                {
                    dgSendPatients.DataSource = _smsAllowedPatients;
                    dgSendPatients.Visible = btSend.Enabled = !(lbNoPatients.Visible = false);
                }
                else
                {
                    dgSendPatients.Visible = btSend.Enabled = !(lbNoPatients.Visible = true);
                }


                clPhone.Visible = true;
                clAllowSms.Visible = true;

                clMail.Visible = false;
                clAllowMail.Visible = false;

                pbSmsLengthWarning.Visible = lbSmsLength.Visible = true;

                // In SMS mode the message takes over the topic's position: the label moves to Y 67
                // and the box to Y 87. A height of 148 ends the box at Y 235, level with the
                // character counter.
                lbMessageLabel.Location = lbTopicLabel.Location;
                rtbContent.Location = tbTopic.Location;
                rtbContent.Size = new Size(rtbContent.Width, 100 + 48);
                tbTopic.Visible = lbTopicLabel.Visible = false;

                rtbContent.MaxLength = 160;
            }

            // Recomputes the send flags for whatever rows are bound now under the new mode,
            // including the case where the DataSource was left unchanged.
            for (int i = 0; i < dgSendPatients.Rows.Count; i++)
            {
                var patient = (PatientSearchResult)dgSendPatients.Rows[i].DataBoundItem;

                if (rbSms.Checked == true && patient.AllowReceiveSms == true && PhoneNumbersValidators.IsCorrectMobilePhoneNumber(patient.Phone))
                {
                    dgSendPatients.Rows[i].Cells[clSend.Index].Value = true;
                    dgSendPatients.Rows[i].Cells[clSend.Index].ToolTipText = "Powiadomienie zostanie wysłane";
                }
                else if (rbMail.Checked == true && patient.AllowReceiveMail == true && EmailAddressValidators.IsCorrectEmailAddress(patient.Mail))
                {
                    dgSendPatients.Rows[i].Cells[clSend.Index].Value = true;
                    dgSendPatients.Rows[i].Cells[clSend.Index].ToolTipText = "Powiadomienie zostanie wysłane";
                }
                else
                {
                    dgSendPatients.Rows[i].Cells[clSend.Index].Value = false;
                    dgSendPatients.Rows[i].Cells[clSend.Index].ToolTipText = String.Empty;
                }

               
            }
            CountNotificationsToSend();

        }

        /// <summary>
        /// The grid is read-only with programmatic editing, so the checkbox is toggled here by
        /// hand. Unchecking is always allowed; checking needs consent and a valid contact for the
        /// active channel, so an ineligible row stays unchecked. Clicks on the header row are
        /// ignored.
        /// </summary>
        private void dgSendPatients_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if(e.RowIndex < 0)
                {
                    return;
                }

                var patient = (PatientSearchResult)dgSendPatients.Rows[e.RowIndex].DataBoundItem;

                if (e.ColumnIndex == clSend.Index)
                {
                    // The cast expects a boolean in the cell; the row loops in this control write
                    // one into every row. Any exception here is logged.
                    if ((bool)dgSendPatients[clSend.Index, e.RowIndex].Value)
                    {
                        dgSendPatients[clSend.Index, e.RowIndex].Value = false;
                    }
                    else if ((rbMail.Checked == true && patient.AllowReceiveMail == true && EmailAddressValidators.IsCorrectEmailAddress(patient.Mail)) || 
                            (rbSms.Checked == true && patient.AllowReceiveSms == true && PhoneNumbersValidators.IsCorrectMobilePhoneNumber(patient.Phone)))
                    {
                        dgSendPatients[clSend.Index, e.RowIndex].Value = true;
                    }
                    
                    CountNotificationsToSend();
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SearchControl.dgSendPatients_CellClick");
            }
        }

        /// <summary>
        /// Same collapse or expand toggle as the header button, so double-clicking the header
        /// behaves like clicking its button.
        /// </summary>
        private void kryptonHeader1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            if (kryptonPanel1.Height > 320)
            {
                kryptonPanel1.Height = 25;
                buttonSpecAny1.Image = Resources.Expand;
            }
            else
            {
                kryptonPanel1.Height = 25 + 300;
                buttonSpecAny1.Image = Resources.Collapse;
            }
        }

        /// <summary>
        /// Normalises pasted SMS text. Newlines become spaces, and only letters, digits, spaces,
        /// '.', ',' and ':' are kept. Polish diacritic letters map to their ASCII base. For
        /// example, "Zażółć,\nab!" becomes "Zazolc, ab": the '!' is dropped and the newline becomes
        /// a space.
        /// </summary>
        private string replacePolishSigns(string text)
        {
            StringBuilder str = new StringBuilder();

            for(int i = 0; i < text.Length; i++)
            {
                char ch = text[i];

                if (ch == '\n')
                {
                    ch = ' ';
                }

                // '\r' is neither a letter nor an allowed mark, so carriage returns are dropped
                // outright. Letters outside the Polish map pass through unchanged.
                if (char.IsLetterOrDigit(ch) || ch == ' ' || ch == '.' || ch == ',' || ch == ':')
                {
                    if (char.IsLetter(ch))
                    {
                        ch = replaceWithPolish(ch);
                    }

                    str.Append(ch);
                }
            }

            return str.ToString();
        }

        /// <summary>
        /// Maps each of the 18 Polish diacritic letters, nine lower and nine upper case, to its
        /// ASCII base and returns any other character unchanged. Every replacement is ASCII, so
        /// once one test matches no later test can match again.
        /// </summary>
        private char replaceWithPolish(char c)
        {
            if(c == 'ą')
                c = 'a';
            if (c == 'ć')
                c = 'c';
            if (c == 'ę')
                c = 'e';
            if (c == 'ó')
                c = 'o';
            if (c == 'ł')
                c = 'l';
            if (c == 'ń')
                c = 'n';
            if (c == 'ś')
                c = 's';
            if (c == 'ż')
                c = 'z';
            if (c == 'ź')
                c = 'z';
            if (c == 'Ą')
                c = 'A';
            if (c == 'Ć')
                c = 'C';
            if (c == 'Ę')
                c = 'E';
            if (c == 'Ó')
                c = 'O';
            if (c == 'Ł')
                c = 'L';
            if (c == 'Ń')
                c = 'N';
            if (c == 'Ś')
                c = 'S';
            if (c == 'Ż')
                c = 'Z';
            if (c == 'Ź')
                c = 'Z';

            return c;
        }

        /// <summary>
        /// SMS mode only. The paste flag is cleared before Text is reassigned, because that
        /// assignment raises TextChanged again; the nested call then sees the flag false and does
        /// not filter twice. The caret is moved to the end. The counter shows length/160 and turns
        /// red exactly at 160.
        /// </summary>
        private void rtbContent_TextChanged(object sender, EventArgs e)
        {
            if(rbSms.Checked == true) 
            {
                if (_validateDataAfterPaste)
                {
                    var newText = replacePolishSigns(rtbContent.Text);
                    _validateDataAfterPaste = false;
                    rtbContent.Text = newText;
                    rtbContent.SelectionStart = rtbContent.Text.Length;
                }

                lbSmsLength.Text = string.Format("{0}/160", rtbContent.Text.Length);

                if(rtbContent.Text.Length == 160)
                {
                    lbSmsLength.StateCommon.ShortText.Color1 = Color.Red;
                }
                else
                {
                    lbSmsLength.StateCommon.ShortText.Color1 = Color.Black;
                }
            }
        }

        /// <summary>
        /// Accepts letters, digits, control characters such as Backspace, spaces, '.' and ','. Any
        /// other typed character is reported as invalid.
        /// </summary>
        private bool isInvalidKey(char key)
        {
            if(char.IsLetterOrDigit(key) || char.IsControl(key) || key == ' ' || key == '.' || key == ',' || key == '.')
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Flags a paste only for exactly Ctrl+V or Shift+Insert; a combination with extra
        /// modifiers does not match. The flag is consumed by the following TextChanged.
        /// </summary>
        private void rtbContent_KeyDown(object sender, KeyEventArgs e)
        {

            if (rbSms.Checked == true)
            {
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
                {
                    _validateDataAfterPaste = true;
                }
                else if (e.Modifiers == Keys.Shift && e.KeyCode == Keys.Insert)
                {
                    _validateDataAfterPaste = true;
                }
            }
        }

        /// <summary>
        /// SMS mode only. Enter is swallowed so the message stays on one line, and '\n' is turned
        /// into a space that then passes validation. Disallowed keys are marked handled. Diacritic
        /// letters are replaced in KeyChar, so the ASCII letter is what gets inserted.
        /// </summary>
        private void rtbContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(rbSms.Checked == true)
            {
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    return;
                }

                if (e.KeyChar == '\n')
                {
                    e.KeyChar = ' ';
                }

                if (isInvalidKey(e.KeyChar) == true)
                {
                    e.Handled = true;
                }

                if (char.IsLetter(e.KeyChar))
                {
                    e.KeyChar = replaceWithPolish(e.KeyChar);
                }
            }           
        }

      
        /// <summary>
        /// Builds the pack to send and returns null on any failure, after telling the user why. The
        /// checks run in order: a time is chosen, there is content, the send moment is at least two
        /// hours away, and at least one patient is ticked. For example, at 10:15 a choice of 12:00
        /// today fails because 12:15 is later, while 12:30 passes. A time that fails to parse is
        /// only logged.
        /// </summary>
        private PatientNotificationsPack CurrentNotificationsPack
        {
            get
            {
                PatientNotificationsPack pack;

                try
                {
                    if (String.IsNullOrEmpty(dtTime.Text))
                    {
                        MpMessageBox.Show("Nie określono daty wysłania powiadomienia", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return null;
                    }

                    // A value such as "08:30" parses to 8 hours 30 minutes, and those components
                    // are combined with the picked date; seconds are always zero.
                    TimeSpan ts = TimeSpan.Parse(dtTime.Text);

                    DateTime sendDate = new DateTime(dtDate.Value.Year, dtDate.Value.Month, dtDate.Value.Day, ts.Hours, ts.Minutes, 0);

                    if(String.IsNullOrEmpty(rtbContent.Text))
                    {
                        MpMessageBox.Show("Nie wpisano treści powiadomienia", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return null;
                    }

                    if(DateTime.Now.AddHours(2) > sendDate)
                    {
                        MpMessageBox.Show("Wybierz późniejszą godzinę wysłania powiadomienia", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return null;
                    }

                    pack = new PatientNotificationsPack();                                     
                    pack.IsSms = rbSms.Checked;
                    pack.Message = rtbContent.Text;
                    pack.SendDate = sendDate;
                    // SMS packs carry an empty title, because the topic box is hidden in that
                    // mode.
                    pack.Title = rbSms.Checked == true ? string.Empty : tbTopic.Text;

                    int patientsCount = 0;

                    // Only rows whose send cell is true contribute patient ids, and the count
                    // afterwards decides whether anyone was chosen.
                    for(int i = 0; i < dgSendPatients.Rows.Count; i++)
                    {
                        if((bool)dgSendPatients.Rows[i].Cells[clSend.Index].Value)
                        {
                            var patient = (PatientSearchResult)dgSendPatients.Rows[i].DataBoundItem;
                            pack.PatientIds.Add(patient.PatientID);                            
                            patientsCount++;
                        }
                    }

                    if(patientsCount == 0)
                    {
                        MpMessageBox.Show("Nie wybrano pacjentów, do których mają zostać wysłane powiadomienia", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return null;
                    }

                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in SerachControl.CurrentNotificationsPack");
                    return null;
                }

                return pack;
            }
        }

        /// <summary>
        /// A null pack means a check already informed the user, so nothing is sent. After a
        /// successful hand-off the panel collapses, but the typed content stays. Failures during
        /// sending are logged.
        /// </summary>
        private void SendNotifications()
        {
            try
            {
                var pack = CurrentNotificationsPack;

                if(pack == null)
                {
                    return;
                }
                
                NotificationsManager.AddPatientNotifiaction(pack);
                kryptonPanel1.Height = 25;
                buttonSpecAny1.Image = Resources.Expand;
            }
            catch(Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SearchControl.SendNotifications");
            }
        }

        /// <summary>
        /// Delegates to SendNotifications, which holds all the checks and error handling.
        /// </summary>
        private void btSend_Click(object sender, EventArgs e)
        {
            SendNotifications();
        }

       
    }
}
