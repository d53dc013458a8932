/*
 * Shows one prescription in a visit's prescription list as a header that can collapse and a grid
 * of its medication items. The user can edit, delete, drag or move items between prescriptions,
 * add an item to the patient's chronic medications, and open a print preview. The control finds
 * its VisitRecipes parent by walking up the Parent chain. That parent adds items to other or new
 * prescriptions, refreshes the header and removes this preview once its item list is empty. Every
 * change to _medsList goes through updateList, which rebuilds the grid, fills in missing refund
 * data and resizes the control, while Presc maps this control's fields to and from a Prescription
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using CommonModule;
using AlneLin.Data;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.StafDataManagers;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.Visits;
using MedsModule;
using SelteTix;
using PluginBase;
using Point = System.Drawing.Point;
using GabinetDAO.DataManagers.UnitDataManagers;
using DataGridViewAutoSizeColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode;
using DataGridViewSelectionMode = System.Windows.Forms.DataGridViewSelectionMode;
using DataGridViewTriState = System.Windows.Forms.DataGridViewTriState;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;
using PaletteBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle;
using ToolStripItemDisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle;
using MedsManagers = MedsModule.MedsManagers;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    /// <summary>
    /// One user control per prescription; instances sit under a VisitRecipes control, and
    /// drag-and-drop passes a KeyValuePair of item and source preview between them.
    /// </summary>
    public class PrescriptionPreview : UIControlBase
    {
        #region Private Varables

        /// <summary>
        /// Lista przedmiotów na recepcie.
        /// </summary>
        private AddRemoveList<PrescriptionItem> _medsList = new AddRemoveList<PrescriptionItem>(new List<PrescriptionItem>());

        /// <summary>
        /// Set only by AddMed. It is the owner for chronic medication additions and is passed on
        /// when items move to another preview, so it stays null for items loaded only through Presc
        /// or MedsList.
        /// </summary>
        private PatientToEdit _patient;
        /// <summary>
        /// The print preview uses this as the printed date, and compares it with a fixed cutoff to
        /// decide whether the line-drawing print option applies.
        /// </summary>
        private DateTime _createdDate;
        private DateTime? _implDate;

        private Prescription.PrescriptionRefund _refund;
        /// <summary>
        /// Marks a prescription limited to its single item; DragEnter refuses drops onto it, and
        /// editMed passes it to VisitRecipes when an edited item must be placed elsewhere.
        /// </summary>
        private bool _oneItem;
        private bool _nz;
        /// <summary>
        /// Numeric number shown in the header; Presc uses it only when there is no
        /// PrescriptionNumber object and no number on a loaded prescription.
        /// </summary>
        private decimal _number;
        private bool _ct;
        private bool _isPrinted;
        private PrescriptionSerie _prescriptionSerie;
        private PrescriptionNumber _prescriptionNumber;
        private PatientRight _selectedRight;

        private bool _isNumberAssigned;
        /// <summary>
        /// Prescription loaded through Presc's setter; Presc's getter returns this same object
        /// after overwriting its fields with the control's state.
        /// </summary>
        private Prescription _orPresc;
        #endregion

        #region  Public Properties

        public PrescriptionPreview()
        {
            InitializeComponent();

            // Starts expanded: InitializeComponent leaves expandButton's Tag at "1", so the height
            // covers both header and content.
            Height = contentPanel.Height + headerPanel.Height;
            // updateList passes no value for the edit and delete cells, so every row shows these
            // column images.
            deleteColumn.Image = MPIcons.Recycle_Bin;
            editColumn.Image = MPIcons.Edit_Pen;
        }

        /// <summary>
        /// Used by outside callers and by drag or menu moves from another preview, where the source
        /// passes its own patient; updateList then rebuilds the grid and refreshes the parent
        /// header.
        /// </summary>
        internal void AddMed(PrescriptionItem med,PatientToEdit patient)
        {
            _patient = patient;
            _medsList.AddObject(med);
            updateList();
        }

        public List<string> GetRecomendation()
        {
            // One TextToRecommendation string per item, in list order.
            return _medsList.CurrentList.Select(item => item.TextToRecommendation).ToList();
        }


        #endregion


        public Prescription OrPresc
        {
            get { return _orPresc; }
            set { _orPresc = value; }
        }

        /// <summary>
        /// Copied into Presc.RightObject, and passed to VisitRecipes when an item moves to a new
        /// prescription or is placed again after editing.
        /// </summary>
        public PatientRight SelectedRight
        {
            get { return _selectedRight; }
            set { _selectedRight = value; }
        }

        /// <summary>
        /// If a prescription object was loaded, it is reused and overwritten with the control's
        /// current state on every read, so callers and the loaded object share one instance.
        /// Otherwise a new one is built. The number comes from the PrescriptionNumber object when
        /// one is set, else from the loaded prescription when it has a number, else from Number.
        /// </summary>
        public Prescription Presc
        {
            get
            {
                // Example: with PrescriptionNumber null, a loaded prescription numbered "12" and
                // Number 5, num is "12"; with no loaded prescription it is "5".
                string num = PrescriptionNumber != null ? PrescriptionNumber.Number : (_orPresc != null && !string.IsNullOrEmpty(_orPresc.Number) ? _orPresc.Number : Number.ToString());
                Prescription res = null;
                if (_orPresc == null)
                {
                    // The constructor receives values that the lines below assign again, so both
                    // branches end in the same state.
                    res = new Prescription(Nz, Ct, ImplDate, num, _medsList);
                }
                else
                {
                    res = _orPresc;
                }

                res.Nz = Nz;
                res.Ct = Ct;
                res.ImplDate = ImplDate;
                res.Number = num;
                res.PrescList = _medsList;
                res.PrescNumberObject = PrescriptionNumber;
                res.RightObject = SelectedRight;
                res.IsPrinted = _isPrinted;
                return res;
            }
            set
            {
                // _orPresc is stored first so that later reads of Presc reuse it. MedsList runs
                // updateList, which asks the parent to remove this preview if the loaded list is
                // empty.
                _orPresc = value;
                // Also disables or enables the content panel and toggles the unblock button.
                IsPrinted = value.IsPrinted;
                Nz = value.Nz;
                Ct = value.Ct;
                ImplDate = value.ImplDate;
                _prescriptionSerie = value.PrescSerieObject;
                // Only the label changes here and Number keeps its old value; without a
                // PrescNumberObject the getter keeps the loaded prescription's number.
                PrescNumber = value.Number;
                PrescriptionNumber = value.PrescNumberObject;
                MedsList = value.PrescList;
                OneItem = value.IsRec;
            }
        }

        public PrescriptionSerie PrescriptionSerie
        {
            get { return _prescriptionSerie; }
            set { _prescriptionSerie = value; }
        }

        /// <summary>
        /// When set, its Number takes priority over every other number source in Presc.
        /// </summary>
        public PrescriptionNumber PrescriptionNumber
        {
            get { return _prescriptionNumber; }
            set
            {
                _prescriptionNumber = value;
            }
        }


        /// <summary>
        /// While printed, the content panel is disabled so the grid takes no input, and DragEnter
        /// refuses drops. unblockButton_Click clears the flag after the user confirms.
        /// </summary>
        public bool IsPrinted
        {
            get { return _isPrinted; }
            set
            {
                _isPrinted = value;
                contentPanel.Enabled = !value;
                unblockButton.Visible = value;
            }
        }

        /// <summary>
        /// The value is not stored; setting it only recomputes the height through updateHeight.
        /// </summary>
        public bool HeaderVisible
        {
            set { updateHeight(); }
        }


        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }


        /// <summary>
        /// Changes only the header label; _number and the number Presc returns are left as they
        /// were.
        /// </summary>
        public string PrescNumber
        {
            set { numberLabel.Text = "#" + value; }
        }

        public decimal Number
        {
            get { return _number; }
            set
            {
                _number = value;
                numberLabel.Text = "#" + value;
            }
        }

        /// <summary>
        /// A missing date shows "X" in the header; a present one uses the current culture's short
        /// date format.
        /// </summary>
        public DateTime? ImplDate
        {
            get { return _implDate; }
            set
            {
                _implDate = value;
                implLabel.Text = value.HasValue ? value.Value.ToShortDateString() : "X";
            }
        }

        public bool OneItem
        {
            get { return _oneItem; }
            set
            {
                _oneItem = value;
                // The icon marks a one-item prescription; an empty image clears it.
                pictureBox1.Image = value ? Resources.Symbol_Security1 : Resources.empty;
            }
        }

        /// <summary>
        /// Replacing the list rebuilds the grid; an empty list makes the parent remove this
        /// preview.
        /// </summary>
        public AddRemoveList<PrescriptionItem> MedsList
        {
            get { return _medsList; }
            set
            {
                _medsList = value;
                updateList();
            }
        }

        /// <summary>
        /// Nz, Ct and ImplDate together decide which items can be dropped here and which other
        /// prescriptions are offered as move targets.
        /// </summary>
        public bool Nz
        {
            get { return _nz; }
            set
            {
                _nz = value;
                updateNZCT();
            }
        }

        public bool Ct
        {
            get { return _ct; }
            set
            {
                _ct = value;
                updateNZCT();
            }
        }

        public bool IsNumberAssigned
        {
            get { return _isNumberAssigned; }
            set { _isNumberAssigned = value; }
        }

        #region Event methods

        /// <summary>
        /// Context menu handler; getContextBasicItems puts the item to delete into the menu item's
        /// Tag.
        /// </summary>
        private void deleteItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tool = sender as ToolStripMenuItem;
            if (MpMessageBox.Show("Czy na pewno chcesz usunąć lek z recepty?", "Gabinet",
                                  MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RemoveMeds((PrescriptionItem) tool.Tag);
            }
        }

        private void editItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tool = sender as ToolStripMenuItem;
            editMed((PrescriptionItem) tool.Tag);
        }

        /// <summary>
        /// Asks VisitRecipes to put the item on a new prescription (first argument true), then
        /// drops it here. getMoveItems offers this only when more than one item exists, so the
        /// source keeps at least one.
        /// </summary>
        private void moveNewItem_Click(object sender, EventArgs e)
        {
            VisitRecipes rec = getRecipesControl(this);
            if (rec == null)
            {
                MpMessageBox.ShowError("Błąd podczas próby przeniesienia leku");
                return;
            }

            ToolStripMenuItem tool = sender as ToolStripMenuItem;
            rec.addMed(true, false, (PrescriptionItem) tool.Tag,SelectedRight);
            _medsList.DeleteObject((PrescriptionItem) tool.Tag);
            updateList();
        }

        /// <summary>
        /// Here the Tag pairs the item with the target preview, as built in getMoveItems. The
        /// target adds the item, then this preview deletes it and rebuilds its grid.
        /// </summary>
        private void moveExistItem_Click(object sender, EventArgs e)
        {
            VisitRecipes rec = getRecipesControl(this);
            if (rec == null)
            {
                MpMessageBox.ShowError("Błąd podczas próby przeniesienia leku");
                return;
            }

            ToolStripMenuItem tool = sender as ToolStripMenuItem;
            var item = (KeyValuePair<PrescriptionItem, PrescriptionPreview>) tool.Tag;
           
            item.Value.AddMed(item.Key,_patient);
            _medsList.DeleteObject(item.Key);
            updateList();
        }

        /// <summary>
        /// One handler covers three gestures. A right click rebuilds the context menu for the
        /// clicked row, a press on the edit or delete image column acts on that row, and a single
        /// left click on a row starts a drag.
        /// </summary>
        private void itemsDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu is rebuilt on every right click because its items carry the clicked
                // row's item in their Tags.
                itemMenuStrip.Items.Clear();
                itemMenuStrip.Items.AddRange(getContextBasicItems(e.RowIndex).ToArray());

                List<ToolStripItem> moveItems = getMoveItems(e.RowIndex);
                // With no move targets the menu keeps only the basic items, and the method returns
                // before the column and drag checks below.
                if (moveItems.Count == 0) return;


                ToolStripMenuItem moveItem = new ToolStripMenuItem();
                moveItem.Text = "Przenieś";
                moveItem.Image = Resources.Transfer_In;
                moveItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                itemMenuStrip.Items.Add(moveItem);

                moveItem.DropDownItems.AddRange(moveItems.ToArray());
            }


            // The column checks run for any mouse button that gets past the block above.
            if (e.ColumnIndex == editColumn.Index)
            {
                try
                {
                    // The hidden med column holds the PrescriptionItem itself, written as the last
                    // value of each row in updateList.
                    var selected = (PrescriptionItem) itemsDataGridView.Rows[e.RowIndex].Cells[med.Index].Value;
                    editMed(selected);
                    // Returning here skips the drag start at the end of the method.
                    return;
                }
                catch (Exception exc)
                {
                    ControlsManager.CatchException(exc, "Exception in PresritpionPreview.itemsDataGridView_Cell(..), edit mode", "Błąd podczas edycji elementu recepty");
                }
            }
            if (e.ColumnIndex == deleteColumn.Index)
            {
                try
                {
                    if (MpMessageBox.Show("Czy na pewno chcesz usunąć lek z recepty?", "Gabinet",
                                          MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var selected = (PrescriptionItem) itemsDataGridView.Rows[e.RowIndex].Cells[med.Index].Value;
                        RemoveMeds(selected);
                    }
                    return;
                }
                catch (Exception exc)
                {
                    ControlsManager.CatchException(exc, "Exception in PresritpionPreview.itemsDataGridView_Cell(..), edit mode", "Błąd podczas edycji elementu recepty");
                }
            }

            // Only a single left click over a real row (hit-test row index 0 or more) starts a
            // drag.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                DataGridView.HitTestInfo info = itemsDataGridView.HitTest(e.X, e.Y);
                if (info.RowIndex >= 0)
                {
                    // The payload pairs the item with its source preview, so the target can refuse
                    // drops onto the same control and remove the item from the source after adding
                    // it.
                    var item = new
                               KeyValuePair
                                   <PrescriptionItem, PrescriptionPreview>
                                   (MedsList.CurrentList[e.RowIndex],this);
                    DoDragDrop(item, DragDropEffects.Copy | DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// A Yes answer clears IsPrinted, which enables the content panel again and hides this
        /// button.
        /// </summary>
        private void unblockButton_Click(object sender, EventArgs e)
        {
            if (MpMessageBox.Show(
                "Czy napewno chcesz odblokować receptę do ponownego wydruku? Funkcja ta umożliwia edycję, usunięcie lub ponowny wydruk. Należy zachować ostrożność, gdyż w przypadku ponownego wydruku może dojść do zdublowania recepty z tym samym numerem", "Gabinet",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
                IsPrinted = false;
        }

        private void itemsDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.ColumnIndex == editColumn.Index)
            {
                e.ToolTipText = "Edytuj";
            }
            if (e.ColumnIndex == deleteColumn.Index)
            {
                e.ToolTipText = "Usuń";
            }
        }

        /// <summary>
        /// Accepts a move only when this prescription has fewer than five items, is not one-item,
        /// is not printed, has the item's CT and NZ flags and has a date that matches per
        /// CommonTools.MatchDates. Example: an item with Nz true dragged onto a preview with Nz
        /// false and three items is refused.
        /// </summary>
        private void itemsDataGridView_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            var dropItem = (KeyValuePair<PrescriptionItem, PrescriptionPreview>)e.Data.GetData(typeof(KeyValuePair<PrescriptionItem, PrescriptionPreview>));

            var item = dropItem.Key;
            // Dropping back onto the source preview is refused.
            if(this == dropItem.Value)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (MedsList.CurrentList.Count < 5 && !OneItem && Ct == item.Ct && Nz == item.Nz && !IsPrinted&&
                CommonTools.MatchDates(ImplDate,item.ImplDate))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Adds the item here first, then removes it from the source through RemoveMeds. That
        /// rebuilds the source grid and removes the source preview if it is now empty.
        /// </summary>
        private void itemsDataGridView_DragDrop(object sender, DragEventArgs e)
        {
            // DragEnter's verdict is repeated here, so a refused drop changes nothing.
            if (e.Effect == DragDropEffects.None || e.Data == null)
                return;

            var dropItem = (KeyValuePair<PrescriptionItem, PrescriptionPreview>)e.Data.GetData(typeof(KeyValuePair<PrescriptionItem, PrescriptionPreview>));
            if (dropItem.Value == this ) return;

            AddMed(dropItem.Key,_patient);
            dropItem.Value.RemoveMeds(dropItem.Key);
        }

        /// <summary>
        /// Edits the current row's item, read from the hidden med column by name.
        /// </summary>
        private void itemsDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (itemsDataGridView.CurrentRow != null)
                    editMed((PrescriptionItem)itemsDataGridView.CurrentRow.Cells["med"].Value);

        }

       

     
        #endregion

        #region Private methods

        /// <summary>
        /// Builds a print view of the prescription and shows it in a preview dialog; any exception
        /// is logged and reported in an error box.
        /// </summary>
        private void previewButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Unit index and cell ID are null when there is no current cell.
                int? idx = GabinetCurrent.CurrentCell == null ? (int?) null : GabinetCurrent.CurrentCell.UnitIDX;
                int? cellid = GabinetCurrent.CurrentCell == null ? (int?) null : GabinetCurrent.CurrentCell.CellID;
                var showSymbols = ProfileSettings.GetBool("gabinetPrescSymbols");
                // The patient comes from the parent's visit object, not from _patient.
                PatientToEdit patient = getRecipesControl(this).EditVisitObject.PatientEdit;

                PrintSetting ps = PrinterSettingsManager.GetCurrentDefaultPrintSetting();

                bool isPro = GabinetCurrent.IsBranoMex;
                int staffId = GabinetCurrent.CurrentStaffID;
                short instId = (short) GabinetCurrent.CurrentInstituteID;
                string header = null;
                // The header text depends on IsBranoMex: staff data when set, otherwise unit data,
                // with an empty header when no unit data is found.
                if (isPro)
                    header = StaffManager.GetBranoMexData(staffId);
                else
                {
                    var unitInfo = CommonStructureDataManager.GetUnitDataToPrint(instId, idx, cellid, staffId);
                    header = unitInfo != null ? unitInfo.UnitHeaderToPrescription(-1) : string.Empty;
                }

                var p = new GabinetPrints.Prints.Prescriptions.PrescriptionView2012();
                // The last flag is true only for prescriptions created before a fixed cutoff whose
                // print setting asks for the drawn line.
                p.SetSetting(ps, false, -1, GabinetCurrent.InstituteRegon, isPro,
                                   GabinetCurrent.CurrentStaffWorkNumber, _createdDate < new DateTime(2019, 3, 1) && ps.PrescDrawLine);
                // A PESEL, when present, is printed as is and the passport branch below is
                // skipped.
                if (!string.IsNullOrEmpty(patient.Pesel))
                {
                    p.Pesel = patient.Pesel;
                }
                else
                {
                    // Without a PESEL, the identifier with SsnType code "T" is printed as a
                    // passport, with the issuing country code in brackets when known. Without
                    // such an identifier, or with a blank value, the number stays unset.
                    var pass = patient.Idientifiers.FirstOrDefault(i => i.SsnType.Code == "T");
                    if (pass != null && !string.IsNullOrWhiteSpace(pass.Value))
                    {
                        p.Pesel = pass.Value;
                        p.PeselLabel = "Paszport" + (patient.CountryIssuingDocument == null ? string.Empty : " [" + patient.CountryIssuingDocument.Code + "]");
                    }
                }

                // Presc is read here and again two lines below; each read rebuilds or refreshes
                // the prescription from the control's current state.
                p.SetData(Presc, patient.PatientD, ps, staffId,
                                GabinetCurrent.InstituteRegon,
                                GabinetCurrent.CurrentStaffWorkNumber, GabinetCurrent.IsBranoMex, showSymbols, header);
                p.DateImp = ImplDate;
                p.Date = _createdDate;
                p.SelectedRight = Presc.RightObject;
                FlowDocumentPreview.ShowPreviewDialog(p.Document);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionPreview.previewButton_Click");
                MpMessageBox.ShowError("Błąd podczas generowania podglądu recepty");
            }
        }


        private void expandButton_Click(object sender, EventArgs e)
        {
            // expandButton's Tag is "1" when expanded and "0" when collapsed.
            if (expandButton.Tag.Equals("1"))
                collapseControl();
            else
                expandControl();
        }

        private void expandControl()
        {
            expandButton.Values.Image = Resources.Collapse;
            expandButton.Tag = "1";

            kryptonGroup1.Visible = true;
            // Expanded height adds the content panel and a 5-pixel margin to the header.
            Height = contentPanel.Height + headerPanel.Height + 5;
        }

        private void collapseControl()
        {
            expandButton.Values.Image = Resources.Expand;
            expandButton.Tag = "0";

            kryptonGroup1.Visible = false;
            Height = headerPanel.Height + 5;
        }

        /// <summary>
        /// Rebuilds the grid from _medsList. An item that has a stored refund code (RefundFromDB)
        /// but no RefundItem gets one from the meds module's refund list for its MedIdx, or from
        /// the general refund list when MedIdx is null. In either list the entry of kind __NONE
        /// supplies FullPrice.
        /// </summary>
        private void updateList()
        {
            itemsDataGridView.Rows.Clear();
            var recipesControl = getRecipesControl(this);
            // An empty list removes this preview from the parent and skips the height update.
            if (MedsList.CurrentList.Count == 0)
            {
                recipesControl.RemovePrescription(this);
                return;
            }
            if (recipesControl != null)
                recipesControl.UpdateHeader();

            decimal refunded = 0;
            decimal full = 0;
            int oneCount = 0;
            foreach (PrescriptionItem med in _medsList.CurrentList)
            {

                // Once a RefundItem is found, later rebuilds skip this block for that item. If no
                // kind matches, RefundItem stays null and the lookup runs again on the next
                // rebuild.
                if (med.RefundFromDB != null && med.RefundItem == null)
                {
                    if (med.MedIdx != null)
                    {
                        var containPsycho = false;
                        // The call requires containPsycho as a ref argument; its result is not
                        // read here.
                        var refundsInDb = ((MedsModule.ModuleConfiguration)(object)AssemblySettings.MedsAssembly).Manager.GetRefundsForItem(med.MedIdx.Value,
                                                                                             ProfileSettings.GetBool("gabinetPrescSymbols"), ref containPsycho);

                        // Matching is by text: RefundFromDB is compared with the name of each
                        // entry's RefundKind.
                        var _src = refundsInDb.FirstOrDefault(c => c.RefundKind.ToString() == med.RefundFromDB);
                        if (_src != null)
                        {
                           med.RefundItem = _src;
                        }
                        var refundNonZero = refundsInDb.Where(c => c.RefundKind == MedsManagers.AbstractMedsManager.RefundItem.RefundType.__NONE).FirstOrDefault();
                        if (refundNonZero != null)
                            med.FullPrice = refundNonZero.Price ?? 0;
                    }
                    else
                    {
                        var refund = MedsManagers.AbstractMedsManager.GetRefundItems();
                        var src = refund.Where(c => c.RefundKind.ToString() == med.RefundFromDB).FirstOrDefault();
                        if (src != null)
                        {
                            med.RefundItem = src;
                        }
                        
                        var refundNonZero = refund.Where(
                                c => c.RefundKind == MedsManagers.AbstractMedsManager.RefundItem.RefundType.__NONE).
                                FirstOrDefault();
                        if (refundNonZero != null)
                            med.FullPrice = refundNonZero.Price ?? 0;

                    }
                }

                // Without a refund the name shows "-" in brackets, otherwise the refund kind text.
                // The values fill Column1 to Column6, Column7 gets null, and the item itself goes
                // into the hidden med column.
                if (med.RefundItem == null)
                {
                    itemsDataGridView.Rows.Add(string.Format("{0} ({1})", med.Name, "-"), med.Form, med.Dose, med.Pack, med.Dosage, med.Lag, null, med);
                }
                else
                {
                    itemsDataGridView.Rows.Add(string.Format("{0} ({1})", med.Name, med.RefundItem.RefundKindText), med.Form, med.Dose, med.Pack, med.Dosage, med.Lag, null, med);
                }
                if (med.RefundItem != null && med.RefundItem.Price != null)
                {
                    refunded += med.RefundItem.Price.Value;
                    full += med.FullPrice.HasValue ? med.FullPrice.Value : 0;
                }
                else
                    oneCount++;

            }
            // The height follows the new row count.
            updateHeight();
        }


        /// <summary>
        /// Grid height is the sum of row heights plus either the column header height or 1 pixel,
        /// and the content panel adds 7. Example: three 22-pixel rows with hidden headers give 67
        /// for the grid and 74 for the panel. The control's height includes the panel only when
        /// expanded.
        /// </summary>
        private void updateHeight()
        {
            int height = ((itemsDataGridView.ColumnHeadersVisible) ? itemsDataGridView.ColumnHeadersHeight : 1) +
                         itemsDataGridView.Rows.Cast<DataGridViewRow>().Sum(row => row.Height);

            itemsDataGridView.Height = height;
            contentPanel.Height = height + 7;
            Height = expandButton.Tag.Equals("1")
                         ? contentPanel.Height + headerPanel.Height
                         : headerPanel.Height;
        }

        private void updateNZCT()
        {
            // Example: Nz and Ct both true give "NZ CT", only Ct gives "CT", and neither gives an
            // empty label.
            nzctLabel.Text = (_nz ? "NZ " : string.Empty) + (_ct ? "CT" : string.Empty);
        }

        /// <summary>
        /// Shows the edit dialog and, on OK, applies changes only if the date, NZ, CT, dosage, lag
        /// or refund differ. A single-item prescription takes the new flags and date itself.
        /// Otherwise the item is removed and given to VisitRecipes to place by its new values.
        /// </summary>
        private void editMed(PrescriptionItem editedItem)
        {
            var editDialog = new MedEditDialog();
            if (editDialog.ShowEditDialog(editedItem) == DialogResult.OK)
            {
                if (!CommonTools.MatchDates(editDialog.ImplDate,ImplDate) || editDialog.NZ != Nz || editDialog.CT != Ct || editDialog.Med.Dosage != editDialog.Dosage || editDialog.Med.Lag != editDialog.Lag || editDialog.RefundItem != editDialog.Med.RefundItem)
                {
                    editDialog.Med.ImplDate = editDialog.ImplDate;
                    editDialog.Med.Nz = editDialog.NZ;
                    editDialog.Med.Ct = editDialog.CT;
                    editDialog.Med.Dosage = editDialog.Dosage;
                    editDialog.Med.Lag = editDialog.Lag;
                    editDialog.Med.RefundItem = editDialog.RefundItem;

                    if (MedsList.CurrentList.Count == 1)
                    {
                        // The edited Med object replaces the only entry directly in CurrentList
                        // before the header fields are updated.
                        MedsList.CurrentList[0] = editDialog.Med;
                        Nz = editDialog.NZ;
                        Ct = editDialog.CT;
                        ImplDate = editDialog.ImplDate;
                        updateList();
                    }
                    else
                    {
                        VisitRecipes recipe = getRecipesControl(this);
                       
                        
                        // With at least two items, the list is still non-empty after this
                        // deletion, so updateList keeps this preview.
                        MedsList.DeleteObject(editedItem);
                        recipe.addMed(false, OneItem, editDialog.Med,SelectedRight);
                         updateList();
                    }
                }
            }
        }

       


        /// <summary>
        /// Searches the recipes control in control hierarchy.
        /// </summary>
        /// <param name="c">Current control</param>
        /// <returns>Visit Recipes control or null if could not find control</returns>
        private VisitRecipes getRecipesControl(Control c)
        {
            // A null control ends the walk once the top of the hierarchy is passed.
            if (c == null)
                return null;
            var ctrl = c as VisitRecipes;
            if (ctrl == null)
                return getRecipesControl(c.Parent);
            else
                return ctrl;
        }

        /// <summary>
        /// Gets Move items for context menu.
        /// </summary>
        /// <param name="index">index of selected item.</param>
        /// <returns>List of toolstripItems.</returns>
        private List<ToolStripItem> getMoveItems(int index)
        {
            var result = new List<ToolStripItem>();
            var recipes = getRecipesControl(this);
            if (recipes == null)
                return result;
            // One entry per prescription that VisitRecipes reports as matching this one's date, NZ
            // and CT. Each Tag pairs the clicked item with that target preview for
            // moveExistItem_Click.
            foreach (
                var other in
                    recipes.GetMatchesPrescriptions(ImplDate, Nz, Ct, this))
            {
                var toolForMove = new ToolStripMenuItem();
                toolForMove.DisplayStyle =  ToolStripItemDisplayStyle.Text;
                toolForMove.Text = "Przenieś do recepty #" + other.Number;
                var item = new
                                                        KeyValuePair
                                                            <PrescriptionItem, PrescriptionPreview>
                                                            (MedsList.CurrentList[index],other);
                toolForMove.Tag = item;
                toolForMove.Click += moveExistItem_Click;
                result.Add(toolForMove);
            }


            // The new-prescription option appears only when more than one item exists, so a move
            // never empties this preview.
            if (MedsList.CurrentList.Count > 1)
            {
                ToolStripItem move = new ToolStripMenuItem();
                move.DisplayStyle = ToolStripItemDisplayStyle.Text;
                move.Tag = MedsList.CurrentList[index];
                move.Text = "Przenieś do nowej recepty";

                move.Click += moveNewItem_Click;
                result.Add(move);
            }

            return result;
        }

        /// <summary>
        /// Deletes med from recipe.
        /// </summary>
        /// <param name="data">med to remove.</param>
        /// <returns>true if success.</returns>
        internal bool RemoveMeds(PrescriptionItem data)
        {
            // Returns false with no UI change when the item is not in the list, for example when
            // it was already removed.
            if (!_medsList.CurrentList.Contains(data)) return false;
            _medsList.DeleteObject(data);
            updateList();
            return true;
        }

        /// <summary>
        /// Builds the edit, delete and add-to-chronic entries, each carrying the row's item in its
        /// Tag; index must be a valid row of CurrentList.
        /// </summary>
        private List<ToolStripItem> getContextBasicItems(int index)
        {
            var list = new List<ToolStripItem>();
            ToolStripItem edit = new ToolStripMenuItem();
            edit.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            edit.Text = "Edytuj";
            edit.Tag = MedsList.CurrentList[index];
            edit.Image = MPIcons.Edit_Pen;
            edit.Click += editItem_Click;
            list.Add(edit);

            ToolStripItem delete = new ToolStripMenuItem();
            delete.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            delete.Image = MPIcons.Symbol_Delete_16;
            delete.Text = "Usuń";
            delete.Tag = MedsList.CurrentList[index];
            delete.Click += deleteItem_Click;
            list.Add(delete);

            ToolStripItem chronic = new ToolStripMenuItem();
            chronic.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            chronic.Image = Resources.Allergy_Vials_Redo;
            chronic.Text = "Dodaj do leków stosowanych przewlekle";
            chronic.Tag = MedsList.CurrentList[index];
            chronic.Click += chronicItem_Click;
            list.Add(chronic);

            return list;
        }

        private void chronicItem_Click(object sender, EventArgs e)
        {
            var item = (PrescriptionItem)(sender as ToolStripItem).Tag;
            addMedTOChronic(item);
        }

        /// <summary>
        /// Turns a prescription item into a PatientMed for the patient set by AddMed and saves it
        /// through PatientsManager. On success it raises the chronic-meds event, reloads the
        /// patient's chronic list and raises the event again.
        /// </summary>
        private void addMedTOChronic(PrescriptionItem pi)
        {
            try
            {
                // Without a patient the method returns with no message.
                if (_patient == null) return;
                if (
                    MpMessageBox.Show(
                        "Czy napewno chcesz dodać ten lek do leków przewlekłych pacjenta?", "Gabinet",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                   
                    var patMed = new PatientMed();
                    patMed.PatientID = _patient.PatientD;
                    patMed.Pack = pi.Pack;
                    patMed.Dosage = pi.Dosage;
                    patMed.Dose = pi.Dose;
                    patMed.Form = pi.Form;
                    patMed.Tradename = pi.Name;
                    patMed.Lag = pi.Lag;

                    patMed.MedIdx = pi.MedIdx;
                    patMed.IsPsycho = pi.IsPsycho;
                    // MedType is 2 for an own med with Rec set, 1 for an own med without it, 3
                    // when there is no OwnMed and no MedIdx, and 0 for a catalog item with MedIdx.
                    patMed.MedType = pi.OwnMed != null
                                         ? (byte) (pi.OwnMed.Rec ? 2 : 1)
                                         : pi.MedIdx == null
                                               ? (byte) 3
                                               : (byte) 0;
                    // Own med components are copied as name and number pairs.
                    if (pi.OwnMedElements != null)
                    {
                        foreach (PrescriptionItem.OwnMedElement t in pi.OwnMedElements)
                        {
                            patMed.OwnMedElements.Add(new KeyValuePair<string, string>(t.Name, t.Number));
                        }
                    }
                    // A false result shows an error and stops before any event or reload.
                    if(!PatientsManager.AddChronicMed(patMed))
                    {
                        MpMessageBox.ShowError("Błąd podczas dodawania leku do leków przewlekłych pacjenta");
                        return;
                    }

                    GlobalEvents.RaisePatientChronicMedsChanged();

                    // Reloads from storage so the in-memory patient includes the new record.
                    if (_patient != null)
                        _patient.PatientMeds =
                            new AddRemoveList<PatientMed>(PatientsManager.GetChronicMeds(_patient.PatientD));

                    GlobalEvents.RaisePatientChronicMedsChanged();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in MedsSearch.addMedTOChronic()");
                MpMessageBox.ShowError("Błąd podczas dodawania leku przewlekłego do danych pacjenta");
            }
        }


        #endregion


        /// <summary>
        /// Deletes the whole prescription after confirmation by asking VisitRecipes to remove this
        /// preview; exceptions are only logged.
        /// </summary>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (MpMessageBox.Show("Czy na pewno chcesz usunąć receptę?", "Gabinet", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                    VisitRecipes rec = getRecipesControl(this);
                    rec.RemovePrescription(this);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Blad w PrescriptionPreview.defaultButto1_Click");
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Holds designer components such as the context menu and tooltip; Dispose releases it.
        /// </summary>
        private IContainer components;
        private KryptonGroup headerPanel;
        private DefaultButton previewButton;
        private DefaultLabel numberLabel;
        private DefaultLabel nzctLabel;
        private DefaultLabel kryptonLabel4;
        private DefaultLabel implLabel;
        private DefaultLabel kryptonLabel1;
        /// <summary>
        /// Its Tag ("1" expanded, "0" collapsed) is read by expandButton_Click and updateHeight.
        /// </summary>
        private DefaultButton expandButton;
        private KryptonPanel contentPanel;
        private DefaultDataGridView itemsDataGridView;
        private ContextMenuStrip itemMenuStrip;
        private KryptonGroup kryptonGroup1;
        private PictureBox pictureBox1;
        /// <summary>
        /// Sits at previewButton's coordinates but directly on this control; it is visible only
        /// while IsPrinted is true.
        /// </summary>
        private DefaultButton unblockButton;
        private HtmlTextBoxColumn Column1;
        private HtmlTextBoxColumn Column2;
        private HtmlTextBoxColumn Column3;
        private HtmlTextBoxColumn Column4;
        private HtmlTextBoxColumn Column5;
        private HtmlTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        /// <summary>
        /// Hidden column whose cell Value is the row's PrescriptionItem.
        /// </summary>
        private DataGridViewTextBoxColumn med;
        private DataGridViewImageColumn editColumn;
        private DataGridViewImageColumn deleteColumn;
        private ToolTip toolTip1;
        private DefaultButton defaultButton1;
        private KryptonPanel kryptonPanel1;

        /// <summary>
        /// Releases the designer container first, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a header with number, NZ/CT and date labels and buttons, and a content
        /// panel with a read-only grid. The grid accepts drops, selects full rows, hides headers
        /// and is edited only from code; its mouse, drag and tooltip events are wired to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrescriptionPreview));
            headerPanel = new KryptonGroup();
            defaultButton1 = new DefaultButton();
            pictureBox1 = new PictureBox();
            previewButton = new DefaultButton();
            kryptonLabel4 = new DefaultLabel();
            numberLabel = new DefaultLabel();
            nzctLabel = new DefaultLabel();
            implLabel = new DefaultLabel();
            kryptonLabel1 = new DefaultLabel();
            expandButton = new DefaultButton();
            contentPanel = new KryptonPanel();
            kryptonGroup1 = new KryptonGroup();
            itemsDataGridView = new DefaultDataGridView();
            Column1 = new HtmlTextBoxColumn();
            Column2 = new HtmlTextBoxColumn();
            Column3 = new HtmlTextBoxColumn();
            Column4 = new HtmlTextBoxColumn();
            Column5 = new HtmlTextBoxColumn();
            Column6 = new HtmlTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            med = new DataGridViewTextBoxColumn();
            editColumn = new DataGridViewImageColumn();
            deleteColumn = new DataGridViewImageColumn();
            itemMenuStrip = new ContextMenuStrip(components);
            unblockButton = new DefaultButton();
            toolTip1 = new ToolTip(components);
            kryptonPanel1 = new KryptonPanel();
            ((ISupportInitialize)headerPanel).BeginInit();
            headerPanel.Panel.SuspendLayout();
            headerPanel.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)contentPanel).BeginInit();
            contentPanel.SuspendLayout();
            ((ISupportInitialize)kryptonGroup1).BeginInit();
            kryptonGroup1.Panel.SuspendLayout();
            kryptonGroup1.SuspendLayout();
            ((ISupportInitialize)itemsDataGridView).BeginInit();
            ((ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // headerPanel
            // 
            headerPanel.Dock = DockStyle.Top;
            headerPanel.GroupBackStyle = (PaletteBackStyle)57;
            headerPanel.Location = new Point(0, 0);
            headerPanel.Name = "headerPanel";
            headerPanel.Panel.Controls.Add(kryptonPanel1);
            headerPanel.Panel.Controls.Add(pictureBox1);
            headerPanel.Panel.Controls.Add(previewButton);
            headerPanel.Panel.Controls.Add(kryptonLabel4);
            headerPanel.Panel.Controls.Add(numberLabel);
            headerPanel.Panel.Controls.Add(nzctLabel);
            headerPanel.Panel.Controls.Add(implLabel);
            headerPanel.Panel.Controls.Add(kryptonLabel1);
            headerPanel.Panel.Controls.Add(expandButton);
            headerPanel.Size = new Size(833, 30);
            headerPanel.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            headerPanel.TabIndex = 1;
            // 
            // defaultButton1
            // 
            defaultButton1.ControlCode = null;
            defaultButton1.Location = new Point(19, 1);
            defaultButton1.Name = "defaultButton1";
            defaultButton1.Size = new Size(107, 25);
            defaultButton1.TabIndex = 12;
            defaultButton1.Values.Image = (Image)resources.GetObject("defaultButton1.Values.Image");
            defaultButton1.Values.Text = "Usuń receptę";
            defaultButton1.Click += defaultButton1_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(622, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(21, 19);
            pictureBox1.TabIndex = 11;
            pictureBox1.TabStop = false;
            // 
            // previewButton
            // 
            previewButton.ControlCode = null;
            previewButton.Location = new Point(523, 2);
            previewButton.Name = "previewButton";
            previewButton.Size = new Size(93, 25);
            previewButton.TabIndex = 10;
            previewButton.Values.Image = (Image)resources.GetObject("previewButton.Values.Image");
            previewButton.Values.Text = "Podgląd";
            previewButton.Click += previewButton_Click;
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.ControlCode = null;
            kryptonLabel4.Location = new Point(282, 6);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new Size(86, 20);
            kryptonLabel4.TabIndex = 7;
            kryptonLabel4.Values.Text = "Data realizacji";
            // 
            // numberLabel
            // 
            numberLabel.ControlCode = null;
            numberLabel.Location = new Point(98, 6);
            numberLabel.Name = "numberLabel";
            numberLabel.Size = new Size(88, 20);
            numberLabel.TabIndex = 9;
            numberLabel.Values.Text = "kryptonLabel3";
            // 
            // nzctLabel
            // 
            nzctLabel.ControlCode = null;
            nzctLabel.Location = new Point(203, 6);
            nzctLabel.Name = "nzctLabel";
            nzctLabel.Size = new Size(6, 2);
            nzctLabel.TabIndex = 8;
            nzctLabel.Values.Text = "";
            // 
            // implLabel
            // 
            implLabel.ControlCode = null;
            implLabel.Location = new Point(367, 6);
            implLabel.Name = "implLabel";
            implLabel.Size = new Size(18, 20);
            implLabel.TabIndex = 6;
            implLabel.Values.Text = "X";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.ControlCode = null;
            kryptonLabel1.Location = new Point(38, 6);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(54, 20);
            kryptonLabel1.TabIndex = 1;
            kryptonLabel1.Values.Text = "Recepta";
            // 
            // expandButton
            // 
            expandButton.ButtonStyle = ButtonStyle.Alternate;
            expandButton.ControlCode = null;
            expandButton.Location = new Point(3, 1);
            expandButton.Name = "expandButton";
            expandButton.Size = new Size(29, 25);
            expandButton.TabIndex = 0;
            expandButton.Tag = "1";
            expandButton.Values.Image = (Image)resources.GetObject("expandButton.Values.Image");
            expandButton.Values.Text = "";
            expandButton.Click += expandButton_Click;
            // 
            // contentPanel
            // 
            contentPanel.Controls.Add(kryptonGroup1);
            contentPanel.Dock = DockStyle.Top;
            contentPanel.Location = new Point(0, 30);
            contentPanel.Name = "contentPanel";
            contentPanel.Padding = new Padding(0, 0, 0, 5);
            contentPanel.PanelBackStyle = (PaletteBackStyle)19;
            contentPanel.Size = new Size(833, 152);
            contentPanel.TabIndex = 2;
            // 
            // kryptonGroup1
            // 
            kryptonGroup1.Dock = DockStyle.Fill;
            kryptonGroup1.Location = new Point(0, 0);
            kryptonGroup1.Name = "kryptonGroup1";
            kryptonGroup1.Panel.Controls.Add(itemsDataGridView);
            kryptonGroup1.Size = new Size(833, 147);
            kryptonGroup1.StateCommon.Border.Draw = InheritBool.True;
            kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.BottomLeftRight;
            kryptonGroup1.TabIndex = 5;
            // 
            // itemsDataGridView
            // 
            itemsDataGridView.AllowDrop = true;
            itemsDataGridView.AllowUserToAddRows = false;
            itemsDataGridView.AllowUserToDeleteRows = false;
            itemsDataGridView.AllowUserToOrderColumns = true;
            itemsDataGridView.AllowUserToResizeColumns = false;
            itemsDataGridView.AllowUserToResizeRows = false;
            itemsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            itemsDataGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            itemsDataGridView.ColumnHeadersVisible = false;
            itemsDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            Column1,
            Column2,
            Column3,
            Column4,
            Column5,
            Column6,
            Column7,
            med,
            editColumn,
            deleteColumn});
            itemsDataGridView.ContextMenuStrip = itemMenuStrip;
            itemsDataGridView.Dock = DockStyle.Top;
            itemsDataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            itemsDataGridView.GridStyles.Style = DataGridViewStyle.Mixed;
            itemsDataGridView.GridStyles.StyleBackground = (PaletteBackStyle)43;
            itemsDataGridView.GridStyles.StyleDataCells = GridStyle.Sheet;
            itemsDataGridView.GridStyles.StyleRow = GridStyle.Sheet;
            itemsDataGridView.HideOuterBorders = true;
            itemsDataGridView.Location = new Point(0, 0);
            itemsDataGridView.MultiSelect = false;
            itemsDataGridView.Name = "itemsDataGridView";
            itemsDataGridView.ReadOnly = true;
            itemsDataGridView.RowHeadersVisible = false;
            itemsDataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            itemsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            itemsDataGridView.Size = new Size(831, 41);
            itemsDataGridView.StateCommon.BackStyle = (PaletteBackStyle)43;
            itemsDataGridView.StateCommon.DataCell.Border.DrawBorders = PaletteDrawBorders.TopBottom;
            itemsDataGridView.StateSelected.DataCell.Back.Color1 = Color.White;
            itemsDataGridView.StateSelected.DataCell.Back.Color2 = Color.White;
            itemsDataGridView.StateSelected.DataCell.Border.DrawBorders = PaletteDrawBorders.TopBottom;
            itemsDataGridView.TabIndex = 4;
            itemsDataGridView.CellMouseDown += itemsDataGridView_CellMouseDown;
            itemsDataGridView.CellToolTipTextNeeded += itemsDataGridView_CellToolTipTextNeeded;
            itemsDataGridView.DragDrop += itemsDataGridView_DragDrop;
            itemsDataGridView.DragEnter += itemsDataGridView_DragEnter;
            itemsDataGridView.MouseDoubleClick += itemsDataGridView_MouseDoubleClick;
            // 
            // Column1
            // 
            Column1.FillWeight = 110.4635F;
            Column1.HeaderText = "Nazwa leku";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Resizable = DataGridViewTriState.True;
            Column1.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Column2
            // 
            Column2.FillWeight = 110.4635F;
            Column2.HeaderText = "Postać";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Resizable = DataGridViewTriState.True;
            Column2.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Column3
            // 
            Column3.FillWeight = 110.4635F;
            Column3.HeaderText = "Skład/dawka";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Resizable = DataGridViewTriState.True;
            Column3.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Column4
            // 
            Column4.FillWeight = 110.4635F;
            Column4.HeaderText = "Opakowanie";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Resizable = DataGridViewTriState.True;
            Column4.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Column5
            // 
            Column5.FillWeight = 110.4635F;
            Column5.HeaderText = "Dawkowanie";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Resizable = DataGridViewTriState.True;
            Column5.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Column6
            // 
            Column6.FillWeight = 110.4635F;
            Column6.HeaderText = "Lag.";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Resizable = DataGridViewTriState.True;
            Column6.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Column7
            // 
            Column7.FillWeight = 110.4635F;
            Column7.HeaderText = "Stos. przewlekle?";
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            // 
            // med
            // 
            med.HeaderText = "Column8";
            med.Name = "med";
            med.ReadOnly = true;
            med.Visible = false;
            // 
            // editColumn
            // 
            editColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            editColumn.FillWeight = 26.75586F;
            editColumn.HeaderText = "";
            editColumn.Name = "editColumn";
            editColumn.ReadOnly = true;
            editColumn.ToolTipText = "Edytuj";
            editColumn.Width = 20;
            // 
            // deleteColumn
            // 
            deleteColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            deleteColumn.HeaderText = "";
            deleteColumn.Name = "deleteColumn";
            deleteColumn.ReadOnly = true;
            deleteColumn.ToolTipText = "Usuń";
            deleteColumn.Width = 20;
            // 
            // itemMenuStrip
            // 
            itemMenuStrip.Font = new Font("Segoe UI", 8.25F);
            itemMenuStrip.Name = "itemMenuStrip";
            itemMenuStrip.Size = new Size(61, 4);
            itemMenuStrip.Text = "rtyryer";
            // 
            // unblockButton
            // 
            unblockButton.ControlCode = null;
            unblockButton.Location = new Point(523, 2);
            unblockButton.Name = "unblockButton";
            unblockButton.Size = new Size(93, 25);
            unblockButton.TabIndex = 11;
            unblockButton.Values.Image = (Image)resources.GetObject("unblockButton.Values.Image");
            unblockButton.Values.Text = "Odblokuj";
            unblockButton.Visible = false;
            unblockButton.Click += unblockButton_Click;
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(defaultButton1);
            kryptonPanel1.Dock = DockStyle.Right;
            kryptonPanel1.Location = new Point(703, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new Size(128, 28);
            kryptonPanel1.TabIndex = 13;
            // 
            // PrescriptionPreview
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(unblockButton);
            Controls.Add(contentPanel);
            Controls.Add(headerPanel);
            Margin = new Padding(0);
            Name = "PrescriptionPreview";
            Size = new Size(833, 183);
            headerPanel.Panel.ResumeLayout(false);
            headerPanel.Panel.PerformLayout();
            ((ISupportInitialize)headerPanel).EndInit();
            headerPanel.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)contentPanel).EndInit();
            contentPanel.ResumeLayout(false);
            kryptonGroup1.Panel.ResumeLayout(false);
            ((ISupportInitialize)kryptonGroup1).EndInit();
            kryptonGroup1.ResumeLayout(false);
            ((ISupportInitialize)itemsDataGridView).EndInit();
            ((ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
