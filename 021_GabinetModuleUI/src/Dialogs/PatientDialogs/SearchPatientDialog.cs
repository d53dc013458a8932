using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.UI.Dialogs.OtherDialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>Finds a patient by name, surname or PESEL.</summary>
    public class SearchPatientDialog
    {
        public PatientSearchResult SelectedPatient { get; private set; }

        public DialogResult ShowDialog()
        {
            SelectedPatient = SearchListDialog.Choose<PatientSearchResult>("Wyszukaj pacjenta",
                text => PatientsManager.SearchPatientsByText(text, false) ?? new List<PatientSearchResult>(), p => p.FirstLastName);
            return SelectedPatient == null ? DialogResult.Cancel : DialogResult.OK;
        }
    }
}
