using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>
    /// Removing a current diagnosis: delete it (<see cref="Delete"/>), or end it on a date (its DateTo), keeping it
    /// in the patient's history.
    /// </summary>
    public partial class DeleteVisitICD10 : UIBaseDialog
    {
        private PatientIcd10Preview _item;

        public DeleteVisitICD10()
        {
            InitializeComponent();
            OnOKButtonClicked += DeleteVisitICD10_OnOKButtonClicked;
        }

        /// <summary>True: the diagnosis is deleted; false: it was ended (changed).</summary>
        public bool Delete { get; private set; }

        public DialogResult ShowDeleteDialog(PatientIcd10Preview item)
        {
            _item = item;
            AdditionalInformations = item.ToString();
            return ShowDialog();
        }

        private void DeleteVisitICD10_OnOKButtonClicked()
        {
            Delete = deleteRadioButton.Checked;
            if (!Delete)
                _item.DateTo = dateTimePicker.Value.Date;
            DialogResult = DialogResult.OK;
        }
    }
}
