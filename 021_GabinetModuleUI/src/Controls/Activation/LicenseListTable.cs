using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.LicenseManagers;
using GabinetDAO.UIObjects.License;

namespace GabinetModule.UI.Controls.Activation
{
    /// <summary>
    /// The licences stored on this computer, as LicenseManagerGabinet reads them, each with the
    /// verdict of its own checks (active, trial); by default only the active ones.
    /// </summary>
    public class LicenseListTable : UserControl
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        public LicenseListTable()
        {
            _grid.Columns.Add("id", "Licencja");
            _grid.Columns.Add("kind", "Rodzaj");
            _grid.Columns.Add("nfzIds", "Kody świadczeniodawcy");
            _grid.Columns.Add("endDate", "Data końca");
            _grid.Columns.Add("active", "Aktywna");
            Controls.Add(_grid);
        }

        public void LoadData(bool showAll)
        {
            _grid.Rows.Clear();
            foreach (var license in LicenseManagerGabinet.readLicenses().Where(l => showAll || l.isActive()))
            {
                var nfz = license as NFZLicense;
                var active = license.isActive();
                // isTrial is asked only of an active licence, as the licence manager does.
                _grid.Rows.Add(license.LicenseID(),
                    nfz == null ? license.Type : (active && license.isTrial() ? "NFZ - testowa" : "NFZ"),
                    nfz == null ? string.Empty : nfz.NfzItemsString(),
                    nfz == null ? string.Empty : nfz.EndDate,
                    active ? "tak" : "nie");
            }
        }
    }
}
