using System;
using System.Windows.Forms;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.UIObjects.Nfz;

namespace GabinetModule.UI.Dialogs.Schedule
{
    /// <summary>Asks why a term on an NFZ waiting list is removed (a reason, and a text for "other").</summary>
    public partial class ScheduleRemoveTerm : UIBaseDialog
    {
        private readonly NfzDeleteTermReason _otherReason;

        public ScheduleRemoveTerm()
        {
            InitializeComponent();
            reasonsComboBox.DataSource = NfzDeleteTermReasonsManager.GetAll();
            _otherReason = NfzDeleteTermReasonsManager.GetOtherReason();
            OnOKButtonClicked += ScheduleRemoveTerm_OnOKButtonClicked;
        }

        public NfzDeleteTermReason SelectedReason
        {
            get { return reasonsComboBox.SelectedItem as NfzDeleteTermReason; }
        }

        /// <summary>The text given for the "other" reason; empty for any other reason.</summary>
        public string OtherReason
        {
            get { return otherTextBox.Enabled ? otherTextBox.Text.Trim() : string.Empty; }
        }

        private void reasonsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            otherTextBox.Enabled = _otherReason != null && SelectedReason != null && SelectedReason.Id == _otherReason.Id;
        }

        private void ScheduleRemoveTerm_OnOKButtonClicked()
        {
            if (SelectedReason == null || (otherTextBox.Enabled && OtherReason.Length == 0))
                return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
