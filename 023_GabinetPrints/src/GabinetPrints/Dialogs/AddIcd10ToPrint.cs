using System.Windows.Forms;
using AlneLin.Data;
using GabinetDAO.UIObjects;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// Lets the user pick one of the visit's diagnoses to put on a print.
    /// </summary>
    public partial class AddIcd10ToPrint : BaseDialog
    {
        public PatientIcd10Preview SelectedIcd10 { get; private set; }

        public AddIcd10ToPrint()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(AddIcd10ToPrint_OnOKButtonClicked);
        }

        public DialogResult ShowAddIcd10Dialog(AdvancedList<PatientIcd10Preview> icds)
        {
            foreach (var icd in icds)
                icdListBox.Items.Add(icd);
            if (icdListBox.Items.Count > 0)
                icdListBox.SelectedIndex = 0;
            DialogResult result = ShowDialog();
            SelectedIcd10 = icdListBox.SelectedItem as PatientIcd10Preview;
            return SelectedIcd10 == null ? DialogResult.Cancel : result;
        }

        private void AddIcd10ToPrint_OnOKButtonClicked()
        {
            DialogResult = DialogResult.OK;
        }

        private void icdListBox_DoubleClick(object sender, System.EventArgs e)
        {
            if (icdListBox.SelectedItem != null)
                DialogResult = DialogResult.OK;
        }
    }
}
