/*
 * Edits a patient's contact details for notifications about one term. The caller calls
 * ShowEditDialog, which loads the form and blocks until it closes. It then reads the edited values
 * through the read-only properties, each of which returns a control's current state. Saving checks
 * the phone and mail fields required by the notification kind. The link label instead marks the
 * term's notifications as accepted and closes the dialog.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.OnlineServicesManagers;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    public partial class UpdatePatientData : KryptonForm
    {
        private Int64 _termId;
        /// <summary>
        /// Notification kind set by ShowEditDialog; it decides which fields btOk_Click checks and
        /// how rbMobile_CheckedChanged enables the save button.
        /// </summary>
        private NotificationsManager.NotificationKind kind;
        public UpdatePatientData(Int64 termId)
        {
            InitializeComponent();
            this._termId = termId;
        }

        public string SelectedPhone
        {
            get { return tbPhone.Text; }
        }

        public string SelectedMobilePhone
        {
            get { return tbMobile.Text; }
        }

        /// <summary>
        /// True when the mobile number is chosen as the number to use, false when the regular phone
        /// is chosen.
        /// </summary>
        public bool CellPrimary { get { return rbMobile.Checked; } }

        public string SelectedMail
        {
            get { return tbMail.Text; }
        }

        public bool CanReveiveSms
        {
            get { return cbAllowSms.Checked; }
        }

        public bool CanReveiveMail
        {
            get { return cbAllowMail.Checked; }
        }

        public DialogResult ShowEditDialog(String patientName,
            String patientPhone,
            String patienMobile,
            bool cellPrimary,
            String patientMail,
            NotificationsManager.NotificationKind kind,
            bool canGetSms,
            bool canGetMail)
        {
            // This is stored before the radio buttons change, because rbMobile_CheckedChanged
            // reads kind, and it must not see the previous value.
            this.kind = kind;
            lbPatient.Text = patientName;
            tbMail.Text = patientMail;
            tbPhone.Text = patientPhone;
            tbMobile.Text = patienMobile;
            tbPhone.Visible = true;
            cbAllowMail.Checked = canGetMail;
            cbAllowSms.Checked = canGetSms;
            // rbMobile starts checked, so with cellPrimary true no change event is raised.
            // tbMobile and btOk then keep their enabled state and tbPhone stays disabled.
            if (cellPrimary)
            {
                rbMobile.Checked = true;
            }
            else
            {
                rbNormal.Checked = true;
            }
            // Result is OK from a valid save or from the link label, and Cancel from the cancel
            // button.
            return ShowDialog();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btOk_Click(object sender, EventArgs e)
        {

            // An early return keeps the dialog open with the warning icon shown. Only the number
            // chosen by the radio buttons is checked. Example: "48123456789" has 11 characters and
            // starts with "48", so it passes. "123456789" fails on its length.
            if (kind == NotificationsManager.NotificationKind.Both ||
                kind == NotificationsManager.NotificationKind.Sms)
            {
                if (!rbMobile.Checked)
                {
                    if (string.IsNullOrEmpty(tbPhone.Text) 
                        || tbPhone.Text.Length != 11 
                        || tbPhone.Text.Substring(0, 2) != "48")
                    {
                        wnPhone2.Visible = true;
                        return;
                    }
                }
                if (rbMobile.Checked)
                {
                    if (string.IsNullOrEmpty(tbMobile.Text) 
                        || tbMobile.Text.Length != 11 
                        || tbMobile.Text.Substring(0, 2) != "48")
                    {
                        wnMobile.Visible = true;
                        return;
                    }
                }
                wnMobile.Visible = wnPhone2.Visible = false;
            }

            // The mail field is only checked for being non-empty, and its format is not validated.
            if (kind == NotificationsManager.NotificationKind.Both ||
                kind == NotificationsManager.NotificationKind.Mail)
            {
                if (string.IsNullOrEmpty(tbMail.Text))
                {
                    wnMail2.Visible = true;
                    return;
                }
            }
            wnMail2.Visible = false;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // On success the dialog closes with OK, the same result as saving. If the call
                // throws, the error is logged and the dialog stays open.
                NotificationsManager.MarkNotificationsAsAccepted(_termId);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UpdatePatientData.kryptonLinkLabel1_LinkClicked");
            }
        }

        /// <summary>
        /// Wired only to rbMobile and branches on rbNormal. It disables the inactive number box and
        /// disables save while an SMS kind has the active number box empty.
        /// </summary>
        private void rbMobile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNormal.Checked)
            {
                if (kind == NotificationsManager.NotificationKind.Both ||
                kind == NotificationsManager.NotificationKind.Sms)
                {
                    if (tbPhone.Visible && tbPhone.Text == string.Empty)
                    {
                        btOk.Enabled = false;
                    }
                    else
                    {
                        btOk.Enabled = true;
                    }
                }
                else
                {
                    btOk.Enabled = true;
                }
                tbMobile.Enabled = false;
                tbPhone.Enabled = true;
            }
            else
            {
                if (kind == NotificationsManager.NotificationKind.Both ||
                kind == NotificationsManager.NotificationKind.Sms)
                {
                    if (tbMobile.Visible && tbMobile.Text == string.Empty)
                    {
                        btOk.Enabled = false;
                    }
                    else
                    {
                        btOk.Enabled = true;
                    }
                }
                else
                {
                    btOk.Enabled = true;
                }
                tbMobile.Enabled = true;
                tbPhone.Enabled = false;
            }
        }
    }
}
