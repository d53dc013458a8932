using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using AlneLin.Data;
using gabinet.data.importexport.empendiumFormat;
using GabinetDAO.DataManagers.ImportExport.Extensions;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.Managers;
using Ionic.Zip;
using renneMex.Controls;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>
    /// Exports the listed patients' data to the program's exchange file (*.empp: a zip archive
    /// holding the XML document "dane"), which the import of that format reads back.
    /// </summary>
    public partial class ExportPatientsToRennemex : UIBaseDialog
    {
        private List<PatientSearchResult> _patients = new List<PatientSearchResult>();

        public ExportPatientsToRennemex()
        {
            InitializeComponent();
            OnOKButtonClicked += export;
        }

        public void LoadData(AdvancedList<PatientSearchResult> list)
        {
            _patients = list == null ? new List<PatientSearchResult>() : list.ToList();
            AdditionalInformations = "Liczba pacjentów do eksportu: " + _patients.Count;
        }

        private void chooseButton_Click(object sender, EventArgs e)
        {
            using (var save = new SaveFileDialog { Filter = "Plik programu (*.empp)|*.empp" })
            {
                if (save.ShowDialog() == DialogResult.OK)
                    fileTextBox.Text = save.FileName;
            }
        }

        private void export()
        {
            if (_patients.Count == 0)
            {
                MpMessageBox.ShowError("Brak pacjentów do eksportu");
                return;
            }
            if (string.IsNullOrEmpty(fileTextBox.Text))
            {
                MpMessageBox.ShowError("Wybierz plik zapisu");
                return;
            }
            try
            {
                WaitCursorsManager.RaiseAddTask();
                var data = new DaneType
                {
                    dane_pacjentow = _patients.Select(p => PatientsManager.GetPatientToEdit(p.PatientID).ToPacjentType(null, false, false)).ToArray()
                };
                using (var xml = new MemoryStream())
                {
                    new XmlSerializer(typeof(DaneType)).Serialize(xml, data);
                    using (var zip = new ZipFile())
                    {
                        zip.AddEntry("dane.xml", xml.ToArray());
                        zip.Save(fileTextBox.Text);
                    }
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas eksportu danych");
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }
    }
}
