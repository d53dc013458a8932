using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    /// <summary>A summary line of the online services wizard: which services a cell has switched on.</summary>
    public partial class WizzardCellSummary : UserControl
    {
        public WizzardCellSummary()
        {
            InitializeComponent();
        }

        public void SetData(OnlineNewConfigurationWizzard.WizzardCellSummaryObject cell)
        {
            textLabel.Text = string.Format("{0}: e-mail {1}, sms {2}, rezerwacja terminów {3}{4}{5}", cell.CellName,
                cell.AllowMail ? "tak" : "nie", cell.AllowSms ? "tak" : "nie", cell.AllowSchedule ? "tak" : "nie",
                cell.AutoMail ? string.Format("; przypomnienia e-mail {0} dni przed", cell.AutoMailDays) : string.Empty,
                cell.AutoSms ? string.Format("; przypomnienia sms {0} dni przed", cell.AutoSmsDays) : string.Empty);
        }
    }

    /// <summary>A summary line of the online services wizard: an online facility and what it is paired with.</summary>
    public partial class WizzardPlacSummary : UserControl
    {
        public WizzardPlacSummary()
        {
            InitializeComponent();
        }

        public void SetData(OnlineNewConfigurationWizzard.WizzardPlacSummaryObject plac)
        {
            textLabel.Text = string.Format("{0} - {1}", plac.PlacName, plac.EmpendiumElement.Name);
        }
    }
}
