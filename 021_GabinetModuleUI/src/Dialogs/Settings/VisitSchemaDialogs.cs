using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>Picks an element (visit control) for a schema's step, of those not yet in the schema.</summary>
    public partial class AddVisitSchema : UIBaseDialog
    {
        public AddVisitSchema()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(AddVisitSchema_OnOKButtonClicked);
        }

        private VisitSchemaControl Selected
        {
            get { return controlsListBox.SelectedItem as VisitSchemaControl; }
        }

        public string SelectedSchemaControlCode { get { return Selected.Code; } }
        public string SelectedSchemaControlName { get { return Selected.Name; } }
        public List<string> SelectedSchemaControlStaffGroups { get { return Selected.StaffGroups; } }
        public int SelectedSchemaControlID { get { return Selected.VisitSchemaControlID; } }

        public DialogResult ShowAddDialog(List<string> usedCodes)
        {
            controlsListBox.DataSource = VisitSchemaManager.GetAllControls().Where(c => !usedCodes.Contains(c.Code)).ToList();
            return ShowDialog();
        }

        void AddVisitSchema_OnOKButtonClicked()
        {
            if (!IsValid()) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private bool IsValid()
        {
            return Selected != null;
        }
    }

    /// <summary>Saves the running visit's layout as a schema under a name (public or the user's own).</summary>
    public partial class SaveVisitSchema : UIBaseDialog
    {
        private VisitSchema _schema;

        public SaveVisitSchema()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(SaveVisitSchema_OnOKButtonClicked);
        }

        public DialogResult ShowSaveDialog(VisitSchema schema)
        {
            if (schema == null) return DialogResult.Cancel;
            _schema = schema;
            nameTextBox.Text = schema.SchemaName;
            publicCheckBox.Checked = schema.IsPublic;
            return ShowDialog();
        }

        void SaveVisitSchema_OnOKButtonClicked()
        {
            if (!IsValid()) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private bool IsValid()
        {
            if (nameTextBox.Text.Trim().Length == 0)
            {
                MpMessageBox.Show("Wpisz nazwę szablonu");
                return false;
            }
            _schema.SchemaName = nameTextBox.Text.Trim();
            _schema.IsPublic = publicCheckBox.Checked;
            if (VisitSchemaManager.SaveSchema(_schema)) return true;
            MpMessageBox.ShowError("Błąd podczas zapisywania szablonu wizyty");
            return false;
        }
    }

    /// <summary>The visit schemas a staff member sees: add, edit (<see cref="EditVisitSchema"/>) and delete them.</summary>
    public partial class ShowVisitSchemas : UIBaseDialogOneButton
    {
        private int _staffId;

        public ShowVisitSchemas()
        {
            InitializeComponent();
        }

        public DialogResult ShowVisitSchemasDialog(int staffId)
        {
            _staffId = staffId;
            Reload();
            return ShowDialog();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            Edit(VisitSchemaManager.GetNewEditSchema());
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            var p = schemasListBox.SelectedItem as VisitSchemaPreview;
            if (p != null) Edit(VisitSchemaManager.GetToEditByID(p.VisitSchemaID));
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            var p = schemasListBox.SelectedItem as VisitSchemaPreview;
            if (p == null || MpMessageBox.Show("Czy na pewno usunąć szablon?", "Gabinet", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (!VisitSchemaManager.DeleteSchema(p.VisitSchemaID)) MpMessageBox.ShowError("Błąd podczas usuwania szablonu");
            Reload();
        }

        private void Edit(VisitSchema schema)
        {
            using (var dialog = new EditVisitSchema())
                if (dialog.ShowEditDialog(schema) == DialogResult.OK) Reload();
        }

        private void Reload()
        {
            schemasListBox.DataSource = VisitSchemaManager.GetAll(_staffId);
        }
    }

    /// <summary>Picks one of the current staff member's visit schemas; its id, or -1 when none is chosen.</summary>
    public partial class SelectVisitSchema : UIBaseDialog
    {
        private SelectVisitSchema()
        {
            InitializeComponent();
        }

        public static int ShowSelectDialog()
        {
            using (var dialog = new SelectVisitSchema())
            {
                dialog.schemasListBox.DataSource = VisitSchemaManager.GetAll(GabinetDAO.Common.GabinetCurrent.CurrentStaff.StaffID);
                if (dialog.ShowDialog() != DialogResult.OK) return -1;
                var chosen = dialog.schemasListBox.SelectedItem as VisitSchemaPreview;
                return chosen == null ? -1 : chosen.VisitSchemaID;
            }
        }

        private void schemasListBox_DoubleClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
