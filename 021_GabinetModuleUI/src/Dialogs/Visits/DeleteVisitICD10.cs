using System;
using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>
    /// Removing a current diagnosis: delete it (<see cref="Delete"/>), or end it on a date (its DateTo), keeping it
    /// in the patient's history.
    /// </summary>
    public class DeleteVisitICD10 : SimpleFieldsDialog
    {
        private readonly RadioButton _delete;
        private readonly DateTimePicker _date;
        private PatientIcd10Preview _item;

        public DeleteVisitICD10()
        {
            Text = "Usunięcie rozpoznania";
            _delete = AddField("Usuń rozpoznanie:", new RadioButton { Checked = true });
            AddField("Zakończ z dniem:", new RadioButton());
            _date = AddField(string.Empty, new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.Today });
        }

        /// <summary>True: the diagnosis is deleted; false: it was ended (changed).</summary>
        public bool Delete { get; private set; }

        public DialogResult ShowDeleteDialog(PatientIcd10Preview item)
        {
            _item = item;
            Info = item.ToString();
            return ShowDialog();
        }

        protected override void Accept()
        {
            Delete = _delete.Checked;
            if (!Delete)
                _item.DateTo = _date.Value.Date;
        }
    }
}
