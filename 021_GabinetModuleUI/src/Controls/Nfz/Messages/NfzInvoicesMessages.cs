/*
 * Hosts the settlement items view inside an ElementHost and fills it for one contract. LoadData
 * stores the contract in _contract and calls loadData, which also serves as the view's
 * template-changed callback, so every template change reloads everything. When a contract is
 * present, loadData first creates any missing invoice templates for a fixed set of positions, one
 * template per month, and then binds the grid to that contract's declarations data. With no
 * contract, the grid gets an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.Common;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Declarations;
using NfzMessages.Interfaces;
using NfzMessages.Invoices;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    public partial class NfzInvoicesMessages : System.Windows.Forms.UserControl, IMessagesControl
    {
        /// <summary>
        /// The contract shared by every method below; only loadData runs when it is null.
        /// </summary>
        private NfzContractInDB _contract;
        private NfzInvoicesMessagesCurrent _currentData;

        public NfzInvoicesMessages()
        {
            InitializeComponent();
        }

        public void LoadData(NfzContractInDB contract)
        {
            _contract = contract;
            loadData();
        }

        public System.Windows.Forms.UserControl GetControl()
        {
            return this;
        }


        private void loadData()
        {
            // Fetched for the current moment, the current institute and the contract, whether or
            // not the contract is null.
            _currentData = global::Nfz.UIManager.GetInvoicesMessages(DateTime.Now, GabinetCurrent.CurrentInstituteID, _contract);
            
            settlementItemsMessage1.Contract = _contract;
            // Setting loadData as the callback means a template change re-fetches the data,
            // regenerates missing templates and rebinds the grid.
            settlementItemsMessage1.OnTemplateChanged = loadData;
            if (_contract != null)
            {
                // Templates are generated before the grid is filled, so the bound data is read
                // after any new templates are saved.
                UpdateNurseTemplates();
                settlementItemsMessage1.itemsGrid.ItemsSource =
                    global::Nfz.UIManager.GetSettlementDeclarationsData(_contract.ID);
            }
            else
            {
                settlementItemsMessage1.itemsGrid.ItemsSource = new List<NfzSettlementDeclarationsData>();
            }
        }

        private void UpdateNurseTemplates()
        {
            var positions = GetPositionsOfPlanWithIncreaseForNurses(GetContractWithActuallyAnnex());
            // For the current year this is the month three days from now, minus one; for example,
            // if that day falls in March, months 2 down to 1 are processed. Any other year starts
            // at 12. If the three days cross into January, the result is 0 and no month is
            // processed.
            var selectedMonth = _contract.Year == DateTime.Today.Year ? DateTime.Today.AddDays(3).Month - 1 : 12;

            // This Select is deferred, so each Any and foreach below calls
            // GetIdsMonthPositionWithoutTemplate again and sees the IDs as they are at that point.
            var positionsWithMonthsIds = positions
                .Select(p => new
                {
                    position = p,
                    monthPositionsIds = global::Nfz.UIManager.GetIdsMonthPositionWithoutTemplate(p),
                });

            // Walks the months downward and stops at month 1, or sooner once no position reports
            // any month IDs.
            while (positionsWithMonthsIds.Any(p => p.monthPositionsIds.Any()) && selectedMonth > 0)
            {
                var temporaryPositionsToInvoice = new List<NfzPositionOfPlan>();
                var temporaryMonthsPositionIds = new List<int>();
                foreach(var positionWithMonthIds in positionsWithMonthsIds)
                {
                    // Keeps only this month's plans that are still in the ID list and have a
                    // non-null, non-zero contract price.
                    var monthIds = positionWithMonthIds.position.MonthlyPlans.Where(mp => positionWithMonthIds.monthPositionsIds.Contains(mp.ID)
                                                                          && mp.Month == selectedMonth
                                                                          && mp.ContractPrice.HasValue
                                                                          && mp.ContractPrice != 0).Select(m => m.ID).ToList();
                    if (monthIds.Any())
                    {
                        temporaryPositionsToInvoice.Add(positionWithMonthIds.position);
                        temporaryMonthsPositionIds.AddRange(monthIds);
                    }
                }
                // All positions that match in one month go into a single template.
                if (temporaryPositionsToInvoice.Any() && temporaryMonthsPositionIds.Any())
                    GenerateAndSaveInvoiceTemplate(temporaryPositionsToInvoice, temporaryMonthsPositionIds);
                selectedMonth--;
            }
        }

        private void GenerateAndSaveInvoiceTemplate(List<NfzPositionOfPlan> positionsToInvoice, List<int> monthPositionsIds)
        {
            IInvoices invoiceGenerator = global::Nfz.Managers.MessageVersionsManager.GetRUMXInterface("2.5");
            NfzTemplateMessage invoiceTemplates = invoiceGenerator.CreateInvoiceTemplate(_contract, positionsToInvoice, monthPositionsIds);
            
            // A failed save only shows an error box; the loop still moves on to the next month.
            if (!invoiceGenerator.SaveInvoiceTemplateMessages(invoiceTemplates, _contract))
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Wystąpił błąd podczas zapisywania komunikatu");
        }

        private NfzContractData GetContractWithActuallyAnnex()
        {
            // The latest annex's data replaces the base contract data; with no annex, the base
            // data is used.
            var annex = _contract.GetLatestAnnex();
            return annex == null ? _contract.ContractData : annex.ContractData;
        }

        private IEnumerable<NfzPositionOfPlan> GetPositionsOfPlanWithIncreaseForNurses(NfzContractData contractData)
        {
            // Filters on exactly five settlement set codes. The result is lazy and is enumerated
            // on every pass of the month loop.
            return contractData.Positions.Where(p => p.SettlementsSetCode == "02.9998.000.02"
                                        || p.SettlementsSetCode == "02.9996.001.02"
                                        || p.SettlementsSetCode == "02.9996.002.02"
                                        || p.SettlementsSetCode == "02.9996.006.02"
                                        || p.SettlementsSetCode == "01.0010.114.11"
                );
        }
        
    }
}
