/*
 * Shows a group's visit statistics and group visits in two read-only grids, lets the user edit,
 * delete and add rows through dialogs, and exposes the result through IPozGroupUI. SetData keeps a
 * reference to the given NfzGroupData and chooses from its Kind, and from whether Groups is null,
 * which of the two group boxes are visible. The click handlers change the Stats and Groups lists
 * of that same stored object, then rebind the grid to a new AdvancedList, so GetData hands back
 * the edited object. Exceptions in the handlers are passed to ControlsManager.CatchException
 * instead of leaving the event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using NfzMessages.Commons;
using NfzMessages.Group;
using NfzMessages.Interfaces;
using NFZZbpoz_3_1_4;
using AlneLin.Data;
using Control = System.Windows.Forms.Control;

namespace NFZZbpoz_common
{
    public class NfzPozGroupEditData : UserControl, IPozGroupUI
    {
        #region Pola

        /// <summary>
        /// Set only in loadData, so GetData returns null until SetData has been called; every
        /// handler reads its lists.
        /// </summary>
        private NfzGroupData _groupData;
        private IContainer components;
        private DefaultDataGridView statsDataGridView;
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonGroupBox kryptonGroupBox2;
        private DefaultDataGridView groupDataGridView;
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn statNameColumn;
        private DataGridViewTextBoxColumn statQuantityColumn;
        private DataGridViewTextBoxColumn statUserQuantityColumn;
        private DataGridViewImageColumn statEditColumn;
        private DataGridViewImageColumn statPreviewColumn;
        private DataGridViewImageColumn statdeleteColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn itemsExamCodeColumn;
        private DataGridViewTextBoxColumn examNameColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn userQuantityColumn;
        private DataGridViewImageColumn editColumn;
        private DataGridViewImageColumn groupPreviewGridViewImageColumn;
        private DataGridViewImageColumn deleteColumn;
        private DefaultButton addGroupButton;

        #endregion

        #region Konstruktor

        public NfzPozGroupEditData()
        {
            InitializeComponent();
            // Each chained assignment puts the same icon on the matching column of both grids.
            groupPreviewGridViewImageColumn.Image = statPreviewColumn.Image = MPIcons.preview;
            deleteColumn.Image = statdeleteColumn.Image = MPIcons.Recycle_Bin;
            editColumn.Image = statEditColumn.Image = MPIcons.Edit_Pen;
            addGroupButton.Values.Image = MPIcons.Add16_16;
        }

        #endregion

        #region implementacja IPozGroupUI

        public Control GetControl()
        {
            return this;
        }

        /// <summary>
        /// Always returns an empty list, so this control never reports validation problems.
        /// </summary>
        public List<ValidationResult> GetValidationResults()
        {
            return new List<ValidationResult>();
        }

        public NfzGroupData GetData()
        {
            return _groupData;
        }

        public void SetData(NfzGroupData data)
        {
            loadData(data);
        }

        #endregion

        #region Metody

        private void loadData(NfzGroupData data)
        {
            // Assigned before the switch, so an unknown Kind still replaces the stored object
            // before the exception is thrown.
            _groupData = data;
            // Old and Month show the stats box, while HalfYear and TreeMonth hide it and show only
            // groups. Month also hides the groups box and the add button whatever Groups holds.
            switch (data.Kind)
            {
                case NfzGroupMessage.GroupKind.Old:
                    statsDataGridView.DataSource = new AdvancedList<NfzVisitStatItem>(_groupData.Stats);
                    if (_groupData.Groups == null)
                    {
                        addGroupButton.Visible = kryptonGroupBox2.Visible = false;
                        kryptonGroupBox1.Dock = DockStyle.Fill;
                    }
                    else
                    {
                        groupDataGridView.DataSource = new AdvancedList<NfzGroupVisit>(data.Groups);
                    }
                    break;
                case NfzGroupMessage.GroupKind.Month:
                    statsDataGridView.DataSource = new AdvancedList<NfzVisitStatItem>(_groupData.Stats);
                    addGroupButton.Visible = kryptonGroupBox2.Visible = false;
                    kryptonGroupBox1.Dock = DockStyle.Fill;
                    break;
                case NfzGroupMessage.GroupKind.HalfYear:
                    kryptonGroupBox1.Visible = false;
                    groupDataGridView.DataSource = new AdvancedList<NfzGroupVisit>(data.Groups);
                    break;
                case NfzGroupMessage.GroupKind.TreeMonth:
                    kryptonGroupBox1.Visible = false;
                    groupDataGridView.DataSource = new AdvancedList<NfzGroupVisit>(data.Groups);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // Runs for every kind after the switch. A null Groups hides the add button and the
            // groups box and fills the control with the stats box. Otherwise the groups grid is
            // bound, a second time for kinds the switch already bound.
            if (_groupData.Groups != null)
            {
                groupDataGridView.DataSource = new AdvancedList<NfzGroupVisit>(data.Groups);
            }
            else
            {
                addGroupButton.Visible = kryptonGroupBox2.Visible = false;
                kryptonGroupBox1.Dock = DockStyle.Fill;
            }
        }

        #endregion

        #region Zdarzenia

        private void statsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with RowIndex -1 and are ignored.
                if (e.RowIndex < 0) return;

                if (e.ColumnIndex == statdeleteColumn.Index)
                {
                    if (MpMessageBox.Show("Czy napewno chce usunąć element z listy?", "eMPendium", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The as cast gives null when the row holds no NfzVisitStatItem. A new
                        // AdvancedList is then bound so that the grid drops the removed row.
                        _groupData.Stats.Remove(((DataGridView)sender).Rows[e.RowIndex].DataBoundItem as NfzVisitStatItem);
                        statsDataGridView.DataSource = new AdvancedList<NfzVisitStatItem>(_groupData.Stats);
                    }
                }
                if (e.ColumnIndex == statEditColumn.Index)
                {
                    var item = (NfzVisitStatItem) ((DataGridView) sender).Rows[e.RowIndex].DataBoundItem;
                    // On OK the grid is only repainted, not rebound. The row still points at the
                    // same item object, so the dialog's changes to it show up on repaint.
                    if (EditStatItem.ShowEditDialog(item) == DialogResult.OK)
                    {
                        ((DataGridView) sender).Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                // The user gets a generic error message and the control stays usable.
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }

        private void groupDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;

                if (e.ColumnIndex == deleteColumn.Index)
                {
                    if (MpMessageBox.Show("Czy napewno chce usunąć element z listy?", "eMPendium", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Same flow as the stats delete: remove the bound NfzGroupVisit from
                        // Groups, then rebind.
                        _groupData.Groups.Remove(((DataGridView)sender).Rows[e.RowIndex].DataBoundItem as NfzGroupVisit);
                        groupDataGridView.DataSource = new AdvancedList<NfzGroupVisit>(_groupData.Groups);
                    }
                }
                if (e.ColumnIndex == editColumn.Index)
                {
                    var item = (NfzGroupVisit)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem;
                    if (EditGroupItem.ShowEditDialog(item) == DialogResult.OK)
                    {
                        ((DataGridView) sender).Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }

        private void addGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result means the dialog produced no visit and nothing is added.
                // Groups.Add relies on Groups being non-null, and loadData hides this button when
                // it is null.
                var visit = AddGroupItem.ShowAddDialog(_groupData);
                if (visit != null)
                {
                    _groupData.Groups.Add(visit);
                    groupDataGridView.DataSource = new AdvancedList<NfzGroupVisit>(_groupData.Groups);
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas dodawania elementu");
            }
        }

        #endregion

        #region Metody generowane przez Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids are ReadOnly with EditProgrammatically, so rows change only through the
        /// dialogs in the click handlers. Each column's DataPropertyName has to match a property of
        /// the bound item type, or that column stays empty. The first group box is added last, so
        /// it docks first at the top at 208 pixels high, and the second fills the space left below
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.addGroupButton = new renneMex.Controls.Controls.DefaultButton();
            this.groupDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemsExamCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.examNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupPreviewGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.deleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.statsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statUserQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statEditColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.statPreviewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.statdeleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.statsDataGridView);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(428, 208);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.TabIndex = 1;
            this.kryptonGroupBox1.Values.Heading = "Wykaz świadczeń";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(0, 208);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.addGroupButton);
            this.kryptonGroupBox2.Panel.Controls.Add(this.groupDataGridView);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(428, 272);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.TabIndex = 2;
            this.kryptonGroupBox2.Values.Heading = "Wykaz świadczeń";
            // 
            // addGroupButton
            // 
            this.addGroupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addGroupButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.addGroupButton.ControlCode = null;
            this.addGroupButton.Location = new System.Drawing.Point(397, -2);
            this.addGroupButton.Name = "addGroupButton";
            this.addGroupButton.Size = new System.Drawing.Size(25, 25);
            this.addGroupButton.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.addGroupButton.StateCommon.Back.Color2 = System.Drawing.Color.Transparent;
            this.addGroupButton.TabIndex = 1;
            this.addGroupButton.Values.Text = "";
            this.addGroupButton.Click += new System.EventHandler(this.addGroupButton_Click);
            // 
            // groupDataGridView
            // 
            this.groupDataGridView.AllowUserToAddRows = false;
            this.groupDataGridView.AllowUserToDeleteRows = false;
            this.groupDataGridView.AllowUserToOrderColumns = true;
            this.groupDataGridView.AllowUserToResizeRows = false;
            this.groupDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.groupDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.itemsExamCodeColumn,
            this.examNameColumn,
            this.dataGridViewTextBoxColumn2,
            this.userQuantityColumn,
            this.editColumn,
            this.groupPreviewGridViewImageColumn,
            this.deleteColumn});
            this.groupDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.groupDataGridView.Location = new System.Drawing.Point(0, 0);
            this.groupDataGridView.Name = "groupDataGridView";
            this.groupDataGridView.ReadOnly = true;
            this.groupDataGridView.RowHeadersVisible = false;
            this.groupDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.groupDataGridView.Size = new System.Drawing.Size(424, 248);
            this.groupDataGridView.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.groupDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.groupDataGridView.TabIndex = 0;
            this.groupDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupDataGridView_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "VisitCodeCode";
            this.dataGridViewTextBoxColumn1.HeaderText = "Kod";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 40;
            // 
            // itemsExamCodeColumn
            // 
            this.itemsExamCodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.itemsExamCodeColumn.DataPropertyName = "VisitCodeExamCode";
            this.itemsExamCodeColumn.FillWeight = 173.913F;
            this.itemsExamCodeColumn.HeaderText = "Podtyp";
            this.itemsExamCodeColumn.Name = "itemsExamCodeColumn";
            this.itemsExamCodeColumn.ReadOnly = true;
            this.itemsExamCodeColumn.Width = 80;
            // 
            // examNameColumn
            // 
            this.examNameColumn.DataPropertyName = "VisitCodeExamName";
            this.examNameColumn.HeaderText = "Podtyp - nazwa";
            this.examNameColumn.Name = "examNameColumn";
            this.examNameColumn.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Quantity";
            this.dataGridViewTextBoxColumn2.FillWeight = 26.08696F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Liczba";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // userQuantityColumn
            // 
            this.userQuantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.userQuantityColumn.DataPropertyName = "UserQuantity";
            this.userQuantityColumn.HeaderText = "Liczba po kor.";
            this.userQuantityColumn.Name = "userQuantityColumn";
            this.userQuantityColumn.ReadOnly = true;
            // 
            // editColumn
            // 
            this.editColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.editColumn.HeaderText = "";
            this.editColumn.Name = "editColumn";
            this.editColumn.ReadOnly = true;
            this.editColumn.Width = 25;
            // 
            // groupPreviewGridViewImageColumn
            // 
            this.groupPreviewGridViewImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.groupPreviewGridViewImageColumn.HeaderText = "";
            this.groupPreviewGridViewImageColumn.Name = "groupPreviewGridViewImageColumn";
            this.groupPreviewGridViewImageColumn.ReadOnly = true;
            this.groupPreviewGridViewImageColumn.Width = 25;
            // 
            // deleteColumn
            // 
            this.deleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deleteColumn.HeaderText = "";
            this.deleteColumn.Name = "deleteColumn";
            this.deleteColumn.ReadOnly = true;
            this.deleteColumn.Width = 25;
            // 
            // statsDataGridView
            // 
            this.statsDataGridView.AllowUserToAddRows = false;
            this.statsDataGridView.AllowUserToDeleteRows = false;
            this.statsDataGridView.AllowUserToOrderColumns = true;
            this.statsDataGridView.AllowUserToResizeRows = false;
            this.statsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.statsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeColumn,
            this.statNameColumn,
            this.statQuantityColumn,
            this.statUserQuantityColumn,
            this.statEditColumn,
            this.statPreviewColumn,
            this.statdeleteColumn});
            this.statsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.statsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.statsDataGridView.Name = "statsDataGridView";
            this.statsDataGridView.ReadOnly = true;
            this.statsDataGridView.RowHeadersVisible = false;
            this.statsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.statsDataGridView.Size = new System.Drawing.Size(424, 184);
            this.statsDataGridView.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.statsDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.statsDataGridView.TabIndex = 0;
            this.statsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.statsDataGridView_CellClick);
            // 
            // codeColumn
            // 
            this.codeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.codeColumn.DataPropertyName = "VisitCodeStatCode";
            this.codeColumn.HeaderText = "Kod";
            this.codeColumn.Name = "codeColumn";
            this.codeColumn.ReadOnly = true;
            this.codeColumn.Width = 80;
            // 
            // statNameColumn
            // 
            this.statNameColumn.DataPropertyName = "VisitCodeStatName";
            this.statNameColumn.HeaderText = "Nazwa";
            this.statNameColumn.Name = "statNameColumn";
            this.statNameColumn.ReadOnly = true;
            // 
            // statQuantityColumn
            // 
            this.statQuantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.statQuantityColumn.DataPropertyName = "Quantity";
            this.statQuantityColumn.HeaderText = "Liczba";
            this.statQuantityColumn.Name = "statQuantityColumn";
            this.statQuantityColumn.ReadOnly = true;
            this.statQuantityColumn.Width = 60;
            // 
            // statUserQuantityColumn
            // 
            this.statUserQuantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.statUserQuantityColumn.DataPropertyName = "UserQuantity";
            this.statUserQuantityColumn.HeaderText = "Liczba po kor.";
            this.statUserQuantityColumn.Name = "statUserQuantityColumn";
            this.statUserQuantityColumn.ReadOnly = true;
            // 
            // statEditColumn
            // 
            this.statEditColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.statEditColumn.HeaderText = "";
            this.statEditColumn.Name = "statEditColumn";
            this.statEditColumn.ReadOnly = true;
            this.statEditColumn.Width = 25;
            // 
            // statPreviewColumn
            // 
            this.statPreviewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.statPreviewColumn.HeaderText = "";
            this.statPreviewColumn.Name = "statPreviewColumn";
            this.statPreviewColumn.ReadOnly = true;
            this.statPreviewColumn.Width = 25;
            // 
            // statdeleteColumn
            // 
            this.statdeleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.statdeleteColumn.HeaderText = "";
            this.statdeleteColumn.Name = "statdeleteColumn";
            this.statdeleteColumn.ReadOnly = true;
            this.statdeleteColumn.Width = 25;
            // 
            // NfzPozGroupEditData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonGroupBox2);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Name = "NfzPozGroupEditData";
            this.Size = new System.Drawing.Size(428, 480);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
