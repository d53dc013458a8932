using System;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>The number of a contract for prescribing refunded drugs and the date it is valid to (none: open-ended).</summary>
    public partial class NewMedContract : UIBaseDialog
    {
        public NewMedContract()
        {
            InitializeComponent();
            OnOKButtonClicked += NewMedContract_OnOKButtonClicked;
        }

        public string Number
        {
            get { return numberTextBox.Text.Trim(); }
        }

        public DateTime? ValidTo
        {
            get { return validToDateTimePicker.Checked ? validToDateTimePicker.Value.Date : (DateTime?)null; }
        }

        public DialogResult ShowAddDialog()
        {
            return ShowDialog();
        }

        private void NewMedContract_OnOKButtonClicked()
        {
            if (Number.Length == 0)
            {
                MpMessageBox.Show("Wpisz numer umowy");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
