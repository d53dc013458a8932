using System;
using System.Windows.Forms;
using GabinetDAO.DataManagers.VisitsDataManager;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>The patient's recommendations of earlier visits; "Kopiuj" hands the chosen one's text to the visit.</summary>
    public partial class RecomendationHistory : UIBaseDialog
    {
        public delegate void CopyRecommendation(string note);

        public event CopyRecommendation OnCopyRecommendation;

        public RecomendationHistory()
        {
            InitializeComponent();
            OnOKButtonClicked += Copy;
        }

        public DialogResult ShowHistoryDialog(int patientId)
        {
            datesListBox.DataSource = VisitManager.GetRecomendationHistoryList(patientId);
            return ShowDialog();
        }

        private void Copy()
        {
            var item = datesListBox.SelectedItem as GabinetDAO.UIObjects.Visits.RecomendationHistory;
            if (item != null && OnCopyRecommendation != null) OnCopyRecommendation(item.Text);
        }

        private void datesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = datesListBox.SelectedItem as GabinetDAO.UIObjects.Visits.RecomendationHistory;
            textTextBox.Text = item == null ? string.Empty : item.Text;
        }
    }
}
