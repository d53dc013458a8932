using System;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Patients;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>Asks the date a declaration goes out of use (not before it began); null when cancelled.</summary>
    public partial class DeclarationOutOfUse : UIBaseDialog
    {
        private readonly DeclarationBase _declaration;

        private DeclarationOutOfUse(DeclarationBase declaration)
        {
            InitializeComponent();
            _declaration = declaration;
            OnOKButtonClicked += DeclarationOutOfUse_OnOKButtonClicked;
        }

        public static DateTime? ShowOutOfUseDialog(DeclarationBase declaration)
        {
            using (var dialog = new DeclarationOutOfUse(declaration))
                return dialog.ShowDialog() == DialogResult.OK ? dialog.dateTimePicker.Value.Date : (DateTime?)null;
        }

        private void DeclarationOutOfUse_OnOKButtonClicked()
        {
            if (dateTimePicker.Value.Date < _declaration.DeclBegin.Date)
            {
                MpMessageBox.Show("Data wycofania nie może być wcześniejsza niż data złożenia deklaracji");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
