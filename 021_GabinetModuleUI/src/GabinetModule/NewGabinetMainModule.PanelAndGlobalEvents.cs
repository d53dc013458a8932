/*
 * Builds and runs the main module's ribbon and menus. The constructor sets control visibility from
 * settings, printer availability and visual-style support. GetMainPanel creates the main panel
 * lazily and then applies the permission and staff-group rules in CreateSettinsObject, so those
 * rules run again each time a new panel is created. SubscribeEvents and CheckInitialData attach
 * handlers to the static GlobalEvents hub. Those handlers rebuild and mark the recommendation-card
 * menu, toggle ribbon buttons and groups, and open role dialogs. Ribbon and menu click handlers
 * either raise GlobalEvents or open dialogs directly; most catch exceptions, log them and show a
 * generic error box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PluginBase;
using PluginBase.commonevents;
using GabinetModule.UI.Dialogs.Structure.NFZ;
using GabinetModule.Events.Delegates;
using renneMex.Controls.Dialogs;
using System.Data;
using GabinetModule.help;
using CommonModule;
using GabinetModule.UI.Panels;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.Settings;
using GabinetModule.UI.Dialogs.Patients;
using GabinetModule.Managers;
using GabinetModule.Common;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO;
using ComponentFactory.Krypton.Ribbon;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.UnitData;
using Print = GabinetDAO.UIObjects.UnitData.Print;
using renneMex.Controls;
using ComponentFactory.Krypton.Toolkit;
using AlneLin.Data;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using System.Drawing;

namespace GabinetModule
{
    /// <summary>
    /// GUI with main panels and ribbon
    /// </summary>
    public partial class NewGabinetMainModule : BookMainPanel
    {
        /// <summary> Constructor. </summary>
        public NewGabinetMainModule()
        {
            // Must run first, because every following line sets properties on controls that the
            // designer code creates.
            InitializeComponent();
            initializeIcons();
            // The cash-printer menu item can be used only when the receipt manager reports an
            // available printer driver.
            cashPrinterContextMenuItem.Enabled = VisitsDataManager.ReceiptsManager.IsPrinterDriverAvailable();
            cashRegPrintMonthContextMenuItem78.Visible = false;

            GabinetDAO.Common.CommonGabinetSettings.IsInGabinet = true;

            // Shown only when the profile setting "testFunc" is true; CreateSettinsObject hides it
            // again later if the user lacks the administrative right.
            kryptonContextMenuItem79.Visible = ProfileSettings.GetBool("testFunc");

            kryptonRibbonGroupButton46.Visible = false;
            searchPanel.Visible = false;

            // Both NFZ-related items follow the UseNfz setting, so they appear together or not at
            // all.
            remoteHelpSpecAny.Visible = CommonGabinetSettings.UseNfz;
            referralsRibbonGroupButton.Visible = CommonGabinetSettings.UseNfz;

            // Without visual styles the ribbon app button is hidden and ActivationsButton takes
            // its place; with styles it is the other way round, so exactly one of the two is
            // offered.
            if (!NativeCommonMethods.isVisualStyleEnabled())
            {
                mainRibbon.RibbonAppButton.AppButtonVisible = false;
                ActivationsButton.Visible = true;
            }
            else
            {
                ActivationsButton.Visible = false;
            }

            initAppButtonMenu();
            NewslettersSynchronizationManager.StartSynchronization();  
        }

        private static void assemblyMenuItem_click(object sender, EventArgs e)
        {
            // The clicked item's Tag must hold an AssemblyConfiguration, otherwise the cast
            // throws; the event is raised with a null source.
            EventDispatcher.FireShowModuleRequestEvent(null, new ShowModuleRequestArgs((AssemblyConfiguration)((KryptonContextMenuItem)sender).Tag));
        }

        /// <summary> Returns panel with Ribbon. </summary>
        public override KryptonRibbon GetRibbon()
        {
            return mainRibbon;
        }

        /// <summary> Dispose visit panel </summary>
        public void DisposeMainPanel()
        {
            // Events are unsubscribed before Dispose so that global events no longer reach a
            // disposed panel; clearing the field makes the next GetMainPanel build a fresh panel.
            if (_mainPanel != null)
            {
                _mainPanel.UnsubscribeEvents();
                _mainPanel.Dispose();
                _mainPanel = null;
            }
        }

        /// <summary> Returns panel with BookMainControl. </summary>
        public override BookMainControl GetMainPanel()
        {
            // The first call creates the panel, applies the permission rules and docks it in
            // panel1; later calls return the same instance until DisposeMainPanel clears it.
            if (_mainPanel == null)
            {
                _mainPanel = MainPanel.Create();

                this.CreateSettinsObject();

                panel1.Controls.Add(_mainPanel);
            }
            return _mainPanel;
        }

        /// <summary> Creates a settins object. </summary>
        private void CreateSettinsObject()
        {
            // Defines three access actions, each with one right code and a Polish description. The
            // actions cover viewing medical data, administrative actions and editing visits. Each
            // right list is passed to CurrentHasPermission to decide which ribbon buttons and menu
            // items stay visible.
            _controlSettingsObject = new ControlSettings();

            _controlSettingsObject.AccessAction1Rights = new List<string>();
            _controlSettingsObject.AccessAction1Rights.Add("(2)");
            _controlSettingsObject.AccessAction1Description = "podglądu danych medycznych pacjenta";

            _controlSettingsObject.AccessAction2Rights = new List<string>();
            _controlSettingsObject.AccessAction2Rights.Add("(20)");
            _controlSettingsObject.AccessAction2Description = "akcji administracyjnych";

            _controlSettingsObject.AccessAction3Rights = new List<string>();
            _controlSettingsObject.AccessAction3Rights.Add("(5a)");
            _controlSettingsObject.AccessAction3Description = "edycji wizyt";

            // Without the medical-data right, the buttons for unlocking visits, visit prints and
            // medical documentation are all hidden.
            if (!_controlSettingsObject.CurrentHasPermission(_controlSettingsObject.AccessAction1Rights))
            {
                unlockVisitRibbonButton1.Visible = kryptonRibbonGroupButton39.Visible = showVisitPrintsRibbonBtn.Visible = false;
                medicalDocumentationRibbonBtn.Visible = false;
            }

            if (!_controlSettingsObject.CurrentHasPermission(_controlSettingsObject.AccessAction2Rights))
            {
                adminToolsContextMenuItem.Visible = false;
                kryptonContextMenuItem79.Visible = false;
            }

            if (!_controlSettingsObject.CurrentHasPermission(_controlSettingsObject.AccessAction3Rights))
            {
                editVisitRibbonBtn.Visible = false;
                closeVisitRibbonBtn.Visible = false;
                patientMedicalRibbonGroupButton.Visible = false;
                repeatMedsRibbonButton.Visible = false;
                fastRecipeRibbonButton.Visible = false;
                visitNowRibbonBtn.Visible = false;
                
                // The visit-schemas item is hidden only when both the visit-edit right and the
                // administrative right are missing. For example, an admin without the visit-edit
                // right still sees it.
                if (!_controlSettingsObject.CurrentHasPermission(_controlSettingsObject.AccessAction2Rights))
                {
                    visitSchemasContextMenuItem.Visible = false;
                }
            }

            // Hidden here regardless of the user's rights.
            permissionContextMenuItem.Visible = false;

            // For each button in the visit-edit group whose Tag text equals a schema Code,
            // visibility becomes whether that schema's StaffGroups contains the current staff
            // group. This replaces any visibility set above. Buttons with an empty Tag or no
            // matching schema keep their current state.
            var schemas = VisitsDataManager.VisitSchemaManager.GetAllControls();
            foreach (KryptonRibbonGroupContainer container in this.visitEditRibbonGroup.Items)
            {
                foreach (var comp in container.GetChildComponents())
                {
                    // Every item of visitEditRibbonGroup must be a container and every child a
                    // KryptonRibbonGroupButton, or these casts throw.
                    var item = (KryptonRibbonGroupButton)comp;
                    if (item.Tag != null && !string.IsNullOrEmpty(item.Tag.ToString()))
                    {
                        var tag = item.Tag.ToString();
                        var schema = schemas.FirstOrDefault(c => c.Code == tag);
                        if (schema != null)
                        {
                            item.Visible = schema.StaffGroups.Contains(GabinetCurrent.CurrentStaffType.StaffGroup);
                        }
                    }
                }

                // This runs after the permission checks above and decides whether these two
                // buttons are visible: shown for staff group "1" or "5" when the visit-edit right
                // is held, hidden otherwise. It runs once per container and is reached only if
                // visitEditRibbonGroup holds at least one container.
                fastRecipeRibbonButton.Visible = repeatMedsRibbonButton.Visible = _controlSettingsObject.CurrentHasPermission(_controlSettingsObject.AccessAction3Rights) &&
                                                                                 (GabinetCurrent.CurrentStaffType.StaffGroup == "1" ||
                                                                                 GabinetCurrent.CurrentStaffType.StaffGroup == "5");
            }

        }

        /// <summary> Subscribe events. </summary>
        internal void SubscribeEvents()
        {
            GlobalEvents.OnPanelActivated += new Delegates.PanelActivated(GlobalEvents_OnPanelActivated);
            GlobalEvents.OnSetRibbonButtonVisibility += GlobalEvents_OnSetRibbonButtonVisibility;
            GlobalEvents.OnSetRibbonGroupVisibility += GlobalEvents_OnSetRibbonGroupVisibility;
            GlobalEvents.OnEditRoleAccess += new Delegates.EditRoleAccess(GlobalEvents_OnEditRoleAccess);
            GlobalEvents.OnEditRolesAccess += new Delegates.EditRolesAccess(GlobalEvents_OnEditRolesAccess);
            GlobalEvents.OnEditTemplates += new Delegates.EditTemplates(GlobalEvents_OnEditTemplates);
            // Both a newly added scheme and changed visit templates trigger the same reload
            // through LoadVisitSchemes.
            GlobalEvents.OnVisitSchemeAdded += LoadVisitSchemes;
            GlobalEvents.OnVisitTemplatesChanged += LoadVisitSchemes;
            GlobalEvents.OnReccCardShow += new Delegates.ReccomendationCardNeedToBeShown(this.GlobalEvents_OnReccCardShown);
        }

        /// <summary>
        /// Re-marks the recommendation-card items after the patient's ICD-10 list changes. Each
        /// item's card codes are compared with the patient's codes, trimmed on both sides and
        /// case-sensitive. A match sets the green hint text; a mismatch clears the text but leaves
        /// the colour. Example: card codes ["J45", "E11"] and patient ["E11 "]: J45 clears the
        /// text, E11 matches after trimming and marks the item.
        /// </summary>
        private void GlobalEvents_OnAddChronicToVisitClicked(AdvancedList<GabinetDAO.UIObjects.PatientIcd10Preview> list)
        {
            try
            {
                var icds = list.Select(pi => pi.Icd10Code).ToList();
                foreach (KryptonContextMenuItem item in this.kryptonContextMenuItems27.Items)
                {
                    if (item.Tag == null)
                    {
                        // Scanning stops at the first item without a Tag, so later items keep
                        // their previous marking.
                        break;
                    }

                    // The Tag holds the card ID that GlobalEvents_OnReccCardShown stored as an
                    // int.
                    var cardIcds = RecomendationCardsManager.GetCardIcds((int)item.Tag);
                    if (cardIcds == null || cardIcds.Count < 1)
                    {
                        // A card with no ICD codes also ends the whole scan, not just this item.
                        break;
                    }

                    foreach (var cardIcd in cardIcds)
                    {
                        if (icds.Where(c => c.Trim() == cardIcd.Trim()).Count() > 0)
                        {
                            item.ExtraText = "Karta pasująca do rozpoznań pacjenta";
                            item.StateNormal.ItemTextAlternate.ShortText.Color1 = Color.Green;
                            break;
                        }
                        else
                        {
                            item.ExtraText = string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the menu keeps whatever marking it had reached.
                SelteTix.SelteTix.LogError(ex, "Błąd w VisitReccomendation. GlobalEvents_OnAddChronicToVisitClicked");
            }
        }

        /// <summary>
        /// Handles showing recommendation card.
        /// </summary>
        private void GlobalEvents_OnReccCardShown(int patientId, AdvancedList<GabinetDAO.UIObjects.PatientIcd10Preview> chronics)
        {
            // Rebuilds the card menu from scratch for the given patient, one item per card, with
            // the card ID in Tag. AutoClose is off so several cards can be toggled while the menu
            // stays open. A card is marked green when any chronic code equals one of its codes
            // after trimming.
            this.kryptonContextMenuItems27.Items.Clear();
            var cards = RecomendationCardsManager.GetAllForPatient(patientId);
            foreach (var card in cards)
            {
                var btn = new KryptonContextMenuItem();
                btn.Text = card.CardName;
                btn.Tag = card.RecomendationCardID;
                btn.AutoClose = false;

                // The patient's code list does not depend on the card, so the same list is built
                // again for each card.
                var icds = chronics.Select(pi => pi.Icd10Code).ToList();
                foreach (var item in icds)
                {
                    if (card.Icd10List.Where(c => c.Trim() == item.Trim()).Count() > 0)
                    {
                        btn.ExtraText = "Karta pasująca do rozpoznań pacjenta";
                        btn.StateNormal.ItemTextAlternate.ShortText.Color1 = Color.Green;
                        break;
                    }
                }

                btn.Click += new EventHandler(button_Click);

                this.kryptonContextMenuItems27.Items.AddRange(new KryptonContextMenuItemBase[]
                    {
                        btn
                    });
            }
        }

        /// <summary>
        /// Flips the item's check state, then raises the component request for "VRECOM" before
        /// announcing the selected card ID. The ID is read from Tag, which must be an int.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {           
            var item = sender as KryptonContextMenuItem;
            int id = (int)item.Tag;
            if (item.Checked)
            {
                item.Checked = false;
            }
            else
            {
                item.Checked = true;
            }

            GlobalEvents.RaiseVisitComponentRequested("VRECOM");
            GlobalEvents.RaiseOnReccCardSelected(id);
        }
        /// <summary>
        /// Only AddNote and CloseVisit map to buttons here; any other value leaves button null and
        /// changes nothing.
        /// </summary>
        private void GlobalEvents_OnSetRibbonButtonVisibility(Delegates.RibbonButton btn, bool active)
        {
            KryptonRibbonGroupButton button = null;
            if (btn == Delegates.RibbonButton.AddNote)
            {
                button = unlockVisitRibbonButton1;
            }

            if (btn == Delegates.RibbonButton.CloseVisit)
            {
                button = closeVisitRibbonBtn;
            }

            // Enabled is changed only on visible buttons, so a button hidden by the permission
            // rules keeps its Enabled state.
            if (button != null && button.Visible)
            {
                button.Enabled = active;
            }
        }

        /// <summary>
        /// Of the groups raised, only PatientEdit and VisitEdit are groups of this ribbon; the
        /// visit sections' values (interview, recipes, ...) name none here and change nothing.
        /// </summary>
        private void GlobalEvents_OnSetRibbonGroupVisibility(Delegates.RibbonGroup group, bool active)
        {
            if (group == Delegates.RibbonGroup.PatientEdit)
            {
                patientEditRibbonGroup.Visible = active;
            }

            if (group == Delegates.RibbonGroup.VisitEdit)
            {
                visitEditRibbonGroup.Visible = active;
            }
        }

        /// <summary> Unsubscribe events. </summary>
        public void UnSubscribeEvents()
        {
            // A new delegate built from the same target and method compares equal to the one added
            // in SubscribeEvents, so each -= removes that earlier subscription.
            GlobalEvents.OnPanelActivated -= new Delegates.PanelActivated(GlobalEvents_OnPanelActivated);
            GlobalEvents.OnEditRoleAccess -= new Delegates.EditRoleAccess(GlobalEvents_OnEditRoleAccess);
            GlobalEvents.OnEditRolesAccess -= new Delegates.EditRolesAccess(GlobalEvents_OnEditRolesAccess);
            GlobalEvents.OnEditTemplates -= new Delegates.EditTemplates(GlobalEvents_OnEditTemplates);
            GlobalEvents.OnVisitSchemeAdded -= LoadVisitSchemes;
            GlobalEvents.OnVisitTemplatesChanged -= LoadVisitSchemes;
            GlobalEvents.OnSetRibbonGroupVisibility -= GlobalEvents_OnSetRibbonGroupVisibility;
        }

        /// <summary> Glaba event OnPanelActivated. </summary>
        private void GlobalEvents_OnPanelActivated(Delegates.PanelView panelView)
        {
            showPanel(panelView);
        }

        /// <summary> Glaba event OnEditTemplates. </summary>
        private void GlobalEvents_OnEditTemplates()
        {
            editTemplates();
        }

        /// <summary> Glaba event OnEditRolesAccess. </summary>
        private void GlobalEvents_OnEditRolesAccess()
        {
            try
            {
                // The using block disposes the dialog once ShowEditDialog returns. Any exception
                // is logged and reported with a generic error message.
                using (RolesAccess ra = new RolesAccess())
                {
                    ra.ShowEditDialog();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.GlobalEvents_OnEditRolesAccess()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary> Glaba event OnEditRoleAccess. </summary>
        private void GlobalEvents_OnEditRoleAccess(string code)
        {
            try
            {
                using (RolesAccess ra = new RolesAccess())
                {
                    // The code selects one role; the menu handlers below raise codes "1" to "4".
                    ra.ShowEditDialog(code);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.GlobalEvents_OnEditRoleAccess()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Checks every card item whose ID is in the list and unchecks the rest. Every item's Tag
        /// must be an int, because a null Tag makes the cast throw.
        /// </summary>
        private void OnGlobalEventsSelectionChanged(List<int> cardIds)
        {
            foreach (KryptonContextMenuItem item in this.kryptonContextMenuItems27.Items)
            {
                if (cardIds.Contains((int)item.Tag))
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
        }

        /// <summary> Check initial data. </summary>
        public override bool CheckInitialData(string login)
        {
            // Rebuilds the add-print menu, subscribes the recommendation-card events and loads
            // visit schemes. The menu order is the prints before code "06", then a separator, then
            // print "06", then the cell's custom prints after another separator.
            addPrintsContextMenuItems.Items.Clear();
            List<Print> prints = GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager.GetAll();
            GlobalEvents.OnReccCardShow += new Delegates.ReccomendationCardNeedToBeShown(this.GlobalEvents_OnReccCardShown);
            GlobalEvents.OnIcd10ListChanged += GlobalEvents_OnAddChronicToVisitClicked;
            GlobalEvents.OnReccCardsRefreshSelection += OnGlobalEventsSelectionChanged;
            foreach (Print print in prints)
            {
                // The loop stops at the first print coded "06". For example, prints [01, 02, 06,
                // 07] give 01 and 02 here, and 07 is never added.
                if (print.Code == "06") { break; }

                var item = new KryptonContextMenuItem();
                item.Text = print.Name;
                item.Tag = print;
                item.Click += new EventHandler(addPrintItem_Click);
                addPrintsContextMenuItems.Items.Add(item);
            }

            // Scheme loading runs between the standard prints and the separator; it does not touch
            // the print menu items added so far.
            LoadVisitSchemes();

            addPrintsContextMenuItems.Items.Add(new KryptonContextMenuSeparator());

            // Expects the print list to contain code "06": Find returns null otherwise, and
            // reading Name then throws.
            var printCode06 = prints.Find(c => c.Code == "06");
            var printItem = new KryptonContextMenuItem();
            printItem.Text = printCode06.Name;
            printItem.Tag = printCode06;
            printItem.Click += new EventHandler(addPrintItem_Click);
            addPrintsContextMenuItems.Items.Add(printItem);

            // Custom prints are added only when there is a current cell and it has at least one
            // custom print. Their items share the click handler with the standard prints, so Tag
            // holds either a Print or a CustomPrint.
            if (GabinetCurrent.CurrentCell != null)
            {
                List<CustomPrint> customprints = CustomPrintsManager.GetAll(GabinetCurrent.CurrentCell.CellID);
                if (customprints.Count > 0)
                {
                    addPrintsContextMenuItems.Items.Add(new KryptonContextMenuSeparator());
                    foreach (CustomPrint cprint in customprints)
                    {
                        var item = new KryptonContextMenuItem();
                        item.Text = cprint.Name;
                        item.Tag = cprint;
                        item.Click += new EventHandler(addPrintItem_Click);
                        addPrintsContextMenuItems.Items.Add(item);
                    }
                }
            }

            // Always reports success; errors from the managers propagate to the caller instead.
            return true;
        }

        private void kryptonContextMenuItem59_Click(object sender, EventArgs e)
        {

            // When ActivateNfzWindowShow returns true, nothing else happens. Otherwise only admins
            // get the NFZ communication preview, and others get a message that they lack
            // permission.
            if (ActivateNfzWindowShow())
            {
                return;
            }

            if (!GabinetCurrent.IsUserAdmin)
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Brak uprawnień dla wybranego elementu");
                return;
            }

            UI.Dialogs.Structure.NFZ.NfzCommunicationPreview.ShowPreviewDialog();
        }

        /// <summary> Glaba kryptonRibbonGroupButton4_Click. </summary>
        private void kryptonRibbonGroupButton4_Click(object sender, EventArgs e)
        {

            try
            {
                // Opens the help file's table of contents with the "Gabinet" parameter; a failure
                // is logged and shown as a generic error.
                System.Windows.Forms.Help.ShowHelp(this, GabonetHelpProvider.Help.HelpNamespace, HelpNavigator.TableOfContents, "Gabinet");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton4_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary> Glaba patientsRibbonGroupButton_Click. </summary>
        private void patientsRibbonGroupButton_Click(object sender, EventArgs e)
        {

            try
            {
                // The ribbon does not switch panels itself; it raises a global show-panel request,
                // and listeners of that event do the switch.
                GlobalEvents.RaiseShowPanel(Delegates.PanelView.SearchPatientsPanel, new EventArgs());
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.patientsRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary> Glaba scheduleRibbonGroupButton_Click. </summary>
        private void scheduleRibbonGroupButton_Click(object sender, EventArgs e)
        {

            try
            {
                // Same pattern as the patients button, requesting the patient terms panel instead.
                GlobalEvents.RaiseShowPanel(Delegates.PanelView.PatientTermsPanel, new EventArgs());
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.scheduleRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary> Glaba rolesAccessRibbonGroupButton_Click. </summary>
        private void rolesAccessRibbonGroupButton_Click(object sender, EventArgs e)
        {

            try
            {
                // DoEvents processes pending window messages before the roles-access request is
                // raised.
                Application.DoEvents();
                GlobalEvents.RaiseEditRolesAccess();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.rolesAccessRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary> Glaba editDoctorAccessToolStripMenuItem_Click. </summary>
        private void editDoctorAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                Application.DoEvents();
                // Uses the same raise call as the roles button, but with role code "1".
                GlobalEvents.RaiseEditRolesAccess("1");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.editDoctorAccessToolStripMenuItem_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary> Glaba editNurseAccessToolStripMenuItem_Click. </summary>
        private void editNurseAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                Application.DoEvents();
                // Raises the role-access request with role code "2".
                GlobalEvents.RaiseEditRolesAccess("2");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.editNurseAccessToolStripMenuItem_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary> Glaba editRecAccessToolStripMenuItem_Click. </summary>
        private void editRecAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                Application.DoEvents();
                // Raises the role-access request with role code "3".
                GlobalEvents.RaiseEditRolesAccess("3");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.editRecAccessToolStripMenuItem_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary> Glaba editAdminAccessToolStripMenuItem_Click. </summary>
        private void editAdminAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                Application.DoEvents();
                // Raises the role-access request with role code "4".
                GlobalEvents.RaiseEditRolesAccess("4");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.editAdminAccessToolStripMenuItem_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary> Glaba templatesRibbonGroupButton_Click. </summary>
        private void templatesRibbonGroupButton_Click(object sender, EventArgs e)
        {

            try
            {
                Application.DoEvents();
                // Pending messages are processed first, then the template editing request is
                // raised through GlobalEvents.
                GlobalEvents.RaiseEditTemplates();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.templatesRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }
    }
}
