using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
    /// <summary>Shows the summary an import wrote (what was added, skipped, failed).</summary>
    public partial class ImportResults : UIBaseDialog
    {
        public ImportResults()
        {
            InitializeComponent();
            OnOKButtonClicked += () => DialogResult = DialogResult.OK;
        }

        public DialogResult ShowResultsDialog(string results)
        {
            resultsTextBox.Text = results;
            return ShowDialog();
        }
    }
}
