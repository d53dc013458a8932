/*
 * Lets a control load an NfzContractInDB and hand back its UserControl for hosting.
 */
using System.Windows.Forms;
using NfzMessages.Contracts;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    public interface IMessagesControl
    {
        void LoadData(NfzContractInDB contract);
        UserControl GetControl();
    }
}
