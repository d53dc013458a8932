using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.Common;
using NfzMessages.Contracts;
using NfzMessages.Commons;
using GabinetModule.Managers;
using NfzMessages.Messages;
using NfzMessages.Queues;
using GabinetDAO.DataManagers.StafDataManagers;
using renneMex.Controls.Controls;
using NfzMessages.Patients;
using renneMex.Controls;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>
    /// Kontrolka wyświetlająca listę komunikatów o kolejkach
    /// </summary>
    public partial class QueueMessages : UIControlBase, IMessagesControl
    {
        /// <summary>
        /// Kontrakt z którego pobierane są komunikaty i przetwarzane są na pliki
        /// </summary>
        private NfzContractInDB _contract;
        private NfzQueuesMessagesCurrent _currentData;
        private NfzQueuesMessagesBase _currentWeeklyData;

        /// <summary>
        /// Z racji że kontrolka używa elementHosta dlatego samemu wystawiam konstruktor
        /// </summary>
        public QueueMessages()
        {
            InitializeComponent();
            // Both lists call back here after a successful generation, so both tabs are reloaded.
            queueMessagesItems1.OnListChanged = new QueueMessagesItems.ListChanged(loadData);
            queueMessagesWeeklyItems1.OnListChanged = new QueueMessagesWeeklyItems.ListChanged(loadData);
        }

        /// <summary>
        /// Metoda do wczytywania danych o kontrakcie
        /// </summary>
        /// <param name="contract">Konkretny kontrakt</param>
        public void LoadData(NfzContractInDB contract)
        {
            _contract = contract;
            queueMessagesItems1.Contract = _contract;
            queueMessagesWeeklyItems1.Contract = _contract;
            loadData();
        }

        /// <summary>
        /// Metoda ładująca dane dla kontrolki
        /// </summary>
        private void loadData()
        {
            //miesięczne
            _currentData = global::Nfz.UIManager.GetQueuesMessages(DateTime.Now,GabinetCurrent.CurrentInstituteID,_contract);
            queueMessagesItems1.itemsGrid.ItemsSource = _currentData.Messages;
            //tygodniowe
            var messer = global::Nfz.Managers.MessageVersionsManager.GetLioczInfo();
            MessageVersionInfo frag = null;
            if(messer!=null && messer.Count >0)
            {
                frag = messer.FirstOrDefault(mes => mes.Version == "6" && mes.NfzVersion == "1.7");
            }

            // The weekly tab shows only for contracts from 2015 on, of Specialist type, with a
            // version entry matching exactly "6" and "1.7". Otherwise the weekly data is not
            // reloaded.
            if (_contract.Year < 2015 || _contract.SettlementContractType != NfzContractInDB.ContractType.Specialist || frag == null)
            {
                weekPage.Visible = false;
            }
            else
            {
                weekPage.Visible = true;
                _currentWeeklyData = global::Nfz.UIManager.GetQueuesWeeklyMessages(DateTime.Now, GabinetCurrent.CurrentInstituteID, _contract);
                // Only the message with ID -1 gets fresh draft reports. Messages already saved
                // keep their stored reports.
                var newest = _currentWeeklyData.Messages.FirstOrDefault(m => m.ID == -1 && m.Queues != null);
                // This must run before the loop below replaces WeeklyReports, because it reads the
                // reports already held. For example, a stored maximum of 3 gives the new draft
                // reports version 4.
                int lastWeeklyVersion = getLastWeeklyVersionInThisYear();
                if (newest != null)
                {
                    foreach (var queue in newest.Queues)
                    {
                        // This replaces any existing list, so each queue of that message holds
                        // exactly one draft report.
                        queue.WeeklyReports = new List<NfzQueueWeeklyReport>();
                        var report = new NfzQueueWeeklyReport();
                        report.ID = -1;
                        report.PrepereDate = DateTime.Now;

                        report.QueueId = queue.ID;
                        report.Version = lastWeeklyVersion + 1;
                        queue.FirstStableTerm = report.StableDate = TermsManager.FirstEmptyStableTermForCell(queue.CellID, DateTime.Now);
                        // The not-stable date is searched from the last urgent term, not from now.
                        // So it never falls before the urgent slots.
                        DateTime lastUrgend = TermsManager.LastUrgentTermForCell(queue.CellID, DateTime.Now);
                        queue.FirstNotStableTerm = report.NotStableDate = TermsManager.FirstEmptyTermForCell(queue.CellID, lastUrgend);
                        queue.WeeklyReports.Add(report);
                    }
                }
                // Messages without queues are left out of the weekly grid.
                queueMessagesWeeklyItems1.itemsGrid.ItemsSource = _currentWeeklyData.Messages.Where(m=>m.Queues!=null);
            }
        }

        /// <summary>
        /// Metoda do wyciągania najwyżej numeru wersji tygodniowego komunikatu, z wersji w bieżącym roku wysłancyh komunikatów
        /// </summary>
        /// <returns></returns>
        private int getLastWeeklyVersionInThisYear()
        {
            int version = 0;
            var messages = _currentWeeklyData.Messages;
            if (messages != null)
            {
                // Only the first queue that has reports is read. Its LastMaxWeeklyVersion stands
                // for the whole year.
                var qCells = messages.Where(q => q.Queues != null).SelectMany(q => q.Queues).Where(q => q.WeeklyReports != null && q.WeeklyReports.Any());
                if (qCells.Any())
                {
                    version = qCells.First().LastMaxWeeklyVersion;
                }
            }
            // This returns 0 when no queue has reports yet, so numbering then starts at 1.
            return version;
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            try
            {
                var infos = global::Nfz.Managers.MessageVersionsManager.GetQueuesInterface(DateTime.Now);
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
            }
        }

        #region IMessagesControl Members

        /// <summary>
        /// Metoda do pobierania kontrolki do ustawienia hosta
        /// </summary>
        /// <returns></returns>
        public UserControl GetControl()
        {
            return this;
        }

        #endregion
    }
}
