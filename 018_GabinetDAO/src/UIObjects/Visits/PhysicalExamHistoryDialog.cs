using renneMex.Controls.Dialogs;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// The history window of <see cref="PhysicalExamHistory.ShowReportDialog"/>: the patient's earlier physical
    /// exams, with the buttons that copy the chosen exam's description or measurements.
    /// </summary>
    public partial class PhysicalExamHistoryDialog : BaseDialog
    {
        public PhysicalExamHistoryDialog()
        {
            InitializeComponent();
        }
    }
}
