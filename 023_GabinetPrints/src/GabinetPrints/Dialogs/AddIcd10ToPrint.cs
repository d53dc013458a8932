using System.Windows.Forms;
using AlneLin.Data;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// Lets the user pick one of the visit's diagnoses to put on a print.
    /// </summary>
    public class AddIcd10ToPrint : Form
    {
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill };

        public PatientIcd10Preview SelectedIcd10 { get; private set; }

        public AddIcd10ToPrint()
        {
            Text = "Wybierz rozpoznanie";
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(_list);
            Controls.Add(ok);
            AcceptButton = ok;
            _list.DoubleClick += (s, e) => { if (_list.SelectedItem != null) DialogResult = DialogResult.OK; };
        }

        public DialogResult ShowAddIcd10Dialog(AdvancedList<PatientIcd10Preview> icds)
        {
            foreach (var icd in icds)
                _list.Items.Add(icd);
            if (_list.Items.Count > 0)
                _list.SelectedIndex = 0;
            DialogResult result = ShowDialog();
            SelectedIcd10 = _list.SelectedItem as PatientIcd10Preview;
            return SelectedIcd10 == null ? DialogResult.Cancel : result;
        }
    }
}
