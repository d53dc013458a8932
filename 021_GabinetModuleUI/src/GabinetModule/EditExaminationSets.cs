using System;
using System.Linq;
using System.Windows.Forms;
using AlneLin.Data;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>
    /// Edits the examination (lab and imaging) sets the user can see: name, public flag and the
    /// tests of each set, or removes a set. Everything is saved at once by LabsManager.SaveSets.
    /// </summary>
    public partial class EditExaminationSets : UIBaseDialog
    {
        private AddRemoveList<LabSet> _sets;

        public EditExaminationSets()
        {
            InitializeComponent();
            OnOKButtonClicked += save;
        }

        public DialogResult ShowEditDialog()
        {
            _sets = new AddRemoveList<LabSet>(LabsManager.GetSets());
            setsListBox.DataSource = _sets.CurrentList;
            showSet();
            return ShowDialog();
        }

        private LabSet CurrentSet
        {
            get { return setsListBox.SelectedItem as LabSet; }
        }

        private void setsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            showSet();
        }

        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (CurrentSet != null) CurrentSet.Name = nameTextBox.Text;
        }

        private void publicCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CurrentSet != null) CurrentSet.IsPublic = publicCheckBox.Checked;
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            searchLabs();
        }

        /// <summary>Loads the tests of the selected set on first selection, so it gets saved.</summary>
        private void showSet()
        {
            LabSet set = CurrentSet;
            if (set != null && !set.IsLoaded)
                set.LoadLabs();
            nameTextBox.Text = set == null ? string.Empty : set.Name;
            publicCheckBox.Checked = set != null && set.IsPublic;
            labsListBox.DataSource = set == null ? null : set.Labs.CurrentList;
            searchLabs();
        }

        private void searchLabs()
        {
            foundListBox.DataSource = CurrentSet == null ? null : LabsManager.GetAllItems(CurrentSet.IsLab, searchTextBox.Text.ToLower());
        }

        private void addLabButton_Click(object sender, EventArgs e)
        {
            var lab = foundListBox.SelectedItem as LabSet.Lab;
            if (CurrentSet == null || lab == null || CurrentSet.Labs.CurrentList.Any(l => l.LabID == lab.LabID))
                return;
            CurrentSet.Labs.AddObject(new LabSet.Lab { LabID = lab.LabID, Name = lab.Name, Unit = lab.Unit, IsLab = lab.IsLab });
        }

        private void removeLabButton_Click(object sender, EventArgs e)
        {
            var lab = labsListBox.SelectedItem as LabSet.Lab;
            if (CurrentSet != null && lab != null)
                CurrentSet.Labs.DeleteObject(lab);
        }

        private void removeSetButton_Click(object sender, EventArgs e)
        {
            if (CurrentSet != null)
                _sets.DeleteObject(CurrentSet);
        }

        private void save()
        {
            if (_sets.CurrentList.Any(s => !s.IsValid()))
                return;
            if (!LabsManager.SaveSets(_sets))
            {
                MpMessageBox.ShowError("Błąd podczas zapisywania zbiorów badań");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
