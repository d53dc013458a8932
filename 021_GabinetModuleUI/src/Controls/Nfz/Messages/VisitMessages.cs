/*
 * Shows the sent and waiting NFZ visit messages for one contract on two tabs. LoadData stores the
 * contract, passes it and its institute code to the hosted WPF message list, and loads the
 * messages and the waiting-to-send summary. It then shows or hides the performed-examinations tab.
 * Clicking a grid cell can open the generate dialog, which reloads the data through LoadData when
 * it returns OK, or open a settlements preview.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Icons;
using GabinetModule.UI.Dialogs.NFZ;
using GabinetModule.UI.Dialogs.NFZ.Messages;
using Nfz;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Settlements;


namespace GabinetModule.UI.Controls.Nfz.Messages
{
    public partial class VisitMessages : UIControlBase, IMessagesControl
    {
        /// <summary>
        /// Result of the last load. The grid is bound to its WaitingToSend list.
        /// </summary>
        NfzVisitMessagesCurrent _current;
        /// <summary>
        /// Contract from the last LoadData call, reused by the cell-click handler to generate and
        /// reload.
        /// </summary>
        NfzContractInDB _contract;

        public VisitMessages()
        {
            InitializeComponent();
            // The image columns have no data binding, so every row shows the same icon.
            this.previewColumn.Image = MPIcons.preview;
            this.genColumn.Image = MPIcons.Analyze16;
            // Hides the preview column, so only the generate column is visible.
            previewColumn.Visible = false;
        }

        #region IMessagesControl Members

        public void LoadData(NfzContractInDB contract)
        {
            _contract = contract;
            visitsItemMessageUserControl11.Code = contract.Institute.Code;

            if (this._contract != null)
            {
                _current = UIManager.GetVisitsMessages(DateTime.Now, GabinetDAO.Common.GabinetCurrent.CurrentInstituteID,
                                                       _contract.ID);
                // Drops messages with no sent items before they reach the list; the list is
                // reassigned, so later readers see only the filtered messages.
                _current.NfzVisitsMessages = _current.NfzVisitsMessages.Where(m => m.SentItemsCount != 0).ToList();
                // Shows the newest messages first, ordered by ID from highest to lowest.
                this.visitsItemMessageUserControl11.itemsGrid.ItemsSource =
                    _current.NfzVisitsMessages.OrderByDescending(m => m.ID).ToList();
                // The designer columns bind AssemblyVersion, AssemblyNfzVersion and VisitsCount
                // from these items.
                this.currentVisitDataGridView.DataSource = _current.WaitingToSend;
                visitsItemMessageUserControl11.Contract = this._contract;
            }

            LoadIcd9Exams(contract);
        }

        #endregion

        private void LoadIcd9Exams(NfzContractInDB contract)
        {
            // The performed-examinations tab appears only for POZ contracts from year 2015
            // on; for any other contract it is hidden.
            if (contract.Year >= 2015 && contract.SettlementContractType == NfzContractInDB.ContractType.POZ)
            {
                this.WykBadPage.Visible = true;
                this.icd9ExamsView1.DataContext = new Icd9Exams.Icd9ExamsViewModel(contract, new NfzSwiad_Common.SwiadExamRepository());;
            }
            else
            {
                this.WykBadPage.Visible = false;
            }
        }

        /// <summary>
        /// Returns false for any id, so the callers in both controls carry on with their own
        /// handling.
        /// </summary>
        public static bool ActivateFullNfzWindowShow(string id)
        {
            return false;
        }

        private void currentVisitDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (ActivateFullNfzWindowShow(_contract.Institute.Code))
                {
                    return;
                }

                // Header clicks report a row index of -1 and have no bound item.
                if (e.RowIndex < 0)
                    return;

                if (e.ColumnIndex == genColumn.Index)
                {
                    // Generowanie
                    var row = this.currentVisitDataGridView.Rows[e.RowIndex].DataBoundItem as VisitsToSettlementByAssembly;

                    // On OK, LoadData runs again so the waiting counts and message list show the
                    // newly generated message.
                    if (NfzGenerateVisitsMessageDialog.ShowGenerateDialog(row, this._contract) == DialogResult.OK)
                    {
                        this.LoadData(this._contract);
                    }
                }

                if (e.ColumnIndex == previewColumn.Index)
                {
                    // Podglad
                    var row =
                        this.currentVisitDataGridView.Rows[e.RowIndex].DataBoundItem as VisitsToSettlementByAssembly;

                    var p = new VisitSettlementsPreview();
                    p.LoadData(row);
                    p.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the click handling is reported here instead of reaching the
                // caller.
                ControlsManager.CatchException(ex, "Błąd podczas generowania komunikatu SWIAD");
            }
        }

        /// <summary>
        /// Lets the message host place this control without knowing its concrete type.
        /// </summary>
        public UserControl GetControl()
        {
            return this;
        }
    }
}
