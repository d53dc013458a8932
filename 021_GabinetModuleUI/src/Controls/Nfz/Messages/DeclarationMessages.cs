using System;
using System.Windows.Forms;
using GabinetDAO.Common;
using NfzMessages.Contracts;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>
    /// The page of declaration messages (DEKL) of a contract: their list (<see cref="DeclMessagesItems"/>), reloaded
    /// after each generation.
    /// </summary>
    public partial class DeclarationMessages : UIControlBase, IMessagesControl
    {
        private NfzContractInDB _contract;

        public DeclarationMessages()
        {
            InitializeComponent();
            declMessagesItems1.OnListChanged = loadData;
        }

        public void LoadData(NfzContractInDB contract)
        {
            _contract = contract;
            loadData();
        }

        public UserControl GetControl()
        {
            return this;
        }

        private void loadData()
        {
            var current = global::Nfz.UIManager.GetDeclarationsMessages(DateTime.Now, GabinetCurrent.CurrentInstituteID, _contract);
            if (current == null)
            {
                MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                return;
            }
            declMessagesItems1.itemsGrid.ItemsSource = current.Messages;
            declMessagesItems1.Contract = _contract;
        }
    }
}
