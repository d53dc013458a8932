using System.Windows.Forms;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>The name of a visit schema's step (tab): a new one, or a given one's.</summary>
    public partial class EditVisitSchemaTab : UIBaseDialog
    {
        public EditVisitSchemaTab()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(EditVisitSchemaTab_OnOKButtonClicked);
        }

        public string TabName
        {
            get { return nameTextBox.Text.Trim(); }
        }

        public DialogResult ShowEditDialog(VisitSchema.VisitSchemaTab tab)
        {
            Text = Title = tab == null ? "Nowy krok schematu wizyty" : "Edycja kroku schematu wizyty";
            if (tab != null) nameTextBox.Text = tab.Name;
            return ShowDialog();
        }

        void EditVisitSchemaTab_OnOKButtonClicked()
        {
            if (!IsValid()) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private bool IsValid()
        {
            if (TabName.Length > 0) return true;
            MpMessageBox.Show("Wpisz nazwę kroku");
            return false;
        }
    }
}
