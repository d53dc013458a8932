using System.Drawing;
using System.Windows.Forms;
using AlneLin.Data;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.UI.Controls.ImportExport.Excell;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>
    /// Exports the listed patients to an Excel 97-2003 file: the user picks the columns and the
    /// file in SelectExcellFields, OK writes the file.
    /// </summary>
    public class ExportPatientToXls : UIBaseDialog
    {
        private readonly SelectExcellFields _fields = new SelectExcellFields { Dock = DockStyle.Fill };

        public ExportPatientToXls()
        {
            Title = "Eksport pacjentów do arkusza kalkulacyjnego";
            AdditionalInformations = "Wybierz dane do eksportu i plik zapisu";
            OKButtonText = "Eksportuj";
            ClientSize = new Size(660, 480);
            kryptonSplitContainer2.Panel1.Controls.Add(_fields);
            OnOKButtonClicked += () =>
            {
                if (!_fields.validate())
                    return;
                if (_fields.exportPatients())
                    DialogResult = DialogResult.OK;
                else
                    MpMessageBox.ShowError("Wystąpił błąd podczas eksportu danych");
            };
        }

        public static DialogResult ShowExportDialog(AdvancedList<PatientSearchResult> list)
        {
            using (var dialog = new ExportPatientToXls())
            {
                dialog._fields.loadData(list);
                return dialog.ShowDialog();
            }
        }
    }
}
