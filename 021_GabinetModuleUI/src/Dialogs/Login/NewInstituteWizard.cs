using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UnitDataManagers;
using GabinetModule.UI.Controls.ConfigurationControls;
using GabinetModule.UI.Dialogs.Structure;
using renneMex.Controls;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Login
{
    /// <summary>
    /// Creates the care provider: step 1 picks its organisation form, step 2 takes its data
    /// (<see cref="NewInstituteWizardStep2"/>), and a group practice (type 2) or a facility (type 3)
    /// gets a step 3 where its cells, and a facility's units, are added. Finishing saves it all
    /// with <see cref="InstituteManager.AddIns"/>.
    /// </summary>
    public class NewInstituteWizard : UIBaseDialog
    {
        private readonly ComboBox _forms = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name", Location = new Point(20, 40), Width = 500 };
        private readonly Panel _step1 = new Panel { Dock = DockStyle.Fill };
        private readonly NewInstituteWizardStep2 _step2 = new NewInstituteWizardStep2 { Dock = DockStyle.Fill, Visible = false };
        private readonly Panel _step3 = new Panel { Dock = DockStyle.Fill, Visible = false };
        private readonly ListBox _units = new ListBox { DisplayMember = "NameShort", Location = new Point(20, 40), Size = new Size(320, 400) };
        private readonly ListBox _cells = new ListBox { DisplayMember = "NameShort", Location = new Point(360, 40), Size = new Size(320, 400) };
        private readonly Button _addUnit = new Button { Text = "Dodaj jednostkę", Location = new Point(20, 450), AutoSize = true };
        private readonly Button _addCell = new Button { Text = "Dodaj komórkę", Location = new Point(360, 450), AutoSize = true };
        private int _step = 1;
        private InstituteToAdd _institute;

        public NewInstituteWizard()
        {
            Size = new Size(760, 800);
            DialogTitle = "Kreator świadczeniodawcy";
            _step1.Controls.Add(new Label { Text = "Forma organizacyjna świadczeniodawcy:", Location = new Point(20, 15), AutoSize = true });
            _step1.Controls.Add(_forms);
            _step3.Controls.AddRange(new Control[] { _units, _cells, _addUnit, _addCell });
            kryptonSplitContainer2.Panel1.Controls.AddRange(new Control[] { _step1, _step2, _step3 });
            _addUnit.Click += addUnit_Click;
            _addCell.Click += addCell_Click;
            _units.SelectedIndexChanged += (s, e) => showCells();
            OnOKButtonClicked += NewInstituteWizard_OnOKButtonClicked;
        }

        public bool FirstRun { get; set; }

        /// <summary>The login of the user running the wizard; the provider's own login unless step 2 creates a new one.</summary>
        public string Login { get; set; }

        /// <summary>The type of the chosen organisation form: 1 individual, 2 group, 3 facility, 9 single doctor.</summary>
        public int OrganizationType { get; private set; }

        public DialogResult ShowWizardDialog(string orgFormCode)
        {
            try
            {
                var forms = OrganizationFormsManager.GetAll().Where(f => new[] { "1", "2", "3", "9" }.Contains(f.Type)).ToList();
                _forms.DataSource = forms;
                var form = forms.FirstOrDefault(f => f.Code == orgFormCode);
                if (form != null)
                    _forms.SelectedItem = form;
                showStep(1);
                return ShowDialog();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas uruchamiania kreatora świadczeniodawcy");
                return DialogResult.Cancel;
            }
        }

        private OrganizationForm SelectedForm
        {
            get { return (OrganizationForm)_forms.SelectedItem; }
        }

        private void NewInstituteWizard_OnOKButtonClicked()
        {
            try
            {
                if (_step == 1)
                {
                    if (SelectedForm == null)
                    {
                        MpMessageBox.Show("Wybierz formę organizacyjną");
                        return;
                    }
                    OrganizationType = int.Parse(SelectedForm.Type);
                    _step2.SetView(SelectedForm.Code);
                    showStep(2);
                    return;
                }
                if (_step == 2)
                {
                    if (!_step2.ValidateData())
                        return;
                    _institute = _step2.GetInstitute();
                    if (_institute == null)
                    {
                        MpMessageBox.ShowError("Błąd podczas odczytu danych świadczeniodawcy");
                        return;
                    }
                    _institute.OrgForm = SelectedForm.Code;
                    _institute.OrganizationFormObject = SelectedForm;
                    _institute.FirstRun = FirstRun;
                    if (!_institute.NewLogin)
                        _institute.Login = Login;
                    if (OrganizationType == 2 || OrganizationType == 3)
                    {
                        showStep(3);
                        return;
                    }
                }
                if (!InstituteManager.AddIns(_institute))
                {
                    MpMessageBox.ShowError("Nie udało się zapisać danych świadczeniodawcy");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd w kreatorze świadczeniodawcy");
            }
        }

        private void showStep(int step)
        {
            _step = step;
            _step1.Visible = step == 1;
            _step2.Visible = step == 2;
            _step3.Visible = step == 3;
            _units.Visible = _addUnit.Visible = OrganizationType == 3;
            Title = step == 1 ? "Krok 1: Forma organizacyjna" : step == 2 ? "Krok 2: Dane świadczeniodawcy" : "Krok 3: Struktura organizacyjna";
            OKButtonText = step == 1 || (step == 2 && (OrganizationType == 2 || OrganizationType == 3)) ? "Dalej" : "Zakończ";
        }

        private void addUnit_Click(object sender, EventArgs e)
        {
            using (var dialog = new NewUnit())
            {
                if (dialog.ShowAddUnitDialog(_institute) != DialogResult.OK)
                    return;
                _institute.UnitsList.AddObject(dialog.UnitToAdd);
            }
            _units.DataSource = null;
            _units.DataSource = _institute.UnitsList.CurrentList.ToList();
            _units.SelectedIndex = _units.Items.Count - 1;
        }

        private void addCell_Click(object sender, EventArgs e)
        {
            var unit = _units.SelectedItem as UnitToAdd;
            if (OrganizationType == 3 && unit == null)
            {
                MpMessageBox.Show("Najpierw dodaj jednostkę");
                return;
            }
            using (var dialog = new NewCell())
            {
                var result = unit != null ? dialog.ShowAddCellDialog(unit) : dialog.ShowAddCellDialog(_institute);
                if (result != DialogResult.OK)
                    return;
                (unit != null ? unit.CellsList : _institute.CellsList).AddObject(dialog.CellToAdd);
            }
            showCells();
        }

        private void showCells()
        {
            var unit = _units.SelectedItem as UnitToAdd;
            var cells = OrganizationType == 3 ? unit?.CellsList : _institute.CellsList;
            _cells.DataSource = null;
            _cells.DataSource = cells == null ? null : cells.CurrentList.ToList();
        }
    }
}
