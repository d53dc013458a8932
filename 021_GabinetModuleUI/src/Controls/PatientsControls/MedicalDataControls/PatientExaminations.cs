/*
 * Shows a patient's laboratory and imaging examinations in two tabbed grids, with a side panel for
 * filtering, previewing and entering results. InitializePatient binds both grids to the patient's
 * current examination lists and creates the template manager, so it must run before any filter,
 * button or double-click handler reads them. Each filter change calls searchByFilter, which
 * rebinds both binding sources to the same criterion. The populate and double-click paths open
 * edit dialogs only for examinations not yet marked accepted, then reset the bindings so edited
 * values show. After every lab rebinding, out-of-range results are coloured.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetModule.UI.Dialogs.Visits;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetModule.Events;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    public partial class PatientExaminations : PatientBaseControl
    {
        /// <summary>
        /// Null until InitializePatient creates it; the imaging result dialogs receive it through
        /// TemplatesManager.
        /// </summary>
        private TemplateKeysManager _templatesManager;

        public PatientExaminations()
        {
            // The designer sets allRadioButton.Checked before subscribing its CheckedChanged
            // handler, so no filter runs during construction.
            InitializeComponent();
        }

        /// <summary>
        /// Rebinds both grids to the full lists even if a narrower filter radio button is still
        /// checked from a previous patient.
        /// </summary>
        public override void InitializePatient()
        {            
            pagesNavigator.SelectedIndex = 0;

            visitLabExamBindingSource.DataSource = PatientEditObject.LabExaminations.CurrentList;
            visitImgExamBindingSource.DataSource = PatientEditObject.ImgExaminations.CurrentList;

            // The null second argument is passed as is; a value assigned to TemplatesManager
            // before this call is replaced here.
            this._templatesManager
                = new GabinetDAO.DataManagers.VisitsDataManager.TemplateKeysManager(PatientEditObject, null);
        }

        public TemplateKeysManager TemplatesManager
        {
            get { return _templatesManager; }
            set { _templatesManager = value; }
        }

        private void fromDateRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The picker is editable only while the date filter is selected.
            fromTimePicker.Enabled = fromDateRadioButton.Checked;
            // Forwarding with this button as sender lets the shared handler's early return ignore
            // the uncheck event.
            filterRadioButton_CheckedChanged(fromDateRadioButton, e);
        }

        private void filterRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Switching radio buttons raises CheckedChanged on both the button losing the check
            // and the one gaining it; returning on the unchecked sender makes the filter run once
            // per switch.
            if (!((renneMex.Controls.Controls.DefaultRadioButton)sender).Checked) return;

            searchByFilter();
        }

        private void fromTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Guards against value changes before the patient's lists exist.
            if (PatientEditObject.LabExaminations == null || PatientEditObject.ImgExaminations == null) return;
            searchByFilter();
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            showPreview();
        }

        private void showPreview()
        {
            // Both tabs are checked independently, and a preview opens only when exactly one row
            // is selected; with none or several selected, nothing happens.
            if(pagesNavigator.SelectedPage==labPage && labsDataGridView.SelectedRows.Count==1)
            {
                using (ExaminationLabPreview exab = new ExaminationLabPreview())
                {
                    exab.ShowPreview((VisitLabExam)labsDataGridView.CurrentRow.DataBoundItem);
                }
            }
            if (pagesNavigator.SelectedPage == imgPage && imgDataGridView.SelectedRows.Count == 1)
            {
                using (ExaminationImgPreview exab = new ExaminationImgPreview())
                {
                    exab.ShowPreview((VisitImgExam)imgDataGridView.CurrentRow.DataBoundItem);
                }
            }            
        }

        private void populateButton_Click(object sender, EventArgs e)
        {
            populate();
        }

        private void populate()
        {
            if (pagesNavigator.SelectedPage == labPage)
            {
                // Accepted rows in the selection are dropped without notice, so a mixed selection
                // edits only the unaccepted ones.
                List<VisitLabExam> examList = new List<VisitLabExam>(
                    from DataGridViewRow row in labsDataGridView.SelectedRows
                    let exam = (VisitLabExam)row.DataBoundItem
                    where !exam.IsAccepted
                    select exam);

                if (examList.Count == 0) { 
                    MpMessageBox.Show(@"Zaznacz badania (edytować można tylko badania oznaczone jako ""nieodebrane"").");
                    return; 
                }

                using (PopulateLabExams pop = new PopulateLabExams())
                {
                    if (pop.ShowEditExaminations(examList, false) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Passing false refreshes item values without rereading the bound schema;
                        // the global event then lets other views reload the patient's data.
                        visitLabExamBindingSource.ResetBindings(false);
                        GlobalEvents.RaiseCurrentPatientDataChanged();
                    }
                }                

                return;
            }


                // Reached for any page other than the lab page, so it is treated as the imaging
                // page.
                List<VisitImgExam> imgExamList = new List<VisitImgExam>(
                    from DataGridViewRow row in imgDataGridView.SelectedRows
                    let exam = (VisitImgExam)row.DataBoundItem
                    where !exam.IsAccepted
                    select exam);

                if (imgExamList.Count == 0)
                {
                    MpMessageBox.Show(@"Zaznacz badania (edytować można tylko badania oznaczone jako ""nieodebrane"").");
                    return; 
                }

                using (PopulateImgExam pop = new PopulateImgExam())
                {
                    // Unlike the lab dialog, the imaging dialog also receives the template
                    // manager.
                    if (pop.ShowPopulateImgExams(imgExamList, this.TemplatesManager, false) == System.Windows.Forms.DialogResult.OK)
                    {
                        visitImgExamBindingSource.ResetBindings(false);
                        GlobalEvents.RaiseCurrentPatientDataChanged();
                    }
                }            
        }


        private void searchByFilter()
        {
            // The checks are not chained with else; if more than one button reported Checked, the
            // last matching branch's binding would win.
            if (allRadioButton.Checked)
                loadAllExaminations();

            if (fromDateRadioButton.Checked)
                loadAllFromDate();

            if (woutResultsRadioButton.Checked)
                loadNotFilled();

            if (notAcceptedRadioButton.Checked)
                loadNotAccepted();            
        }        

        private void loadNotAccepted()
        {
            // Each load method assigns a new LINQ query over CurrentList, so rerunning the filter
            // re-evaluates flags that editing may have changed.
            visitLabExamBindingSource.DataSource = PatientEditObject.LabExaminations.CurrentList.Where(e => !e.IsAccepted);
            visitImgExamBindingSource.DataSource = PatientEditObject.ImgExaminations.CurrentList.Where(e => !e.IsAccepted);
        }

        private void loadNotFilled()
        {
            visitLabExamBindingSource.DataSource = PatientEditObject.LabExaminations.CurrentList.Where(e => !e.IsFilled);
            visitImgExamBindingSource.DataSource = PatientEditObject.ImgExaminations.CurrentList.Where(e => !e.IsFilled);
        }

        private void loadAllFromDate()
        {
            // Examinations without a date are excluded. Only calendar days are compared,
            // inclusively: a picker value at 15:40 and an examination at 08:00 on the same day
            // both reduce to midnight, so the examination is kept.
            visitLabExamBindingSource.DataSource = PatientEditObject.LabExaminations.CurrentList.Where(e =>
                e.ExaminationDate != null && e.ExaminationDate.Value.Date >= fromTimePicker.Value.Date);

            visitImgExamBindingSource.DataSource = PatientEditObject.ImgExaminations.CurrentList.Where(e =>
                e.ExaminationDate != null && e.ExaminationDate.Value.Date >= fromTimePicker.Value.Date);
        }

        private void loadAllExaminations()
        {
            visitLabExamBindingSource.DataSource = PatientEditObject.LabExaminations.CurrentList;
            visitImgExamBindingSource.DataSource = PatientEditObject.ImgExaminations.CurrentList;
        }

        /// <summary>
        /// Runs on every rebinding, including each filter change and ResetBindings, so colours
        /// track the current values.
        /// </summary>
        private void labsDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in labsDataGridView.Rows)
            {
                VisitLabExam exam = (VisitLabExam)row.DataBoundItem;
                // Rows lacking a result or either norm bound are left untouched.
                if (exam.IsFilled && exam.NormMax != null && exam.NormMin != null && exam.Value != null)
                {
                    // The bounds count as normal: with NormMin 3.5 and NormMax 5.0, a Value of 5.0
                    // is reset, while 5.2 or 3.4 turns the cell tomato.
                    if (exam.Value > exam.NormMax || exam.Value < exam.NormMin)
                    {
                        // Index 2 is the Value column's position in the Columns collection; user
                        // reordering of displayed columns does not change it, but changing the
                        // AddRange order in the designer would.
                        row.Cells[2].Style.BackColor = System.Drawing.Color.Tomato;
                        row.Cells[2].Style.SelectionBackColor = System.Drawing.Color.Tomato;
                    }
                    else
                    {
                        // Resetting to the inherited colours clears a highlight left from an
                        // earlier value that is now in range.
                        row.Cells[2].Style.BackColor = row.InheritedStyle.BackColor;
                        row.Cells[2].Style.SelectionBackColor = row.InheritedStyle.SelectionBackColor;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda obsługuje funkcjonalność podwójnego kliknięcia na wierszu badania w pacjencie
        /// na zakładce "badania" czyli tabelka badań laboratoryjnych.
        /// W zależności od statusu badania wywoływana jest stosowna forma do generowania wyniku wizyty.
        /// </summary>
        private void labsDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The list is created once outside the loop, so with several unaccepted rows selected,
            // each later dialog receives every unaccepted exam collected so far.
            List<VisitLabExam> examList = new List<VisitLabExam>();
            foreach (DataGridViewRow row in labsDataGridView.SelectedRows)
            {
                VisitLabExam exam = (VisitLabExam)row.DataBoundItem;
                if (!exam.IsAccepted)
                {
                    examList.Add(exam);
                    using (PopulateLabExams pop = new PopulateLabExams())
                    {
                        if (pop.ShowEditExaminations(examList, false) == System.Windows.Forms.DialogResult.OK)
                        {
                            // This path refreshes the grid but does not raise the global
                            // data-changed event that populate raises.
                            visitLabExamBindingSource.ResetBindings(false);
                        }
                    }
                    continue;
                }

                using (ExaminationLabPreview exab = new ExaminationLabPreview())
                {
                    // The preview uses the item of CurrentRow, not of the loop's row.
                    exab.ShowPreview((VisitLabExam)labsDataGridView.CurrentRow.DataBoundItem);
                }
            }
        }

        /// <summary>
        /// Metoda obsługuje funkcjonalność podwójnego kliknięcia na wierszu badania w pacjencie
        /// na zakładce "badania" czyli tabelka badań  obrazowych.
        /// W zależności od statusu badania wywoływana jest stosowna forma do generowania wyniku wizyty.
        /// </summary>
        private void imgDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            List<VisitImgExam> examList = new List<VisitImgExam>();
            foreach (DataGridViewRow row in imgDataGridView.SelectedRows)
            {
                VisitImgExam exam = (VisitImgExam)row.DataBoundItem;
                if (!exam.IsAccepted)
                {
                    examList.Add(exam);
                    using (PopulateImgExam pop = new PopulateImgExam())
                    {
                        // Passes the accumulated list on each iteration, as in the lab handler.
                        if (pop.ShowPopulateImgExams(examList, this.TemplatesManager, false) == System.Windows.Forms.DialogResult.OK)
                        {
                            visitImgExamBindingSource.ResetBindings(false);
                        }
                    }
                    continue;
                }

                using (ExaminationImgPreview exab = new ExaminationImgPreview())
                {
                    exab.ShowPreview((VisitImgExam)imgDataGridView.CurrentRow.DataBoundItem);
                }
            }
        }

        internal void ShowWithoutResultExaminations()
        {
            // Relies on CheckedChanged to apply the without-result filter; the handler fires only
            // when the check state changes, so if this button is already checked, no refilter
            // happens.
            this.woutResultsRadioButton.Checked = true;
        }
    }
}
