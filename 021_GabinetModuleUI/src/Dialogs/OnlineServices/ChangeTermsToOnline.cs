/*
 * Modal dialog where the user picks a visit duration and chooses between sharing the schedule's
 * whole hour range or only chosen hours for online visits. ShowChooseDialog loads the schedule's
 * duration and day range into the controls, limits both time pickers to that range and blocks
 * until a button closes the form. The caller then reads WholeSchedule, FromDate, ToDate and
 * VisitDuration.
 */
using System;

using System.Windows.Forms;

using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    public partial class ChangeTermsToOnline : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public ChangeTermsToOnline()
        {
            InitializeComponent();
        }

        ScheduleToDisplay _schedule;

        public DialogResult ShowChooseDialog(ScheduleToDisplay scheduleToEdit)
        {
            // Kept so the edited schedule stays with the dialog while it is open.
            _schedule = scheduleToEdit;

            // Matches rbAll being checked when the form is built, so the from/to panel starts
            // disabled. rbAll_CheckedChanged keeps it in step from then on.
            pnChosen.Enabled = false;

            if (scheduleToEdit.VisitDuration != null)
            {
                // Items step by 5 min up to index 11, so 30 min gives 30/5-1 = 5, the "30 min."
                // item; a result above 11 falls back to index 0.
                cbVisitDuration.SelectedIndex = (scheduleToEdit.VisitDuration.Value / 5 - 1) <= 11 ? (scheduleToEdit.VisitDuration.Value / 5 - 1) : 0;
            }
            else
            {
                // With no stored duration, index 4 selects the "25 min." item.
                cbVisitDuration.SelectedIndex = 4;
            }


            tpFrom.Value = scheduleToEdit.FromDay;
            tpTo.Value = scheduleToEdit.ToDay;

            
            // Both pickers get the same bounds, FromDay to ToDay, so a chosen hour cannot fall
            // outside the schedule's own range.
            tpTo.MinDate = scheduleToEdit.FromDay;
            tpFrom.MinDate = scheduleToEdit.FromDay;
            tpFrom.MaxDate = scheduleToEdit.ToDay;
            tpTo.MaxDate = scheduleToEdit.ToDay;
            // Returns OK or Cancel, as set by btOk_Click or btCancel_Click before they close the
            // form.
            return this.ShowDialog();
        }

        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAll.Checked)
                pnChosen.Enabled = false;
            else
                pnChosen.Enabled = true;
        }

        public bool WholeSchedule
        {
            get { return rbAll.Checked; }
        }

        public DateTime FromDate
        {
            get { return tpFrom.Value; }
        }

        public DateTime ToDate
        {
            get { return tpTo.Value; }
        }

        
        public short VisitDuration
        {
            get
            {
                // Takes the text before the first space of the selected item, so "90 min." yields
                // 90.
                return short.Parse(cbVisitDuration.SelectedItem.ToString().Substring(0, cbVisitDuration.SelectedItem.ToString().IndexOf(" ")));
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
