using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>Picks one specialisation from the dictionary.</summary>
    public class SpecsSelectDlg : Form
    {
        private readonly ListBox _specs = new ListBox { Dock = DockStyle.Fill };

        public SpecsSelectDlg()
        {
            Text = "Wybierz specjalizację";
            Size = new System.Drawing.Size(420, 450);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_specs);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            _specs.DataSource = SpecsManager.GetAll();
            _specs.DoubleClick += (s, e) => { if (SelectedSpec != null) DialogResult = DialogResult.OK; };
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && SelectedSpec == null) e.Cancel = true; };
        }

        public Specialisation SelectedSpec
        {
            get { return _specs.SelectedItem as Specialisation; }
        }
    }
}
