/*
 * Builds a tabbed editor for one visit inside a Krypton navigator. LoadVisit picks a schema
 * source, and each page gets a single-column DefaultTable holding visit components. Every
 * component is kept in _visitComponents, and _visitComponentsDict maps its code to its page.
 * setEventHandlers subscribes the save, save-and-close, discard, cancel, component-request and
 * save-schema global events at load, and ClearForm removes them, so LoadVisit must run before
 * those events can reach the control. Saving validates every component, has each write into the
 * shared VisitEdit, then shows the finish-visit dialog. Changing the selected page turns on
 * ribbons for components on that page and turns off all others.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using CommonModule.commonevents;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Controls.PatientsControls;
using GabinetModule.UI.Controls.VisitControls.Components;
using GabinetModule.UI.Dialogs.Settings;
using GabinetModule.UI.Dialogs.Visits;
using SelteTix;
using PluginBase;

#endregion

namespace GabinetModule.UI.Controls.VisitControls
{
    /// <summary>
    /// Control for adding/editing Visit
    /// </summary>
    public partial class VisitControl : UIControlBase
    {
        #region Private fields

        /// <summary>
        /// The visit being edited, set by LoadVisit and handed to every component through
        /// SetVisitObject; saveVisit has the components write back into this same object.
        /// </summary>
        private VisitEdit _visitEdit;
        /// <summary>
        /// All components currently on the form, in creation order; validate, saveVisit, ClearForm
        /// and setRibbons iterate this list, so a component missing from it is neither validated,
        /// saved nor disposed.
        /// </summary>
        private List<VisitComponentBase> _visitComponents;
        /// <summary>
        /// Component code to the page that holds it; several codes can share one page. Keys must be
        /// unique, since every insert uses Dictionary.Add, which throws on a duplicate code.
        /// </summary>
        private Dictionary<String, KryptonPage> _visitComponentsDict;
        /// <summary>
        /// Copied into each component's TemplatesKeyManager when that component is created and
        /// passed to the finish-visit dialog; changing it after a load does not reach components
        /// already built.
        /// </summary>
        private TemplateKeysManager _templateManager;

        #endregion

        #region Constructor

        public VisitControl()
        {
            // Only builds the designer controls; no events are subscribed and the component lists
            // stay null until LoadVisit runs.
            InitializeComponent();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Loads Visit Data to gui.
        /// If Visit is not null then loads VisitSchema from Visit.
        /// Else loads VisitSchema to be able to create new Visit.
        /// </summary>
        /// <param name="visit">Visit object</param>
        public bool LoadVisit(VisitEdit visit)
        {
            // Any exception, including a null component from VisitComponentsManager, is logged and
            // reported as false; pages and handlers added before the failure stay in place.
            try
            {
                // Stored first because both schema loaders pass _visitEdit to each component they
                // create.
                _visitEdit = visit;
                // No stored schema means the layout comes from a tab-to-component map derived from
                // the visit; otherwise the saved schema is loaded by its ID.
                if (visit.VisitSchemaObject == null)
                    loadVisitSchemaToEdit();
                else
                    loadVisitSchema();
                // Must follow schema loading, because it inspects _visitComponents for an ICD-10
                // component.
                chechIcd10SchemaControl();

                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitControl.LoadVisit()");
                return false;
            }
        }
        /// <summary>
        /// Refreshes Visit object's PatientObject from DataBase .
        /// </summary>
        public void RefreshPatient()
        {
            // Replaces the PatientEdit object on the shared visit with one fetched by PatientD;
            // requires LoadVisit to have set _visitEdit first.
            _visitEdit.PatientEdit = PatientsManager.GetPatientToEdit(_visitEdit.PatientEdit.PatientD);
        }

        /// <summary>
        /// Sets ribbonGroup visibility for components.
        /// </summary>
        /// <param name="visible"></param>
        public void SetRibbonVisible(bool visible)
        {
            // The ribbon group is toggled first. Hiding turns off every component's ribbon, while
            // showing turns on only those on the selected page through setRibbons. Requires a
            // prior LoadVisit, since _visitComponents is null before it.
            GlobalEvents.RaiseSetRibbonGroupVisibility(Delegates.RibbonGroup.VisitEdit, visible);
            if (!visible)
                foreach (VisitComponentBase component in _visitComponents)
                    component.SetRibbon(false);
            else
                setRibbons();
        }

        /// <summary>
        /// Retrurns current Schema from Gui 
        /// </summary>
        /// <returns>VisitSchema</returns>
        public VisitSchema GetCurrentSchema()
        {
            // Failures, such as a null dictionary before any load, are logged and give null.
            try
            {
                // Groups component codes by the Text of their page. For example, codes A and B on
                // page "Tab1" and C on "Tab2" give {"Tab1": [A, B], "Tab2": [C]}. Two pages with
                // the same text merge into one tab.
                Dictionary<string, List<string>> tabs = new Dictionary<string, List<string>>();
                foreach (var componentCode in _visitComponentsDict.Keys)
                {
                    if (!tabs.Keys.Contains(_visitComponentsDict[componentCode].Text))
                        tabs.Add(_visitComponentsDict[componentCode].Text, new List<string>());
                    tabs[_visitComponentsDict[componentCode].Text].Add(componentCode);
                }
                return new VisitSchema { VisitTabsControlsDictionary = tabs };
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads data from Gui and sets to VisitObject
        /// </summary>
        public void GetCurrentVisitObject(VisitEdit visit)
        {
            // Each component writes its GUI data into the given visit. setEventHandlers also
            // installs this method as GabonetDaoEvents.UpdateCurrentVisit.
            foreach (VisitComponentBase component in _visitComponents)
                component.ReadVisitDataObject(visit);
        }

        /// <summary>
        /// Gets or sets TemplateKeysManager.
        /// </summary>
        public TemplateKeysManager TemplateManager
        {
            // Same field that SetTemplateManager assigns; neither setter touches existing
            // components.
            get { return _templateManager; }
            set { _templateManager = value; }
        }

        /// <summary>
        /// Sets TemplateKeysManager.
        /// </summary>
        public void SetTemplateManager(TemplateKeysManager manager)
        {
            _templateManager = manager;
        }

        #endregion

        #region Private methods

        #region Event Handlers

        /// <summary>
        /// Raised when user clicks save visit.
        /// Checks if data in sutable.
        /// Calls saveVisit()
        /// </summary>
        private void GlobalEvents_OnSaveVisitClicked()
        {
            // validate stops at the first failing component; in that case nothing is read into the
            // visit and no dialog is shown.
            if (!validate())
                return;
            // saveVisit does not read its argument, so this handler and the save-and-close one
            // follow the same path; the form is cleared only when the finish dialog returns OK.
            if (saveVisit(false))
                ClearForm();
        }

        /// <summary>
        /// Raised when user clicks save and close visit.
        /// Checks if data is suitable.
        /// Calls saveVisit()
        /// </summary>
        private void GlobalEvents_OnSaveCloseVisitClicked()
        {
            // Same sequence as the plain save handler: nothing happens unless every component
            // validates.
            if (!validate())
                return;
            if (saveVisit(true))
                ClearForm();
        }

        /// <summary>
        /// Raised when user clicks discard changes in visit.
        /// Calls ClearForm()
        /// </summary>
        private void GlobalEvents_OnDiscardChangesVisitClicked()
        {
            // Clears immediately, with no confirmation and without reading component data into the
            // visit.
            ClearForm();
        }

        /// <summary>
        /// Raised when user clicks cancel visit.
        /// Asks for confirm, then if confirmed then calls ClearForm()
        /// </summary>
        private void GlobalEvents_OnCancelVisitClicked()
        {
            // Expects the control to sit inside a PatientVisitControl, whose CanCancel may veto
            // the cancel before the user is asked.
            PatientVisitControl parentControl = getPatientVisitControl(this);
            if (!parentControl.CanCancel())
                return;
            // The question asks whether to cancel changes to the visit data; only Yes clears the
            // form.
            if (MpMessageBox.Show("Czy napewno chcesz anulować zmiany w danych wizyty?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                ClearForm();
        }

        /// <summary>
        /// Raised when user clicks component.
        /// Searches for page where contains component and than selects it.
        /// If component page not found then calls addNewVisitComponentAsPage();
        /// </summary>
        /// <param name="visitComponent">Requested component code</param>
        private void GlobalEvents_OnVisitComponentRequested(string visitComponent)
        {
            // A null dictionary means no visit has been loaded yet, so the request is ignored. A
            // known code just selects its page, and an unknown one is built on a page of its own.
            if (_visitComponentsDict != null)
                if (_visitComponentsDict.Keys.Contains(visitComponent))
                    visitNavigator.SelectedPage = _visitComponentsDict[visitComponent];
                else
                    addNewVisitComponentAsPage(visitComponent);
        }
        /// <summary>
        /// Raised when Krypton Navigator SelectedPage changes.
        /// Sets ribbon visibility.
        /// </summary>
        private void visitNavigator_SelectedPageChanged(object sender, EventArgs e)
        {
            // Keeps ribbons in step with whichever page is now in front.
            setRibbons();
        }

        /// <summary>
        /// Raised when user clicks save visit schema to database.
        /// Shows SaveVisit schema dialog.
        /// </summary>
        private void GlobalEvents_OnSaveVisitSchemaCliked()
        {
            // GetCurrentSchema logs its own exception and returns null; here the user also sees an
            // error message.
            VisitSchema curSchema = GetCurrentSchema();
            if (curSchema == null)
                MpMessageBox.ShowError("Błąd podczas pobierania aktualnego szablonu");

            // The using block disposes the dialog once ShowSaveDialog returns.
            using (SaveVisitSchema f = new SaveVisitSchema())
            {
                f.ShowSaveDialog(curSchema);
            }
        }

        /// <summary>
        /// Raised when profile setting changes.
        /// Checks if right side panel setting changed,
        /// then sets all visit components right panel.
        /// </summary>
        private void EventDispatcher_ProfileSettingChanged(object sender, ProfileSettingChangedEventArgs args)
        {
            // Reacts only to the right-side panel setting and re-reads its current value for each
            // component, instead of using a value carried in the event arguments.
            if (args.Code == "gabinetRightSidePanel")
                foreach (VisitComponentBase component in _visitComponents)
                {
                    component.SetActionPanelDock(ProfileSettings.GetBool("gabinetRightSidePanel"));
                }
        }
        #endregion

        #region VisitComponent requests

        /// <summary>
        /// Checks ribbon visibility for each component
        /// and sets.
        /// </summary>
        private void setRibbons()
        {
            // Starts from a copy of every component; each visible one is switched on and removed
            // from the copy, so whatever is left is switched off. For example, with A and B on the
            // selected page and C elsewhere: A and B on, C off.
            List<VisitComponentBase> hideComponent = _visitComponents.ToList();
            foreach (VisitComponentBase component in getCompVisible())
            {
                component.SetRibbon(true);
                if (hideComponent.Contains(component))
                    hideComponent.Remove(component);
            }
            foreach (VisitComponentBase component in hideComponent)
                component.SetRibbon(false);
        }

        /// <summary>
        /// Adds new Visit component to current page
        /// </summary>
        /// <param name="component">Component code</param>
        private void addNewVisitComponentAsElement(string component)
        {
            // Finds the schema control with this code; an unknown code leaves the form unchanged.
            List<VisitSchemaControl> allControls = VisitSchemaManager.GetAllControls();
            foreach (VisitSchemaControl control in allControls)
            {
                if (control.Code == component)
                {
                    // Requires a selected page; the component goes onto the page already in front.
                    KryptonPage current = visitNavigator.SelectedPage;
                    DefaultTable dt;
                    // A non-empty page is expected to have a DefaultTable as its first control,
                    // which gets one more row for the new component.
                    if (current.Controls.Count > 0)
                    {
                        dt = current.Controls[0] as DefaultTable;
                        dt.RowCount++;
                    }
                    else
                    {
                        dt = new DefaultTable();
                        dt.RowCount = 1;
                        dt.ColumnCount = 1;
                        dt.Dock = DockStyle.Fill;
                        dt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                        current.Controls.Add(dt);
                    }

                    // A null component aborts with an exception before anything is registered.
                    VisitComponentBase visitComponentControl = VisitComponentsManager.GetComponent(component);
                    if (visitComponentControl == null)
                    {
                        throw new Exception("Błąd podczas pobierania kontrolki widoku wizyty");
                    }

                    visitComponentControl.Dock = DockStyle.Fill;
                    visitComponentControl.SetVisitObject(_visitEdit);
                    visitComponentControl.TemplatesKeyManager = _templateManager;
                    // Components added at runtime are always marked validated, while
                    // loadVisitSchema takes this flag from the schema.
                    visitComponentControl.IsValidated = true;

                    visitComponentControl.SetActionPanelDock(ProfileSettings.GetBool("gabinetRightSidePanel"));
                    _visitComponents.Add(visitComponentControl);
                    // Throws if the code is already registered, before the control is placed on
                    // the table.
                    _visitComponentsDict.Add(component, current);
                    // Goes into the last row. The new row style is 100 / RowCount percent: a
                    // second component gives RowCount 2 and a 50% row, while the first row keeps
                    // the style it already had.
                    dt.Controls.Add(visitComponentControl, 0, dt.RowCount - 1);
                    dt.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / (float)dt.RowCount));
                    break;
                }
            }
        }

        /// <summary>
        /// Adds new Visit component as a new page
        /// </summary>
        /// <param name="component">Component code</param>
        private void addNewVisitComponentAsPage(string component)
        {
            // Looks up the code among all schema controls; if none matches, no page is created.
            List<VisitSchemaControl> allControls = VisitSchemaManager.GetAllControls();
            foreach (VisitSchemaControl control in allControls)
            {
                if (control.Code == component)
                {
                    // The new page is titled with the schema control's Name, not its code.
                    var current = new KryptonPage(control.Name);
                    var dt = new DefaultTable();
                    dt.RowCount = 1;
                    dt.ColumnCount = 1;
                    dt.Dock = DockStyle.Fill;
                    dt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                    // The page image is chosen from this single component code.
                    VisitComponentsManager.SetPageImage(current, new List<string> { component });


                    VisitComponentBase visitComponentControl = VisitComponentsManager.GetComponent(component);
                    if (visitComponentControl == null)
                    {
                        throw new Exception("Błąd podczas pobierania kontrolki widoku wizyty");
                    }

                    visitComponentControl.Dock = DockStyle.Fill;
                    visitComponentControl.TemplatesKeyManager = _templateManager;
                    visitComponentControl.SetVisitObject(_visitEdit);
                    // As with element insertion, a runtime-added component is always marked
                    // validated.
                    visitComponentControl.IsValidated = true;
                    visitComponentControl.SetActionPanelDock(ProfileSettings.GetBool("gabinetRightSidePanel"));
                    _visitComponents.Add(visitComponentControl);
                    _visitComponentsDict.Add(component, current);
                    // The only component on the page fills the table's single row at 100%.
                    dt.Controls.Add(visitComponentControl, 0, 0);
                    dt.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                    current.Controls.Add(dt);
                    visitNavigator.Pages.Add(current);
                    // Selecting the new page brings the requested component into view.
                    visitNavigator.SelectedPage = current;
                    break;
                }
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Returns list of Visit components visible on current page
        /// </summary>
        /// <returns></returns>
        private List<VisitComponentBase> getCompVisible()
        {
            // Returns an empty list when no page is selected, so setRibbons then switches off
            // every ribbon.
            List<VisitComponentBase> components = new List<VisitComponentBase>();

            if (visitNavigator.SelectedPage == null)
                return components;

            // Looks only at DefaultTable controls placed directly on the page, and at their direct
            // children that are VisitComponentBase.
            foreach (var sc in visitNavigator.SelectedPage.Controls)
            {
                DefaultTable dt = sc as DefaultTable;
                if (dt != null)
                    foreach (Control c in dt.Controls)
                    {
                        VisitComponentBase vc = c as VisitComponentBase;
                        if (vc != null)
                            components.Add(vc);
                    }
            }
            return components;
        }

        /// <summary>
        /// Checks if all required components are on form.
        /// If visit has any Icd10 entries, the Icd10 component must be on form.
        /// </summary>
        private void chechIcd10SchemaControl()
        {
            // Applies only when the visit already has ICD-10 entries and no VisitPatientIcd10
            // component was loaded from the schema.
            if (_visitEdit.Icd10List.CurrentList.Count > 0)
                if (_visitComponents.Where(p => (p.GetType() == typeof(VisitPatientIcd10))).Count() == 0)
                {
                    // Requests the component with code VICD10 through the global event. If
                    // GlobalEvents_OnVisitComponentRequested handles it, a new page is added and
                    // selected.
                    GlobalEvents.RaiseVisitComponentRequested("VICD10");
                    // Puts the first page back in front after the extra page was added.
                    visitNavigator.SelectedIndex = 0;
                }
        }

        /// <summary>
        /// Saves visit. Reads visit data from all components,
        /// then shows finish visit dialog.
        /// </summary>
        /// <param name="close">Not used</param>
        /// <returns>True if finish visit dialog returned OK else false</returns>
        private bool saveVisit(bool close)
        {
            try
            {
                // Every component writes into _visitEdit before the dialog opens, so the dialog
                // sees the current GUI data.
                foreach (VisitComponentBase component in _visitComponents)
                {
                    component.ReadVisitDataObject(_visitEdit);
                }
                using (CloseVisit dialog = new CloseVisit())
                {
                    // Only DialogResult.OK counts as saved. Any exception, including one from the
                    // dialog, is logged and gives false, which leaves the form as it is.
                    return dialog.ShowFinishVisit(_visitEdit, _templateManager) == DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error during saving data in VisitControl.saveVisit()");
                return false;
            }
        }

        /// <summary>
        /// Unsubscribes events,
        /// unsubsribes visit components events
        /// clears visit object form
        /// </summary>
        private void ClearForm()
        {
            // Removes the six visit handlers, so save, cancel and component-request events stop
            // reaching this control until the next LoadVisit. ProfileSettingChanged stays
            // subscribed; setEventHandlers replaces it on the next load.
            GlobalEvents.OnSaveVisitClicked -= GlobalEvents_OnSaveVisitClicked;
            GlobalEvents.OnSaveCloseVisitClicked -= GlobalEvents_OnSaveCloseVisitClicked;
            GlobalEvents.OnDiscardChangesVisitClicked -= GlobalEvents_OnDiscardChangesVisitClicked;
            GlobalEvents.OnCancelVisitClicked -= GlobalEvents_OnCancelVisitClicked;
            GlobalEvents.OnVisitComponentRequested -= GlobalEvents_OnVisitComponentRequested;
            GlobalEvents.OnSaveVisitSchemaCliked -= GlobalEvents_OnSaveVisitSchemaCliked;

            foreach (VisitComponentBase component in _visitComponents)
            {
                // Each component drops its own event subscriptions before it is disposed.
                component.UnSubscribeEvents();
                component.Dispose();
            }

            GC.Collect();
            _visitComponents.Clear();
            // Removes the now-empty pages; components were already disposed above.
            visitNavigator.Pages.Clear();
            // Last step asks the rest of the module to show the default patient.
            GlobalEvents.RaiseSearchDefaultPatient();
        }

        /// <summary>
        /// Checks if all visit data is suitable.
        /// </summary>
        /// <returns>True if all data is suitable</returns>
        private bool validate()
        {
            // Checks components in creation order and stops at the first one that fails; an empty
            // list counts as valid.
            foreach (VisitComponentBase component in _visitComponents)
            {
                if (!(component.ValidateData()))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Gets PatientVisitControl from control parameter. 
        /// If control parameter is not PatientVisitControl then searches for parent control.
        /// If no PatientVisitControl found then returns null.
        /// </summary>
        /// <param name="c">Control object</param>
        /// <returns>PatientVisitControl or null</returns>
        private PatientVisitControl getPatientVisitControl(Control c)
        {
            // Walks up the Parent chain recursively and returns null once the top is passed
            // without a match.
            if (c == null)
                return null;
            PatientVisitControl pv = c as PatientVisitControl;
            if (pv != null)
                return pv;
            return getPatientVisitControl(c.Parent);
        }
        #endregion

        #region Visit schema methods

        /// <summary>
        /// Creates new visit from non existing schema.
        /// Sets event handlers.
        /// Clears pages in Krypton Navigator.Creates new components for each visit componet.
        /// Sets components SetVisitObject and TemplateManager.
        /// </summary>
        private void loadVisitSchemaToEdit()
        {
            // Subscribes first, so the global handlers are in place before chechIcd10SchemaControl
            // raises a component request.
            setEventHandlers();
            visitNavigator.Pages.Clear();
            // Maps each tab name to a single component code, so every page gets exactly one
            // component in a one-row table at 100%.
            Dictionary<string, string> schema = VisitComponentsManager.GetSchemaByVisitEdit(_visitEdit);
            _visitComponentsDict = null;
            _visitComponentsDict = new Dictionary<string, KryptonPage>();
            // Fresh collections replace the previous load's entries; old component instances are
            // not disposed here.
            _visitComponents = new List<VisitComponentBase>();
            foreach (string tabname in schema.Keys)
            {
                DefaultTable dt = new DefaultTable();
                dt.RowCount = 1;
                dt.ColumnCount = 1;
                dt.Dock = DockStyle.Fill;
                dt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                dt.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                KryptonPage page = new KryptonPage(tabname);
                VisitComponentsManager.SetPageImage(page, new List<string> { schema[tabname] });
                VisitComponentBase component = VisitComponentsManager.GetComponent(schema[tabname]);
                if (component == null)
                {
                    // Aborts the load; LoadVisit catches this and returns false.
                    throw new Exception("Błąd podczas pobierania kontrolki widoku wizyty");
                }

                component.Dock = DockStyle.Fill;
                component.TemplatesKeyManager = _templateManager;
                component.SetVisitObject(_visitEdit);
                component.SetActionPanelDock(ProfileSettings.GetBool("gabinetRightSidePanel"));

                // IsValidated is not assigned on this path, so the component keeps its own
                // default.
                _visitComponents.Add(component);
                // Two tabs naming the same component code make Dictionary.Add throw and fail the
                // load.
                _visitComponentsDict.Add(schema[tabname], page);
                dt.Controls.Add(component, 0, 0);
                page.Controls.Add(dt);
                visitNavigator.Pages.Add(page);
            }
        }

        /// <summary>
        /// Creates new or edits visit from existing schema.
        /// Sets event handlers,
        /// Creates tabs,
        /// Creates components on each tab
        /// </summary>
        private void loadVisitSchema()
        {
            setEventHandlers();
            // Reached only when VisitSchemaObject is non-null; the full schema is fetched again by
            // its ID.
            VisitSchema visitSchema = VisitSchemaManager.GetToEditByID(_visitEdit.VisitSchemaObject.VisitSchemaID);
            visitNavigator.Pages.Clear();
            _visitComponentsDict = null;
            _visitComponentsDict = new Dictionary<string, KryptonPage>();
            _visitComponents = new List<VisitComponentBase>();
            // Tabs are built in ascending Order.
            foreach (VisitSchema.VisitSchemaTab tab in visitSchema.VisitTabs.CurrentList.OrderBy(v=>v.Order))
            {
                // A tab appears only if at least one of its controls lists the current staff
                // member's group in AvailableGroups; the controls placed are whatever GetControls
                // returns for the tab.
                if (tab.Controls.CurrentList.Any(ctrl=>ctrl.AvailableGroups.Contains(GabinetCurrent.CurrentStaff.StaffType.StaffGroup)))
                {
                    KryptonPage page = new KryptonPage(tab.Name);
                    List<VisitSchema.VisitSchemaTabControl> controls = visitSchema.GetControls(tab);
                    if (controls == null)
                        throw new Exception("Błąd podczas pobierania listy kontrolek do widoku wizyty");
                    DefaultTable dt = new DefaultTable();

                    // One row per control, each sized 100 / count percent; three controls give
                    // three rows of about 33.3% each.
                    dt.RowCount = controls.Count;
                    dt.ColumnCount = 1;
                    dt.Dock = DockStyle.Fill;
                    VisitComponentsManager.SetPageImage(page, controls);

                    dt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

                    for (int i = 0; i < controls.Count; i++)
                    {
                        VisitComponentBase component = VisitComponentsManager.GetComponent(controls[i].ControlCode);
                        if (component == null)
                        {
                            throw new Exception("Błąd podczas pobierania kontrolki widoku wizyty");
                        }

                        component.Dock = DockStyle.Fill;
                        component.TemplatesKeyManager = _templateManager;

                        component.SetVisitObject(_visitEdit);

                        // Copied per control from the schema.
                        component.IsValidated = controls[i].IsValidated;

                        component.SetActionPanelDock(ProfileSettings.GetBool("gabinetRightSidePanel"));
                        _visitComponents.Add(component);
                        // A code used by more than one control in the schema makes Add throw,
                        // which fails the whole load.
                        _visitComponentsDict.Add(controls[i].ControlCode, page);
                        // Control i goes into row i, so the top-to-bottom order follows the list
                        // from GetControls.
                        dt.Controls.Add(component, 0, i);
                        dt.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / (float)controls.Count));
                    }
                    page.Controls.Add(dt);
                    visitNavigator.Pages.Add(page);
                }
            }
        }

        /// <summary>
        /// Subsribes captured events
        /// </summary>
        private void setEventHandlers()
        {
            // Remove-then-add keeps a single ProfileSettingChanged subscription however many times
            // a visit is loaded.
            EventDispatcher.ProfileSettingChanged -= EventDispatcher_ProfileSettingChanged;
            // ClearVisitEvents runs before the += lines below, so these subscriptions are added
            // after it.
            GlobalEvents.ClearVisitEvents();
            // The ICD-list and recipe-list callbacks are reset to null on every load.
            Delegates.GetIcdListFromVisit = null;
            GabonetDaoEvents.GetRecipesListFromVisit = null;
            // Lets other code pull the current GUI data into a visit by calling
            // GetCurrentVisitObject.
            GabonetDaoEvents.UpdateCurrentVisit = GetCurrentVisitObject;
            GlobalEvents.OnSaveVisitClicked += GlobalEvents_OnSaveVisitClicked;
            GlobalEvents.OnSaveCloseVisitClicked += GlobalEvents_OnSaveCloseVisitClicked;
            GlobalEvents.OnDiscardChangesVisitClicked += GlobalEvents_OnDiscardChangesVisitClicked;
            GlobalEvents.OnCancelVisitClicked += GlobalEvents_OnCancelVisitClicked;
            GlobalEvents.OnVisitComponentRequested += GlobalEvents_OnVisitComponentRequested;
            EventDispatcher.ProfileSettingChanged += EventDispatcher_ProfileSettingChanged;
            GlobalEvents.OnSaveVisitSchemaCliked += GlobalEvents_OnSaveVisitSchemaCliked;
        }
        #endregion

        #endregion
    }
}
