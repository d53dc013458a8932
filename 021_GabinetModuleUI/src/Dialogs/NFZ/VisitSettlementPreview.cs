using NfzMessages.Settlements;

namespace GabinetModule.UI.Dialogs.NFZ
{
    /// <summary>Preview window of the settlement (SWIAD) of one visit.</summary>
    public partial class VisitSettlementPreview : UIBaseDialogOneButton
    {
        public VisitSettlementPreview()
        {
            InitializeComponent();
        }

        public void LoadData(VisitSettlement settlement)
        {
            settlementPreview1.LoadData(settlement);
        }
    }
}
