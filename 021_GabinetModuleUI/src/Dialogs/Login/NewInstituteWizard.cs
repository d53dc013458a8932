using System;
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
    public partial class NewInstituteWizard : UIBaseDialog
    {
        private int _step = 1;
        private InstituteToAdd _institute;

        public NewInstituteWizard()
        {
            InitializeComponent();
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
                formsComboBox.DataSource = forms;
                var form = forms.FirstOrDefault(f => f.Code == orgFormCode);
                if (form != null)
                    formsComboBox.SelectedItem = form;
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
            get { return (OrganizationForm)formsComboBox.SelectedItem; }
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
                    step2Control.SetView(SelectedForm.Code);
                    showStep(2);
                    return;
                }
                if (_step == 2)
                {
                    if (!step2Control.ValidateData())
                        return;
                    _institute = step2Control.GetInstitute();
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
            step1Panel.Visible = step == 1;
            step2Control.Visible = step == 2;
            step3Panel.Visible = step == 3;
            unitsListBox.Visible = addUnitButton.Visible = OrganizationType == 3;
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
            unitsListBox.DataSource = null;
            unitsListBox.DataSource = _institute.UnitsList.CurrentList.ToList();
            unitsListBox.SelectedIndex = unitsListBox.Items.Count - 1;
        }

        private void addCell_Click(object sender, EventArgs e)
        {
            var unit = unitsListBox.SelectedItem as UnitToAdd;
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

        private void unitsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            showCells();
        }

        private void showCells()
        {
            var unit = unitsListBox.SelectedItem as UnitToAdd;
            var cells = OrganizationType == 3 ? unit?.CellsList : _institute.CellsList;
            cellsListBox.DataSource = null;
            cellsListBox.DataSource = cells == null ? null : cells.CurrentList.ToList();
        }
    }
}
