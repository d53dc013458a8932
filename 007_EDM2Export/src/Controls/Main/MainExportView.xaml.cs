using System.Windows.Controls;
using System.Windows.Input;
using Caliburn.Micro;

namespace EDM2Export.Controls.Main
{
    /// <summary>
    /// View of MainExportViewModel; key presses go to its ExecuteFilterView action.
    /// </summary>
    public partial class MainExportView : UserControl
    {
        public MainExportView()
        {
            InitializeComponent();
            KeyDown += (s, e) => (DataContext as MainExportViewModel)?.ExecuteFilterView(new ActionExecutionContext { EventArgs = e });
        }
    }
}
