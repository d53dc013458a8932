using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NfzMessages.Group;
using NfzMessages.Settlements;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;

namespace NFZZbpoz_3_1_4
{
    /// <summary>
    /// Dialog that makes a new NfzGroupVisit from a visit code of NfzGroupData.Codes, one of the
    /// exams of NfzGroupData.Exams tied to that code, and the quantity the user enters.
    /// </summary>
    public class AddGroupItem : BaseDialog
    {
        private readonly DefaultComboBox codeComboBox = new DefaultComboBox { Location = new Point(107, 16), Size = new Size(190, 24), DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "CodeName" };
        private readonly DefaultComboBox examComboBox = new DefaultComboBox { Location = new Point(107, 44), Size = new Size(190, 24), DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "CodeName" };
        private readonly DefaultNumericUpDown userQuantityNumericUpDown = new DefaultNumericUpDown { Location = new Point(107, 72), Size = new Size(101, 24), Maximum = 10000 };
        private List<NfzVisitCodeExam> _exams;
        private NfzGroupVisit _visit;

        public AddGroupItem()
        {
            ClientSize = new Size(317, 261);
            kryptonSplitContainer2.Panel1.Controls.Add(new DefaultLabel { Location = new Point(11, 20), AutoSize = true, Text = "Kod:" });
            kryptonSplitContainer2.Panel1.Controls.Add(new DefaultLabel { Location = new Point(11, 48), AutoSize = true, Text = "Podtyp:" });
            kryptonSplitContainer2.Panel1.Controls.Add(new DefaultLabel { Location = new Point(11, 76), AutoSize = true, Text = "Ilosc:" });
            kryptonSplitContainer2.Panel1.Controls.AddRange(new Control[] { codeComboBox, examComboBox, userQuantityNumericUpDown });
            codeComboBox.SelectedIndexChanged += (s, e) => examComboBox.DataSource = ExamsOf(codeComboBox.SelectedItem as NfzVisitCode);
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
