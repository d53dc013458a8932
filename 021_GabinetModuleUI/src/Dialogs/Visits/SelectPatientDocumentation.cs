using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.Prints;
using GabinetModule.UI.Dialogs.Settings;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>The patient's visits to tick and print as medical documentation, each visit its own document.</summary>
    public partial class SelectPatientDocumentation : UIBaseDialog
    {
        public SelectPatientDocumentation()
        {
            InitializeComponent();
            OnOKButtonClicked += Print;
        }

        public DialogResult ShowSelectDialog(PatientSearchResult patient, bool closedOnly)
        {
            Title = "Dokumentacja medyczna - " + patient.FirstLastName;
            foreach (var visit in PatientsManager.GetVisitsEditByPatient(patient.PatientID, closedOnly))
                visitsCheckedListBox.Items.Add(new Item(visit));
            return ShowDialog();
        }

        private void Print()
        {
            if (visitsCheckedListBox.CheckedItems.Count == 0)
            {
                MpMessageBox.Show("Brak wybranych wizyt", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (var settings = new SelectPrinterSettings())
            {
                settings.ShowPrintDialog();
                if (settings.Setting == null)
                    return;
                var previews = new List<CloseVisit.PrintPreview>();
                foreach (Item item in visitsCheckedListBox.CheckedItems)
                {
                    var documentation = new VisitDocumentation();
                    documentation.LoadVisit(item.Visit.VisitID);
                    previews.Add(new CloseVisit.PrintPreview("Dokumentacja wizyty", documentation.Document)
                    {
                        Footer = PatientsManager.GetPatientDocumentationToFooter(item.Visit.PatientID)
                    });
                }
                PrintDocsManager.PrintOtherPrints(previews, null, settings.Setting);
            }
        }

        private class Item
        {
            public readonly PatientVisitPreview Visit;
            public Item(PatientVisitPreview visit) { Visit = visit; }
            public override string ToString() { return string.Format("{0:yyyy-MM-dd HH:mm}  {1}", Visit.VisitDate, Visit.DoctorName); }
        }
    }
}
