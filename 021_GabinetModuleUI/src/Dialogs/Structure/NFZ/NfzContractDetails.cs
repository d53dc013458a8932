/*
 * Creates a dialog whose constructor only builds its labels and read-only item grid.
 */
namespace GabinetModule.UI.Dialogs.Structure.NFZ
{
    public partial class NfzContractDetails : UIBaseDialogOneButton
    {
        public NfzContractDetails()
        {
            InitializeComponent();
        }
    }
}
