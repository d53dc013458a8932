/*
 * Runs a modal dialog that edits a visit schema: its name, public flag, an ordered list of steps
 * (tabs), the elements inside each step, and NFZ default data on a second page. ShowEditDialog
 * picks the object to edit, fills the controls and shows the form. Adding, editing, deleting and
 * reordering steps or elements all change _visitSchema's collections in memory, and each change is
 * followed by LoadTabs or LoadControls, which rebuild the view from lists sorted by Order. OK
 * validates the form, copies its values back, saves through VisitSchemaManager and raises a global
 * change event. Cancel only drops the reference, so nothing is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetModule.Events;

namespace GabinetModule.UI.Dialogs.Settings
{
    public class EditVisitSchema : UIBaseDialog
    {
        #region variables

        private IContainer components;

        /// <summary>
        /// The schema being edited. ShowEditDialog sets it, every handler changes it in place, and
        /// Cancel sets it to null.
        /// </summary>
        private VisitSchema _visitSchema;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ispublicCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox schemaNameTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private System.Windows.Forms.BindingSource visitschematabBindingSource;
        private renneMex.Controls.Controls.DefaultNavigator defaultNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage basePage;
        private System.Windows.Forms.FlowLayoutPanel controlsPanel;
        private renneMex.Controls.Controls.DefaultButton addContrButton;
        private renneMex.Controls.Controls.DefaultButton swapNextTabButton;
        private renneMex.Controls.Controls.DefaultButton swapPrevTabButton;
        private renneMex.Controls.Controls.DefaultButton deleteTabButton;
        private renneMex.Controls.Controls.DefaultButton editTabButton;
        private renneMex.Controls.Controls.DefaultButton addTabButton;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox tabsListBox;
        private ComponentFactory.Krypton.Navigator.KryptonPage nfzPage;
        private GabinetModule.UI.Controls.Settings.VisitSchemaControls.VisitSchemaNfzDefaultSettings visitSchemaNfzDefaultSettings1;
        #endregion variables

        #region contructor

        public EditVisitSchema()
        {
            InitializeComponent();

            OnCancelButtonClicked += EditVisitSchema_OnCancelButtonClicked;
            OnOKButtonClicked += EditVisitSchema_OnOKButtonClicked;

            // The NFZ page is shown only when the global UseNfz setting is on.
            nfzPage.Visible = GabinetDAO.Common.CommonGabinetSettings.UseNfz;
        }

        #endregion constructor

        #region method

        public DialogResult ShowEditDialog(VisitSchema visitSchema)
        {
            // The designer sets SelectedIndex to 1, which is the NFZ page, so each call switches
            // back to the base page first.
            defaultNavigator1.SelectedPage = basePage;

            // A positive ID means a stored schema, which is loaded again through GetToEditByID.
            // Otherwise the caller's unsaved object is edited directly. The argument must not be
            // null, because its ID is read first.
            _visitSchema = visitSchema.VisitSchemaID > 0
                ? GabinetDAO.DataManagers.VisitsDataManager.VisitSchemaManager.GetToEditByID(visitSchema.VisitSchemaID)
                : visitSchema;

            LoadData();
            // Button states are set after LoadData so they reflect the selection of the list that
            // was just rebound.
            CheckTabButtons();

            return ShowDialog();
        }

        public override void CreateSettingsObject()
        {
            base.CreateSettingsObject();

            // Replaces the settings object built in InitializeComponent. A user without right
            // "(5a)" gets the public checkbox forced on and locked, so any schema they save is
            // public.
            ControlSettingsObject = new ControlSettings();
            ControlSettingsObject.AccessAction1Rights = new List<string> { "(5a)" };
            ControlSettingsObject.AccessAction1Description = "podglądu danych medycznych pacjenta";

            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                ispublicCheckBox.Checked = true;
                ispublicCheckBox.Enabled = false;
            }
        }

        #endregion method

        #region properties

        public VisitSchema VisitSchema
        {
            get { return _visitSchema; }
        }

        #endregion properties

        #region event

        //EditVisitSchema_OnOKButtonClicked
        private void EditVisitSchema_OnOKButtonClicked()
        {
            // Checks run in a fixed order: a non-blank name, at least one step, and then at least
            // one element in every step. The first failure shows a message and leaves the dialog
            // open. Blank-ness is tested on the trimmed text, but the untrimmed text is what gets
            // saved.
            if (schemaNameTextBox.Text.Trim() == string.Empty)
            {
                MpMessageBox.Show("Podaj nazwę szablonu wizyty");
                return;
            }
            if (_visitSchema.VisitTabs.CurrentList.Count == 0)
            {
                MpMessageBox.Show("Dodaj kroki do widoku wizyty");
                return;
            }
            if (_visitSchema.VisitTabs.CurrentList.Where(t => t.Controls.CurrentList.Count == 0).Count() > 0)
            {
                MpMessageBox.Show("Każdy krok musi zawierać przynajmniej jeden element wizyty. Usuń puste kroki lub dodaj do nich elementy.");
                return;
            }


            _visitSchema.IsPublic = ispublicCheckBox.Checked;
            _visitSchema.SchemaName = schemaNameTextBox.Text;
            _visitSchema.NfzDefaultData = visitSchemaNfzDefaultSettings1.GetVisitSchema();

            // If the save fails, the dialog stays open with all edits kept, so the user can retry.
            if (!GabinetDAO.DataManagers.VisitsDataManager.VisitSchemaManager.SaveSchema(_visitSchema))
            {
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas zapisywania widoku wizyty");
                return;
            }
            // Listeners are notified only after a successful save.
            GlobalEvents.RaiseVisitTemplatesChanged();

            DialogResult = DialogResult.OK;
            Close();
        }

        //EditVisitSchema_OnCancelButtonClicked
        private void EditVisitSchema_OnCancelButtonClicked()
        {
            // Clearing the field makes the VisitSchema property return null after a cancel. No
            // save happens.
            _visitSchema = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        //tabsListBox_SelectedValueChanged
        private void tabsListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadControls();
            // The previous-swap button needs an index above 0, and the next-swap button needs an
            // index below the last one.
            swapPrevTabButton.Enabled = (tabsListBox.SelectedIndex > 0);
            swapNextTabButton.Enabled = (tabsListBox.SelectedIndex < tabsListBox.Items.Count-1);
        }
        //deleteTabButton_Click
        private void deleteTabButton_Click(object sender, EventArgs e)
        {
            if (tabsListBox.SelectedItem == null)
                return;

            if (MpMessageBox.Show("Czy napewno chcesz usunąć krok?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The remaining tabs are not renumbered, so Order values can have gaps. The other
                // code only compares Order values and does not need them to be consecutive.
                _visitSchema.VisitTabs.DeleteObject((VisitSchema.VisitSchemaTab)tabsListBox.SelectedItem);
                LoadTabs();
                CheckTabButtons();
            }
        }
        //swapPrevTabButton_Click
        private void swapPrevTabButton_Click(object sender, EventArgs e)
        {
            // The handler swaps Order with the tab just above, then rebinds and moves the
            // selection up one so the same tab stays selected. For example, with A(1), B(2), C(3)
            // and B selected at index 1, B becomes 1 and A becomes 2. The list then reads B, A, C,
            // and index 0 is B. It relies on the button being enabled only when the index is above
            // 0.
            if (tabsListBox.SelectedIndex != -1)
            {
                var order = ((VisitSchema.VisitSchemaTab)tabsListBox.Items[tabsListBox.SelectedIndex]).Order;
                ((VisitSchema.VisitSchemaTab)tabsListBox.Items[tabsListBox.SelectedIndex]).Order = ((VisitSchema.VisitSchemaTab)tabsListBox.Items[tabsListBox.SelectedIndex - 1]).Order;
                ((VisitSchema.VisitSchemaTab)tabsListBox.Items[tabsListBox.SelectedIndex - 1]).Order = order;
                LoadTabs();
                tabsListBox.SelectedIndex -= 1;
            }
        }
        //swapNextTabButton_Click
        private void swapNextTabButton_Click(object sender, EventArgs e)
        {
            if (tabsListBox.SelectedIndex != -1)
            {
                // This mirrors the previous-swap handler with the tab just below. For example,
                // with A(1), B(2) and A selected, the list becomes B, A and the selection moves to
                // index 1, which is still A.
                var order = ((VisitSchema.VisitSchemaTab)tabsListBox.Items[tabsListBox.SelectedIndex]).Order;
                ((VisitSchema.VisitSchemaTab)tabsListBox.Items[tabsListBox.SelectedIndex]).Order = ((VisitSchema.VisitSchemaTab)tabsListBox.Items[tabsListBox.SelectedIndex + 1]).Order;
                ((VisitSchema.VisitSchemaTab)tabsListBox.Items[tabsListBox.SelectedIndex + 1]).Order = order;
                LoadTabs();
                tabsListBox.SelectedIndex += 1;
            }
        }
        //editTabButton_Click
        private void editTabButton_Click(object sender, EventArgs e)
        {
            if (tabsListBox.SelectedItem == null)
                return;

            // Only the new name is copied back from the dialog on OK. The tab's elements and Order
            // stay as they were.
            EditVisitSchemaTab dialog = new EditVisitSchemaTab();
            if (dialog.ShowEditDialog((VisitSchema.VisitSchemaTab)tabsListBox.SelectedItem) == DialogResult.OK)
            {
                ((VisitSchema.VisitSchemaTab)tabsListBox.SelectedItem).Name = dialog.TabName;
                LoadTabs();
                LoadControls();
            }
        }
        //addTabButton_Click
        private void addTabButton_Click(object sender, EventArgs e)
        {
            EditVisitSchemaTab dialog = new EditVisitSchemaTab();
            if (dialog.ShowEditDialog(null) == DialogResult.OK)
            {
                VisitSchema.VisitSchemaTab newTab = VisitSchema.VisitSchemaTab.GetNewSchemaTab(dialog.TabName);

                // The list is sorted by Order, so the last item holds the highest Order. With
                // orders 1, 2 and 5, a new tab gets 6, and an empty list starts at 1.
                if (tabsListBox.Items.Count == 0)
                    newTab.Order = 1;
                else
                    newTab.Order = (short)(((VisitSchema.VisitSchemaTab)tabsListBox.Items[tabsListBox.Items.Count - 1]).Order + 1);

                _visitSchema.VisitTabs.AddObject(newTab);

                LoadTabs();
                CheckTabButtons();
            }
        }
        //addContrButton_Click
        private void addContrButton_Click(object sender, EventArgs e)
        {
            AddVisitSchema dialog = new AddVisitSchema();

            if (tabsListBox.SelectedItem == null)
            {
                MpMessageBox.Show("Dodaj krok wizyty");
                return;
            }

            // A count above 2 means the step already has three elements, which is the maximum.
            if (((VisitSchema.VisitSchemaTab)tabsListBox.SelectedItem).Controls.CurrentList.Count > 2)
            {
                MpMessageBox.Show("Można dodać tylko 3 elementy do kroku");
                return;
            }

            VisitSchema.VisitSchemaTab tab = (VisitSchema.VisitSchemaTab)tabsListBox.SelectedItem;

            // The schema's existing control codes are passed to the picker. On OK, the chosen
            // element's code, name, staff groups and ID are copied into a new tab control.
            if (dialog.ShowAddDialog(_visitSchema.AllSchemaControlCodes) == DialogResult.OK)
            {
                VisitSchema.VisitSchemaTabControl control = new VisitSchema.VisitSchemaTabControl();

                control.ControlCode = dialog.SelectedSchemaControlCode;
                control.ControlName = dialog.SelectedSchemaControlName;
                control.AvailableGroups = dialog.SelectedSchemaControlStaffGroups;
                control.SchemaControlID = dialog.SelectedSchemaControlID;

                // The current list is not sorted, so Max is used here: orders 1 and 3 give a new
                // element Order 4.
                if (tab.Controls.CurrentList.Count == 0)
                    control.Order = 1;
                else
                    control.Order = (short)(tab.Controls.CurrentList.Max(i => i.Order) + 1);

                tab.Controls.AddObject(control);

                LoadControls();
            }
        }

        #endregion event

        #region private methods

        //LoadData
        private void LoadData()
        {
            LoadName();
            LoadTabs();
            visitSchemaNfzDefaultSettings1.LoadData(_visitSchema.NfzDefaultData);
        }
        //LoadName
        private void LoadName()
        {
            if (_visitSchema != null)
            {
                schemaNameTextBox.Text = _visitSchema.SchemaName;
                ispublicCheckBox.Checked = _visitSchema.IsPublic;
            }
            else
            {
                schemaNameTextBox.Text = string.Empty;
                ispublicCheckBox.Checked = false;
            }
        }
        //LoadTabs
        private void LoadTabs()
        {
            visitschematabBindingSource.DataSource = _visitSchema != null
                                                        ? _visitSchema.VisitTabs.CurrentList.OrderBy(s => s.Order).ToList()
                                                        : new List<VisitSchema.VisitSchemaTab>();
        }
        //LoadControls
        private void LoadControls()
        {
            // Layout is suspended while the panel is emptied and refilled, and the finally block
            // resumes it even if building an editor throws.
            controlsPanel.SuspendLayout();

            try
            {
                controlsPanel.Controls.Clear();

                if (tabsListBox.SelectedItem != null)
                {
                    // The list is sorted by descending Order, and the loop reads it from the end,
                    // so editors are added in ascending Order. For Orders 1, 2, 3 the sorted list
                    // is [3, 2, 1]. The loop with i=1 adds Order 1 with position argument 2, and
                    // i=3 adds Order 3 with position argument 0.
                    List<VisitSchema.VisitSchemaTabControl> controls = ((VisitSchema.VisitSchemaTab)tabsListBox.SelectedItem).Controls.CurrentList.OrderByDescending(o => o.Order).ToList();

                    for (int i = 1; i <= controls.Count; i++)
                    {
                        UI.Controls.Settings.VisitSchemaControlEdit control = new UI.Controls.Settings.VisitSchemaControlEdit();

                        control.Dock = DockStyle.Top;
                        control.Margin = new Padding(0, 2, 0, 2);
                        // Each editor calls back into swapTwoItems and DeleteItem, which act on
                        // the tab currently selected in the list.
                        control.SwapTwoItems = swapTwoItems;
                        control.DeleteItem = DeleteItem;

                        control.ShowVisitSchemaControl(controls[controls.Count - i], controls.Count - i, controls.Count);

                        controlsPanel.Controls.Add(control);
                    }
                }
            }
            finally
            {
                controlsPanel.ResumeLayout(true);
            }
        }

        /// <summary>
        /// The handler takes an Order value, not a list index, and swaps it with the nearest higher
        /// Order when up is false or the nearest lower Order when up is true. For example, with
        /// Orders 1, 3, 4, position 3 and up true, the two elements trade 3 and 1. When there is no
        /// neighbour, First throws, and the catch reports the error without changing anything.
        /// </summary>
        private void swapTwoItems(int position, bool up)
        {
            try
            {
                List<VisitSchema.VisitSchemaTabControl> controls = ((VisitSchema.VisitSchemaTab)tabsListBox.SelectedItem).Controls.CurrentList.OrderByDescending(o => o.Order).ToList();

                VisitSchema.VisitSchemaTabControl control = controls.Where(i => i.Order == position).First();

                VisitSchema.VisitSchemaTabControl newposition = up == false 
                    ? controls.Where(i => i.Order > position).OrderBy(i => i.Order).First()    //dolna bo order jest wyższy
                    : controls.Where(i => i.Order < position).OrderByDescending(i => i.Order).First();  //górna bo order jest niższy

                short tempValue = control.Order;
                control.Order = newposition.Order;

                newposition.Order = tempValue;

                LoadControls();
            }
            catch (Exception exc)
            {
                renneMex.Controls.ControlsManager.CatchException(exc, "Wystąpił błąd podczas zmiany kolejności elementów");
            }
        }

        private void DeleteItem(string code)
        {
            if (MpMessageBox.Show("Czy napewno chcesz usunąć element z widoku wizyty?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var controls = ((VisitSchema.VisitSchemaTab)tabsListBox.SelectedItem).Controls;
                // The element is found by its control code within the selected tab, and the first
                // match is deleted.
                VisitSchema.VisitSchemaTabControl control = controls.CurrentList.Where(i => i.ControlCode == code).First();
                controls.DeleteObject(control);
                LoadControls();
            }
        }

        //CheckTabButtons
        private void CheckTabButtons()
        {
            swapPrevTabButton.Enabled = (tabsListBox.SelectedIndex > 0);
            // Unlike the selection-change handler, this also disables the next-swap button when
            // nothing is selected. The edit, delete and add-element buttons need a selection as
            // well.
            swapNextTabButton.Enabled = (tabsListBox.SelectedIndex < tabsListBox.Items.Count - 1) && (tabsListBox.SelectedIndex != -1);
            editTabButton.Enabled = (tabsListBox.SelectedIndex != -1);
            deleteTabButton.Enabled = (tabsListBox.SelectedIndex != -1);
            addContrButton.Enabled = (tabsListBox.SelectedIndex != -1);
        }

        #endregion private methods

        #region protected methods

        //EditVisitSchema_FormClosing
        private void EditVisitSchema_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler detaches itself and the OK/Cancel handlers added in the constructor,
            // then disposes the binding source.
            FormClosing -= EditVisitSchema_FormClosing;

            OnCancelButtonClicked -= EditVisitSchema_OnCancelButtonClicked;
            OnOKButtonClicked -= EditVisitSchema_OnOKButtonClicked;
            visitschematabBindingSource.Dispose();
        }

        #endregion protected methods

        #region overrides

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion overrides

        #region designer

        /// <summary>
        /// Builds the layout. The step list is bound to visitschematabBindingSource and shows each
        /// tab's Name. The navigator holds the base page and the NFZ page, and the starting page
        /// chosen here is overridden by ShowEditDialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditVisitSchema));
            renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.ispublicCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.visitschematabBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.schemaNameTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.basePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.controlsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.addContrButton = new renneMex.Controls.Controls.DefaultButton();
            this.swapNextTabButton = new renneMex.Controls.Controls.DefaultButton();
            this.swapPrevTabButton = new renneMex.Controls.Controls.DefaultButton();
            this.deleteTabButton = new renneMex.Controls.Controls.DefaultButton();
            this.editTabButton = new renneMex.Controls.Controls.DefaultButton();
            this.addTabButton = new renneMex.Controls.Controls.DefaultButton();
            this.tabsListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.nfzPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.visitSchemaNfzDefaultSettings1 = new GabinetModule.UI.Controls.Settings.VisitSchemaControls.VisitSchemaNfzDefaultSettings();
            kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitschematabBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).BeginInit();
            this.defaultNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basePage)).BeginInit();
            this.basePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nfzPage)).BeginInit();
            this.nfzPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(390, 20);
            this.addInfLabel.Values.Text = "Dodaj nowe kroki lub określ kolejność elementów w schemacie wizyty";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(145, 26);
            this.titleLabel.Values.Text = "Edycja szablonu wizyty";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(768, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(160, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultNavigator1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.ispublicCheckBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.schemaNameTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(kryptonLabel1);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.kryptonSplitContainer2.Panel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonSplitContainer2.Panel1MinSize = 450;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(840, 490);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(840, 552);
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.ControlCode = null;
            kryptonLabel1.Location = new System.Drawing.Point(15, 6);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(102, 20);
            kryptonLabel1.TabIndex = 19;
            kryptonLabel1.Values.Text = "Nazwa szablonu:";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.ControlCode = null;
            kryptonLabel3.Location = new System.Drawing.Point(243, 11);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(97, 20);
            kryptonLabel3.TabIndex = 48;
            kryptonLabel3.Values.Text = "Elementy kroku:";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.ControlCode = null;
            kryptonLabel2.Location = new System.Drawing.Point(14, 10);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(78, 20);
            kryptonLabel2.TabIndex = 41;
            kryptonLabel2.Values.Text = "Kroki wizyty:";
            // 
            // ispublicCheckBox
            // 
            this.ispublicCheckBox.Location = new System.Drawing.Point(353, 6);
            this.ispublicCheckBox.Name = "ispublicCheckBox";
            this.ispublicCheckBox.Size = new System.Drawing.Size(122, 20);
            this.ispublicCheckBox.TabIndex = 35;
            this.ispublicCheckBox.Values.Text = "Szablon publiczny";
            // 
            // schemaNameTextBox
            // 
            this.schemaNameTextBox.Location = new System.Drawing.Point(126, 6);
            this.schemaNameTextBox.MaxLength = 30;
            this.schemaNameTextBox.Name = "schemaNameTextBox";
            this.schemaNameTextBox.Size = new System.Drawing.Size(221, 20);
            this.schemaNameTextBox.TabIndex = 20;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(840, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 417);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(840, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // defaultNavigator1
            // 
            this.defaultNavigator1.Bar.TabBorderStyle = (ComponentFactory.Krypton.Toolkit.TabBorderStyle)13;
            this.defaultNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.defaultNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.defaultNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.defaultNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultNavigator1.Group.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)18;
            this.defaultNavigator1.Group.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)10;
            this.defaultNavigator1.Location = new System.Drawing.Point(0, 0);
            this.defaultNavigator1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.defaultNavigator1.Name = "defaultNavigator1";
            this.defaultNavigator1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.defaultNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.basePage,
            this.nfzPage});
            this.defaultNavigator1.SelectedIndex = 1;
            this.defaultNavigator1.Size = new System.Drawing.Size(840, 417);
            this.defaultNavigator1.StateCommon.HeaderGroup.Back.Color1 = System.Drawing.Color.White;
            this.defaultNavigator1.StateCommon.Page.Color1 = System.Drawing.Color.White;
            this.defaultNavigator1.StateCommon.Tab.Back.Color1 = System.Drawing.Color.White;
            this.defaultNavigator1.StateCommon.Tab.Border.Color1 = System.Drawing.Color.White;
            this.defaultNavigator1.StateCommon.Tab.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultNavigator1.StateTracking.Tab.Back.Color1 = System.Drawing.Color.White;
            this.defaultNavigator1.TabIndex = 42;
            this.defaultNavigator1.Text = "defaultNavigator1";
            // 
            // basePage
            // 
            this.basePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.basePage.Controls.Add(this.controlsPanel);
            this.basePage.Controls.Add(kryptonLabel3);
            this.basePage.Controls.Add(this.addContrButton);
            this.basePage.Controls.Add(this.swapNextTabButton);
            this.basePage.Controls.Add(this.swapPrevTabButton);
            this.basePage.Controls.Add(this.deleteTabButton);
            this.basePage.Controls.Add(this.editTabButton);
            this.basePage.Controls.Add(this.addTabButton);
            this.basePage.Controls.Add(kryptonLabel2);
            this.basePage.Controls.Add(this.tabsListBox);
            this.basePage.Flags = 65534;
            this.basePage.LastVisibleSet = true;
            this.basePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.basePage.Name = "basePage";
            this.basePage.Size = new System.Drawing.Size(840, 392);
            this.basePage.Text = "Dane podstawowe";
            this.basePage.ToolTipTitle = "Page ToolTip";
            this.basePage.UniqueName = "5C8A1CDBEE8B40193D9758850840088C";
            // 
            // controlsPanel
            // 
            this.controlsPanel.BackColor = System.Drawing.Color.White;
            this.controlsPanel.Location = new System.Drawing.Point(243, 29);
            this.controlsPanel.Name = "controlsPanel";
            this.controlsPanel.Size = new System.Drawing.Size(584, 357);
            this.controlsPanel.TabIndex = 49;
            // 
            // addContrButton
            // 
            this.addContrButton.ControlCode = null;
            this.addContrButton.Location = new System.Drawing.Point(689, 2);
            this.addContrButton.Name = "addContrButton";
            this.addContrButton.Size = new System.Drawing.Size(137, 25);
            this.addContrButton.TabIndex = 47;
            this.addContrButton.Values.Text = "Dodaj nowy element";
            this.addContrButton.Click += new System.EventHandler(this.addContrButton_Click);
            // 
            // swapNextTabButton
            // 
            this.swapNextTabButton.ControlCode = null;
            this.swapNextTabButton.Location = new System.Drawing.Point(14, 323);
            this.swapNextTabButton.Name = "swapNextTabButton";
            this.swapNextTabButton.Size = new System.Drawing.Size(212, 25);
            this.swapNextTabButton.TabIndex = 46;
            this.swapNextTabButton.Values.Text = "Zamień z następnym elementem";
            this.swapNextTabButton.Click += new System.EventHandler(this.swapNextTabButton_Click);
            // 
            // swapPrevTabButton
            // 
            this.swapPrevTabButton.ControlCode = null;
            this.swapPrevTabButton.Location = new System.Drawing.Point(14, 292);
            this.swapPrevTabButton.Name = "swapPrevTabButton";
            this.swapPrevTabButton.Size = new System.Drawing.Size(212, 25);
            this.swapPrevTabButton.TabIndex = 45;
            this.swapPrevTabButton.Values.Text = "Zamień z poprzednim elementem";
            this.swapPrevTabButton.Click += new System.EventHandler(this.swapPrevTabButton_Click);
            // 
            // deleteTabButton
            // 
            this.deleteTabButton.ControlCode = null;
            this.deleteTabButton.Location = new System.Drawing.Point(158, 354);
            this.deleteTabButton.Name = "deleteTabButton";
            this.deleteTabButton.Size = new System.Drawing.Size(67, 25);
            this.deleteTabButton.TabIndex = 44;
            this.deleteTabButton.Values.Text = "Usuń";
            this.deleteTabButton.Click += new System.EventHandler(this.deleteTabButton_Click);
            // 
            // editTabButton
            // 
            this.editTabButton.ControlCode = null;
            this.editTabButton.Location = new System.Drawing.Point(86, 354);
            this.editTabButton.Name = "editTabButton";
            this.editTabButton.Size = new System.Drawing.Size(67, 25);
            this.editTabButton.TabIndex = 43;
            this.editTabButton.Values.Text = "Edytuj";
            this.editTabButton.Click += new System.EventHandler(this.editTabButton_Click);
            // 
            // addTabButton
            // 
            this.addTabButton.ControlCode = null;
            this.addTabButton.Location = new System.Drawing.Point(14, 354);
            this.addTabButton.Name = "addTabButton";
            this.addTabButton.Size = new System.Drawing.Size(67, 25);
            this.addTabButton.TabIndex = 42;
            this.addTabButton.Values.Text = "Dodaj";
            this.addTabButton.Click += new System.EventHandler(this.addTabButton_Click);
            // 
            // tabsListBox
            // 
            this.tabsListBox.DataSource = this.visitschematabBindingSource;
            this.tabsListBox.DisplayMember = "Name";
            this.tabsListBox.Location = new System.Drawing.Point(14, 31);
            this.tabsListBox.Name = "tabsListBox";
            this.tabsListBox.Size = new System.Drawing.Size(211, 255);
            this.tabsListBox.TabIndex = 40;
            this.tabsListBox.ValueMember = "visit_sch_tab_id";
            this.tabsListBox.SelectedValueChanged += new System.EventHandler(this.tabsListBox_SelectedValueChanged);
            // 
            // nfzPage
            // 
            this.nfzPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.nfzPage.Controls.Add(this.visitSchemaNfzDefaultSettings1);
            this.nfzPage.Flags = 65534;
            this.nfzPage.LastVisibleSet = true;
            this.nfzPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.nfzPage.Name = "nfzPage";
            this.nfzPage.Size = new System.Drawing.Size(840, 393);
            this.nfzPage.Text = "Rozliczenie NFZ";
            this.nfzPage.ToolTipTitle = "Page ToolTip";
            this.nfzPage.UniqueName = "CFA1C476436C43E0099A38BA2AB2045A";
            // 
            // visitSchemaNfzDefaultSettings1
            // 
            this.visitSchemaNfzDefaultSettings1.BackColor = System.Drawing.Color.White;
            this.visitSchemaNfzDefaultSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitSchemaNfzDefaultSettings1.Location = new System.Drawing.Point(0, 0);
            this.visitSchemaNfzDefaultSettings1.Name = "visitSchemaNfzDefaultSettings1";
            this.visitSchemaNfzDefaultSettings1.Size = new System.Drawing.Size(840, 393);
            this.visitSchemaNfzDefaultSettings1.TabIndex = 0;
            // 
            // EditVisitSchema
            // 
            this.AdditionalInformations = "Dodaj nowe kroki lub określ kolejność elementów w schemacie wizyty";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(840, 552);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "EditVisitSchema";
            this.Title = "Edycja szablonu wizyty";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditVisitSchema_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitschematabBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).EndInit();
            this.defaultNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basePage)).EndInit();
            this.basePage.ResumeLayout(false);
            this.basePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nfzPage)).EndInit();
            this.nfzPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
