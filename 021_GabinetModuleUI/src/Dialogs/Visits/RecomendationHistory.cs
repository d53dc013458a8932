using System.Windows.Forms;
using GabinetDAO.DataManagers.VisitsDataManager;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>The patient's recommendations of earlier visits; "Kopiuj" hands the chosen one's text to the visit.</summary>
    public class RecomendationHistory : Form
    {
        public delegate void CopyRecommendation(string note);

        public event CopyRecommendation OnCopyRecommendation;

        private readonly ListBox _dates = new ListBox { Dock = DockStyle.Left, Width = 140, DisplayMember = "Date" };
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public DialogResult ShowHistoryDialog(int patientId)
        {
            Text = "Historia zaleceń";
            Size = new System.Drawing.Size(700, 450);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var close = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
            var copy = new Button { Text = "Kopiuj" };
            copy.Click += (s, e) =>
            {
                var item = _dates.SelectedItem as GabinetDAO.UIObjects.Visits.RecomendationHistory;
                if (item != null && OnCopyRecommendation != null) OnCopyRecommendation(item.Text);
            };
            buttons.Controls.Add(close);
            buttons.Controls.Add(copy);
            Controls.Add(_text);
            Controls.Add(_dates);
            Controls.Add(buttons);
            CancelButton = close;
            _dates.SelectedIndexChanged += (s, e) =>
            {
                var item = _dates.SelectedItem as GabinetDAO.UIObjects.Visits.RecomendationHistory;
                _text.Text = item == null ? string.Empty : item.Text;
            };
            _dates.DataSource = VisitManager.GetRecomendationHistoryList(patientId);
            return ShowDialog();
        }
    }
}
