/*
 * WinForms host that shows the WPF GroupMessagesItem grid and fills it with the contract's group
 * messages. LoadData stores the contract and loads the list, and the grid's list-changed callback
 * reloads it with that stored contract.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.Common;
using NfzMessages.Commons;
using Nfz;
using NfzMessages.Contracts;
using renneMex.Controls.Dialogs;
using NfzMessages.Interfaces;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    public partial class GroupMessages : UIControlBase, IMessagesControl
    {
        private NfzContractInDB _contract;
        private NfzGroupMessagesCurrent _current;

        public GroupMessages()
        {
            InitializeComponent();
            // Wiring OnListChanged to loadData makes a successful generate dialog in the grid
            // refresh this list.
            groupMessagesItem1.OnListChanged = new DeclMessagesItems.ListChanged(loadData);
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
            // Fetches data for the current moment and institute; LoadData must run first so that
            // _contract is set.
            _current = UIManager.GetGroupMessages(DateTime.Now, GabinetCurrent.CurrentInstituteID, _contract);
            if (_current == null)
            {
                MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");
                return;
            }
            // Newest first: higher year, then higher month within a year, then higher version
            // within a month, so version 2 of a period sorts above version 1.
            groupMessagesItem1.itemsGrid.ItemsSource = _current.Messages.OrderByDescending(m => m.Year).ThenByDescending(m => m.Month).ThenByDescending(m => m.Version).ToList(); 
            groupMessagesItem1.Contract = _contract;
        }
    }
}
