using System.Windows.Forms;
using AlneLin.Data;
using GabinetDAO.UIObjects.Patients;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>
    /// Exports the listed patients to an Excel 97-2003 file: the user picks the columns and the
    /// file in SelectExcellFields, OK writes the file.
    /// </summary>
    public partial class ExportPatientToXls : UIBaseDialog
    {
        public ExportPatientToXls()
        {
            InitializeComponent();
            OnOKButtonClicked += () =>
            {
                if (!fieldsControl.validate())
                    return;
                if (fieldsControl.exportPatients())
                    DialogResult = DialogResult.OK;
                else
                    MpMessageBox.ShowError("Wystąpił błąd podczas eksportu danych");
            };
        }

        public static DialogResult ShowExportDialog(AdvancedList<PatientSearchResult> list)
        {
            using (var dialog = new ExportPatientToXls())
            {
                dialog.fieldsControl.loadData(list);
                return dialog.ShowDialog();
            }
        }
    }
}
