using System.Windows.Controls;

namespace GabinetModule.UI.Controls.Nfz.Messages.Icd9Exams
{
    /// <summary>
    /// The view of <see cref="Icd9ExamsViewModel"/> (its DataContext): the month to generate, the actions and the
    /// list of messages sent.
    /// </summary>
    public partial class Icd9ExamsView : UserControl
    {
        public Icd9ExamsView()
        {
            InitializeComponent();
        }
    }
}
