using System;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using GabinetDAO.Common;
using NfzMessages.Contracts;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>
    /// The page of declaration messages (DEKL) of a contract: their list (<see cref="DeclMessagesItems"/>), reloaded
    /// after each generation.
    /// </summary>
    public class DeclarationMessages : UIControlBase, IMessagesControl
    {
        private readonly DeclMessagesItems _items = new DeclMessagesItems();
        private NfzContractInDB _contract;

        public DeclarationMessages()
        {
            Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = _items });
            _items.OnListChanged = loadData;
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
            _items.itemsGrid.ItemsSource = current.Messages;
            _items.Contract = _contract;
        }
    }
}
