using System.Drawing;
using System.Windows.Forms;
using GabinetModule.UI.Controls.Nfz;
using NfzMessages.Contracts;

namespace GabinetModule.UI.Dialogs.NFZ
{
    /// <summary>Details of a position of the contract's plan: its packages by month (<see cref="NFZContractPreviewDetails"/>).</summary>
    public class NFZPositionDetails : UIBaseDialogOneButton
    {
        private readonly NFZContractPreviewDetails _details = new NFZContractPreviewDetails { Dock = DockStyle.Fill };

        public NFZPositionDetails()
        {
            Size = new Size(760, 560);
            Title = "Szczegóły pozycji umowy";
            kryptonSplitContainer2.Panel1.Controls.Add(_details);
        }

        public void setData(NfzContractInDB contract, NfzPositionOfPlanPreview position)
        {
            _details.SetData(contract, position);
        }
    }
}
