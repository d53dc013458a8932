/*
 * Dialog that lists chosen exams, asks for a set name and a public flag, and on OK builds a LabSet
 * from the exams' LabIDs and saves it through LabsManager. ShowAddDialog must supply the exam list
 * before the dialog opens, since the OK handler reads it. AddedSet receives the set only after a
 * successful save. Closing unhooks both handlers and disposes the binding source.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using renneMex.Controls.Dialogs;
using AlneLin.Data;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class SaveLabsAsSet : UIBaseDialog
    {
        #region VARIABLES

        private bool _isLab;
        private List<VisitExamBase> _labs;
        private LabSet _addedSet;

        #endregion

        #region PUBLIC METHODS

        public SaveLabsAsSet()
        {
            InitializeComponent();
            OnOKButtonClicked += SaveLabsAsSet_OnOKButtonClicked;
        }

        public DialogResult ShowAddDialog(List<VisitExamBase> labs, bool isLab)
        {
            visitExamBaseBindingSource.DataSource = labs;
            _labs = labs;
            _isLab = isLab;
            return ShowDialog();
        }

        #endregion

        #region PRIVATE METHODS

        private void SaveLabsAsSet_OnOKButtonClicked()
        {
            // A whitespace-only name passes this check; on an empty name the dialog stays open.
            if (string.IsNullOrEmpty(nameTextBox.Text))
            {
                MpMessageBox.Show("Wprowadź nazwę badania");
                return;
            }
            var set = new LabSet();
            set.IsLab = _isLab;
            set.IsPublic = isPublicCheckBox.Checked;
            set.Labs = new AddRemoveList<LabSet.Lab>(new List<LabSet.Lab>());
            // Only LabID is carried over from each exam; an empty list saves a set with no labs.
            foreach (var lab in _labs.Select(l => new LabSet.Lab { LabID = l.LabID }).ToList())
            {
                set.Labs.AddObject(lab);
            }
            set.Name = nameTextBox.Text;
            if(!LabsManager.SaveSet(set))
            {
                // Clears any set from an earlier successful save, so a failed retry leaves
                // AddedSet null.
                _addedSet = null;
                MpMessageBox.ShowError("Błąd podczas dodawania nowego zbioru badań");
                return;
            }
            _addedSet = set;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SaveLabsAsSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosing -= SaveLabsAsSet_FormClosing;
            OnOKButtonClicked -= SaveLabsAsSet_OnOKButtonClicked;
            visitExamBaseBindingSource.Dispose();
        }
        
        #endregion

        #region PROPERTIES

        public LabSet AddedSet
        {
            get { return _addedSet; }
            set { _addedSet = value; }
        }

        #endregion
    }
}
