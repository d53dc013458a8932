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
    public partial class LicenseListTable : UserControl
    {
        public LicenseListTable()
        {
            InitializeComponent();
        }

        public void LoadData(bool showAll)
        {
            licensesDataGridView.Rows.Clear();
            foreach (var license in LicenseManagerGabinet.readLicenses().Where(l => showAll || l.isActive()))
            {
                var nfz = license as NFZLicense;
                var active = license.isActive();
                // isTrial is asked only of an active licence, as the licence manager does.
                licensesDataGridView.Rows.Add(license.LicenseID(),
                    nfz == null ? license.Type : (active && license.isTrial() ? "NFZ - testowa" : "NFZ"),
                    nfz == null ? string.Empty : nfz.NfzItemsString(),
                    nfz == null ? string.Empty : nfz.EndDate,
                    active ? "tak" : "nie");
            }
        }
    }
}
