using System.Windows.Forms;
using System.Windows.Forms.Integration;
using GabinetModule.UI.Controls.Prints.Nfz;
using NfzMessages.Settlements;

namespace GabinetModule.UI.Dialogs.NFZ
{
    /// <summary>Preview window of the settlement (SWIAD) of one visit.</summary>
    public class VisitSettlementPreview : Form
    {
        private readonly SettlementPreview _preview = new SettlementPreview();

        public VisitSettlementPreview()
        {
            Text = "Podgląd rozliczenia wizyty";
            Size = new System.Drawing.Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = _preview });
        }

        public void LoadData(VisitSettlement settlement)
        {
            _preview.LoadData(settlement);
        }
    }
}
