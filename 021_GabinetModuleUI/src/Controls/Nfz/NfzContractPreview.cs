/*
 * Shows one contract in header labels and a read-only grid of plan positions, taken either from a
 * stored contract object or from imported contract data. Each SetPreview overload stores its
 * input, records in _contractType which source it got, and renders it through the matching show
 * method. The checkbox handler uses that recorded type to re-render the same source, so toggling
 * the checkbox rebuilds the grid with the new setting. Clicking the image column opens a modal
 * details dialog for that row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonModule;
using renneMex.Controls;
using GabinetModule.UI.Dialogs.NFZ;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;

namespace GabinetModule.UI.Controls.Nfz
{
    public partial class NfzContractPreview : UIControlBase, IContractPreview
    {
        /// <summary>
        /// Set only by the stored-contract overload of SetPreview, but also read by the import view
        /// and by the details dialog.
        /// </summary>
        private NfzContractInDB _contract;
        private NfzContractData _contractData;
        /// <summary>
        /// Left unset, this holds the enum's first member, ContractInDB, so a toggle before any
        /// SetPreview call takes the stored-contract path and, with no contract, clears the view.
        /// </summary>
        private ContractType _contractType;

        public NfzContractPreview()
        {
            InitializeComponent();

            // The image column has no DataPropertyName, so every row shows this same icon, and a
            // click on it opens the details dialog.
            detailsColumn.Image = renneMex.Icons.MPIcons.preview;
        }

        private void showDBPreview()
        {
            // Without a contract the labels are blanked, the grid gets an empty list and the
            // checkbox is disabled, since there is nothing to recalculate.
            if( _contract == null )
            {
                insNameLabel.Text = string.Empty;
                insCodeLabel.Text = string.Empty;
                contractCodeLabel.Text = string.Empty;
                insScopeLabel.Text = string.Empty;
                itemsDataGridView.DataSource = new AlneLin.Data.AdvancedList<NfzPositionOfPlanPreview>();
                showPeriodCheckBox.Enabled = false;
                return;
            }

            showPeriodCheckBox.Enabled = true;

            if( _contract.ContractData != null )
            {
                // The checkbox state goes into GetPreview, which is why each toggle must call this
                // method again to refresh the rows.
                itemsDataGridView.DataSource = _contract.ContractData.GetPreview(
                    showPeriodCheckBox.Checked, _contract );
            }
            else
            {
                itemsDataGridView.DataSource = new AlneLin.Data.AdvancedList<NfzPositionOfPlanPreview>();
            }

            // The label shows the name after GetUIString with 35, while the tooltip always carries
            // the unmodified name.
            insNameLabel.Text = _contract.Institute.Name.GetUIString( 35 );
            toolTipInsName.SetToolTip( insNameLabel, _contract.Institute.Name );
            insCodeLabel.Text = _contract.Institute.Code;
            contractCodeLabel.Text = _contract.Code;
            insScopeLabel.Text = _contract.AnnexCode;
        }

        private void showImportPreview()
        {
            if( _contractData == null )
            {
                insNameLabel.Text = string.Empty;
                insCodeLabel.Text = string.Empty;
                contractCodeLabel.Text = string.Empty;
                insScopeLabel.Text = string.Empty;
                itemsDataGridView.DataSource = new AlneLin.Data.AdvancedList<NfzPositionOfPlanPreview>();
                showPeriodCheckBox.Enabled = false;
                return;
            }

            showPeriodCheckBox.Enabled = true;

            itemsDataGridView.DataSource = _contractData.GetPreview(
                showPeriodCheckBox.Checked, _contract );

            insNameLabel.Text = _contractData.InstituteName;
            insCodeLabel.Text = _contractData.InstituteCode;
            contractCodeLabel.Text = _contractData.Code;
            insScopeLabel.Text = _contractData.AnnexCode;
        }

        private void showPeriodCheckBox_CheckedChanged( object sender, EventArgs e )
        {
            try
            {
                // Dispatches on the source recorded by the last SetPreview call, so the view
                // rebuilt is the one currently shown.
                switch( _contractType )
                {
                    case ContractType.ContractInDB:
                        showDBPreview();
                        break;
                    case ContractType.ContractImport:
                        showImportPreview();
                        break;
                    default:
                        // Thrown only for an enum value without a case here, then caught below and
                        // reported like any display error.
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch( Exception ex )
            {
                ControlsManager.CatchException( ex, "Błąd podczas wyświetlania danych" );
            }
        }

        private void itemsDataGridView_CellContentClick( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
                if( e.ColumnIndex == detailsColumn.Index && e.ColumnIndex >= 0 )
                {
                    // The using block disposes the dialog after ShowDialog returns, because a form
                    // shown modally is not disposed when it closes.
                    using( var ndf = new NFZPositionDetails() )
                    {
                        // The cast expects the grid's rows to be bound to NfzPositionOfPlanPreview
                        // items, the same element type as the empty lists set above.
                        var item = (NfzPositionOfPlanPreview) itemsDataGridView.Rows[e.RowIndex].DataBoundItem;
                        ndf.setData( _contract, item);
                        ndf.ShowDialog();
                    }
                }
            }
            catch( Exception ex )
            {
                ControlsManager.CatchException( ex, "Błąd podczas wyświetlania szczegółów pozycji" );
            }
        }

        #region IContractPreview

        public void SetPreview( NfzContractInDB contract )
        {
            _contract = contract;
            // The type is recorded before rendering, so a later checkbox toggle re-renders this
            // stored contract rather than imported data.
            _contractType = ContractType.ContractInDB;
            showDBPreview();
        }

        public void SetPreview( NfzContractData contract )
        {
            _contractData = contract;
            _contractType = ContractType.ContractImport;
            showImportPreview();
        }

        #endregion IContractPreview

        #region IUIControl

        public Control GetControl()
        {
            return this;
        }

        #endregion IUIControl

        #region Nested type: ContractType

        private enum ContractType
        {
            ContractInDB,
            ContractImport,
        }
        #endregion Nested type: ContractType
    }
}
