using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs
{
    /// <summary>
    /// Asks for a file to attach (to a patient, a visit or an exam); Path is the chosen file.
    /// </summary>
    public class ChooseFileDialog
    {
        public string Title { get; set; }

        public string Path { get; private set; }

        public DialogResult ShowDialog()
        {
            using (var dialog = new OpenFileDialog { Title = Title, Filter = "Wszystkie pliki (*.*)|*.*", CheckFileExists = true })
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    Path = dialog.FileName;
                return result;
            }
        }
    }
}
