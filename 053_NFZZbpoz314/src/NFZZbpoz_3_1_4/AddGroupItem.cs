using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NfzMessages.Group;
using NfzMessages.Settlements;
using renneMex.Controls;
using renneMex.Controls.Dialogs;

namespace NFZZbpoz_3_1_4
{
    /// <summary>
    /// Dialog that makes a new NfzGroupVisit from a visit code of NfzGroupData.Codes, one of the
    /// exams of NfzGroupData.Exams tied to that code, and the quantity the user enters.
    /// </summary>
    public partial class AddGroupItem : BaseDialog
    {
        private List<NfzVisitCodeExam> _exams;
        private NfzGroupVisit _visit;

        public AddGroupItem()
        {
            InitializeComponent();
            OnOKButtonClicked += AddGroupItem_OnOKButtonClicked;
        }

        /// <summary>
        /// Returns the new visit, or null when the dialog is cancelled or fails.
        /// </summary>
        public static NfzGroupVisit ShowAddDialog(NfzGroupData data)
        {
            try
            {
                using (AddGroupItem dlg = new AddGroupItem())
                {
                    dlg._exams = data.Exams ?? new List<NfzVisitCodeExam>();
                    dlg.codeComboBox.DataSource = data.Codes ?? new List<NfzVisitCode>();
                    return dlg.ShowDialog() == DialogResult.OK ? dlg._visit : null;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas dodawania elementu");
                return null;
            }
        }

        private void codeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            examComboBox.DataSource = ExamsOf(codeComboBox.SelectedItem as NfzVisitCode);
        }

        private List<NfzVisitCodeExam> ExamsOf(NfzVisitCode code)
        {
            return code == null ? new List<NfzVisitCodeExam>() : _exams.Where(e => e.VisitCodeIdx == code.ID).ToList();
        }

        private void AddGroupItem_OnOKButtonClicked()
        {
            var code = codeComboBox.SelectedItem as NfzVisitCode;
            if (code == null)
            {
                MpMessageBox.Show("Wybierz kod świadczenia");
                return;
            }
            _visit = new NfzGroupVisit
            {
                VisitCode = code,
                VisitCodeExam = examComboBox.SelectedItem as NfzVisitCodeExam,
                Items = new List<NfzGroupStatVisitItem>(),
                UserQuantity = (int)userQuantityNumericUpDown.Value
            };
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
