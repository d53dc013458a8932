/*
 * Minimal message control for the IMessagesControl contract: LoadData only stores the contract in
 * a private field, and GetControl returns this control for the host to place.
 */
using System.Windows.Forms;
using NfzMessages.Contracts;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    public partial class StartMessages : UIControlBase, IMessagesControl
    {
        private NfzContractInDB _contract;

        public StartMessages()
        {
            InitializeComponent();
        }

        public void LoadData(NfzContractInDB contract)
        {
            _contract = contract;
        }

        public UserControl GetControl()
        {
            return this;
        }
    }
}
