/*
 * A WinForms control that lists a patient's chronic medications in a grid and turns the checked
 * ones into prescription items. It loads in one of two modes. LoadData(int) fetches the meds by
 * patient ID into a new list, while LoadData(PatientToEdit) binds the given object's med list and
 * computes free-drug flags first. Whether _patientObject is null decides which path delete and
 * edit take afterwards. Cell clicks toggle selection or the free flag, edit a med, or delete it,
 * and raise SelectionChanged. The header button builds PrescriptionItem objects with refund data
 * and hands them to OnMedsAdded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.StafDataManagers;
using renneMex.Icons;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs;
using GabinetDAO.UIObjects.Prescriptions;
using AlneLin.Data;
using PluginBase;
using GabinetModule.UI.Dialogs;
using MedsModule.MedsManagers;

namespace GabinetModule.UI.Controls.VisitControls.Components.Prescriptions
{
    public class PrescriptionChronicItemsView : UIControlBase
    {
        public delegate void ChronicMedChanged(PatientMed patientMed);
        public delegate void MedsAdded(List<PrescriptionItem> meds);

        /// <summary>
        /// Patient ID from the last LoadData(int) call; the ID-mode delete and edit paths use it to
        /// reload the grid.
        /// </summary>
        private int _currentPatientID;
        /// <summary>
        /// Null in ID mode. Once LoadData(PatientToEdit) sets it, delete and edit take the
        /// object-mode branches, and the add button reads selections from its list.
        /// </summary>
        private PatientToEdit _patientObject;
        /// <summary>
        /// Only assigned by LoadData(int); object mode binds the PatientToEdit list instead.
        /// </summary>
        private AdvancedList<PatientMed> _patientMeds;

        public PrescriptionChronicItemsView()
        {
            InitializeComponent();
            deleteColumn.Image = MPIcons.Recycle_Bin;
            editColumn.Image = MPIcons.Edit_Pen;
            ((renneMex.Controls.Controls.DefaultDataGridView)this.itemsDataGridView).ReadOnly = false;
            isSelectedColumn.ReadOnly = false;
            Column1.ReadOnly = Column2.ReadOnly = Column3.ReadOnly = Column4.ReadOnly = Lag.ReadOnly = Column5.ReadOnly = true;

        }

        /// <summary>
        /// Reloads by ID taken from _patientObject, so it works only after LoadData(PatientToEdit)
        /// has set that field.
        /// </summary>
        private void GlobalEvents_OnPatientChronicMedsChanged()
        {
            LoadData(_patientObject.PatientD);
        }

        /// <summary>
        /// Returns false for IDs of zero or below, for example 0, without touching the grid.
        /// Otherwise it wraps the fetched meds in a new AdvancedList and binds it through the
        /// binding source. On any exception it logs, clears rows and returns false.
        /// </summary>
        public bool LoadData(int patientID)
        {
            if (patientID <= 0)
                return false;
            try
            {
                this._currentPatientID = patientID;
                _patientMeds = new AdvancedList<PatientMed>(PatientsManager.GetChronicMeds(patientID));
                this.patientmedsBindingSource.DataSource = _patientMeds;

                this.itemsDataGridView.DataSource = patientmedsBindingSource;

                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                this.itemsDataGridView.Rows.Clear();
                return false;
            }
        }

        /// <summary>
        /// In the free-drug column, rows whose med is not IsFree get a greyed-out 14x14 checkbox in
        /// place of the bound one. For a 25x22 cell the box is offset by 25/2-7=5 and 22/2-7=4,
        /// which centres it.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row -1 is the header, and the new-row placeholder has no bound PatientMed.
            if (e.RowIndex <= -1 || e.RowIndex == itemsDataGridView.NewRowIndex)
                return;

            if (e.ColumnIndex == itemsDataGridView.Columns["IsFree"].Index)
            {
                PatientMed med = itemsDataGridView.Rows[e.RowIndex].DataBoundItem as PatientMed;
                if (!med.IsFree)
                {
                    e.PaintBackground(e.CellBounds, true);
                    Rectangle r = e.CellBounds;
                    r.Width = 14;
                    r.Height = 14;
                    r.X += e.CellBounds.Width / 2 - 7;
                    r.Y += e.CellBounds.Height / 2 - 7;
                    ControlPaint.DrawCheckBox(e.Graphics, r, System.Windows.Forms.ButtonState.Inactive);
                    // Setting Handled suppresses the default painting, so the bound CheckFreeMed
                    // value is not drawn over the inactive box.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Does not set _currentPatientID. It only rebinds the source, which the designer already
        /// attached to the grid.
        /// </summary>
        public bool LoadData(PatientToEdit patientToEdit)
        {
            try
            {
                _patientObject = patientToEdit;
                // Runs before binding so the grid's first paint already shows the computed free
                // flags.
                SetFreeDrugData(patientToEdit);                
                patientmedsBindingSource.DataSource = _patientObject.PatientMeds.CurrentList;
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                this.itemsDataGridView.Rows.Clear();
                return false;
            }
        }

        /// <summary>
        /// Only meds with a MedIdx are updated; others keep their flags. IsFree needs both the meds
        /// module's free status and age of 75 or more, so a 74-year-old gets false either way.
        /// CheckFreeMed, which is what the grid shows, defaults on only when IsFree holds and the
        /// current staff's senior-prescription setting is on.
        /// </summary>
        private void SetFreeDrugData(PatientToEdit patientToEdit)
        {
            var prescChronic = patientToEdit.PatientMeds.CurrentList.Where(med => med.MedIdx.HasValue);
            var ids = prescChronic.Where(i => i.MedIdx.HasValue);

            foreach (var i in ids)
            {
                // Age is read from _patientObject, not the parameter, so callers must assign that
                // field first.
                i.IsFree = ((MedsModule.ModuleConfiguration)AssemblySettings.MedsAssembly).Manager.GetIsFreeForItems(i.MedIdx.Value) && _patientObject.Age >= 75;
                i.CheckFreeMed = i.IsFree && StaffManager.GetUseStaffPrescriptionsForSenior(GabinetCurrent.CurrentStaff.StaffID);
            }
        }

        /// <summary>
        /// The setter shows or hides the selection checkbox column together with the header; the
        /// getter reads only the header.
        /// </summary>
        public bool IsHeaderVisible
        {
            get
            {
                return headerGroup.HeaderVisiblePrimary;
            }
            set
            {
                isSelectedColumn.Visible = headerGroup.HeaderVisiblePrimary = value;
            }
        }

        /// <summary>
        /// Raised with the affected PatientMed on row selection, on clicks, and after either
        /// checkbox column is toggled.
        /// </summary>
        public event ChronicMedChanged SelectionChanged;
        /// <summary>
        /// Receives the PrescriptionItem list built by the header button; it is not raised when
        /// nothing is checked or when building fails.
        /// </summary>
        public event MedsAdded OnMedsAdded;

        /// <summary>
        /// Replaces the object's med list with a fresh database read, then goes through
        /// LoadData(PatientToEdit) so free flags are recomputed. It requires object mode.
        /// </summary>
        public void MedsSearchDialog_OnPatientChronicMedsChanged()
        {
            _patientObject.PatientMeds = new AddRemoveList<PatientMed>(PatientsManager.GetChronicMeds(_patientObject.PatientD));
            LoadData(_patientObject);
        }


        #region Controls' events

        /// <summary>
        /// Both the mouse click and the selection change notify, so clicking an already selected
        /// row still raises SelectionChanged.
        /// </summary>
        private void itemsDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            this.fireSelectionChanged();
        }

        private void itemsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            this.fireSelectionChanged();
        }

        private void buttonSpecHeaderGroup1_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads selections from _patientObject's list rather than the grid, so this path
                // depends on object mode.
                List<PatientMed> checkedItems = _patientObject.PatientMeds.CurrentList.Where(p => p.IsSelected).ToList();
                List<PrescriptionItem> meds = new List<PrescriptionItem>();
                if (checkedItems.Count == 0)
                {
                    MpMessageBox.Show("Brak zaznaczonych leków");
                    return;
                }
                foreach (var item in checkedItems)
                {
                    String name = item.Tradename;
                    String dose = item.Dose;
                    String form = item.Form;
                    String pack = item.Pack;
                    int? medIndex = item.MedIdx;
                    PrescriptionItem it = new PrescriptionItem();
                    it.Ct = false;
                    // An empty dosage falls back to a fixed text, and a missing Lag falls back to
                    // "lag 1".
                    it.Dosage = string.IsNullOrEmpty(item.Dosage)?"wiadomo":item.Dosage;
                    it.Dose = dose;
                    it.Form = form;
                    it.ImplDate = null;
                    it.Lag = item.Lag ?? "lag 1";
                    it.DBItem = item;
                    it.OwnMed = null;
                    it.MedIdx = medIndex;
                    it.IsLz = item.IsLz;
                    it.IsRpw = item.IsRpw;
                    it.IsPsycho = item.IsPsycho;
                    // A psychotropic med always gets IsOne set.
                    it.IsOne = item.IsOne || item.IsPsycho;
                    it.Name = name;
                    it.Nz = false;
                    it.Pack = pack;
                    // Uses CheckFreeMed, the user-toggled value, rather than IsFree.
                    it.IsFree = item.CheckFreeMed;
                    meds.Add(it);

                    if (item.MedIdx.HasValue)
                    {
                        bool valid = false;
                        Boolean Procent = PluginBase.ProfileSettings.GetBool("gabinetPrescDef100");
                        var refunds = ((MedsModule.ModuleConfiguration)AssemblySettings.MedsAssembly).Manager.GetRefundsForItem(item.MedIdx.Value, PluginBase.ProfileSettings.GetBool("gabinetPrescSymbols"), ref valid);
                        // A null index from GetRefundItemIndex falls back to the first refund
                        // entry (index 0).
                        int ind = VisitInitializeManager.GetRefundItemIndex(refunds, _patientObject, Procent) == null ? 0 : VisitInitializeManager.GetRefundItemIndex(refunds, _patientObject, Procent).Value;
                        // A Price-kind refund, when present, supplies the item's full price.
                        var refundPirce = refunds.Where(c => c.RefundKind == AbstractMedsManager.RefundItem.RefundType.Price).FirstOrDefault();
                        if (refundPirce != null)
                            it.FullPrice = refundPirce.Price;

                        // An empty refunds list makes this indexing throw; the catch below reports
                        // it and no items are passed on.
                        it.RefundItem = refunds[ind];
                    }
                    else
                    {
                        // Meds without a MedIdx get the generic Price-kind refund, or null if
                        // there is none.
                        var refunds = AbstractMedsManager.GetRefundItems();
                        it.RefundItem = refunds.Where(c => c.RefundKind == AbstractMedsManager.RefundItem.RefundType.Price).FirstOrDefault();                        
                    }
                }

                if (OnMedsAdded != null)
                    OnMedsAdded(meds);
            }
            catch (Exception x)
            {
                ControlsManager.CatchException(x, "Błąd podczas dodawania leków");
            }
        }

        #endregion

        /// <summary>
        /// Branches by clicked column; the columns are distinct, so at most one branch acts.
        /// </summary>
        private void itemsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == deleteColumn.Index)
            {
                try
                {
                    PatientMed med = itemsDataGridView.Rows[e.RowIndex].DataBoundItem as PatientMed;
                    if (MpMessageBox.Show("Czy napewno chcesz usunąć lek z danych pacjenta?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Each RaiseAddTask is paired with RaiseFinishedTask, including on the
                        // early failure returns below.
                        WaitCursorsManager.RaiseAddTask();

                        // ID mode: delete, notify globally, then reload from the database by the
                        // stored patient ID.
                        if (_patientObject == null)
                        {
                            if (!PatientsManager.DeletePatientMed(med))
                            {
                                WaitCursorsManager.RaiseFinishedTask();
                                MpMessageBox.ShowError("Błąd podczas usuwania leku");
                                return;
                            }
                            GlobalEvents.RaisePatientChronicMedsChanged();
                            LoadData(this._currentPatientID);
                        }
                        else
                        {
                            if (!PatientsManager.DeletePatientMed(med))
                            {
                                WaitCursorsManager.RaiseFinishedTask();
                                MpMessageBox.ShowError("Błąd podczas usuwania leku");
                                return;
                            }
                            // Object mode refetches the whole list and recomputes free flags,
                            // because the deleted med is gone from the database, not from the
                            // in-memory list.
                            _patientObject.PatientMeds = new AddRemoveList<PatientMed>(PatientsManager.GetChronicMeds(_patientObject.PatientD));
                            SetFreeDrugData(_patientObject);
                            GlobalEvents.RaisePatientChronicMedsChanged();
                            GlobalEvents.RaiseCurrentPatientDataChanged();
                        }
                        // The binding source must point at the newly created list, since
                        // PatientMeds was just replaced; ResetBindings then refreshes the rows.
                        if (_patientObject != null)
                            this.patientmedsBindingSource.DataSource = _patientObject.PatientMeds.CurrentList;
                        this.patientmedsBindingSource.ResetBindings(false);
                        WaitCursorsManager.RaiseFinishedTask();
                    }
                }
                catch (Exception x)
                {
                    ControlsManager.CatchException(x, "Błąd podczas usuwania leku");
                }
            }

            if (e.ColumnIndex == editColumn.Index)
            {
                try
                {
                    PatientMed med = itemsDataGridView.Rows[e.RowIndex].DataBoundItem as PatientMed;
                    // The dialog edits the bound PatientMed instance; changes are saved only when
                    // it returns OK.
                    if (PatientChronicMedEdit.ShowEditDialog(med) == DialogResult.OK)
                    {
                        if (_patientObject == null)
                        {
                            if (PatientsManager.SavePatientMed(med))
                            {
                                GlobalEvents.RaisePatientChronicMedsChanged();
                                this.LoadData(this._currentPatientID);
                            }
                            else
                                MpMessageBox.ShowError("Błąd podczas zapisu danych");
                        }
                        else
                        {
                            if (!PatientsManager.SavePatientMed(med))
                                MpMessageBox.ShowError("Błąd podczas zapisu danych");
                            // Object mode only refreshes the display of the edited instance,
                            // whether or not the save succeeded.
                            this.patientmedsBindingSource.ResetBindings(false);
                        }
                    }
                }
                catch (Exception x)
                {
                    ControlsManager.CatchException(x, "Błąd podczas edycji leku");
                }
            }
            if (e.ColumnIndex == isSelectedColumn.Index)
            {
                if (this.itemsDataGridView.CurrentRow == null)
                    return;

                // The selection flag is flipped directly on the bound object and then reported to
                // listeners.
                PatientMed pm = (PatientMed)this.itemsDataGridView.Rows[e.RowIndex].DataBoundItem;
                pm.IsSelected = !pm.IsSelected;
                if (SelectionChanged != null)
                    SelectionChanged(pm);
            }
            if (e.ColumnIndex == IsFree.Index)
            {
                // Row -1 is the header; clicking it must not reach the cast below.
                if (this.itemsDataGridView.CurrentRow == null || e.RowIndex < 0)
                    return;

                PatientMed pm = (PatientMed)this.itemsDataGridView.Rows[e.RowIndex].DataBoundItem;
                // Only meds marked IsFree can toggle CheckFreeMed; other rows still raise
                // SelectionChanged unchanged.
                if (pm.IsFree)
                    pm.CheckFreeMed = !pm.CheckFreeMed;
                if (SelectionChanged != null)
                    SelectionChanged(pm);
            }
        }

        private void itemsDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.ColumnIndex == editColumn.Index)
                e.ToolTipText = "Edytuj";
            if (e.ColumnIndex == deleteColumn.Index)
                e.ToolTipText = "Usuń";
        }

        /// <summary>
        /// Does nothing when no row is current; otherwise passes the current row's bound
        /// PatientMed.
        /// </summary>
        private void fireSelectionChanged()
        {
            if (this.itemsDataGridView.CurrentRow == null)
                return;
            PatientMed pm = (PatientMed)this.itemsDataGridView.CurrentRow.DataBoundItem;
            if (SelectionChanged != null)
                SelectionChanged(pm);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Columns are defined here and AutoGenerateColumns is off, so only these columns show. The
        /// grid and checkbox read-only flags set here are partly overridden in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.itemsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.patientmedsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.isSelectedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientMedIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsFree = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.editColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.deleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.headerGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerGroup.Panel)).BeginInit();
            this.headerGroup.Panel.SuspendLayout();
            this.headerGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientmedsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // headerGroup
            // 
            this.headerGroup.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup1});
            this.headerGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerGroup.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.headerGroup.HeaderStyleSecondary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Form;
            this.headerGroup.HeaderVisibleSecondary = false;
            this.headerGroup.Location = new System.Drawing.Point(0, 0);
            this.headerGroup.Name = "kryptonHeaderGroup1";
            // 
            // headerGroup.Panel
            // 
            this.headerGroup.Panel.Controls.Add(this.itemsDataGridView);
            this.headerGroup.Size = new System.Drawing.Size(558, 169);
            this.headerGroup.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.headerGroup.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.headerGroup.StateCommon.HeaderPrimary.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.headerGroup.TabIndex = 2;
            this.headerGroup.ValuesPrimary.Heading = "Leki stosowane przewlekle";
            this.headerGroup.ValuesPrimary.Image = null;
            // 
            // buttonSpecHeaderGroup1
            // 
            this.buttonSpecHeaderGroup1.Text = "Dodaj zaznaczone";
            this.buttonSpecHeaderGroup1.UniqueName = "223C7CC126D1426359B4221AE5F51BC1";
            this.buttonSpecHeaderGroup1.Click += new System.EventHandler(this.buttonSpecHeaderGroup1_Click);
            // 
            // itemsDataGridView
            // 
            this.itemsDataGridView.AllowUserToAddRows = false;
            this.itemsDataGridView.AllowUserToDeleteRows = false;
            this.itemsDataGridView.AllowUserToOrderColumns = true;
            this.itemsDataGridView.AllowUserToResizeRows = false;
            this.itemsDataGridView.AutoGenerateColumns = false;
            this.itemsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isSelectedColumn,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.patientIDDataGridViewTextBoxColumn,
            this.patientMedIDDataGridViewTextBoxColumn,
            this.Lag,
            this.IsFree,
            this.editColumn,
            this.deleteColumn});
            this.itemsDataGridView.DataSource = this.patientmedsBindingSource;
            this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.itemsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.itemsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.itemsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.itemsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.itemsDataGridView.HideOuterBorders = true;
            this.itemsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.itemsDataGridView.MultiSelect = false;
            this.itemsDataGridView.Name = "itemsDataGridView";
            this.itemsDataGridView.ReadOnly = true;
            this.itemsDataGridView.RowHeadersVisible = false;
            this.itemsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsDataGridView.Size = new System.Drawing.Size(556, 140);
            this.itemsDataGridView.TabIndex = 5;
            this.itemsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemsDataGridView_CellContentClick);
            this.itemsDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.itemsDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.itemsDataGridView_CellToolTipTextNeeded);
            this.itemsDataGridView.SelectionChanged += new System.EventHandler(this.itemsDataGridView_SelectionChanged);
            this.itemsDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.itemsDataGridView_MouseClick);
            // 
            // patientmedsBindingSource
            // 
            this.patientmedsBindingSource.DataSource = typeof(GabinetDAO.UIObjects.PatientMed);
            // 
            // isSelectedColumn
            // 
            this.isSelectedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isSelectedColumn.DataPropertyName = "IsSelected";
            this.isSelectedColumn.HeaderText = "";
            this.isSelectedColumn.Name = "isSelectedColumn";
            this.isSelectedColumn.ReadOnly = true;
            this.isSelectedColumn.Width = 25;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "TradeName";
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
            // patientIDDataGridViewTextBoxColumn
            // 
            this.patientIDDataGridViewTextBoxColumn.DataPropertyName = "PatientID";
            this.patientIDDataGridViewTextBoxColumn.HeaderText = "PatientID";
            this.patientIDDataGridViewTextBoxColumn.Name = "patientIDDataGridViewTextBoxColumn";
            this.patientIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // patientMedIDDataGridViewTextBoxColumn
            // 
            this.patientMedIDDataGridViewTextBoxColumn.DataPropertyName = "PatientMedID";
            this.patientMedIDDataGridViewTextBoxColumn.HeaderText = "PatientMedID";
            this.patientMedIDDataGridViewTextBoxColumn.Name = "patientMedIDDataGridViewTextBoxColumn";
            this.patientMedIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientMedIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // Lag
            // 
            this.Lag.DataPropertyName = "Lag";
            this.Lag.HeaderText = "Ilość";
            this.Lag.Name = "Lag";
            this.Lag.ReadOnly = true;
            // 
            // IsFree
            // 
            this.IsFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsFree.DataPropertyName = "CheckFreeMed";
            this.IsFree.FillWeight = 30F;
            this.IsFree.HeaderText = "S";
            this.IsFree.Name = "IsFree";
            this.IsFree.ReadOnly = true;
            this.IsFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsFree.Width = 25;
            // 
            // editColumn
            // 
            this.editColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.editColumn.HeaderText = "";
            this.editColumn.Name = "editColumn";
            this.editColumn.ReadOnly = true;
            this.editColumn.ToolTipText = "Edytuj";
            this.editColumn.Width = 25;
            // 
            // deleteColumn
            // 
            this.deleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deleteColumn.HeaderText = "";
            this.deleteColumn.Name = "deleteColumn";
            this.deleteColumn.ReadOnly = true;
            this.deleteColumn.ToolTipText = "Usuń";
            this.deleteColumn.Width = 25;
            // 
            // PrescriptionChronicItemsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.headerGroup);
            this.Name = "PrescriptionChronicItemsView";
            this.Size = new System.Drawing.Size(558, 169);
            ((System.ComponentModel.ISupportInitialize)(this.headerGroup.Panel)).EndInit();
            this.headerGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerGroup)).EndInit();
            this.headerGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientmedsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup headerGroup;
        private renneMex.Controls.Controls.DefaultDataGridView itemsDataGridView;
        private System.Windows.Forms.BindingSource patientmedsBindingSource;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSelectedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientMedIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lag;
        /// <summary>
        /// Named IsFree but bound to CheckFreeMed; the cell painter finds it by the name "IsFree".
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsFree;
        private System.Windows.Forms.DataGridViewImageColumn editColumn;
        private System.Windows.Forms.DataGridViewImageColumn deleteColumn;
    }
}
