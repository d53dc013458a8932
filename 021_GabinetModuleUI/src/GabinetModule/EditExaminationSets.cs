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
    public class EditExaminationSets : Form
    {
        private AddRemoveList<LabSet> _sets;
        private readonly ListBox _setsList = new ListBox { Dock = DockStyle.Left, Width = 220, DisplayMember = "Name" };
        private readonly TextBox _name = new TextBox { Dock = DockStyle.Top };
        private readonly CheckBox _public = new CheckBox { Dock = DockStyle.Top, Text = "Zbiór publiczny" };
        private readonly ListBox _labs = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };
        private readonly TextBox _search = new TextBox { Dock = DockStyle.Top };
        private readonly ListBox _found = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };

        public EditExaminationSets()
        {
            Text = "Zbiory badań";
            Size = new System.Drawing.Size(760, 480);
            StartPosition = FormStartPosition.CenterParent;

            var set = new Panel { Dock = DockStyle.Fill };
            set.Controls.Add(_labs);
            set.Controls.Add(button("Usuń badanie ze zbioru", DockStyle.Bottom, removeLab));
            set.Controls.Add(new Label { Dock = DockStyle.Top, Text = "Badania w zbiorze:" });
            set.Controls.Add(_public);
            set.Controls.Add(_name);
            set.Controls.Add(new Label { Dock = DockStyle.Top, Text = "Nazwa zbioru:" });

            var search = new Panel { Dock = DockStyle.Right, Width = 260 };
            search.Controls.Add(_found);
            search.Controls.Add(button("Dodaj badanie do zbioru", DockStyle.Bottom, addLab));
            search.Controls.Add(_search);
            search.Controls.Add(new Label { Dock = DockStyle.Top, Text = "Szukaj badania:" });

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(button("Zapisz", DockStyle.None, save));
            buttons.Controls.Add(button("Usuń zbiór", DockStyle.None, removeSet));
            CancelButton = cancel;

            Controls.Add(set);
            Controls.Add(search);
            Controls.Add(_setsList);
            Controls.Add(buttons);

            _setsList.SelectedIndexChanged += (s, e) => showSet();
            _name.TextChanged += (s, e) => { if (CurrentSet != null) CurrentSet.Name = _name.Text; };
            _public.CheckedChanged += (s, e) => { if (CurrentSet != null) CurrentSet.IsPublic = _public.Checked; };
            _search.TextChanged += (s, e) => searchLabs();
        }

        public DialogResult ShowEditDialog()
        {
            _sets = new AddRemoveList<LabSet>(LabsManager.GetSets());
            _setsList.DataSource = _sets.CurrentList;
            showSet();
            return ShowDialog();
        }

        private LabSet CurrentSet
        {
            get { return _setsList.SelectedItem as LabSet; }
        }

        private static Button button(string text, DockStyle dock, Action action)
        {
            var b = new Button { Text = text, Dock = dock, AutoSize = true };
            b.Click += (s, e) => action();
            return b;
        }

        /// <summary>Loads the tests of the selected set on first selection, so it gets saved.</summary>
        private void showSet()
        {
            LabSet set = CurrentSet;
            if (set != null && !set.IsLoaded)
                set.LoadLabs();
            _name.Text = set == null ? string.Empty : set.Name;
            _public.Checked = set != null && set.IsPublic;
            _labs.DataSource = set == null ? null : set.Labs.CurrentList;
            searchLabs();
        }

        private void searchLabs()
        {
            _found.DataSource = CurrentSet == null ? null : LabsManager.GetAllItems(CurrentSet.IsLab, _search.Text.ToLower());
        }

        private void addLab()
        {
            var lab = _found.SelectedItem as LabSet.Lab;
            if (CurrentSet == null || lab == null || CurrentSet.Labs.CurrentList.Any(l => l.LabID == lab.LabID))
                return;
            CurrentSet.Labs.AddObject(new LabSet.Lab { LabID = lab.LabID, Name = lab.Name, Unit = lab.Unit, IsLab = lab.IsLab });
        }

        private void removeLab()
        {
            var lab = _labs.SelectedItem as LabSet.Lab;
            if (CurrentSet != null && lab != null)
                CurrentSet.Labs.DeleteObject(lab);
        }

        private void removeSet()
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
