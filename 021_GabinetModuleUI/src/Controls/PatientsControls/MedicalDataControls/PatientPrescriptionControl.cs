/*
 * Shows a patient's medicines on two navigator pages: a read-only grid of past prescription items,
 * and a view of the patient's chronic medicines. InitializePatient resets the date filter, loads
 * the chronic view, subscribes to chronic-medicine change events and fills the grid through
 * searchAllMeds. Both add paths (from the grid, or from a dialog) append a PatientMed to
 * PatientEditObject.PatientMeds and then raise RaiseCurrentPatientDataChanged. The _isLoaded flag
 * is set by searchAllMeds and decides whether a chronic-change event reloads the chronic list.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs;
using GabinetDAO.UIObjects;
using GabinetModule.Events;
using AlneLin.Data;
using renneMex.Controls;
using GabinetModule.UI.Controls.VisitControls.Components.Prescriptions;



namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    public class PatientPrescriptionControl : PatientBaseControl
    {

        #region Fields

        /// <summary>
        /// Starts false, so chronic-change events are ignored until searchAllMeds has bound a
        /// result; searchAllMeds sets it true after binding and false on a null result.
        /// </summary>
        private bool _isLoaded;

        #endregion Fields


        #region Constructors

        public PatientPrescriptionControl()
        {
            InitializeComponent();

            // Any raise of this global event brings this control's chronic page to the front.
            GlobalEvents.OnShowPatientChronicMeds += GlobalEvents_OnShowPatientChronicMeds;
        }

        #endregion



        #region Public methods

        public override void InitializePatient()
        {
            // Index 0 is allPage, the history page, by the order of Pages.AddRange in
            // InitializeComponent, which itself selects index 1.
            kryptonNavigator1.SelectedIndex = 0;
            // Unchecking the picker makes the next search load the whole history; setting Value
            // first means a later check starts from today.
            dateTimePicker.Value = DateTime.Today;
            dateTimePicker.Checked = false;

            prescriptionChronicItemsView.IsHeaderVisible = false;
            prescriptionChronicItemsView.LoadData(PatientEditObject);
            // Removed before subscribing so repeated InitializePatient calls keep a single handler,
            // which Dispose removes.
            GlobalEvents.OnPatientChronicMedsChanged -= GlobalEvents_OnPatientChronicMedsChanged;
            GlobalEvents.OnPatientChronicMedsChanged += GlobalEvents_OnPatientChronicMedsChanged;

            // DataSource must be cleared first, because WinForms refuses Rows.Clear on a
            // data-bound grid.
            itemsDataGridView.DataSource = null;
            itemsDataGridView.Rows.Clear();
            searchAllMeds();
        }

        #endregion Public methods



        #region Event Handlers

        void GlobalEvents_OnShowPatientChronicMeds()
        {
            kryptonNavigator1.SelectedPage = chronicPage;
        }

        void GlobalEvents_OnPatientChronicMedsChanged()
        {
            // Reloads only after a search has bound the grid and a patient is set.
            if (_isLoaded && PatientEditObject != null)
            {
                // Replaces the in-memory list with a fresh fetch from PatientsManager, then
                // redraws the view from it.
                PatientEditObject.PatientMeds = new AddRemoveList<PatientMed>(PatientsManager.GetChronicEditMeds(PatientEditObject.PatientD));
                prescriptionChronicItemsView.LoadData(PatientEditObject);
            }
        }

        private void searchAllButton_Click(object sender, EventArgs e)
        {
            searchAllMeds();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            AddChronicMed form = new AddChronicMed();
            // OK alone is not enough; SelectedMed is checked as well before anything is added.
            if (form.ShowAddDialog(PatientEditObject.PatientD) == DialogResult.OK)
            {
                if (form.SelectedMed != null)
                {
                    PatientEditObject.PatientMeds.AddObject(form.SelectedMed);
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }
            }

            // Runs whichever button closed the dialog.
            form.Dispose();
        }

        private void addToChronicButton_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, such as after an empty search.
            if (itemsDataGridView.CurrentRow == null)
            {
                MpMessageBox.Show("Nie wybrano żadnego leku.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MpMessageBox.Show("Czy na pewno chcesz dodać lek do leków przewlekłych pacjenta?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Rows are bound by searchAllMeds, so each DataBoundItem is a
                // PrescriptionHistoryItem.
                PrescriptionHistoryItem item = (PrescriptionHistoryItem)itemsDataGridView.CurrentRow.DataBoundItem;

                // The history item's Name becomes the PatientMed Tradename; the other fields keep
                // their names.
                PatientMed med = new PatientMed()
                {
                    Dosage = item.Dosage,
                    Dose = item.Dose,
                    Form = item.Form,
                    MedIdx = item.MedIdx,
                    Pack = item.Pack,
                    Tradename = item.Name,
                    Lag = item.Lag,
                    IsRpw = item.IsRpw,
                    IsPsycho = item.IsPsycho,
                    IsLz = item.IsLz,
                    IsOne = item.IsOne
                };

                // Components of a locally defined medicine are copied as name/number pairs; a null
                // list leaves OwnMedElements as the PatientMed constructor set it.
                if (item.ItemsList != null)
                {
                    foreach (var itemList in item.ItemsList)
                    {
                        med.OwnMedElements.Add(new KeyValuePair<string, string>(itemList.Name, itemList.Number));
                    }
                }

                // Only the in-memory list changes here; listeners of the raised event react to it.
                PatientEditObject.PatientMeds.AddObject(med);
                GlobalEvents.RaiseCurrentPatientDataChanged();
            }
        }

        private void itemsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            ControlsManager.SetEnableControl(itemsDataGridView, addToChronicButton);
        }

        void historyRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The radio buttons sit in defaultPanel2, which is hidden in a zero-height row. Only
            // historyRadioButton is wired, and checking the chronic button unchecks it, which
            // raises this same handler.
            kryptonNavigator1.SelectedPage = historyRadioButton.Checked ? allPage : chronicPage;
        }

        #endregion



        #region Private methods

        private void searchAllMeds()
        {
            AdvancedList<PrescriptionHistoryItem> items;

            // A checked picker asks for items from its date onward; an unchecked one asks for the
            // full history.
            if (dateTimePicker.Checked)
            {
                items = new AdvancedList<PrescriptionHistoryItem>(PrescriptionManager.GetHistoryItems(PatientEditObject.PatientD, dateTimePicker.Value));
            }
            else
            {
                items = new AdvancedList<PrescriptionHistoryItem>(PrescriptionManager.GetHistoryItems(PatientEditObject.PatientD));
            }

            if (items == null)
            {
                itemsDataGridView.Rows.Clear();
                _isLoaded = false;
                return;
            }
            
            // Keeps only items whose MedIdx has no value. For example, if 5 items are fetched and
            // 2 have a null MedIdx, the grid shows 2.
            if (ownCheckBox.Checked)
            {
                var medItems = from p in items where p.MedIdx.HasValue == false select p;
                items = new AdvancedList<PrescriptionHistoryItem>(medItems.ToList());
            }

            // Rebinding replaces the rows that any earlier search left.
            itemsDataGridView.DataSource = items;
            _isLoaded = true;
        }

        #endregion Private methods




        #region IDisposable interface

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the handler that InitializePatient attached, so the static event no
                // longer refers to this control.
                GlobalEvents.OnPatientChronicMedsChanged -= GlobalEvents_OnPatientChronicMedsChanged;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.allPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.itemsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.ownCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.addToChronicButton = new renneMex.Controls.Controls.DefaultButton();
            this.searchAllButton = new renneMex.Controls.Controls.DefaultButton();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.chronicPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.prescriptionChronicItemsView = new GabinetModule.UI.Controls.VisitControls.Components.Prescriptions.PrescriptionChronicItemsView();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultTable2 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.chronicRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.historyRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allPage)).BeginInit();
            this.allPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chronicPage)).BeginInit();
            this.chronicPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            this.defaultTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.AllowTabFocus = false;
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.allPage,
            this.chronicPage});
            this.kryptonNavigator1.SelectedIndex = 1;
            this.kryptonNavigator1.Size = new System.Drawing.Size(746, 514);
            this.kryptonNavigator1.TabIndex = 0;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // allPage
            // 
            this.allPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.allPage.Controls.Add(this.itemsDataGridView);
            this.allPage.Controls.Add(this.kryptonGroup1);
            this.allPage.Flags = 65535;
            this.allPage.LastVisibleSet = true;
            this.allPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.allPage.Name = "allPage";
            this.allPage.Size = new System.Drawing.Size(744, 483);
            this.allPage.Text = "Historia leków";
            this.allPage.ToolTipTitle = "Page ToolTip";
            this.allPage.UniqueName = "23BE07237A8542CC23BE07237A8542CC";
            // 
            // itemsDataGridView
            // 
            this.itemsDataGridView.AllowUserToAddRows = false;
            this.itemsDataGridView.AllowUserToDeleteRows = false;
            this.itemsDataGridView.AllowUserToOrderColumns = true;
            this.itemsDataGridView.AllowUserToResizeRows = false;
            this.itemsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column11,
            this.Column8,
            this.Column9});
            this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.itemsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.itemsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.itemsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.itemsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.itemsDataGridView.HideOuterBorders = true;
            this.itemsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.itemsDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.itemsDataGridView.MultiSelect = false;
            this.itemsDataGridView.Name = "itemsDataGridView";
            this.itemsDataGridView.ReadOnly = true;
            this.itemsDataGridView.RowHeadersVisible = false;
            this.itemsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsDataGridView.Size = new System.Drawing.Size(614, 483);
            this.itemsDataGridView.TabIndex = 6;
            this.itemsDataGridView.SelectionChanged += new System.EventHandler(this.itemsDataGridView_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Name";
            this.Column1.HeaderText = "Nazwa leku";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Form";
            this.Column2.HeaderText = "Postać";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Dose";
            this.Column3.HeaderText = "Skład/dawka";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Pack";
            this.Column4.HeaderText = "Opakowanie";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Dosage";
            this.Column5.HeaderText = "Dawkowanie";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "Lag";
            this.Column11.HeaderText = "Lag";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "VisitDate";
            this.Column8.HeaderText = "Data";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "Doctor";
            this.Column9.HeaderText = "Lekarz";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroup1.Location = new System.Drawing.Point(614, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.ownCheckBox);
            this.kryptonGroup1.Panel.Controls.Add(this.addToChronicButton);
            this.kryptonGroup1.Panel.Controls.Add(this.searchAllButton);
            this.kryptonGroup1.Panel.Controls.Add(this.dateTimePicker);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroup1.Size = new System.Drawing.Size(130, 483);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup1.TabIndex = 5;
            // 
            // ownCheckBox
            // 
            this.ownCheckBox.Location = new System.Drawing.Point(5, 156);
            this.ownCheckBox.Name = "ownCheckBox";
            this.ownCheckBox.Size = new System.Drawing.Size(131, 20);
            this.ownCheckBox.TabIndex = 12;
            this.ownCheckBox.Values.Text = "tylko z własnej bazy";
            // 
            // addToChronicButton
            // 
            this.addToChronicButton.ControlCode = null;
            this.addToChronicButton.Location = new System.Drawing.Point(8, 7);
            this.addToChronicButton.Name = "addToChronicButton";
            this.addToChronicButton.Size = new System.Drawing.Size(113, 56);
            this.addToChronicButton.TabIndex = 11;
            this.addToChronicButton.Values.Text = "Dodaj do \r\nstosowanych\r\nprzewlekle";
            this.addToChronicButton.Click += new System.EventHandler(this.addToChronicButton_Click);
            // 
            // searchAllButton
            // 
            this.searchAllButton.ControlCode = null;
            this.searchAllButton.Location = new System.Drawing.Point(8, 185);
            this.searchAllButton.Name = "searchAllButton";
            this.searchAllButton.Size = new System.Drawing.Size(113, 25);
            this.searchAllButton.TabIndex = 10;
            this.searchAllButton.Values.Text = "Szukaj";
            this.searchAllButton.Click += new System.EventHandler(this.searchAllButton_Click);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Checked = false;
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker.Location = new System.Drawing.Point(23, 123);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.ShowCheckBox = true;
            this.dateTimePicker.Size = new System.Drawing.Size(98, 20);
            this.dateTimePicker.TabIndex = 8;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(5, 98);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(115, 20);
            this.kryptonLabel1.TabIndex = 5;
            this.kryptonLabel1.Values.Text = "Leki przepisane od:";
            // 
            // chronicPage
            // 
            this.chronicPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.chronicPage.Controls.Add(this.prescriptionChronicItemsView);
            this.chronicPage.Controls.Add(this.kryptonGroup2);
            this.chronicPage.Flags = 65535;
            this.chronicPage.LastVisibleSet = true;
            this.chronicPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.chronicPage.Name = "chronicPage";
            this.chronicPage.Size = new System.Drawing.Size(744, 483);
            this.chronicPage.Text = "Leki stosowane przewlekle";
            this.chronicPage.ToolTipTitle = "Page ToolTip";
            this.chronicPage.UniqueName = "44818228F3004FCB44818228F3004FCB";
            // 
            // prescriptionChronicItemsView
            // 
            this.prescriptionChronicItemsView.ControlSettingsObject = null;
            this.prescriptionChronicItemsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prescriptionChronicItemsView.IsHeaderVisible = true;
            this.prescriptionChronicItemsView.Location = new System.Drawing.Point(0, 0);
            this.prescriptionChronicItemsView.Name = "prescriptionChronicItemsView";
            this.prescriptionChronicItemsView.Size = new System.Drawing.Size(614, 483);
            this.prescriptionChronicItemsView.TabIndex = 10;
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroup2.Location = new System.Drawing.Point(614, 0);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.addButton);
            this.kryptonGroup2.Size = new System.Drawing.Size(130, 483);
            this.kryptonGroup2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup2.TabIndex = 9;
            // 
            // addButton
            // 
            this.addButton.ControlCode = null;
            this.addButton.Location = new System.Drawing.Point(8, 7);
            this.addButton.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(113, 56);
            this.addButton.TabIndex = 0;
            this.addButton.Values.Text = "Dodaj nowy lek \r\ndo stosowanych\r\nprzewlekle";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // defaultTable2
            // 
            this.defaultTable2.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable2.ColumnCount = 1;
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Controls.Add(this.kryptonNavigator1, 0, 1);
            this.defaultTable2.Controls.Add(this.defaultPanel2, 0, 0);
            this.defaultTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable2.Location = new System.Drawing.Point(0, 0);
            this.defaultTable2.Name = "defaultTable2";
            this.defaultTable2.RowCount = 2;
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Size = new System.Drawing.Size(746, 514);
            this.defaultTable2.TabIndex = 2;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.chronicRadioButton);
            this.defaultPanel2.Controls.Add(this.historyRadioButton);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(746, 1);
            this.defaultPanel2.TabIndex = 1;
            this.defaultPanel2.Visible = false;
            // 
            // chronicRadioButton
            // 
            this.chronicRadioButton.Location = new System.Drawing.Point(167, 6);
            this.chronicRadioButton.Name = "chronicRadioButton";
            this.chronicRadioButton.Size = new System.Drawing.Size(166, 20);
            this.chronicRadioButton.TabIndex = 1;
            this.chronicRadioButton.Values.Text = "Leki stosowane przewlekle";
            // 
            // historyRadioButton
            // 
            this.historyRadioButton.Checked = true;
            this.historyRadioButton.Location = new System.Drawing.Point(12, 6);
            this.historyRadioButton.Name = "historyRadioButton";
            this.historyRadioButton.Size = new System.Drawing.Size(149, 20);
            this.historyRadioButton.TabIndex = 0;
            this.historyRadioButton.Values.Text = "Historia leków pacjenta";
            this.historyRadioButton.CheckedChanged += new System.EventHandler(this.historyRadioButton_CheckedChanged);
            // 
            // PatientPrescriptionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultTable2);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PatientPrescriptionControl";
            this.Size = new System.Drawing.Size(746, 514);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allPage)).EndInit();
            this.allPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chronicPage)).EndInit();
            this.chronicPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            this.defaultTable2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage allPage;
        /// <summary>
        /// The columns bind by DataPropertyName to the PrescriptionHistoryItem properties Name,
        /// Form, Dose, Pack, Dosage, Lag, VisitDate and Doctor.
        /// </summary>
        private renneMex.Controls.Controls.DefaultDataGridView itemsDataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private ComponentFactory.Krypton.Navigator.KryptonPage chronicPage;
        private renneMex.Controls.Controls.DefaultButton searchAllButton;
        private renneMex.Controls.Controls.DefaultButton addButton;
        private renneMex.Controls.Controls.DefaultButton addToChronicButton;
        private renneMex.Controls.Controls.DefaultCheckBox ownCheckBox;
        private renneMex.Controls.Controls.DefaultTable defaultTable2;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultRadioButton chronicRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton historyRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        /// <summary>
        /// Filled from PatientEditObject by InitializePatient and by the chronic-change handler.
        /// </summary>
        private PrescriptionChronicItemsView prescriptionChronicItemsView;


    }
}
