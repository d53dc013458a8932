using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    /// <summary>A summary line of the online services wizard: which services a cell has switched on.</summary>
    public class WizzardCellSummary : UserControl
    {
        private readonly Label _text = new Label { Dock = DockStyle.Fill, AutoSize = false };

        public WizzardCellSummary()
        {
            Height = 36;
            Controls.Add(_text);
        }

        public void SetData(OnlineNewConfigurationWizzard.WizzardCellSummaryObject cell)
        {
            _text.Text = string.Format("{0}: e-mail {1}, sms {2}, rezerwacja terminów {3}{4}{5}", cell.CellName,
                cell.AllowMail ? "tak" : "nie", cell.AllowSms ? "tak" : "nie", cell.AllowSchedule ? "tak" : "nie",
                cell.AutoMail ? string.Format("; przypomnienia e-mail {0} dni przed", cell.AutoMailDays) : string.Empty,
                cell.AutoSms ? string.Format("; przypomnienia sms {0} dni przed", cell.AutoSmsDays) : string.Empty);
        }
    }

    /// <summary>A summary line of the online services wizard: an online facility and what it is paired with.</summary>
    public class WizzardPlacSummary : UserControl
    {
        private readonly Label _text = new Label { Dock = DockStyle.Fill, AutoSize = false };

        public WizzardPlacSummary()
        {
            Height = 24;
            Controls.Add(_text);
        }

        public void SetData(OnlineNewConfigurationWizzard.WizzardPlacSummaryObject plac)
        {
            _text.Text = string.Format("{0} - {1}", plac.PlacName, plac.EmpendiumElement.Name);
        }
    }
}
