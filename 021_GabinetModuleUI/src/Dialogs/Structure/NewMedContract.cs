using System;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>The number of a contract for prescribing refunded drugs and the date it is valid to (none: open-ended).</summary>
    public class NewMedContract : SimpleFieldsDialog
    {
        private readonly TextBox _number;
        private readonly DateTimePicker _validTo;

        public NewMedContract()
        {
            _number = AddField("Numer umowy:", new TextBox());
            _validTo = AddField("Ważna do:", new DateTimePicker { ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Short });
        }

        public string DialogTitle
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Title { get; set; }

        public string AdditionalInformations { get; set; }

        public string Number
        {
            get { return _number.Text.Trim(); }
        }

        public DateTime? ValidTo
        {
            get { return _validTo.Checked ? _validTo.Value.Date : (DateTime?)null; }
        }

        public DialogResult ShowAddDialog()
        {
            Info = string.IsNullOrEmpty(AdditionalInformations) ? Title : Title + "\n" + AdditionalInformations;
            return ShowDialog();
        }

        protected override bool IsValid()
        {
            if (Number.Length > 0) return true;
            MpMessageBox.Show("Wpisz numer umowy");
            return false;
        }
    }
}
