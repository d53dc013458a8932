/*
 * Lets the user pick laboratory or imaging exams for one visit and collects them in a list that
 * the caller reads through AddedExams. The left side shows test sets from LabsManager, with an
 * all-exams set inserted first. Choosing a set, or typing in the search box, refills the exam grid
 * through loadItems. Adding from that grid wraps each LabSet.Lab in a VisitLabExam or a
 * VisitImgExam and puts it in _selectedLabs, which is bound to the right-hand grid. ShowAddDialog
 * must run before any handler, because it creates _selectedLabs and sets _isLoaded, which gates
 * most reload handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using AlneLin.Data;

using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using renneMex.Resources.Properties;

using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;

using GabinetModule.Events;

using SelteTix;

using PluginBase;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>
    /// Dodaje badania labolatoryjne i obrazowe do wizyty
    /// </summary>
    public partial class AddLabsToVisit : UIBaseDialog
    {
        /// <summary>
        /// Visit identifier copied onto exams added through the "+" column and through add-all.
        /// </summary>
        int _visitID;
        /// <summary>
        /// Stays false while ShowAddDialog fills the grids, so the SelectionChanged, TextChanged
        /// and radio handlers return early instead of reloading halfway through setup. The own-only
        /// checkbox handler does not check it.
        /// </summary>
        bool _isLoaded = false;

        /// <summary>
        /// Kept only so it can be passed to PopulateImgExam when imaging results are entered.
        /// </summary>
        TemplateKeysManager _templateManager;

        /// <summary>
        /// Wybrane badania, jak widnieje formularzu wizyty. Z uwzględnieniem Zbiorów.
        /// </summary>
        AdvancedList<VisitExamBase> _selectedLabs;

        public AddLabsToVisit()
        {
            InitializeComponent();

            // The OK button is routed through validate, so the dialog only closes with OK when at
            // least one exam is selected.
            this.OnOKButtonClicked += AddLabsToVisit_OnOKButtonClicked;

            // The button-column font size is scaled by screen DPI: at 96 DPI it is 696 / 96 = 7.25
            // points, and at 120 DPI it is 5.8 points.
            Column3.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 696f / this.CreateGraphics().DpiX);

            // Row height is 27 pixels at 96 DPI, scaled in integer math with the multiplication
            // done first. For example, 144 DPI gives 27 * 144 / 96 = 40.
            labsDataGridView.RowTemplate.Height = 27 * CommonSessionSettings.CurrentDPI / 96;
            selectedLabsDataGridView.RowTemplate.Height = 27 * CommonSessionSettings.CurrentDPI / 96;
        }

        /// <summary>
        /// Pokazuje formularz dodawania nowych badań do wizyty. Zwraca OK jeżeli dodano jakieś badania.
        /// </summary>
        /// <param name="visitID">Wizyta, do której dodawane są badania</param>
        public DialogResult ShowAddDialog(bool isLab, TemplateKeysManager tempManager, int visitID, int currentPrints)
        {
            // A fresh list on each call, so exams picked in an earlier showing are not carried
            // over. It is bound before loading so the right grid starts empty.
            _selectedLabs = new AdvancedList<VisitExamBase>();
            _templateManager = tempManager;
            _visitID = visitID;

            selectedLabsDataGridView.DataSource = _selectedLabs;

            // IsLab is set while _isLoaded is false, so labRadioButton_CheckedChanged returns
            // early. The sets and items are then loaded explicitly, in that order, because
            // loadItems reads the set grid's current row.
            _isLoaded = false;

            IsLab = isLab;

            loadSets();

            loadItems();

            // From here on, user actions in the set grid, the search box and the radio buttons
            // trigger reloads.
            _isLoaded = true;

        
            return ShowDialog();
        }

        /// <summary>
        /// True, gdy lab, false gdy image
        /// </summary>
        public bool IsLab
        {
            get
            {
                // The radio button state is the only store of the exam kind. Every add path reads
                // it to decide between VisitLabExam and VisitImgExam.
                return labRadioButton.Checked;
            }
            set
            {
                if (value)
                    labRadioButton.Checked = true;
                else
                    imgRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Badania dodane do wizyty.
        /// </summary>
        public AdvancedList<VisitExamBase> AddedExams
        {
            // Returns whatever list is current. After deleteAllButton_Click this is the newly
            // created instance.
            get { return _selectedLabs; }
        }

        /// <summary>
        /// When the ok button is clicked, check if there are any
        /// added labs.
        /// </summary>
        void AddLabsToVisit_OnOKButtonClicked()
        {
            if (!validate())
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        bool validate()
        {
            // An empty selection shows a message and keeps the dialog open.
            if (_selectedLabs.Count == 0)
            {
                MpMessageBox.Show("Wprowadź badania");
                return false;
            }

            return true;
        }

        void loadSets()
        {
            // Sets are filtered by the exam kind and, when the checkbox is ticked, to the user's
            // own sets.
            var list = LabsManager.GetSets(labRadioButton.Checked, ownOnlyCheckBox.Checked);

            // The all-exams set for the current kind goes at index 0, so it is the first row of
            // the set grid.
            list.Insert(0, LabsManager.GetAllSet(labRadioButton.Checked));

            labSetBindingSource.DataSource = list;
            // ResetBindings(false) refreshes the grid rows; false means the item schema has not
            // changed.
            labSetBindingSource.ResetBindings(false);
        }

        private void labSetsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
                return; 

            loadItems();
        }

        void loadItems()
        {
            AdvancedList<LabSet.Lab> list = null;

            // With no current set row, the exam grid is bound to an empty list.
            if (labSetsDataGridView.CurrentRow == null)
                list = new AdvancedList<LabSet.Lab>();
            else
            {
                // A set's exams are loaded once, on first view, and reused after that.
                if (!((LabSet)labSetsDataGridView.CurrentRow.DataBoundItem).IsLoaded)
                    ((LabSet)labSetsDataGridView.CurrentRow.DataBoundItem).LoadLabs();

                list = ((LabSet)labSetsDataGridView.CurrentRow.DataBoundItem).Labs.CurrentList;
            }

            // The filter is a case-insensitive substring match on Name; for example, "MOR" matches
            // "Morfologia". A filtered search binds a new List, while an empty search binds the
            // set's own list.
            if (!String.IsNullOrEmpty(searchTextBox.Text))
            {
                labBindingSource.DataSource =
                    (from l in list
                     where l.Name.ToLower().Contains(searchTextBox.Text.ToLower())
                     select l).ToList();
            }
            else
                labBindingSource.DataSource = list;
        }

        private void labRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
                return;

            // Rebinding keeps the exams already selected, including those of the other kind, in
            // the right grid.
            selectedLabsDataGridView.DataSource = _selectedLabs;

            loadSets();

            // Clearing the search runs searchTextBox_TextChanged, which reloads the exam grid for
            // the current set.
            searchTextBox.Text = String.Empty;
        }



        private void selectedLabsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative row index is a header click.
                if (e.RowIndex < 0)
                    return;

                if (e.ColumnIndex == clRemove.Index)
                {
                    // Only the two known exam subtypes are removed. The Contains check skips items
                    // that are no longer in the list.
                    if (selectedLabsDataGridView.Rows[e.RowIndex].DataBoundItem is VisitLabExam)
                    {
                        var rowToRemove = (VisitLabExam)selectedLabsDataGridView.Rows[e.RowIndex].DataBoundItem;
                        if (_selectedLabs.Contains(rowToRemove))
                        {
                            _selectedLabs.Remove(rowToRemove);
                        }
                    }
                    else if (selectedLabsDataGridView.Rows[e.RowIndex].DataBoundItem is VisitImgExam)
                    {
                        var rowToRemove = (VisitImgExam)selectedLabsDataGridView.Rows[e.RowIndex].DataBoundItem;
                        if (_selectedLabs.Contains(rowToRemove))
                        {
                            _selectedLabs.Remove(rowToRemove);
                        }
                    }
                }
                else if (e.ColumnIndex == clPrint.Index)
                {
                    // Pending window messages are processed before the VPRINT component request is
                    // raised.
                    Application.DoEvents();
                    GlobalEvents.RaiseVisitComponentRequested("VPRINT");

                    // Lab rows get only the VPRINT request. Imaging rows also raise an add-print
                    // event with the print fetched by code "14" and the exam name.
                    if (selectedLabsDataGridView.Rows[e.RowIndex].DataBoundItem is VisitLabExam)
                    { }
                    else if (selectedLabsDataGridView.Rows[e.RowIndex].DataBoundItem is VisitImgExam)
                    {
                        var p = (VisitImgExam)selectedLabsDataGridView.Rows[e.RowIndex].DataBoundItem;

                        GlobalEvents.RaiseAddSelectedPrintClicked(
                            PrintsManager.GetByCode("14"),
                            new List<string> { p.Name },
                            true);
                    }
                }
            }
            catch (Exception ex)
            { SelteTix.SelteTix.LogError(ex, "Error in selectedLabsDataGridView_CellContentClick"); }
        }

        private void labsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // Only clicks in the "+" button column add an exam.
            if (e.ColumnIndex == Column3.Index)
            {
                var selLab = (LabSet.Lab)labsDataGridView.Rows[e.RowIndex].DataBoundItem;

                if (IsLab)
                {
                
                    // The duplicate check compares LabID across every selected exam, of either
                    // kind. Clicking the same exam twice adds it once.
                    if (_selectedLabs.Where(l => l.LabID == selLab.LabID).Count() == 0)
                    {
                        var newLab = VisitLabExam.GetNewVisitLabExam(selLab);
                        newLab.VisitID = _visitID;

                        _selectedLabs.Add(newLab);
                    }
                }
                else
                {
                    if (_selectedLabs.Where(l => l.LabID == selLab.LabID).Count() == 0)
                    {
                        var newLab = VisitImgExam.GetNewVisitImgExam(selLab);
                        newLab.VisitID = _visitID;

                        _selectedLabs.Add(newLab);
                    }
                }

                // Clearing the search resets the filter, so the full set is shown again after each
                // add.
                searchTextBox.Text = String.Empty;
            }
    
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!_isLoaded)
                return;

            loadItems();
        }

        private void populateButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loops over the rows now shown, so with a search active only the matching exams are
        /// added. The same LabID check prevents duplicates, and the search text is kept.
        /// </summary>
        private void addAllButton_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in labsDataGridView.Rows)
            {

                var selLab = (LabSet.Lab)row.DataBoundItem;

                if (IsLab)
                {

                    if (_selectedLabs.Where(l => l.LabID == selLab.LabID).Count() == 0)
                    {
                        var newLab = VisitLabExam.GetNewVisitLabExam(selLab);
                        newLab.VisitID = _visitID;

                        _selectedLabs.Add(newLab);
                    }
                }
                else
                {
                    if (_selectedLabs.Where(l => l.LabID == selLab.LabID).Count() == 0)
                    {
                        var newLab = VisitImgExam.GetNewVisitImgExam(selLab);
                        newLab.VisitID = _visitID;

                        _selectedLabs.Add(newLab);
                    }
                }
            }
        }

        private void saveAsSetButton_Click(object sender, EventArgs e)
        {
            // A set cannot be saved from an empty selection.
            if (_selectedLabs == null || _selectedLabs.Count == 0)
            {
                MpMessageBox.Show("Wybierz badania, z których chcesz utworzyć nowy zbiór");
                return;
            }

            SaveLabsAsSet d = new SaveLabsAsSet();
            // SaveLabsAsSet receives a separate list built by ToList. On OK the sets are reloaded
            // so the new set appears.
            if (d.ShowAddDialog(_selectedLabs.ToList(), IsLab) == DialogResult.OK)
                loadSets();
        }

        private void ownOnlyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Runs even before _isLoaded is set, so it reloads the sets whenever the checkbox
            // changes.
            loadSets();
        }

        private void labsDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (labsDataGridView.CurrentRow != null)
            {
                // Double-clicking adds the current row with the same LabID duplicate check as the
                // "+" column, then clears the search.
                var selLab = (LabSet.Lab)labsDataGridView.CurrentRow.DataBoundItem;

                if (IsLab)
                {

                    if (_selectedLabs.Where(l => l.LabID == selLab.LabID).Count() == 0)
                        _selectedLabs.Add(VisitLabExam.GetNewVisitLabExam(selLab));
                }
                else
                {
                    if (_selectedLabs.Where(l => l.LabID == selLab.LabID).Count() == 0)
                        _selectedLabs.Add(VisitImgExam.GetNewVisitImgExam(selLab));
                }

 

                searchTextBox.Text = String.Empty;
            }
   
        }

        private void deleteAllButton_Click(object sender, EventArgs e)
        {
            // Replaces the list instead of clearing it, then rebinds the grid. AddedExams returns
            // this new instance from now on.
            _selectedLabs = new AdvancedList<VisitExamBase>();
            selectedLabsDataGridView.DataSource = _selectedLabs;

            loadSets();
        }

        private void AddLabsToVisit_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Runs on every close, OK or cancel. It detaches the handlers and disposes both
            // binding sources, so the instance is not meant to be shown again.
            this.OnOKButtonClicked -= AddLabsToVisit_OnOKButtonClicked;
            this.FormClosing -= AddLabsToVisit_FormClosing;

            this.labsDataGridView.MouseDoubleClick -= labsDataGridView_MouseDoubleClick;
            this.ownOnlyCheckBox.CheckedChanged -= ownOnlyCheckBox_CheckedChanged;

            deleteAllButton.Click -= deleteAllButton_Click;
            saveAsSetButton.Click -= saveAsSetButton_Click;

            addAllButton.Click -= addAllButton_Click;
            searchTextBox.TextChanged -= searchTextBox_TextChanged;

            labsDataGridView.CellContentClick -= labsDataGridView_CellContentClick;
            selectedLabsDataGridView.CellContentClick -= selectedLabsDataGridView_CellContentClick;

            labRadioButton.CheckedChanged -= labRadioButton_CheckedChanged;

            labSetsDataGridView.SelectionChanged -= labSetsDataGridView_SelectionChanged;

            labBindingSource.Dispose();
            labSetBindingSource.Dispose();
        }

        private void defaultButton7_Click(object sender, EventArgs e)
        {

        }

        private void defaultButton6_Click(object sender, EventArgs e)
        {
            // The selection mode is full row with MultiSelect off, so at most one row is selected.
            // That row only decides the exam kind.
            if (selectedLabsDataGridView.SelectedRows.Count < 1)
                return;

            if (selectedLabsDataGridView.SelectedRows[0].DataBoundItem is VisitLabExam)
            {
                // Every selected exam of the chosen kind is passed to the results editor, not just
                // the selected row.
                var selLabs = (from l in _selectedLabs
                               where l is VisitLabExam
                               select (VisitLabExam)l).ToList();

                if (selLabs.Count == 0)
                {
                    MpMessageBox.Show("Dodaj badania do wizyty");
                    return;
                }

                PopulateLabExams p = new PopulateLabExams();
                if (p.ShowEditExaminations(selLabs, true) == DialogResult.OK)
                {

                }
            }
            else
            {
                var selLabs = (from l in _selectedLabs
                               where l is VisitImgExam
                               select (VisitImgExam)l).ToList();

                if (selLabs.Count == 0)
                {
                    MpMessageBox.Show("Dodaj badania do wizyty");
                    return;
                }

                // The imaging results editor also gets the template manager passed to
                // ShowAddDialog.
                PopulateImgExam p = new PopulateImgExam();
                p.ShowPopulateImgExams(selLabs, _templateManager, true);
            }
        }

        private void selectedLabsDataGridView_DataSourceChanged(object sender, EventArgs e)
        {
            // After a rebind, each row's icon cell is filled from the exam's Icon property.
            foreach (DataGridViewRow row in selectedLabsDataGridView.Rows)
            {
                if (row.DataBoundItem is VisitImgExam)
                {
                    VisitImgExam img = (VisitImgExam)row.DataBoundItem;

                    row.Cells[clImage.Index].Value = img.Icon;
                }
                if (row.DataBoundItem is VisitLabExam)
                {
                    VisitLabExam img = (VisitLabExam)row.DataBoundItem;

                    row.Cells[clImage.Index].Value = img.Icon;
                }
            }
        }

        private void selectedLabsDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Walks all rows, not only the added ones. It sets the remove icon, the kind icon and
            // tooltip, and the print cell: an add-referral icon for imaging rows and an empty
            // image for lab rows.
            foreach (DataGridViewRow row in selectedLabsDataGridView.Rows)
            {

                row.Cells[clRemove.Index].Value = MPIcons.Close_16;
                row.Cells[clRemove.Index].ToolTipText = "usuń badanie";

                if (row.DataBoundItem is VisitImgExam)
                {
                    VisitImgExam img = (VisitImgExam)row.DataBoundItem;

                    row.Cells[clImage.Index].Value = img.Icon;

                    row.Cells[clImage.Index].ToolTipText = "badanie obrazowe";

                    row.Cells[clPrint.Index].Value = MPIcons.Document_Add;
                    row.Cells[clPrint.Index].ToolTipText = "dodaj skierowanie";
                }
                if (row.DataBoundItem is VisitLabExam)
                {
                    VisitLabExam img = (VisitLabExam)row.DataBoundItem;

                    row.Cells[clImage.Index].Value = img.Icon;

                    row.Cells[clImage.Index].ToolTipText = "badanie labolatoryjne";

                    row.Cells[clPrint.Index].Value = Resources.empty;
                    row.Cells[clPrint.Index].ToolTipText = String.Empty;
                }
            }
        }

        private void btAddPrint_Click(object sender, EventArgs e)
        {
        }
    }
}
