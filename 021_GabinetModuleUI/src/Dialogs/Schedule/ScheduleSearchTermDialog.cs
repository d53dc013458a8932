/*
 * Shows the free schedule slots for one staff cell over seven days from a chosen date, and lets
 * the user pick a patient and a starting slot. ShowSearchDialog seeds the patient, staff cell and
 * date, fills the staff list, binds the grid and opens the dialog modally. BindList rebuilds the
 * grid whenever the date, the staff cell or the search button changes. Each grid button cell keeps
 * its Term in Tag. The cell-click and OK handlers read that Term back and walk the following rows
 * while the slots run back to back. FormClosing detaches the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using renneMex.Controls.Dialogs;

using GabinetDAO.UIObjects.Staff;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;

namespace GabinetModule.UI.Dialogs.Schedule
{
    public class ScheduleSearchTermDialog : UIBaseDialog
    {
        private GabinetDAO.UIObjects.Schedule.Term _term;
        private GabinetDAO.UIObjects.Staff.StaffCell _staffCell;
        /// <summary>
        /// Patient last read from searchPatientControl1. The click and OK handlers refresh it
        /// before using the grid.
        /// </summary>
        private GabinetDAO.UIObjects.Patients.PatientSearchResult _patient;

        private System.ComponentModel.IContainer components;
        private renneMex.Controls.Controls.DefaultDataGridView termsDataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonButton searchButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton previousButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton nextButton;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox searchPatientControl1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn Column1;
        private renneMex.Controls.Controls.DefaultDateTimePicker dateTimePicker1;
        private renneMex.Controls.Controls.DefaultComboBox staffCellsComboBox;
        private System.Windows.Forms.BindingSource staffcellsBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private renneMex.Controls.Controls.DefaultLabel staffCellLabel;
        
        public ScheduleSearchTermDialog()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent so the base dialog's OK button exists;
            // FormClosing removes this subscription again.
            OnOKButtonClicked += new renneMex.Controls.Dialogs.BaseDialog.OKButtonClicked(ScheduleSearchTermDialog_OnOKButtonClicked);
        }
     

        public GabinetDAO.UIObjects.Schedule.Term Term
        {
            get
            {
                return _term;
            }
            set
            {
                _term = value;
            }
        }

        /// <summary>
        /// Order matters here. Staff cells are loaded before SelectedItem is set, so the combo has
        /// items to match. Setting the picker value raises ValueChanged and rebinds, but only when
        /// the value actually changes. The explicit BindList covers an unchanged date.
        /// </summary>
        private DialogResult ShowSearchDialog(GabinetDAO.UIObjects.Staff.StaffCell staffCell
                                             , GabinetDAO.UIObjects.Patients.PatientSearchResult patient
                                             , DateTime startDate)
        {
            _patient = patient;
            searchPatientControl1.SelectedPatient = patient;
            _staffCell = staffCell;
            loadStaffCells();
            staffCellsComboBox.SelectedItem = staffCell;            
            dateTimePicker1.Value = startDate;   
            BindList();
            return ShowDialog();
        }

        /// <summary>
        /// Replaces the combo's data with every staff cell returned for the institute. With no
        /// preset cell, index -1 clears the selection, so BindList returns early and leaves the
        /// grid empty.
        /// </summary>
        private void loadStaffCells()
        {
            staffcellsBindingSource.DataSource = StaffCellsManager.GetAllStaff_CellsByInstitute();
            if (_staffCell == null)
            {
                _staffCell = null;
                staffCellsComboBox.SelectedIndex = -1;
            }
            else
                staffCellsComboBox.SelectedValue = _staffCell;
        }

        /// <summary>
        /// Registers "(10)" as the right for action 1. A user without it cannot pick another cell:
        /// the combo is hidden and the label shows the current staff cell's name. The selection is
        /// forced to that cell. This path reads CellStaffName, so GabinetCurrent.CurrentStaffCell
        /// is expected to be set.
        /// </summary>
        public override void CreateSettingsObject()
        {
            ControlSettingsObject.AccessAction1Rights = new List<string>();
            ControlSettingsObject.AccessAction1Rights.Add("(10)");
            ControlSettingsObject.AccessAction1Description = "edycji terminarza globalnego";

            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                staffCellsComboBox.Visible = false;
                _staffCell = GabinetDAO.Common.GabinetCurrent.CurrentStaffCell;
                staffCellLabel.Visible = true;
                staffCellLabel.Text = _staffCell.CellStaffName;
                staffCellsComboBox.SelectedItem = _staffCell;
            }
        }

        /// <summary>
        /// Drops the time of day from the picker value, so a value of 10:54 on some day becomes
        /// 00:00 on that day. Searches therefore start at midnight.
        /// </summary>
        private DateTime SelectedDate
        {
            get
            {
                return new DateTime(dateTimePicker1.Value.Year,
                                    dateTimePicker1.Value.Month,
                                    dateTimePicker1.Value.Day, 0, 0, 0);
            }
        }





        private void searchButton_Click(object sender, EventArgs e)
        {
            BindList();
        }

        /// <summary>
        /// Patient and staff are checked before the row index. A click on the header therefore
        /// still reports missing input first.
        /// </summary>
        private void termsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (searchPatientControl1.SelectedPatient != null)
            {
                _patient = searchPatientControl1.SelectedPatient;
            }
            else
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz pacjenta");
                return;
            }

            if (staffCellsComboBox.SelectedItem != null)
            {
                _staffCell = (StaffCell)staffCellsComboBox.SelectedItem;
            }
            else
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz lekarza");
                return;
            }
            // Header clicks arrive with RowIndex -1, and only button cells carry a Term in Tag.
            if (e.RowIndex < 0) return;
            DataGridViewButtonCell cell = termsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewButtonCell;
            if (cell == null) return;
            GabinetDAO.UIObjects.Schedule.Term startTerm = (GabinetDAO.UIObjects.Schedule.Term)cell.Tag;
            var termAdd = new TermAddDialog();

            List<DateTime> eTerms = new List<DateTime>();
            eTerms.Add(startTerm.TermEnd);

            // Scans downward from the clicked row for slots that continue it without a gap. For
            // example, if the rows are 9:00-9:15, 9:15-9:30 and 9:45-10:00 and the first is
            // clicked, eTerms becomes [9:15, 9:30]. The third row stops the loop because 9:45
            // differs from lastEnd 9:30.
            int idx = e.RowIndex + 1;

            DateTime lastEnd = startTerm.TermEnd;
            for (; idx < termsDataGridView.Rows.Count; idx++)
            {
                GabinetDAO.UIObjects.Schedule.Term term = (GabinetDAO.UIObjects.Schedule.Term)(termsDataGridView.Rows[idx].Cells[e.ColumnIndex] as DataGridViewButtonCell).Tag;
                if (term.TermStart != lastEnd) break;
                // A slot with TermID zero or below also ends the run, even if its start matches.
                if (term.TermID <= 0) break;
                eTerms.Add(term.TermEnd);
                lastEnd = term.TermEnd;
            }
        }

        /// <summary>
        /// Runs the same validation as a cell click. The starting slot comes from the grid's
        /// current row instead of the clicked cell. Each collected end time is paired with the
        /// slot's online flag and schedule id.
        /// </summary>
        void ScheduleSearchTermDialog_OnOKButtonClicked()
        {
            if (searchPatientControl1.SelectedPatient != null)
            {
                _patient = searchPatientControl1.SelectedPatient;
            }
            else
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz pacjenta");
                return;
            }

            if (staffCellsComboBox.SelectedItem != null)
            {
                _staffCell = (StaffCell)staffCellsComboBox.SelectedItem;
            }
            else
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz lekarza");
                return;
            }
            if (termsDataGridView.CurrentRow != null)
            {
                int rowIdx = termsDataGridView.CurrentRow.Index;
                // Column1 is the grid's only column, so index 0 is always the button cell holding
                // the Term.
                const int cellIdx = 0;
                DataGridViewButtonCell cell = termsDataGridView.Rows[rowIdx].Cells[cellIdx] as DataGridViewButtonCell;
                if (cell == null) return;
                GabinetDAO.UIObjects.Schedule.Term startTerm = (GabinetDAO.UIObjects.Schedule.Term)cell.Tag;

                var termAdd = new ScheduleAddNewTermCombo();

                List<OnlineDateTime> eTerms = new List<OnlineDateTime>();
                eTerms.Add(new OnlineDateTime(startTerm.TermEnd,startTerm.IsOnlineTerm,startTerm.ScheduleId));

                int idx = rowIdx + 1;

                DateTime lastEnd = startTerm.TermEnd;
                for (; idx < termsDataGridView.Rows.Count; idx++)
                {
                    GabinetDAO.UIObjects.Schedule.Term term = (GabinetDAO.UIObjects.Schedule.Term)(termsDataGridView.Rows[idx].Cells[cellIdx] as DataGridViewButtonCell).Tag;
                    if (term.TermStart != lastEnd) break;
                    if (term.TermID <= 0) break;
                    eTerms.Add(new OnlineDateTime(term.TermEnd, term.IsOnlineTerm,term.ScheduleId));
                    lastEnd = term.TermEnd;
                }
            }

        }




        #region Data binding

        private void previousButton_Click(object sender, EventArgs e)
        {
            // Changing the picker raises ValueChanged, which rebinds. A step of 7 days matches the
            // 7-day window passed to SearchEmptyTerms, so the pages neither overlap nor skip days.
            dateTimePicker1.Value = dateTimePicker1.Value.AddDays(-7);
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Value = dateTimePicker1.Value.AddDays(7);
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            BindList();
        }

        /// <summary>
        /// Clears the rows first, so a missing staff selection leaves an empty grid rather than
        /// stale slots. Otherwise it asks TermsManager for empty terms of the selected StaffCellID,
        /// starting at SelectedDate and spanning 7 days.
        /// </summary>
        private void BindList()
        {
            termsDataGridView.Rows.Clear();
            if (staffCellsComboBox.SelectedItem == null) return;
            List<GabinetDAO.UIObjects.Schedule.Term> terms 
                = TermsManager.SearchEmptyTerms(((GabinetDAO.UIObjects.Staff.StaffCell)staffCellsComboBox.SelectedItem).StaffCellID
                                               ,SelectedDate
                                               , 7);
                        
            foreach (GabinetDAO.UIObjects.Schedule.Term term in terms)
            {
                termsDataGridView.Rows.Add();
                // Rows.Add() appends at the end, so the last index is the row just added.
                DataGridViewRow dr = termsDataGridView.Rows[termsDataGridView.Rows.Count - 1];
                DataGridViewButtonCell dc = (DataGridViewButtonCell)dr.Cells[0];
                dc.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // The cell text is the short date, two spaces, then start and end as HH:mm, for
                // example "9:15 - 9:30" after the date.
                dc.Value = string.Format("{0}  {1} - {2}",
                                         term.TermStart.ToShortDateString(),
                                         term.TermStart.ToString("HH:mm"),
                                         term.TermEnd.ToString("HH:mm"));
        
                
                                        // The Term object itself is stored in Tag. The click and
                                        // OK handlers cast it back and read its start, end and ID
                                        // from there.
                                        dc.Tag = term;
            }
        }

        #endregion Data binding

        /// <summary>
        /// The combo's clear button yields a null SelectedItem, which empties the grid through
        /// BindList.
        /// </summary>
        private void staffCellsComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            BindList();
        }

        #region diesposing

        /// <summary>
        /// Detaches the event handlers wired in the constructor and InitializeComponent, and
        /// disposes the staff binding source, when the dialog closes.
        /// </summary>
        private void ScheduleSearchTermDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosing -= ScheduleSearchTermDialog_FormClosing;
            OnOKButtonClicked -= ScheduleSearchTermDialog_OnOKButtonClicked;
            dateTimePicker1.ValueChanged -= new EventHandler(dateTimePicker1_ValueChanged);
            nextButton.Click -= new EventHandler(nextButton_Click);

            previousButton.Click -= new EventHandler(previousButton_Click);
            OnOKButtonClicked -= ScheduleSearchTermDialog_OnOKButtonClicked;
            termsDataGridView.CellContentClick -= new DataGridViewCellEventHandler(termsDataGridView_CellContentClick);
            searchButton.Click -= new EventHandler(searchButton_Click);
            staffcellsBindingSource.Dispose(); 
        }

        /// <summary>
        /// Disposes the designer container first, which owns the binding source created with it,
        /// then lets the base dialog release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion diesposing

        /// <summary>
        /// Designer layout. The binding source is typed to StaffCell, and the combo shows
        /// CellStaffName with StaffCellID as its value. The grid is read-only with full-row
        /// selection and a single Krypton button column. staffCellLabel stays hidden until
        /// CreateSettingsObject reveals it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleSearchTermDialog));
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.termsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Column1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonColumn();
            this.searchButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.nextButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.previousButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.staffCellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.staffcellsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateTimePicker1 = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.searchPatientControl1 = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
            this.staffCellLabel = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffcellsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(236, 20);
            this.addInfLabel.Values.Text = "Znajdź wolny termin i zarejestruj pacjenta";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(91, 26);
            this.titleLabel.Values.Text = "Umów wizytę";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(325, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, -12);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(297, -12);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroup1);
            this.kryptonSplitContainer2.Panel2Collapsed = true;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(397, 444);
            this.kryptonSplitContainer2.SplitterDistance = 405;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(397, 506);
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new System.Drawing.Point(16, 15);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(53, 20);
            kryptonLabel1.TabIndex = 3;
            kryptonLabel1.Values.Text = "Pacjent:";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new System.Drawing.Point(16, 49);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(48, 20);
            kryptonLabel3.TabIndex = 5;
            kryptonLabel3.Values.Text = "Lekarz:";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new System.Drawing.Point(16, 79);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(66, 20);
            kryptonLabel2.TabIndex = 8;
            kryptonLabel2.Values.Text = "Szukaj od:";
            // 
            // termsDataGridView
            // 
            this.termsDataGridView.AllowUserToAddRows = false;
            this.termsDataGridView.AllowUserToDeleteRows = false;
            this.termsDataGridView.AllowUserToOrderColumns = true;
            this.termsDataGridView.AllowUserToResizeColumns = false;
            this.termsDataGridView.AllowUserToResizeRows = false;
            this.termsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.termsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.termsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.termsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.termsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.termsDataGridView.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.termsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.termsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.termsDataGridView.HideOuterBorders = true;
            this.termsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.termsDataGridView.Name = "termsDataGridView";
            this.termsDataGridView.ReadOnly = true;
            this.termsDataGridView.RowHeadersVisible = false;
            this.termsDataGridView.RowTemplate.Height = 27;
            this.termsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.termsDataGridView.Size = new System.Drawing.Size(367, 308);
            this.termsDataGridView.TabIndex = 7;
            this.termsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.termsDataGridView_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Wolne terminy:";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(314, 75);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(70, 25);
            this.searchButton.TabIndex = 10;
            this.searchButton.Values.Text = "Szukaj";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(272, 75);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(28, 25);
            this.nextButton.TabIndex = 11;
            this.nextButton.Values.Text = ">>";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // previousButton
            // 
            this.previousButton.Location = new System.Drawing.Point(88, 75);
            this.previousButton.Name = "previousButton";
            this.previousButton.Size = new System.Drawing.Size(28, 25);
            this.previousButton.TabIndex = 12;
            this.previousButton.Values.Text = "<<";
            this.previousButton.Click += new System.EventHandler(this.previousButton_Click);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonGroup2);
            this.kryptonGroup1.Panel.Controls.Add(this.staffCellsComboBox);
            this.kryptonGroup1.Panel.Controls.Add(this.dateTimePicker1);
            this.kryptonGroup1.Panel.Controls.Add(this.searchPatientControl1);
            this.kryptonGroup1.Panel.Controls.Add(this.previousButton);
            this.kryptonGroup1.Panel.Controls.Add(this.nextButton);
            this.kryptonGroup1.Panel.Controls.Add(kryptonLabel1);
            this.kryptonGroup1.Panel.Controls.Add(this.searchButton);
            this.kryptonGroup1.Panel.Controls.Add(kryptonLabel3);
            this.kryptonGroup1.Panel.Controls.Add(kryptonLabel2);
            this.kryptonGroup1.Panel.Controls.Add(this.staffCellLabel);
            this.kryptonGroup1.Size = new System.Drawing.Size(540, 458);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottom;
            this.kryptonGroup1.TabIndex = 13;
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Location = new System.Drawing.Point(14, 117);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.termsDataGridView);
            this.kryptonGroup2.Size = new System.Drawing.Size(369, 310);
            this.kryptonGroup2.TabIndex = 16;
            // 
            // staffCellsComboBox
            // 
            this.staffCellsComboBox.AllowNull = true;
            this.staffCellsComboBox.AllowTextEditing = false;
            this.staffCellsComboBox.AlwaysActive = false;
            this.staffCellsComboBox.ControlCode = null;
            this.staffCellsComboBox.DataSource = this.staffcellsBindingSource;
            this.staffCellsComboBox.DisplayMember = "CellStaffName";
            this.staffCellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staffCellsComboBox.DropDownWidth = 294;
            this.staffCellsComboBox.IsRequired = false;
            this.staffCellsComboBox.Location = new System.Drawing.Point(88, 45);
            this.staffCellsComboBox.Name = "staffCellsComboBox";
            this.staffCellsComboBox.ShowClearButton = true;
            this.staffCellsComboBox.Size = new System.Drawing.Size(297, 23);
            this.staffCellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.staffCellsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.staffCellsComboBox.TabIndex = 15;
            this.staffCellsComboBox.ToolTip = "";
            this.staffCellsComboBox.ValueMember = "StaffCellID";
            this.staffCellsComboBox.SelectedValueChanged += new System.EventHandler(this.staffCellsComboBox_SelectedValueChanged);
            // 
            // staffcellsBindingSource
            // 
            this.staffcellsBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Staff.StaffCell);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.AlwaysActive = false;
            this.dateTimePicker1.CalendarTodayDate = new System.DateTime(2010, 4, 26, 10, 54, 6, 26);
            this.dateTimePicker1.CalendarTodayText = "Dzisiaj:";
            this.dateTimePicker1.ControlCode = null;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.IsRequired = false;
            this.dateTimePicker1.Location = new System.Drawing.Point(123, 77);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(142, 23);
            this.dateTimePicker1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dateTimePicker1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dateTimePicker1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dateTimePicker1.StateCommon.Border.Rounding = 2;
            this.dateTimePicker1.StateCommon.Border.Width = 1;
            this.dateTimePicker1.TabIndex = 14;
            this.dateTimePicker1.ValueNullable = new System.DateTime(2010, 4, 26, 10, 54, 6, 26);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // searchPatientControl1
            // 
            this.searchPatientControl1.AlwaysActive = false;
            this.searchPatientControl1.Data = null;
            this.searchPatientControl1.DisplayMember = "FirstLastName";
            this.searchPatientControl1.DropDownWidth = 294;
            this.searchPatientControl1.IsRequired = false;
            this.searchPatientControl1.Location = new System.Drawing.Point(88, 13);
            this.searchPatientControl1.Name = "searchPatientControl1";
            this.searchPatientControl1.SelectedPatient = null;
            this.searchPatientControl1.SelectedPatientID = -1;
            this.searchPatientControl1.ShowClearButton = true;
            this.searchPatientControl1.Size = new System.Drawing.Size(297, 23);
            this.searchPatientControl1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.searchPatientControl1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.searchPatientControl1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.searchPatientControl1.StateCommon.ComboBox.Border.Rounding = 2;
            this.searchPatientControl1.StateCommon.ComboBox.Border.Width = 1;
            this.searchPatientControl1.TabIndex = 13;
            // 
            // staffCellLabel
            // 
            this.staffCellLabel.ControlCode = null;
            this.staffCellLabel.Location = new System.Drawing.Point(88, 49);
            this.staffCellLabel.Name = "staffCellLabel";
            this.staffCellLabel.Size = new System.Drawing.Size(54, 20);
            this.staffCellLabel.TabIndex = 17;
            this.staffCellLabel.Values.Text = "staffCell";
            this.staffCellLabel.Visible = false;
            // 
            // ScheduleSearchTermDialog
            // 
            this.AdditionalInformations = "Znajdź wolny termin i zarejestruj pacjenta";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(397, 506);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "ScheduleSearchTermDialog";
            this.Title = "Umów wizytę";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScheduleSearchTermDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffcellsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
