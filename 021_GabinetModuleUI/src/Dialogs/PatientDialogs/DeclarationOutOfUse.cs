using System;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Patients;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>Asks the date a declaration goes out of use (not before it began); null when cancelled.</summary>
    public class DeclarationOutOfUse : SimpleFieldsDialog
    {
        private readonly DateTimePicker _date;
        private readonly DeclarationBase _declaration;

        private DeclarationOutOfUse(DeclarationBase declaration)
        {
            _declaration = declaration;
            Text = "Wycofanie deklaracji";
            Info = "Podaj datę wycofania deklaracji:";
            _date = AddField("Data wycofania:", new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.Today });
        }

        public static DateTime? ShowOutOfUseDialog(DeclarationBase declaration)
        {
            using (var dialog = new DeclarationOutOfUse(declaration))
                return dialog.ShowDialog() == DialogResult.OK ? dialog._date.Value.Date : (DateTime?)null;
        }

        protected override bool IsValid()
        {
            if (_date.Value.Date >= _declaration.DeclBegin.Date) return true;
            MpMessageBox.Show("Data wycofania nie może być wcześniejsza niż data złożenia deklaracji");
            return false;
        }
    }
}
