using GabinetModule.UI.Controls.StaffControls;

namespace GabinetModule.UI.Controls.MainWindowControls
{
    /// <summary>
    /// "Wizyty na dziś" of the main panel: the day's terms of the logged-in staff cell, as TodaysVisits shows them.
    /// </summary>
    public class MyVisits : TodaysVisits
    {
    }
}
