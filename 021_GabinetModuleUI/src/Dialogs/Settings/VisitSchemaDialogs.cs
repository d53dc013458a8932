using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>Picks an element (visit control) for a schema's step, of those not yet in the schema.</summary>
    public class AddVisitSchema : SimpleFieldsDialog
    {
        private readonly ListBox _controls;

        public AddVisitSchema()
        {
            Text = "Dodaj element do kroku";
            Size = new System.Drawing.Size(460, 400);
            _controls = AddField("Element:", new ListBox { DisplayMember = "Name", Height = 260 });
        }

        private VisitSchemaControl Selected
        {
            get { return _controls.SelectedItem as VisitSchemaControl; }
        }

        public string SelectedSchemaControlCode { get { return Selected.Code; } }
        public string SelectedSchemaControlName { get { return Selected.Name; } }
        public List<string> SelectedSchemaControlStaffGroups { get { return Selected.StaffGroups; } }
        public int SelectedSchemaControlID { get { return Selected.VisitSchemaControlID; } }

        public DialogResult ShowAddDialog(List<string> usedCodes)
        {
            _controls.DataSource = VisitSchemaManager.GetAllControls().Where(c => !usedCodes.Contains(c.Code)).ToList();
            return ShowDialog();
        }

        protected override bool IsValid()
        {
            return Selected != null;
        }
    }

    /// <summary>Saves the running visit's layout as a schema under a name (public or the user's own).</summary>
    public class SaveVisitSchema : SimpleFieldsDialog
    {
        private readonly TextBox _name;
        private readonly CheckBox _public;
        private VisitSchema _schema;

        public SaveVisitSchema()
        {
            Text = "Zapisz szablon wizyty";
            _name = AddField("Nazwa szablonu:", new TextBox());
            _public = AddField("Publiczny:", new CheckBox());
        }

        public DialogResult ShowSaveDialog(VisitSchema schema)
        {
            if (schema == null) return DialogResult.Cancel;
            _schema = schema;
            _name.Text = schema.SchemaName;
            _public.Checked = schema.IsPublic;
            return ShowDialog();
        }

        protected override bool IsValid()
        {
            if (_name.Text.Trim().Length == 0)
            {
                MpMessageBox.Show("Wpisz nazwę szablonu");
                return false;
            }
            _schema.SchemaName = _name.Text.Trim();
            _schema.IsPublic = _public.Checked;
            if (VisitSchemaManager.SaveSchema(_schema)) return true;
            MpMessageBox.ShowError("Błąd podczas zapisywania szablonu wizyty");
            return false;
        }
    }

    /// <summary>The visit schemas a staff member sees: add, edit (<see cref="EditVisitSchema"/>) and delete them.</summary>
    public class ShowVisitSchemas : Form
    {
        private readonly ListBox _schemas = new ListBox { Dock = DockStyle.Fill, DisplayMember = "SchemaName" };
        private int _staffId;

        public DialogResult ShowVisitSchemasDialog(int staffId)
        {
            _staffId = staffId;
            Text = "Szablony wizyt";
            Size = new System.Drawing.Size(450, 450);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var close = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
            var delete = new Button { Text = "Usuń" };
            var edit = new Button { Text = "Edytuj" };
            var add = new Button { Text = "Dodaj" };
            add.Click += (s, e) => Edit(VisitSchemaManager.GetNewEditSchema());
            edit.Click += (s, e) => { var p = _schemas.SelectedItem as VisitSchemaPreview; if (p != null) Edit(VisitSchemaManager.GetToEditByID(p.VisitSchemaID)); };
            delete.Click += (s, e) =>
            {
                var p = _schemas.SelectedItem as VisitSchemaPreview;
                if (p == null || MpMessageBox.Show("Czy na pewno usunąć szablon?", "Gabinet", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                if (!VisitSchemaManager.DeleteSchema(p.VisitSchemaID)) MpMessageBox.ShowError("Błąd podczas usuwania szablonu");
                Reload();
            };
            foreach (var b in new[] { close, delete, edit, add }) buttons.Controls.Add(b);
            Controls.Add(_schemas);
            Controls.Add(buttons);
            CancelButton = close;
            Reload();
            return ShowDialog();
        }

        private void Edit(VisitSchema schema)
        {
            using (var dialog = new EditVisitSchema())
                if (dialog.ShowEditDialog(schema) == DialogResult.OK) Reload();
        }

        private void Reload()
        {
            _schemas.DataSource = VisitSchemaManager.GetAll(_staffId);
        }
    }

    /// <summary>Picks one of the current staff member's visit schemas; its id, or -1 when none is chosen.</summary>
    public static class SelectVisitSchema
    {
        public static int ShowSelectDialog()
        {
            using (var form = new Form { Text = "Wybierz szablon wizyty", Size = new System.Drawing.Size(400, 400), StartPosition = FormStartPosition.CenterParent })
            {
                var list = new ListBox { Dock = DockStyle.Fill, DisplayMember = "SchemaName" };
                list.DataSource = VisitSchemaManager.GetAll(GabinetDAO.Common.GabinetCurrent.CurrentStaff.StaffID);
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
                var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
                var ok = new Button { Text = "Wybierz", DialogResult = DialogResult.OK };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                form.Controls.Add(list);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                list.DoubleClick += (s, e) => form.DialogResult = DialogResult.OK;
                if (form.ShowDialog() != DialogResult.OK) return -1;
                var chosen = list.SelectedItem as VisitSchemaPreview;
                return chosen == null ? -1 : chosen.VisitSchemaID;
            }
        }
    }
}
