using System;
using System.Linq;
using System.Windows.Forms;
using AlneLin.Data;
using GabinetObjects;
using GabinetObjects.Dictionaries;
using renneMex.Controls.Dialogs;

namespace NfzSwiad_Common.Controls
{
    /// <summary>
    /// Picks a result of a preventive programme for a POZ position from the dictionary cached at start-up.
    /// </summary>
    public partial class AddSurveyResult : BaseDialog
    {
        public AddSurveyResult()
        {
            InitializeComponent();
            OnOKButtonClicked += AddSurveyResult_OnOKButtonClicked;
        }

        private void AddSurveyResult_OnOKButtonClicked()
        {
            if (resultsComboBox.SelectedItem == null)
            {
                MpMessageBox.Show("Wybierz wynik");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Offers the results valid today that the position does not have yet; null when cancelled.
        /// </summary>
        public static SurveyResult ShowAddDialog(AddRemoveList<SurveyResult> current)
        {
            using (var dialog = new AddSurveyResult())
            {
                dialog.resultsComboBox.DataSource = CachedData._surveyResults
                    .Where(s => s.IsValidByDate(DateTime.Now) && !current.CurrentList.Any(c => c.ID == s.ID)).ToList();
                return dialog.ShowDialog() == DialogResult.OK ? (SurveyResult)dialog.resultsComboBox.SelectedItem : null;
            }
        }
    }
}
