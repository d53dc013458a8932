/*
 * Shows the ICD-9 procedures of a visit in a read-only grid bound to the visit's
 * ICD9List.CurrentList, and lets the user add and delete procedures and mark exam procedures as
 * done or not done. Additions come from the add button or from a global add event, and both open
 * the AddICD9ToVisit dialog. Its callback appends each reported procedure to the visit list, fills
 * its NfzIcd9 data and raises a global added event. The selection handler enables the accept and
 * reject buttons only for exams waiting for a decision, and each button's handler checks the same
 * rule again before setting Decision.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.History;
using SelteTix;
using NfzMessages.Settlements;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.Visits;
using AlneLin.Data;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
namespace GabinetModule.UI.Controls.VisitControls.Components
{
    /// <summary>
    /// Lista procedur ICD-9 i operacja na nich.
    /// </summary>
    public class VisitICD9 : VisitComponentBase
    {
        /// <summary>
        /// Selector handed to the track manager in SetVisitObject. It returns the visit's live
        /// ICD-9 list, so tracking sees the same list that adding and deleting change.
        /// </summary>
        private static readonly TrackMe<VisitEdit> trackMeVisitIcd = (v) => v.ICD9List.CurrentList;

        /// <summary>
        /// On-screen text for one tracked procedure. For example, Code "A", Name "B" and
        /// VisitIcd9ID 7 give "A B(7)", with no space before the parenthesis.
        /// </summary>
        private static readonly TrackMe<VisitIcd9> trackOnScreenTextIcd = (i) => i.Code + " " + i.Name + "(" +
                                                                                 i.VisitIcd9ID + ")";

        public VisitICD9()
        {
            InitializeComponent();

            // Keeps the grid to the designer's columns instead of adding one column for every
            // VisitIcd9 property.
            icd9DataGridView.AutoGenerateColumns = false;
            // deleteColumn has no DataPropertyName, so every row shows this icon, and a click on
            // it is handled as a delete in icd9DataGridView_CellClick.
            deleteColumn.Image = MPIcons.Recycle_Bin;

            // GlobalEvents is used through the type, so this subscription holds a reference to the
            // control until Dispose removes it.
            GlobalEvents.OnVisitICD9AddClicked += GlobalEvents_OnVisitICD9AddClicked;
            VisitComponentsManager.SetDpi(kryptonGroup1);
        }

        /// <summary>
        /// Ustawienie obiektu wizyty
        /// </summary>
        /// <param name="vEdit">Obiekt wizyty</param>
        public override void SetVisitObject(VisitEdit vEdit)
        {
            base.SetVisitObject(vEdit);

            // Replaces the designer's type-only data source with the visit's list, so grid rows
            // are the same VisitIcd9 objects that AddObject and DeleteObject work on.
            visitIcd9BindingSource.DataSource = vEdit.ICD9List.CurrentList;
            // Registers the header group as the anchor for tracking the list, using the two
            // selectors above and the caption "Procedury(ICD-9)".
            vEdit.TrackManager.addListTrackedItem(kryptonHeaderGroup1, trackMeVisitIcd, trackOnScreenTextIcd,"Procedury(ICD-9)");
        }

        public override void ReadVisitDataObject(VisitEdit vEdit)
        {
            // Reading back only sets the visibility flag, because additions, deletions and
            // decisions are already written straight into the visit's list.
            vEdit.IsIcd9Visible = true;
        }

        public override void SetActionPanelDock(bool onRight)
        {
            // The border is drawn on the edge that faces the grid: docking right draws the left
            // border, and docking left draws the right border.
            if (onRight)
            {
                kryptonGroup1.Dock = DockStyle.Right;
                kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Left;
            }
            else
            {
                kryptonGroup1.Dock = DockStyle.Left;
                kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Right;
            }
        }

        #region [CONTROLS EVENTS]
        /// <summary>
        /// Obsługa dodawania procedur ICD-9 - wczytanie dialogu dodawania procedur z ICD.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            AddICD9();
        }

        /// <summary>
        /// Reaches the same dialog flow as the add button when the add action is raised somewhere
        /// else.
        /// </summary>
        private void GlobalEvents_OnVisitICD9AddClicked()
        {
            AddICD9();
        }
        /// <summary>
        /// Zmiana zaznaczenia procedury ICD-9, zmiana stanu przycisków Zatwierdź i Odrzuć.
        /// </summary>
        private void icd9DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, so both decision buttons are disabled.
            if (icd9DataGridView.CurrentRow == null)
            {
                acceptButton.Enabled = false;
                rejectButton.Enabled = false;
            }
            else
            {
                VisitIcd9 icd9 = (VisitIcd9)icd9DataGridView.CurrentRow.DataBoundItem;
                // All three conditions must hold. For example, IsExam true, IsWaitingForDecision
                // true and Decision false leave both buttons disabled, because a decision has
                // already been made.
                bool canAccept = icd9.IsExam && icd9.IsWaitingForDecision && !icd9.Decision.HasValue,
                     canReject = canAccept;

                acceptButton.Enabled = canAccept;
                rejectButton.Enabled = canReject;
            }
        }

        /// <summary>
        /// Oznaczenie procedury ICD-9 jako wykonanej
        /// </summary>
        private void acceptButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (icd9DataGridView.CurrentRow == null)
                {
                    acceptButton.Enabled = false;
                    return;
                }

                VisitIcd9 icd9 = (VisitIcd9)icd9DataGridView.CurrentRow.DataBoundItem;
                // The rule is checked again on click, so Decision is set only while it is still
                // null, and a second confirmation cannot overwrite it.
                if (icd9.IsExam && icd9.IsWaitingForDecision && !icd9.Decision.HasValue)
                {
                    if (
                            MpMessageBox.Show("Czy napewno chcesz oznaczyć badanie jako wykonane?", "Gabinet",
                                              MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        icd9.Decision = true;
                        // Refreshes the bound values, with no schema change, so the image columns
                        // show the new state of the item.
                        visitIcd9BindingSource.ResetBindings(false);
                    }
                }


            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Bład podczas zmiany statusu procedury ICD-9");
            }

        }

        /// <summary>
        /// Oznaczenie procedury ICD-9 jako niewykonanej
        /// </summary>
        private void rejectButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (icd9DataGridView.CurrentRow == null)
                {
                    acceptButton.Enabled = false;
                    return;
                }

                VisitIcd9 icd9 = (VisitIcd9)icd9DataGridView.CurrentRow.DataBoundItem;
                if (icd9.IsExam && icd9.IsWaitingForDecision && !icd9.Decision.HasValue)
                {
                    if (
                            MpMessageBox.Show("Czy napewno chcesz oznaczyć badanie jako niewykonane?", "Gabinet",
                                              MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // After this Decision has a value, so the selection rule now blocks both
                        // buttons for this row.
                        icd9.Decision = false;
                        visitIcd9BindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Bład podczas zmiany statusu procedury ICD-9");
            }
        }

        /// <summary>
        /// Obsługa usuwania procedur ICD-9.
        /// </summary>
        private void icd9DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so header clicks are ignored. Removal happens at
            // once, with no confirmation prompt.
            if (e.ColumnIndex == deleteColumn.Index && e.RowIndex >= 0)
            {
                try
                {
                    VisitIcd9 icd = (VisitIcd9)icd9DataGridView.Rows[e.RowIndex].DataBoundItem;
                    EditVisitObject.ICD9List.DeleteObject(icd);
                    // The notification runs after the item has left the visit list.
                    icd9Removed(icd);
                }
                catch (Exception ex)
                {
                    ControlsManager.CatchException(ex, "Błąd podczas usuwania procedury ICD-9 z wizyty");
                }
            }
        }
        #endregion

        #region [METHODS]
        private void AddICD9()
        {
            try
            {
                WaitCursorsManager.RaiseAddTask();
                using (AddICD9ToVisit icd = new AddICD9ToVisit())
                {
                    // Procedures the dialog reports through OnIcdAdded are passed to the
                    // AddICD9(VisitIcd9) overload below.
                    icd.OnIcdAdded = AddICD9;
                    icd.ShowAddDialog(new AdvancedList<VisitIcd9>(new System.Collections.Generic.List<VisitIcd9>()));
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and shown to the user but not rethrown, so the control stays
                // usable.
                SelteTix.SelteTix.LogError(ex, " Error in VisitICD9.AddICD9()");
                MpMessageBox.ShowError("Błąd podczas dodawania procedury ICD-9 do wizyty");
            }
        }

        private void AddICD9(VisitIcd9 icd)
        {
            // The procedure joins the visit list first, and only then is its NfzIcd9 data filled
            // and the added event raised.
            EditVisitObject.ICD9List.AddObject(icd);
            icd9Added(icd);
        }

        /// <summary>
        /// Zdarzenie wywoływane po usunięciu procedury ICD-9 z wizyty.
        /// </summary>
        /// <param name="icd">Procedura ICD-9 usunięta z wizyty</param>
        private void icd9Removed(VisitIcd9 icd)
        {
            try
            {
                // A procedure with no NfzIcd9 raises no removed event.
                if (icd.NfzIcd9 == null)
                    return;

                GlobalEvents.RaiseICD9RemovedEvent(icd);

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        /// <summary>
        /// Zdarzenie wywoływane po dodaniu procedury ICD-9.
        /// </summary>
        /// <param name="icd">Procedura ICD-9 z wizyty</param>
        private void icd9Added(VisitIcd9 icd)
        {
            try
            {
                // Creates the NfzIcd9 object if it is missing. Code and Name are always copied
                // from the procedure, and Quantity is set to 1 even when an existing object held
                // another value.
                if (icd.NfzIcd9 == null)
                    icd.NfzIcd9 = new NfzIcd9();

                icd.NfzIcd9.Code = icd.Code;
                icd.NfzIcd9.Name = icd.Name;
                icd.NfzIcd9.Quantity = 1;

                // An exception thrown here or by a listener is only logged, and the procedure
                // stays in the visit list.
                GlobalEvents.RaiseICD9AddedEvent(icd);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private DefaultDataGridView icd9DataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private DefaultButton addButton;
        private System.Windows.Forms.BindingSource visitIcd9BindingSource;
        private DefaultButton acceptButton;
        private DefaultButton rejectButton;
        private System.Windows.Forms.DataGridViewImageColumn IsExamImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd9ObjectDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn IsWaitingForDecisionImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitIcd9IDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateAddTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn doctorTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateAddDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffSurnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn deleteColumn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The global handler is removed only on an explicit dispose, matching the subscription
            // made in the constructor.
            if (disposing)
                GlobalEvents.OnVisitICD9AddClicked -= GlobalEvents_OnVisitICD9AddClicked;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, with single full-row selection. Only the exam icon, Kod, Nazwa,
        /// the waiting icon and delete columns are visible, and the accept and reject buttons start
        /// disabled until a selection enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitICD9));
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.icd9DataGridView = new DefaultDataGridView();
            this.IsExamImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icd9ObjectDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsWaitingForDecisionImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.visitIcd9IDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateAddTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doctorTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateAddDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffSurnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.visitIcd9BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.rejectButton = new DefaultButton();
            this.acceptButton = new DefaultButton();
            this.addButton = new DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icd9DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitIcd9BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.icd9DataGridView);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonGroup1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(926, 221);
            this.kryptonHeaderGroup1.TabIndex = 2;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Procedury ICD-9";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
            // 
            // icd9DataGridView
            // 
            this.icd9DataGridView.AllowUserToAddRows = false;
            this.icd9DataGridView.AllowUserToDeleteRows = false;
            this.icd9DataGridView.AllowUserToOrderColumns = true;
            this.icd9DataGridView.AllowUserToResizeRows = false;
            this.icd9DataGridView.AutoGenerateColumns = false;
            this.icd9DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.icd9DataGridView.ColumnHeadersHeight = 28;
            this.icd9DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsExamImage,
            this.Column1,
            this.Column2,
            this.icd9ObjectDataGridViewTextBoxColumn,
            this.IsWaitingForDecisionImage,
            this.visitIcd9IDDataGridViewTextBoxColumn,
            this.dateAddTextDataGridViewTextBoxColumn,
            this.doctorTextDataGridViewTextBoxColumn,
            this.dateAddDataGridViewTextBoxColumn,
            this.staffIDDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.codeDataGridViewTextBoxColumn,
            this.staffNameDataGridViewTextBoxColumn,
            this.staffSurnameDataGridViewTextBoxColumn,
            this.deleteColumn});
            this.icd9DataGridView.DataSource = this.visitIcd9BindingSource;
            this.icd9DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icd9DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.icd9DataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.icd9DataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.icd9DataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.icd9DataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.icd9DataGridView.HideOuterBorders = true;
            this.icd9DataGridView.Location = new System.Drawing.Point(125, 0);
            this.icd9DataGridView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.icd9DataGridView.MultiSelect = false;
            this.icd9DataGridView.Name = "icd9DataGridView";
            this.icd9DataGridView.ReadOnly = true;
            this.icd9DataGridView.RowHeadersVisible = false;
            this.icd9DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.icd9DataGridView.Size = new System.Drawing.Size(799, 194);
            this.icd9DataGridView.TabIndex = 1;
            this.icd9DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.icd9DataGridView_CellClick);
            this.icd9DataGridView.SelectionChanged += new System.EventHandler(this.icd9DataGridView_SelectionChanged);
            // 
            // IsExamImage
            // 
            this.IsExamImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsExamImage.DataPropertyName = "IsExamImage";
            this.IsExamImage.HeaderText = "";
            this.IsExamImage.Name = "IsExamImage";
            this.IsExamImage.ReadOnly = true;
            this.IsExamImage.Width = 20;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Code";
            this.Column1.FillWeight = 30.45685F;
            this.Column1.HeaderText = "Kod";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Name";
            this.Column2.FillWeight = 169.5432F;
            this.Column2.HeaderText = "Nazwa";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // icd9ObjectDataGridViewTextBoxColumn
            // 
            this.icd9ObjectDataGridViewTextBoxColumn.DataPropertyName = "Icd9Object";
            this.icd9ObjectDataGridViewTextBoxColumn.HeaderText = "Icd9Object";
            this.icd9ObjectDataGridViewTextBoxColumn.Name = "icd9ObjectDataGridViewTextBoxColumn";
            this.icd9ObjectDataGridViewTextBoxColumn.ReadOnly = true;
            this.icd9ObjectDataGridViewTextBoxColumn.Visible = false;
            // 
            // IsWaitingForDecisionImage
            // 
            this.IsWaitingForDecisionImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsWaitingForDecisionImage.DataPropertyName = "IsWaitingForDecisionImage";
            this.IsWaitingForDecisionImage.HeaderText = "";
            this.IsWaitingForDecisionImage.Name = "IsWaitingForDecisionImage";
            this.IsWaitingForDecisionImage.ReadOnly = true;
            this.IsWaitingForDecisionImage.Width = 20;
            // 
            // visitIcd9IDDataGridViewTextBoxColumn
            // 
            this.visitIcd9IDDataGridViewTextBoxColumn.DataPropertyName = "VisitIcd9ID";
            this.visitIcd9IDDataGridViewTextBoxColumn.HeaderText = "VisitIcd9ID";
            this.visitIcd9IDDataGridViewTextBoxColumn.Name = "visitIcd9IDDataGridViewTextBoxColumn";
            this.visitIcd9IDDataGridViewTextBoxColumn.ReadOnly = true;
            this.visitIcd9IDDataGridViewTextBoxColumn.Visible = false;
            // 
            // dateAddTextDataGridViewTextBoxColumn
            // 
            this.dateAddTextDataGridViewTextBoxColumn.DataPropertyName = "DateAddText";
            this.dateAddTextDataGridViewTextBoxColumn.HeaderText = "DateAddText";
            this.dateAddTextDataGridViewTextBoxColumn.Name = "dateAddTextDataGridViewTextBoxColumn";
            this.dateAddTextDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateAddTextDataGridViewTextBoxColumn.Visible = false;
            // 
            // doctorTextDataGridViewTextBoxColumn
            // 
            this.doctorTextDataGridViewTextBoxColumn.DataPropertyName = "DoctorText";
            this.doctorTextDataGridViewTextBoxColumn.HeaderText = "DoctorText";
            this.doctorTextDataGridViewTextBoxColumn.Name = "doctorTextDataGridViewTextBoxColumn";
            this.doctorTextDataGridViewTextBoxColumn.ReadOnly = true;
            this.doctorTextDataGridViewTextBoxColumn.Visible = false;
            // 
            // dateAddDataGridViewTextBoxColumn
            // 
            this.dateAddDataGridViewTextBoxColumn.DataPropertyName = "DateAdd";
            this.dateAddDataGridViewTextBoxColumn.HeaderText = "DateAdd";
            this.dateAddDataGridViewTextBoxColumn.Name = "dateAddDataGridViewTextBoxColumn";
            this.dateAddDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateAddDataGridViewTextBoxColumn.Visible = false;
            // 
            // staffIDDataGridViewTextBoxColumn
            // 
            this.staffIDDataGridViewTextBoxColumn.DataPropertyName = "StaffID";
            this.staffIDDataGridViewTextBoxColumn.HeaderText = "StaffID";
            this.staffIDDataGridViewTextBoxColumn.Name = "staffIDDataGridViewTextBoxColumn";
            this.staffIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.staffIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Visible = false;
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.ReadOnly = true;
            this.codeDataGridViewTextBoxColumn.Visible = false;
            // 
            // staffNameDataGridViewTextBoxColumn
            // 
            this.staffNameDataGridViewTextBoxColumn.DataPropertyName = "StaffName";
            this.staffNameDataGridViewTextBoxColumn.HeaderText = "StaffName";
            this.staffNameDataGridViewTextBoxColumn.Name = "staffNameDataGridViewTextBoxColumn";
            this.staffNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.staffNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // staffSurnameDataGridViewTextBoxColumn
            // 
            this.staffSurnameDataGridViewTextBoxColumn.DataPropertyName = "StaffSurname";
            this.staffSurnameDataGridViewTextBoxColumn.HeaderText = "StaffSurname";
            this.staffSurnameDataGridViewTextBoxColumn.Name = "staffSurnameDataGridViewTextBoxColumn";
            this.staffSurnameDataGridViewTextBoxColumn.ReadOnly = true;
            this.staffSurnameDataGridViewTextBoxColumn.Visible = false;
            // 
            // deleteColumn
            // 
            this.deleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deleteColumn.HeaderText = "";
            this.deleteColumn.Name = "deleteColumn";
            this.deleteColumn.ReadOnly = true;
            this.deleteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deleteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.deleteColumn.Width = 20;
            // 
            // visitIcd9BindingSource
            // 
            this.visitIcd9BindingSource.DataSource = typeof(GabinetDAO.UIObjects.VisitIcd9);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.AutoScroll = true;
            this.kryptonGroup1.Panel.Controls.Add(this.rejectButton);
            this.kryptonGroup1.Panel.Controls.Add(this.acceptButton);
            this.kryptonGroup1.Panel.Controls.Add(this.addButton);
            this.kryptonGroup1.Size = new System.Drawing.Size(125, 194);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.kryptonGroup1.TabIndex = 2;
            // 
            // rejectButton
            // 
            this.rejectButton.ControlCode = null;
            this.rejectButton.Enabled = false;
            this.rejectButton.Location = new System.Drawing.Point(4, 119);
            this.rejectButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rejectButton.Name = "rejectButton";
            this.rejectButton.Size = new System.Drawing.Size(115, 54);
            this.rejectButton.TabIndex = 5;
            this.rejectButton.Values.Text = "Oznacz jako\r\nniewykonane";
            this.rejectButton.Click += new System.EventHandler(this.rejectButton_Click);
            // 
            // acceptButton
            // 
            this.acceptButton.ControlCode = null;
            this.acceptButton.Enabled = false;
            this.acceptButton.Location = new System.Drawing.Point(4, 61);
            this.acceptButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(115, 54);
            this.acceptButton.TabIndex = 4;
            this.acceptButton.Values.Text = "Oznacz jako\r\nwykonane";
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // addButton
            // 
            this.addButton.ControlCode = null;
            this.addButton.Location = new System.Drawing.Point(4, 4);
            this.addButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(115, 54);
            this.addButton.TabIndex = 2;
            this.addButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("addButton.Values.Image")));
            this.addButton.Values.Text = "Dodaj";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // VisitICD9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "VisitICD9";
            this.Size = new System.Drawing.Size(926, 221);
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icd9DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitIcd9BindingSource)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
