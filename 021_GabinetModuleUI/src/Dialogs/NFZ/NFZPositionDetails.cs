using NfzMessages.Contracts;

namespace GabinetModule.UI.Dialogs.NFZ
{
    /// <summary>Details of a position of the contract's plan: its packages by month (<see cref="GabinetModule.UI.Controls.Nfz.NFZContractPreviewDetails"/>).</summary>
    public partial class NFZPositionDetails : UIBaseDialogOneButton
    {
        public NFZPositionDetails()
        {
            InitializeComponent();
        }

        public void setData(NfzContractInDB contract, NfzPositionOfPlanPreview position)
        {
            detailsControl.SetData(contract, position);
        }
    }
}
