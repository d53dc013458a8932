using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Migration;
using GabinetDAO.UIObjects.Patients;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using NewStaff = GabinetDAO.UIObjects.Staff.Staff;
using ObsoleteStaff = MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation.Staff;
using StaffCell = GabinetDAO.UIObjects.Staff.StaffCell;

namespace GabinetModule.UI.Controls.MigrationControls
{
    /// <summary>
    /// One row of an import wizard's mapping page: what is imported (a label) and what it becomes here (a list).
    /// </summary>
    public abstract partial class MigrationMappingRow : UserControl
    {
        protected MigrationMappingRow()
        {
            InitializeComponent();
        }

        /// <summary>Fills the list; a null first entry, when given a text, stands for "add as new".</summary>
        protected void Fill<T>(string noneText, IEnumerable<T> items, string displayMember, T selected) where T : class
        {
            var list = new List<KeyValuePair<string, T>>();
            if (noneText != null) list.Add(new KeyValuePair<string, T>(noneText, null));
            foreach (var item in items)
                list.Add(new KeyValuePair<string, T>(displayMember == null ? item.ToString() : (string)item.GetType().GetProperty(displayMember).GetValue(item, null), item));
            Choice.DataSource = list;
            Choice.DisplayMember = "Key";
            Choice.ValueMember = "Value";
            if (selected != null) Choice.SelectedValue = selected;
        }

        protected T Selected<T>() where T : class
        {
            return Choice.SelectedItem == null ? null : ((KeyValuePair<string, T>)Choice.SelectedItem).Value;
        }
    }

    /// <summary>An imported unit or institute and the organization form it gets.</summary>
    public class MigrationUnitsMapping : MigrationMappingRow
    {
        public Units MigrationUnitObject { get; private set; }
        public InstituteStructure Institute { get; private set; }

        public OrganizationForm SelectedUnitTypeObject
        {
            get { return Selected<OrganizationForm>(); }
        }

        public void SetUnit(Units unit)
        {
            MigrationUnitObject = unit;
            ImportedLabel.Values.Text = unit.Name;
            Fill("(wybierz typ)", OrganizationFormsManager.GetAll(), null, (OrganizationForm)null);
        }

        public void SetInstitute(InstituteStructure institute)
        {
            Institute = institute;
            ImportedLabel.Values.Text = institute.NameFull;
            Fill("(wybierz typ)", OrganizationFormsManager.GetAll(), null, institute.OrganizationForm);
        }
    }

    /// <summary>An imported user and the staff member he is (none: added as new).</summary>
    public class MigrationUsersMapping : MigrationMappingRow
    {
        public ObsoleteStaff MigrationStaffObject { get; private set; }
        public UserStructure User { get; private set; }

        public NewStaff SelectedNewStaffObject
        {
            get { return Selected<NewStaff>(); }
        }

        public void SetStaff(ObsoleteStaff staff)
        {
            MigrationStaffObject = staff;
            ImportedLabel.Values.Text = string.Format("{0} {1} {2}", staff.SurnameDecode, staff.NameDecode, staff.WorknumberDecode);
            Fill("(dodaj jako nowego)", StaffManager.GetStaffsByText(string.Empty), "FirstLastName", (NewStaff)null);
        }

        public void SetStaff(UserStructure user)
        {
            User = user;
            ImportedLabel.Values.Text = string.Format("{0} {1} {2}", user.Surname, user.Name, user.WorkNumber);
            Fill("(dodaj jako nowego)", StaffManager.GetStaffsByText(string.Empty), "FirstLastName", user.MappingStaff);
        }
    }

    /// <summary>An imported patient and the patient of this database he is (none: added as new).</summary>
    public class MigrationPatientsMapping : MigrationMappingRow
    {
        public Patient MigrationPatientObject { get; private set; }

        public PatientSearchResult SelectedPatient
        {
            get { return Selected<PatientSearchResult>(); }
        }

        public void SetPatient(Patient patient)
        {
            MigrationPatientObject = patient;
            ImportedLabel.Values.Text = string.Format("{0} {1} {2}", patient.Surname, patient.NameDecode, patient.Pesel);
            var candidates = PatientsManager.SearchPatientsByText(patient.Surname ?? string.Empty, false);
            Fill("(dodaj jako nowego)", candidates, "FirstLastName",
                candidates.FirstOrDefault(p => !string.IsNullOrEmpty(p.Pesel) && p.Pesel == patient.Pesel));
        }
    }

    /// <summary>A doctor of the imported visits and the staff cell his visits go to.</summary>
    public class MigrationStaffCellsMapping : MigrationMappingRow
    {
        public ObsoleteStaff MigrationStaffObject { get; private set; }

        public StaffCell SelectedStaffCellObject
        {
            get { return Selected<StaffCell>(); }
        }

        public void SetStaffCell(ObsoleteStaff staff, StaffCell conflicted)
        {
            MigrationStaffObject = staff;
            ImportedLabel.Values.Text = string.Format("{0} {1} {2}", staff.SurnameDecode, staff.NameDecode, staff.WorknumberDecode);
            var cells = StaffCellsManager.GetAllStaff_CellsByInstitute((int)GabinetCurrent.CurrentInstitute.InstituteID);
            Fill("(wybierz)", cells, null, cells.FirstOrDefault(c => conflicted != null && c.StaffCellID == conflicted.StaffCellID));
        }
    }
}
