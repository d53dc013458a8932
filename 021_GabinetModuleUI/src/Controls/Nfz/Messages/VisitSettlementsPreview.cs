using GabinetModule.UI.Dialogs;
using NfzMessages.Commons;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>Preview window of the settlements (SWIAD) of a batch of visits, one visit per page.</summary>
    public partial class VisitSettlementsPreview : UIBaseDialogOneButton
    {
        public VisitSettlementsPreview()
        {
            InitializeComponent();
        }

        public void LoadData(VisitsToSettlementByAssembly visits)
        {
            settlementsPreview1.LoadData(visits);
        }
    }
}
