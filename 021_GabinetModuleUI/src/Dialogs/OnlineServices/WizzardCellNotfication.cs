/*
 * Shows one cell's notification settings: its name, an online-schedule sharing flag, and e-mail
 * and SMS reminder flags. Checking the mail or SMS box reveals that channel's hidden sub-panel,
 * which holds an auto-send checkbox and a days-before-visit count. Callers set CellId, CellName
 * and the Allow flags, then read back the Allow and Auto values.
 */
using System;
using System.Windows.Forms;
using GabinetObjects;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    public partial class WizzardCellNotfication : UserControl
    {
        private string _cellName;
        private int _cellId;

        public WizzardCellNotfication()
        {
            InitializeComponent();
        }

        public bool AllowSms
        {
            get { return cbSms.Checked; }
            set
            {
                // Changing Checked raises CheckedChanged, so setting this also shows or hides
                // pnSms; AllowMail does the same for pnMail.
                cbSms.Checked = value;
            }
        }
        public bool AllowMail
        {
            get {
                return cbMail.Checked;
            }
            set
            {
                cbMail.Checked = value;
            }
        }
        public bool AllowSchedule
        {
            get { return cbSchedule.Checked; }
            set
            {
                cbSchedule.Checked = value;
            }
        }

        private void cbSms_CheckedChanged(object sender, EventArgs e)
        {
            pnSms.Visible = cbSms.Checked;
        }

        private void cbMail_CheckedChanged(object sender, EventArgs e)
        {
            pnMail.Visible = cbMail.Checked;
        }

        public string CellName
        {
            get { return _cellName; }
            set
            {
                lbCellName.Text = value;
                _cellName = value;
            }
        }

        public bool AutoMail
        {
            get { return cbAutoMail.Checked; }
        }
        public bool AutoSms
        {
            get { return cbAutoSms.Checked; }
        }
        public int AutoMailDays
        {
            // With auto-send unchecked the spinner is ignored and 2 is returned, e.g. spinner 5
            // unchecked gives 2.
            get { return cbAutoMail.Checked ? (int)dtDaysMail.Value : 2; }
        }
        public int AutoSmsDays
        {
            get { return cbAutoSms.Checked ? (int)dtDaysSms.Value : 2; }
        }
        public int CellId
        {
            get { return _cellId; }
            set { _cellId = value; }
        }
    }
}
