using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NfzMessages.Settlements;
using renneMex.Controls;

namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    /// <summary>
    /// The POZ (PESEL) report data of a visit settlement: how many of each exam code that goes to
    /// the report were done. OK writes the non-zero quantities to the settlement's NfzVisitExamList
    /// (existing entries keep their ids, codes set to 0 are dropped).
    /// </summary>
    public partial class NfzAddPozReportData : UIBaseDialog
    {
        private VisitSettlement _settlement;
        private List<NfzVisitCodeExam> _codes;

        public NfzAddPozReportData()
        {
            InitializeComponent();
            OnOKButtonClicked += save;
        }

        public static DialogResult ShowGenerateDialog(VisitSettlement settlement)
        {
            try
            {
                using (var dialog = new NfzAddPozReportData())
                {
                    dialog.loadData(settlement);
                    return dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji danych do raportu");
                return DialogResult.Abort;
            }
        }

        private void loadData(VisitSettlement settlement)
        {
            _settlement = settlement;
            if (_settlement.NfzVisitExamList == null)
                _settlement.NfzVisitExamList = new List<NfzVisitExamData>();
            _codes = (settlement.VisitCodeExams ?? new List<NfzVisitCodeExam>()).Where(c => c.ToPeselReport).ToList();
            foreach (var code in _codes)
            {
                var done = _settlement.NfzVisitExamList.FirstOrDefault(d => d.VisitCode != null && d.VisitCode.ID == code.ID);
                examsDataGridView.Rows.Add(code.Code, code.Name, done == null ? 0 : done.Quantity);
            }
        }

        private void examsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void save()
        {
            for (int i = 0; i < _codes.Count; i++)
            {
                int quantity = examsDataGridView.Rows[i].Cells[2].Value is int ? (int)examsDataGridView.Rows[i].Cells[2].Value : 0;
                var done = _settlement.NfzVisitExamList.FirstOrDefault(d => d.VisitCode != null && d.VisitCode.ID == _codes[i].ID);
                if (quantity <= 0)
                {
                    if (done != null)
                        _settlement.NfzVisitExamList.Remove(done);
                }
                else if (done != null)
                    done.Quantity = quantity;
                else
                    _settlement.NfzVisitExamList.Add(new NfzVisitExamData { VisitCode = _codes[i], Quantity = quantity });
            }
            DialogResult = DialogResult.OK;
        }
    }
}
