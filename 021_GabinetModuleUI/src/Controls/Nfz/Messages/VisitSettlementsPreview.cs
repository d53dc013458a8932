using System.Windows.Forms;
using System.Windows.Forms.Integration;
using GabinetModule.UI.Controls.Prints.Nfz;
using NfzMessages.Commons;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>Preview window of the settlements (SWIAD) of a batch of visits, one visit per page.</summary>
    public class VisitSettlementsPreview : Form
    {
        private readonly SettlementsPreview _preview = new SettlementsPreview();

        public VisitSettlementsPreview()
        {
            Text = "Podgląd rozliczeń wizyt";
            Size = new System.Drawing.Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = _preview });
        }

        public void LoadData(VisitsToSettlementByAssembly visits)
        {
            _preview.LoadData(visits);
        }
    }
}
