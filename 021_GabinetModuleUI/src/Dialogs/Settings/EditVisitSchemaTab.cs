using System.Windows.Forms;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>The name of a visit schema's step (tab): a new one, or a given one's.</summary>
    public class EditVisitSchemaTab : SimpleFieldsDialog
    {
        private readonly TextBox _name;

        public EditVisitSchemaTab()
        {
            _name = AddField("Nazwa kroku:", new TextBox());
        }

        public string TabName
        {
            get { return _name.Text.Trim(); }
        }

        public DialogResult ShowEditDialog(VisitSchema.VisitSchemaTab tab)
        {
            Text = tab == null ? "Nowy krok schematu wizyty" : "Edycja kroku schematu wizyty";
            if (tab != null) _name.Text = tab.Name;
            return ShowDialog();
        }

        protected override bool IsValid()
        {
            if (TabName.Length > 0) return true;
            MpMessageBox.Show("Wpisz nazwę kroku");
            return false;
        }
    }
}
