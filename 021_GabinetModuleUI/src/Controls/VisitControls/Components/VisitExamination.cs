/*
 * Shows a visit's laboratory and imaging examinations in two grid pages and lets the user order
 * new exams, enter results, preview them and remove them. Every change goes straight to the exam
 * lists held by EditVisitObject. The patient-wide lists are loaded lazily and cached. The filter
 * controls all lead to searchByFilter, which picks one of three loaders; each loader rebuilds both
 * binding sources with fresh lists. SetVisitObject must run before anything reads EditVisitObject,
 * and the global event handlers added in the constructor stay attached until UnSubscribeEvents
 * removes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlneLin.Data;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using renneMex.Controls;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.Visits;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    public partial class VisitExamination : VisitComponentBase
    {
        #region Constructor

        /// <summary>
        /// The designer leaves the preview and delete columns without images, so they are set here.
        /// The two global handlers are attached here and detached only in UnSubscribeEvents.
        /// </summary>
        public VisitExamination()
        {
            InitializeComponent();
            GlobalEvents.OnVisitExamAddImg += GlobalEvents_OnVisitExamAddImg;
            GlobalEvents.OnVisitExamAddLab += GlobalEvents_OnVisitExamAddLab;
            VisitComponentsManager.SetDpi(kryptonGroup1);
            previewColumn.Image = MPIcons.preview;
            deleteColumn.Image = MPIcons.Recycle_Bin;
            previewImgColumn.Image = MPIcons.preview;
            deleteImgColumn.Image = MPIcons.Recycle_Bin;
        }

        #endregion

        #region Lazyloaded fields
        /// <summary>
        /// Cache for the patient's imaging exams across all visits; null means it has not been
        /// loaded yet.
        /// </summary>
        private AddRemoveList<VisitImgExam> _patientImgExams;

        /// <summary>
        /// Badania obrazowe pacjenta
        /// </summary>
        public AddRemoveList<VisitImgExam> PatientImgExams
        {
            get
            {
                // The first read queries PatientsManager with EditVisitObject.PatientID, so a
                // visit must already be set. Later reads return the cached list even if the visit
                // has changed since. Assigning null through the setter forces a reload on the next
                // read.
                if (_patientImgExams == null)
                {
                    _patientImgExams = PatientsManager.GetPatientImgExams(EditVisitObject.PatientID);
                }

                return _patientImgExams;
            }
            set { _patientImgExams = value; }
        }

        /// <summary>
        /// Cache for the patient's laboratory exams across all visits; it loads and caches the same
        /// way as the imaging list.
        /// </summary>
        private AddRemoveList<VisitLabExam> _patientLabExams;

        /// <summary>
        /// Badania laboratoryjne pacjenta
        /// </summary>
        public AddRemoveList<VisitLabExam> PatientLabExams
        {
            get
            {
                if (_patientLabExams == null)
                {
                    _patientLabExams = PatientsManager.GetPatientLabExams(EditVisitObject.PatientID);
                }

                return _patientLabExams;
            }
            set { _patientLabExams = value; }
        }
        #endregion

        #region Wizyta

        public override void SetRibbon(bool visible)
        {
        }

        /// <summary>
        /// The border is drawn on the side facing the grids: docked right draws the left border,
        /// docked left draws the right border, as the designer sets by default.
        /// </summary>
        public override void SetActionPanelDock(bool onRight)
        {
            if (onRight)
            {
                kryptonGroup1.Dock = DockStyle.Right;
                kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            }
            else
            {
                kryptonGroup1.Dock = DockStyle.Left;
                kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            }
        }

        /// <summary>
        /// The base call comes first so that EditVisitObject is set before loadTodaysExaminations
        /// reads it. The this-visit set is loaded directly, whichever filter radio is checked.
        /// </summary>
        public override void SetVisitObject(VisitEdit vEdit)
        {
            base.SetVisitObject(vEdit);
            loadTodaysExaminations();
            pagesNavigator.SelectedPage = labPage;
        }

        /// <summary>
        /// Only marks the examination section as visible; the exam lists themselves are changed in
        /// place on EditVisitObject by the handlers below.
        /// </summary>
        public override void ReadVisitDataObject(VisitEdit vEdit)
        {
            vEdit.IsExaminationVisible = true;
        }

        public override void UnSubscribeEvents()
        {
            GlobalEvents.OnVisitExamAddImg -= GlobalEvents_OnVisitExamAddImg;
            GlobalEvents.OnVisitExamAddLab -= GlobalEvents_OnVisitExamAddLab;
        }
        #endregion

        #region Widget

        /// <summary>
        /// The dialog opens in lab mode when the lab page is active. It also receives the number of
        /// PrintXRay entries among the visit's prints. The added exams are split by runtime type
        /// into the visit's lab and imaging lists, then the page the dialog reports through IsLab
        /// is shown and the current filter is run again.
        /// </summary>
        private void addExamButton_Click(object sender, EventArgs e)
        {
            try
            {
                var view = new AddLabsToVisit();
                int xRayCount = EditVisitObject.Prints.CurrentList.Where(c => c is GabinetDAO.UIObjects.Visits.PrintXRay).Count();
                if (view.ShowAddDialog(pagesNavigator.SelectedPage == labPage, TemplatesKeyManager, EditVisitObject.VisitID, xRayCount) == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (VisitLabExam exam in view.AddedExams.Where(c => c is VisitLabExam).Select(ex => (VisitLabExam)ex).ToList())
                    {
                        EditVisitObject.LabExaminations.AddObject(exam);
                    }

                    foreach (VisitImgExam exam in view.AddedExams.Where(c => c is VisitImgExam).Select(ex => (VisitImgExam)ex).ToList())
                    {
                        EditVisitObject.ImgExaminations.AddObject(exam);
                    }

                    pagesNavigator.SelectedPage = view.IsLab ? labPage : imgPage;
                    searchByFilter();
                }

                view.Dispose();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitExamination.addExamButton_Click()");
                MpMessageBox.ShowError("Błąd podczas dodawania badania");
            }
        }

        /// <summary>
        /// Works on whichever page is active. Only selected rows whose exam is not accepted are
        /// sent to the edit dialog, and with none the user gets a message and nothing changes.
        /// </summary>
        private void PopulateExam()
        {
            try
            {
                if (pagesNavigator.SelectedPage == labPage)
                {
                    var selected = new List<VisitLabExam>();
                    foreach (DataGridViewRow row in labsDataGridView.SelectedRows)
                    {
                        var item = (VisitLabExam)row.DataBoundItem;
                        if (!item.IsAccepted)
                        {
                            selected.Add(item);
                        }
                    }
                    if (selected.Count == 0)
                    {
                        MpMessageBox.Show("Zaznacz badania (edytować można tylko badania oznaczone jako \"nieodebrane\").");
                        return;
                    }

                    var view = new PopulateLabExams();
                    if (view.ShowEditExaminations(selected, true) == System.Windows.Forms.DialogResult.OK)
                    {
                        var newLabExams = new List<VisitLabExam>();
                        // After OK, every grid row whose exam is not in the visit's own list is
                        // collected. For example, a grid with three rows, two of which belong to
                        // this visit, leaves one exam in PatientLabExaminations.
                        foreach (DataGridViewRow row in labsDataGridView.Rows)
                        {
                            if (!EditVisitObject.LabExaminations.CurrentList.Contains((VisitLabExam)row.DataBoundItem))
                            {
                                newLabExams.Add((VisitLabExam)row.DataBoundItem);
                            }
                        }

                        EditVisitObject.PatientLabExaminations = new AddRemoveList<VisitLabExam>(new List<VisitLabExam>(newLabExams));

                        // Passing false tells the binding source that the item schema has not
                        // changed, so only the displayed values are refreshed.
                        visitLabExamBindingSource.ResetBindings(false);
                    }
                    view.Dispose();
                }
                else
                {
                    var selected = new List<VisitImgExam>();
                    foreach (DataGridViewRow row in imgDataGridView.SelectedRows)
                    {
                        VisitImgExam item = (VisitImgExam)row.DataBoundItem;

                        if (!item.IsAccepted)
                        {
                            selected.Add(item);
                        }
                    }
                    if (selected.Count == 0)
                    {
                        MpMessageBox.Show("Zaznacz badania (edytować można tylko badania oznaczone jako \"nieodebrane\").");
                        return;
                    }
                    var view = new PopulateImgExam();                    
                    if (view.ShowPopulateImgExams(selected, TemplatesKeyManager, true) == System.Windows.Forms.DialogResult.OK)
                    {
                        var newImgExams = new List<VisitImgExam>();

                        // Same collection as on the lab page: rows not in the visit's imaging list
                        // become the new PatientImgExaminations.
                        foreach (DataGridViewRow row in imgDataGridView.Rows)
                        {
                            if (!EditVisitObject.ImgExaminations.CurrentList.Contains((VisitImgExam)row.DataBoundItem))
                            {
                                newImgExams.Add((VisitImgExam)row.DataBoundItem);
                            }
                        }

                        EditVisitObject.PatientImgExaminations = new AddRemoveList<VisitImgExam>(newImgExams);

                        visitImgExamBindingSource.ResetBindings(false);
                    }
                    view.Dispose();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitExamination.populateButton_Click");
                MpMessageBox.ShowError("Wystąpił błąd podczas wprowadzania wyników badań");
            }
        }
        private void populateButton_Click(object sender, EventArgs e)
        {
            PopulateExam();
        }

        /// <summary>
        /// Radio buttons raise CheckedChanged both for the one being cleared and for the one being
        /// checked, so only the checked one reloads; this avoids two reloads per switch. The two
        /// filter check boxes reload on both check and uncheck.
        /// </summary>
        private void filterRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is DefaultRadioButton)
            {
                if (((DefaultRadioButton)sender).Checked)
                {
                    searchByFilter();
                }
            }
            else
            {
                searchByFilter();
            }
        }

        /// <summary>
        /// The date picker is usable only while this radio is checked. The radio is passed as
        /// sender so that the checked-only guard in the shared handler applies.
        /// </summary>
        private void fromDateRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            fromTimePicker.Enabled = fromDateRadioButton.Checked;

            filterRadioButton_CheckedChanged(fromDateRadioButton, e);
        }

        private void fromTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // A date change before SetVisitObject, when the visit or its lists are still unset,
            // does nothing instead of running the filter.
            if (EditVisitObject != null && EditVisitObject.LabExaminations != null && EditVisitObject.ImgExaminations != null)
            {
                searchByFilter();
            }
        }

        /// <summary>
        /// Same flow as addExamButton_Click, except the dialog always opens in lab mode and the
        /// using block disposes it.
        /// </summary>
        void GlobalEvents_OnVisitExamAddLab()
        {
            using (AddLabsToVisit view = new AddLabsToVisit())
            {
                int xRayCount = EditVisitObject.Prints.CurrentList.Where(c => c is GabinetDAO.UIObjects.Visits.PrintXRay).Count();
                if (view.ShowAddDialog(true, TemplatesKeyManager, EditVisitObject.VisitID, xRayCount) == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (VisitLabExam exam in view.AddedExams.Where(c => c is VisitLabExam).Select(ex => (VisitLabExam)ex).ToList())
                    {
                        EditVisitObject.LabExaminations.AddObject(exam);
                    }

                    foreach (VisitImgExam exam in view.AddedExams.Where(c => c is VisitImgExam).Select(ex => (VisitImgExam)ex).ToList())
                    {
                        EditVisitObject.ImgExaminations.AddObject(exam);
                    }

                    pagesNavigator.SelectedPage = view.IsLab ? labPage : imgPage;
                    searchByFilter();
                }
            }
        }

        /// <summary>
        /// Same flow as the lab handler, but the dialog opens in imaging mode.
        /// </summary>
        void GlobalEvents_OnVisitExamAddImg()
        {
            using (AddLabsToVisit view = new AddLabsToVisit())
            {
                int xRayCount = EditVisitObject.Prints.CurrentList.Where(c => c is GabinetDAO.UIObjects.Visits.PrintXRay).Count();
                if (view.ShowAddDialog(false, TemplatesKeyManager, EditVisitObject.VisitID, xRayCount) == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (VisitLabExam exam in view.AddedExams.Where(c => c is VisitLabExam).Select(ex => (VisitLabExam)ex).ToList())
                    {
                        EditVisitObject.LabExaminations.AddObject(exam);
                    }

                    foreach (VisitImgExam exam in view.AddedExams.Where(c => c is VisitImgExam).Select(ex => (VisitImgExam)ex).ToList())
                    {
                        EditVisitObject.ImgExaminations.AddObject(exam);
                    }

                    pagesNavigator.SelectedPage = view.IsLab ? labPage : imgPage;
                    searchByFilter();
                }
            }
        }

        #endregion

        /// <summary>
        /// Each checked radio runs its own loader. The radios form one group, so normally only one
        /// runs; with none checked the grids keep their current data. Any failure inside a loader
        /// is logged and shown here.
        /// </summary>
        private void searchByFilter()
        {
            try
            {
                if (thisRadioButton.Checked)
                {
                    loadTodaysExaminations();
                }

                if (allRadioButton.Checked)
                {
                    loadAllExaminations();
                }

                if (fromDateRadioButton.Checked)
                {
                    loadAllFromDate();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitExamination.searchByFilter()");
                MpMessageBox.ShowError("Błąd podczas wyszukiwania badań");
            }
        }
        /// <summary>
        /// Keeps exams whose DeputedDate falls on or after the picker's day, with times ignored.
        /// For example, with the picker on the 10th, an exam ordered on the 10th at 15:00 stays.
        /// DeputedDate must have a value, because .Value on an empty one throws and searchByFilter
        /// catches it. Each check-box clause is true when its box is clear, so it filters only
        /// while checked. A null patient list gives a null data source and an empty grid.
        /// </summary>
        private void loadAllFromDate()
        {
            visitLabExamBindingSource.DataSource = PatientLabExams != null && PatientLabExams.CurrentList != null ?
                new AdvancedList<VisitLabExam>(PatientLabExams.CurrentList
                    .Where(e => e.DeputedDate.Value.Date >= fromTimePicker.Value.Date && (!woutResultsRadioButton.Checked || !e.IsFilled) && (!notAcceptedRadioButton.Checked || !e.IsAccepted)).ToList()) : null;

            visitImgExamBindingSource.DataSource = PatientImgExams != null && PatientImgExams.CurrentList != null ?
               new AdvancedList<VisitImgExam>(PatientImgExams.CurrentList
                   .Where(e => e.DeputedDate.Value.Date >= fromTimePicker.Value.Date && (!woutResultsRadioButton.Checked || !e.IsFilled) && (!notAcceptedRadioButton.Checked || !e.IsAccepted)).ToList()) : null;
        }

        /// <summary>
        /// All of the patient's exams, with only the two check-box filters applied; the results are
        /// wrapped in new lists so the cached patient lists stay unchanged.
        /// </summary>
        private void loadAllExaminations()
        {
            visitLabExamBindingSource.DataSource = PatientLabExams != null && PatientLabExams.CurrentList != null ?
                new AdvancedList<VisitLabExam>(PatientLabExams.CurrentList.Where(e => (!woutResultsRadioButton.Checked || !e.IsFilled) && (!notAcceptedRadioButton.Checked || !e.IsAccepted)).ToList()) : null;

            visitImgExamBindingSource.DataSource = PatientImgExams != null && PatientImgExams.CurrentList != null ?
               new AdvancedList<VisitImgExam>(PatientImgExams.CurrentList.Where(e => (!woutResultsRadioButton.Checked || !e.IsFilled) && (!notAcceptedRadioButton.Checked || !e.IsAccepted)).ToList()) : null;
        }

        /// <summary>
        /// Keeps items whose ID is -1 or lower, or whose VisitID equals the current visit, plus the
        /// check-box filters.
        /// </summary>
        private void loadTodaysExaminations()
        {
            visitLabExamBindingSource.DataSource = new AdvancedList<VisitLabExam>(EditVisitObject.LabExaminations.CurrentList
                .Where(e => (e.LabExaminationID <= -1 || e.VisitID == EditVisitObject.VisitID) &&
                                                  (!woutResultsRadioButton.Checked || !e.IsFilled) && (!notAcceptedRadioButton.Checked || !e.IsAccepted)).ToList());
            visitImgExamBindingSource.DataSource = new AdvancedList<VisitImgExam>(EditVisitObject.ImgExaminations.CurrentList
                .Where(e => (e.VisitImgExaminationID <= -1 || e.VisitID == EditVisitObject.VisitID) &&
                                                  (!woutResultsRadioButton.Checked || !e.IsFilled) && (!notAcceptedRadioButton.Checked || !e.IsAccepted)).ToList());

            // On every call, registers both pages with TrackManager, using each list's CurrentList
            // as the tracked items and Name as the label.
            EditVisitObject.TrackManager.addListTrackedItem<VisitLabExam>(labPage, v => v.LabExaminations != null ? v.LabExaminations.CurrentList : null, (i) => i.Name, "Badania Laboratoryjne");
            EditVisitObject.TrackManager.addListTrackedItem<VisitImgExam>(imgPage, v => v.ImgExaminations != null ? v.ImgExaminations.CurrentList : null, (i) => i.Name, "Badania Obrazowe");
        }

        /// <summary>
        /// Colours the Value cell (index 2, after Name and ExaminationDate) when a filled result is
        /// outside the range from NormMin to NormMax. For example, with a norm of 4–10, a value of
        /// 11 turns Tomato and a value of 10 gets the row's inherited colours. Users may reorder
        /// columns, but that changes DisplayIndex, not the index used here. Rows missing a bound or
        /// a value are left untouched.
        /// </summary>
        private void labsDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in labsDataGridView.Rows)
            {
                VisitLabExam lExam = (VisitLabExam)row.DataBoundItem;
                if (lExam.IsFilled && lExam.NormMax.HasValue && lExam.NormMin.HasValue && lExam.Value != null)
                {
                    if (lExam.Value > lExam.NormMax || lExam.Value < lExam.NormMin)
                    {
                        row.Cells[2].Style.BackColor = System.Drawing.Color.Tomato;
                        row.Cells[2].Style.SelectionBackColor = System.Drawing.Color.Tomato;
                    }
                    else
                    {
                        row.Cells[2].Style.BackColor = row.InheritedStyle.BackColor;
                        row.Cells[2].Style.SelectionBackColor = row.InheritedStyle.SelectionBackColor;
                    }
                }
            }
        }

        /// <summary>
        /// Header double-clicks have RowIndex -1 and are ignored. Double-clicking a row acts like
        /// the populate button, so it works on all selected rows, not only the one clicked.
        /// </summary>
        private void labsDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            PopulateExam();
        }

        /// <summary>
        /// An accepted imaging exam opens a preview; any other opens the result dialog for that
        /// single exam. Unlike PopulateExam, only the binding is refreshed and
        /// PatientImgExaminations is not rebuilt.
        /// </summary>
        private void imgDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            VisitImgExam item = (VisitImgExam)imgDataGridView.Rows[e.RowIndex].DataBoundItem;
            if (item.IsAccepted)
            {
                using (var view = new ExaminationImgPreview())
                {
                    view.ShowPreview(item);
                }
            }
            else
            {
                using (var view = new PopulateImgExam())
                {
                    List<VisitImgExam> exams = new List<VisitImgExam>();
                    exams.Add(item);
                    if (view.ShowPopulateImgExams(exams, TemplatesKeyManager, true) == DialogResult.OK)
                    {
                        visitImgExamBindingSource.ResetBindings(false);
                    }
                }
            }
        }

        /// <summary>
        /// Only the image columns act on a click, and each has its own error handling.
        /// </summary>
        private void labsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == previewColumn.Index)
            {
                try
                {
                    using (var view = new ExaminationLabPreview())
                    {
                        view.ShowPreview((VisitLabExam)labsDataGridView.Rows[e.RowIndex].DataBoundItem);
                    }
                }
                catch (Exception ex)
                {
                    ControlsManager.CatchException(ex, "Błąd podczas generowania podglądu badania");
                }
            }

            if (e.ColumnIndex == deleteColumn.Index)
            {
                try
                {
                    // After a confirmed delete, the grid is bound to the visit's full CurrentList
                    // rather than going through searchByFilter, so the active filter is not
                    // applied until it runs again.
                    if (MpMessageBox.Show("Czy napewno chcesz usunąć badanie z wizyty?", "Gabinet", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        EditVisitObject.LabExaminations.DeleteObject((VisitLabExam)labsDataGridView.Rows[e.RowIndex].DataBoundItem);
                        visitLabExamBindingSource.DataSource = EditVisitObject.LabExaminations.CurrentList;
                    }
                }
                catch (Exception ex)
                {
                    ControlsManager.CatchException(ex, "Błąd podczas usuwania badania");
                }
            }
        }

        /// <summary>
        /// Header clicks are ignored, as on the lab grid.
        /// </summary>
        private void imgDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == previewImgColumn.Index)
            {
                try
                {
                    // The preview opens only while the imaging page is active and exactly one row
                    // is selected.
                    if (pagesNavigator.SelectedPage == imgPage && imgDataGridView.SelectedRows.Count == 1)
                    {
                        using (var view = new ExaminationImgPreview())
                        {
                            view.ShowPreview((VisitImgExam)imgDataGridView.Rows[e.RowIndex].DataBoundItem);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ControlsManager.CatchException(ex, "Błąd podczas generowania podglądu badania");
                }
            }

            if (e.ColumnIndex == deleteImgColumn.Index)
            {
                try
                {
                    // As on the lab grid, a confirmed delete rebinds to the visit's whole imaging
                    // list, bypassing the current filter.
                    if (MpMessageBox.Show("Czy napewno chcesz usunąć badania z wizyty?", "Gabinet", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        EditVisitObject.ImgExaminations.DeleteObject((VisitImgExam)imgDataGridView.Rows[e.RowIndex].DataBoundItem);
                        visitImgExamBindingSource.DataSource = EditVisitObject.ImgExaminations.CurrentList;
                    }
                }
                catch (Exception ex)
                {
                    ControlsManager.CatchException(ex, "Błąd podczas usuwania badania");
                }
            }
        }
    }
}
