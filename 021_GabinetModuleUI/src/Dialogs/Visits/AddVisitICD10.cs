/*
 * Lets the user pick one ICD-10 diagnosis and returns it as a PatientIcd10Preview. The three
 * navigator pages (main classes filtered by the typed text, last used codes, and a tree of code
 * ranges) only decide which subclasses appear in subDataGrid; the row selected there is what OK
 * turns into the result. Callers must open the dialog through one of the ShowSelectDialog
 * overloads, which store the existing diagnoses, attach the OK handler and clear _isLoading, and
 * then read SelectedICDObject once the result is OK. The shared _isLoading flag stops selection
 * and text handlers from reacting while grids are being rebound. The chosen diagnosis kind
 * controls which date pickers are shown and whether the suspicion box can be ticked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using AlneLin.Data;
using GabinetObjects.Dictionaries;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using renneMex.Controls.Controls;
using GabinetDAO.PatientDataManagers;
using renneMex.Controls;
using GabinetDAO.Common;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class AddVisitICD10 : UIBaseDialog
    {
        /// <summary>
        /// If true, hide ICD10KindsGroup
        /// </summary>
        private bool _isIcdKindsGroupInVisible; 
        /// <summary>
        /// Diagnoses already attached to the patient or visit. Either ShowSelectDialog overload
        /// assigns it, and the OK handler scans it to reject duplicates.
        /// </summary>
        private AdvancedList<PatientIcd10Preview> _icds;
        /// <summary>
        /// Built by getSelectedIcd when OK is pressed and exposed through SelectedICDObject. It
        /// stays null if the dialog is cancelled.
        /// </summary>
        private PatientIcd10Preview _selectedIcdObject;
        private bool _patientEdit = false;
        /// <summary>
        /// When true, a duplicate must match both the ICD-10 code and the kind code. When false,
        /// the code alone counts.
        /// </summary>
        private bool _checkIfIcdInSameGroupExists;
        /// <summary>
        /// Starts true so that handlers raised by InitializeComponent, the constructor and
        /// loadICD10Kinds do nothing. SearchCodes and LoadTree also raise it for a while.
        /// </summary>
        private bool _isLoading = true; 
        /// <summary>
        /// Remember last visit ICD10 Commentaries
        /// </summary>
        Dictionary<string, List<string>> _lastUserIcdCommentary = new Dictionary<string, List<string>>();

        /// <summary>
        /// To set default date.
        /// </summary>
        public AddVisitICD10()
        {
            InitializeComponent();

            // Overrides the fixed designer values with the current moment; getSelectedIcd later
            // keeps only the date part.
            fromDateTimePicker.Value = DateTime.Now;
            toDateTimePicker.Value = DateTime.Now;
        }

        /// <summary>
        /// Show Dialog with set selection
        /// </summary>
        /// <param name="icds"></param>
        /// <returns></returns>
        public DialogResult ShowSelectDialog(AdvancedList<PatientIcd10Preview> icds)
        {            
            _icds = icds;
            _checkIfIcdInSameGroupExists = true;
            addInfoComboBox.SelectedIndex = -1;

            // In this overload no kind buttons are built, so SelectedICDKind falls back to kind
            // "9", for which chk_CheckedChanged hides both date pickers.
            icd10KindsGroup.Visible = suspictionCheckBox.Visible = false;
            _isIcdKindsGroupInVisible = true;
            kryptonLabel5.Visible = addInfoComboBox.Visible = fromLabel.Visible = toLabel.Visible = fromDateTimePicker.Visible = toDateTimePicker.Visible = false;
            // Called directly because SelectedPageChanged may not fire when the dictionary page is
            // already selected. It fills the grids through SearchCodes.
            kryptonNavigator2.SelectedPage = dictionaryPage;
            kryptonNavigator2_SelectedPageChanged(null, null);
            OnOKButtonClicked += AddVisitICD10_OnOKButtonClicked;
            _isLoading = false;
            // Runs once _isLoading is false, so it applies the date and suspicion rules for the
            // current kind.
            chk_CheckedChanged(null, null);
            WaitCursorsManager.ResetTasks();
            return base.ShowDialog();
        }

        /// <summary>
        /// Show Dialog with selected user groups
        /// </summary>
        /// <param name="groups">User groups</param>
        /// <param name="icds">Icd10 patient list, to block rewriting the same rozpoznanie</param>
        /// <param name="checkIfIcdInSameGroupExists">Check if icd in same group exists</param>
        /// <returns></returns>
        public DialogResult ShowSelectDialog(Icd10KindGroups groups, AdvancedList<PatientIcd10Preview> icds, bool checkIfIcdInSameGroupExists)
        {
            // Makes SelectedICDKind read the radio buttons that loadICD10Kinds builds below.
            _isIcdKindsGroupInVisible = false;
            _icds = icds;
            _checkIfIcdInSameGroupExists = checkIfIcdInSameGroupExists;
            addInfoComboBox.SelectedIndex = -1;
            
            loadICD10Kinds(groups);
                        
            kryptonNavigator2.SelectedPage = dictionaryPage;
            kryptonNavigator2_SelectedPageChanged(null, null);
            OnOKButtonClicked += AddVisitICD10_OnOKButtonClicked;
            _isLoading = false;
            chk_CheckedChanged(null, null);
            return base.ShowDialog();            
        }

        /// <summary>
        /// Get checked ICD kind
        /// </summary>
        public GabinetDAO.UIObjects.Dictionaries.Icd10Kind SelectedICDKind
        {
            get
            {
                // Hidden-group mode: every call asks ICD10KindsManager for kind "9".
                if (_isIcdKindsGroupInVisible)
                {
                    return ICD10KindsManager.GetByCode("9");
                }
                else
                {
                    // The label added by loadICD10Kinds fails the cast and is skipped. Tag holds
                    // the Icd10Kind that addRadioBtn attached to the button.
                    foreach (Control c in icd10KindsGroup.Panel.Controls)
                    {
                        DefaultRadioButton dfr = c as DefaultRadioButton;
                        if (dfr != null && dfr.Checked)
                        {
                            return (Icd10Kind)dfr.Tag;
                        }
                    }
                }

                // Reached when no button is checked, for example when loadICD10Kinds took its
                // default branch and added only the label.
                return null;
            }
        }

        /// <summary>
        /// Get selected icd10 from dataGrids
        /// </summary>
        private Icd10 selectedICD
        {
            get
            {
                try
                {
                    // Only the subclass grid counts; the upper grids and the tree merely choose
                    // what it lists.
                    if (subDataGrid.CurrentRow == null)
                    {
                        return null;
                    }
                    else
                    {
                        // Rows are bound to Icd10 objects by SearchCodes and the Refresh methods.
                        // A failed cast is logged and treated as no selection.
                        return (Icd10)subDataGrid.CurrentRow.DataBoundItem;
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in AddVisitIcd10.selectedIcd");
                    return null;
                }
            }
        }

        /// <summary>
        /// Get selected ICD10 object
        /// </summary>
        public PatientIcd10Preview SelectedICDObject => _selectedIcdObject;

        /// <summary>
        /// Get/Set if patient was edited
        /// </summary>
        public bool PatientEdit
        {
            get { return _patientEdit; }
            set { _patientEdit = value; }
        }

        /// Display Icd10 notes by selection
        private void subDataGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (_isLoading)
                return;
            SearchNotes();
        }

        /// <summary>Check if is return</summary>
        private void subDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Return on a subclass row acts like the OK button.
            if (e.KeyCode == Keys.Return)
            {
                AddVisitICD10_OnOKButtonClicked();
            }
        }

        /// <summary>Icd10 list selection change</summary>
        private void icdGridView_SelectionChanged(object sender, EventArgs e)
        {
            // No _isLoading guard here. RefreshFromLastGrid itself returns unless the last-used
            // page is selected.
            RefreshFromLastGrid();
        }

        /// <summary>
        /// Dispose objects
        /// </summary>
        private void AddVisitICD10_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Handlers are removed with new delegate instances; this works because delegates
            // compare equal when target and method match.
            subDataGrid.SelectionChanged -= new EventHandler(subDataGrid_SelectionChanged);
            groupsTreeView.AfterSelect -= new TreeViewEventHandler(groupsTreeView_AfterSelect);
            dictionaryDataGrid.SelectionChanged -= new EventHandler(dictionaryDataGrid_SelectionChanged_1);
            kryptonNavigator2.SelectedPageChanged -= new EventHandler(kryptonNavigator2_SelectedPageChanged);

            foreach (Control c in icd10KindsGroup.Panel.Controls)
            {
                DefaultRadioButton dfr = c as DefaultRadioButton;
                if (dfr != null)
                {
                    // Buttons built in addRadioBtn are unhooked before disposal.
                    dfr.CheckedChanged -= new EventHandler(chk_CheckedChanged);
                    dfr.Dispose();
                }
            }

            icd10CodeTextBox.TextChanged -= new EventHandler(icd10CodeTextBox_TextChanged);
            OnOKButtonClicked -= new OKButtonClicked(AddVisitICD10_OnOKButtonClicked);
            FormClosing -= new FormClosingEventHandler(AddVisitICD10_FormClosing);
            icdGridView.SelectionChanged -= new EventHandler(icdGridView_SelectionChanged);
            icd10BindingSource2.Dispose();            
            addInfoComboBox.Dispose();
        }

        /// <summary>
        /// On OK clicked
        /// </summary>
        private void AddVisitICD10_OnOKButtonClicked()
        {
            // Checks the subclass grid first so the user gets a prompt instead of the generic
            // error below.
            if (selectedICD == null)
            {
                MpMessageBox.Show("Wybierz rozpoznanie");
                return;
            }

            _selectedIcdObject = getSelectedIcd();

            if (_selectedIcdObject == null)
            {
                MpMessageBox.ShowError("Błąd podczas dodawania nowego rozpoznania");
            }
            else
            {
                // Example: with the same-group check on, an existing A00 of kind "0" does not
                // block adding A00 as kind "1"; with it off, the same pair is rejected.
                foreach (PatientIcd10Preview icdObj in _icds)
                {
                    bool isIcdFound = false;

                    if (_checkIfIcdInSameGroupExists)
                    {
                        isIcdFound = icdObj.Icd10Code == _selectedIcdObject.Icd10Code && icdObj.Icd10KindCode == _selectedIcdObject.Icd10KindCode;
                    }
                    else
                    {
                        isIcdFound = icdObj.Icd10Code == _selectedIcdObject.Icd10Code;
                    }

                    if (isIcdFound)
                    {
                        // PatientEdit, set by the caller, only chooses between the patient-data
                        // and current-visit wording of the message.
                        if (_patientEdit)
                        {
                            MpMessageBox.Show("To rozpoznanie zostało już dodane do danych pacjeta. Wybierz inne rozpoznanie");
                        }
                        else
                        {
                            MpMessageBox.Show("To rozpoznanie zostało już dodane do bieżącej wizyty. Wybierz inne rozpoznanie");
                        }                        
                        return;
                    }
                }

                // Setting DialogResult before Close makes the caller's ShowDialog return OK.
                DialogResult = DialogResult.OK;
                Close();                
            }
        }

        /// Refresh data
        private void icd10CodeTextBox_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns the search for the current page unless grids are being loaded.
            if (_isLoading)
                return;
            SearchCodes();
        }

        /// Radio button changed value
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            // A radio switch raises this for both the button losing and the button gaining the
            // check. Either way the same checked kind is read, so both runs give the same result.
            if (_isLoading)
                return;

            if (SelectedICDKind == null)
            {
                toLabel.Visible = false;
                toDateTimePicker.Visible = false;
                fromLabel.Visible = false;
                fromDateTimePicker.Visible = false;
                return;
            }
            else
            {
                // Kind "2" shows both dates; kinds "0", "1" and "3" show only the start date; kind
                // "9" and any other kind show neither.
                switch (SelectedICDKind.Code)
                {
                    case "9": SetDatesVisible(false, false); break;
                    case "0": SetDatesVisible(true, false); break;
                    case "1": SetDatesVisible(true, false); break;
                    case "2": SetDatesVisible(true, true); break;
                    case "3": SetDatesVisible(true, false); break;
                    default: SetDatesVisible(false, false); break;
                }
            }

            // Kind "3" cannot be a suspicion, so the box is also unticked.
            suspictionCheckBox.Enabled = SelectedICDKind.Code != "3";
            // Skipped by the early return above when no kind is checked, which leaves the box as
            // it was.
            if (!suspictionCheckBox.Enabled)
                suspictionCheckBox.Checked = false;
        }

        /// <summary>
        /// Page changed..
        /// </summary>
        private void kryptonNavigator2_SelectedPageChanged(object sender, EventArgs e)
        {
            // The tree is not filtered by text, so the text box is disabled on that page. The
            // other pages rerun the search with the text already typed.
            if (kryptonNavigator2.SelectedPage != groupsPage)
            {
                icd10CodeTextBox.Enabled = true;
                SearchCodes();
            }
            else
            {
                icd10CodeTextBox.Enabled = false;
                LoadTree();
            }
        }

        /// Dictionary GridView selection change
        private void dictionaryDataGrid_SelectionChanged_1(object sender, EventArgs e)
        {
            if (_isLoading)
                return;

            RefreshFromDictionaryGrid();
        }

        /// Groups tree view selection change
        private void groupsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_isLoading)
                return;
            RefreshFromGroupsTree();
        }

        /// <summary>
        /// Set visible date control's
        /// </summary>
        /// <param name="from">from</param>
        /// <param name="to">to</param>
        private void SetDatesVisible(bool from, bool to)
        {
            toLabel.Visible = to;
            toDateTimePicker.Visible = to;
            fromLabel.Visible = from;
            fromDateTimePicker.Visible = from;
        }

        /// <summary>
        /// Get Patient Icd10 Preview from selected icd10
        /// </summary>
        /// <returns></returns>
        private PatientIcd10Preview getSelectedIcd()
        {
            try
            {
                Icd10 icd10 = selectedICD;

                if (icd10 == null)
                {
                    return null;
                }

                PatientIcd10Preview newPatientIcd = new PatientIcd10Preview();
                // Dates are copied only while their picker is visible, so hidden pickers leave the
                // preview's own defaults.
                if (toDateTimePicker.Visible)
                {
                    newPatientIcd.DateTo = toDateTimePicker.Value.Date;
                }
                if (fromDateTimePicker.Visible)
                {
                    newPatientIcd.DateFrom = fromDateTimePicker.Value.Date;
                }

                newPatientIcd.Icd10Code = icd10.Code;
                newPatientIcd.Icd10KindObject = SelectedICDKind;
                // With no checked kind this throws, and the catch below logs it and returns null,
                // so OK shows the error message.
                newPatientIcd.Icd10KindCode = SelectedICDKind.Code;
                newPatientIcd.Icd10Name = icd10.Name;
                newPatientIcd.Icd10Type = SelectedICDKind.Name;
                // Uses the combo text, so a free-typed comment is kept as well as one picked from
                // the cached list.
                newPatientIcd.Informations = addInfoComboBox.Text;
                newPatientIcd.Icd10Object = selectedICD;
                newPatientIcd.IsSuspiction = suspictionCheckBox.Checked;
                newPatientIcd.SuspicionDecision = PatientIcd10Preview.SuspicionDecisions.NaN;
                newPatientIcd.MainIcd10 = false;
                return newPatientIcd;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in AddVisitIcd10.SelectedIcd");
                return null;
            }

        }

        /// <summary>
        /// Add ICD-10 Types (Radio Buttons)
        /// </summary>       
        private void loadICD10Kinds(Icd10KindGroups groups)
        {
            // Removes buttons from a previous call so kinds do not pile up.
            icd10KindsGroup.Panel.Controls.Clear();
            // First button at 30 px, below the label at 5 px, and each further button 20 px lower.
            int localTop = 30;
            DefaultLabel lbl = new DefaultLabel();
            lbl.Top = 5;
            lbl.Left = 5;
            lbl.Text = "Określ typ rozpoznania:";
            icd10KindsGroup.Panel.Controls.Add(lbl);
            bool check = false;

            switch (groups)
            {
                case Icd10KindGroups.All:
                    {
                        foreach (Icd10Kind icdKind in ICD10KindsManager.GetAllForVisit())
                        {
                            DefaultRadioButton dfr = addRadioBtn(icdKind, localTop);
                            // Only the first kind in the list is pre-checked.
                            if (!check)
                            {
                                dfr.Checked = true;
                                check = true;
                            }
                            localTop += 20;
                        }
                    } break;
                // Chronic offers kinds "0" and "1", Closed offers "2" and "3", and Family offers
                // "4" to "7"; the first of each set is pre-checked.
                case Icd10KindGroups.Chronic:
                    {
                        var kind = ICD10KindsManager.GetByCode("0");
                        DefaultRadioButton dfr = addRadioBtn(kind, localTop);
                        dfr.Checked = true;
                        localTop += 20;

                        kind = ICD10KindsManager.GetByCode("1");
                        dfr = addRadioBtn(kind, localTop);
                        localTop += 20;
                        break;
                    }                
                case Icd10KindGroups.Closed:
                    {
                        var kind = ICD10KindsManager.GetByCode("2");
                        DefaultRadioButton dfr = addRadioBtn(kind, localTop);
                        dfr.Checked = true;
                        localTop += 20;

                        kind = ICD10KindsManager.GetByCode("3");
                        dfr = addRadioBtn(kind, localTop);
                        localTop += 20;
                        break;
                    }
                case Icd10KindGroups.Family:
                    {
                        var kind = ICD10KindsManager.GetByCode("4");
                        DefaultRadioButton dfr = addRadioBtn(kind, localTop);
                        dfr.Checked = true;
                        localTop += 20;

                        kind = ICD10KindsManager.GetByCode("5");
                        dfr = addRadioBtn(kind, localTop);
                        localTop += 20;

                        kind = ICD10KindsManager.GetByCode("6");
                        dfr = addRadioBtn(kind, localTop);
                        localTop += 20;

                        kind = ICD10KindsManager.GetByCode("7");
                        dfr = addRadioBtn(kind, localTop);
                        localTop += 20;
                        break;
                    }
                // Leaves only the label, so SelectedICDKind returns null and the date pickers stay
                // hidden.
                default: break;
            }
        }

        /// <summary>
        /// Add RadioButton
        /// </summary>
        /// <param name="icdKind">IcdKind object</param>
        /// <param name="top">Top</param>
        /// <returns>Added radio button</returns>       
        private DefaultRadioButton addRadioBtn(Icd10Kind icdKind, int top)
        {
            DefaultRadioButton dfr = new DefaultRadioButton();
            dfr.Text = icdKind.Name;
            dfr.Top = top;
            dfr.Left = 10;
            dfr.Tag = icdKind;
            // Hooked before the caller sets Checked, so pre-checking a button raises
            // chk_CheckedChanged.
            dfr.CheckedChanged += new EventHandler(chk_CheckedChanged);
            icd10KindsGroup.Panel.Controls.Add(dfr);
            return dfr;
        }

        /// <summary>
        /// Refresh datagrids
        /// </summary>
        private void SearchCodes()
        {
            // Keeps the grid SelectionChanged handlers quiet while their data sources are
            // replaced.
            _isLoading = true;
            if (kryptonNavigator2.SelectedPage == dictionaryPage)
            {
                List<Icd10> icds = Icd10Manager.GetMainIcdClasses(icd10CodeTextBox.Text);
                dictionaryDataGrid.DataSource = icds;
                // When no main class matches, the text is searched directly among subclasses, so a
                // full subcode typed by the user can still be picked.
                if (icds.Count == 0)
                {
                    subDataGrid.DataSource = Icd10Manager.GetIcdSubClasses(icd10CodeTextBox.Text);
                }
                else
                {
                    RefreshFromDictionaryGrid();
                }
            }

            if (kryptonNavigator2.SelectedPage == lastPage)
            {
                // The subclass grid is not set here; it follows through
                // icdGridView_SelectionChanged, which has no _isLoading guard.
                icd10BindingSource2.DataSource = Icd10Manager.GetLastUsedIcd(icd10CodeTextBox.Text);
            }
            // Cleared whatever it was on entry, so that SearchNotes can reload the comment list
            // for the new subclass row.
            _isLoading = false;
            SearchNotes();
        }

        /// <summary>
        /// Refresh sub datagrid from dictionary
        /// </summary>
        private void RefreshFromDictionaryGrid()
        {
            if (kryptonNavigator2.SelectedPage != dictionaryPage)
                return;

            // An empty list clears the grid instead of leaving subclasses from an earlier main
            // class.
            subDataGrid.DataSource = dictionaryDataGrid.CurrentRow != null ? Icd10Manager.GetSubIcdClasses((Icd10)dictionaryDataGrid.CurrentRow.DataBoundItem) : new List<Icd10>();

        }

        /// <summary>
        /// Refresh sub datagrid from last used icd
        /// </summary>
        private void RefreshFromLastGrid()
        {
            if (kryptonNavigator2.SelectedPage != lastPage)
                return;

            subDataGrid.DataSource = icdGridView.CurrentRow != null ? Icd10Manager.GetSubIcdClasses((Icd10)icdGridView.CurrentRow.DataBoundItem) : new List<Icd10>();

        }

        /// <summary>
        /// Refresh datagrid from selected tree node
        /// </summary>
        private void RefreshFromGroupsTree()
        {
            if (kryptonNavigator2.SelectedPage != groupsPage)
                return;

            if (groupsTreeView.SelectedNode != null)
            {
                // Nodes built by LoadTree carry their Icd10Tree in Tag, while the root node has
                // none and yields an empty grid.
                if (groupsTreeView.SelectedNode.Tag != null)
                {
                    subDataGrid.DataSource = Icd10Manager.GetSubIcdClasses((Icd10Tree)groupsTreeView.SelectedNode.Tag);
                }
                else
                {
                    subDataGrid.DataSource = new List<Icd10>();
                }
            }
            else
            {
                subDataGrid.DataSource = new List<Icd10>();
            }

        }

        /// <summary>
        /// Load tree view
        /// </summary>
        private void LoadTree()
        {
            // Records whether the flag was clear on entry, so it is restored only then and a
            // caller's own loading state is kept.
            bool loading = !_isLoading;
            _isLoading = true;

            // ml is the depth of the current node, pl the level of the previous item and nl the
            // level of the current one. TreeNodes[d] holds the last node added at depth d, so
            // TreeNodes[ml - 1] is the parent.
            int ml = 1;
            int nl = 1;
            int pl = 1;
            TreeNode[] TreeNodes = new TreeNode[10];
            groupsTreeView.Nodes.Clear();

            TreeNodes[0] = groupsTreeView.Nodes.Add("INDEKS-ATC");

            foreach (Icd10Tree icd in Icd10Manager.GetIcdTree())
            {
                // Level must parse as an integer; otherwise int.Parse throws and nothing here
                // catches it.
                nl = int.Parse(icd.Level);

                // Trace for levels 1, 2, 2, 1: the first goes under the root at depth 1, the
                // second under it at depth 2, the third beside it at depth 2, and the fourth drops
                // back to depth 1 under the root. Depth rises by only one step however far the
                // level jumps, and the array allows depths up to 9.
                if (nl > pl) ml++;
                else if (nl < pl) ml -= pl - nl;

                pl = nl;

                string text = icd.Begin + "-" + icd.End + " : " + icd.Name;

                TreeNodes[ml] = TreeNodes[ml - 1].Nodes.Add(text);
                TreeNodes[ml].Tag = icd;
            }

            TreeNodes[0].Expand();

            if (loading)
                _isLoading = false;

        }

        /// <summary>
        /// Search notes
        /// </summary>
        private void SearchNotes()
        {
            if (_isLoading)
                return;

            // With no subclass row or no current staff cell, the combo is emptied instead of
            // showing comments for another code.
            if (subDataGrid.CurrentRow == null || GabinetCurrent.CurrentStaffCell == null)
            {
                addInfoComboBox.DataSource = new List<string>();
                return;
            }

            string code = ((Icd10)subDataGrid.CurrentRow.DataBoundItem).Code;

            // Only the first selection of a code queries Icd10Manager; later selections reuse the
            // cached list.
            if (!_lastUserIcdCommentary.ContainsKey(code))
            {
                _lastUserIcdCommentary.Add(code, Icd10Manager.GetLastCommentary(GabinetCurrent.CurrentStaffCell.StaffCellID, code));
            }

            addInfoComboBox.DataSource = _lastUserIcdCommentary[code];
            // Binding selects the first item, so this clears it and leaves the field empty until
            // the user chooses or types.
            addInfoComboBox.SelectedIndex = -1;
        }
    }
}
