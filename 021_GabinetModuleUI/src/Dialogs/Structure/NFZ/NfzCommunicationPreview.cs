/*
 * Loads the current institute's NFZ contracts into a read-only grid and shows the selected
 * contract's communication settings as read-only labels beside it. ShowPreviewDialog is the entry
 * point: it builds the dialog, loads the contracts, fills the preview and only then shows it
 * modally. Selection changes refresh the preview and the edit button state. The edit button opens
 * NfzCommunicationSettings for the selected contract and redraws the preview if that dialog
 * returns OK. The _isLoading flag, declared in the designer part, makes the selection handler skip
 * its work while the grid is being bound.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using AlneLin.Data;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.UIObjects;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using UserControl = System.Windows.Controls.UserControl;

namespace GabinetModule.UI.Dialogs.Structure.NFZ
{
    public partial class NfzCommunicationPreview : UIBaseDialogOneButton
    {
        public NfzCommunicationPreview()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bound as the grid's DataSource, so each row's DataBoundItem is one of these contracts.
        /// </summary>
        private AdvancedList<NfzContractInDB> _contracts;

        #region Public Methods

        public static DialogResult ShowPreviewDialog()
        {
            try
            {
                using (var dialog = new NfzCommunicationPreview())
                {
                    // Binding the grid in loadContracts can raise SelectionChanged; with the flag
                    // set the handler returns early, and the button state and first preview are
                    // set once below, after binding is done.
                    dialog._isLoading = true;

                    if (!dialog.loadContracts())
                    {
                        return DialogResult.Cancel;
                    }

                    // The designer leaves Edit disabled; it is enabled only if binding produced a
                    // current row.
                    dialog.editSpecHeaderGroup1.Enabled = (dialog.CurrentContract != null) ? ButtonEnabled.True : ButtonEnabled.False;
                    dialog.showPreview();
                    dialog._isLoading = false;

                    return dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ex.CatchException("Błąd podczas pobierania danych");
                // Abort marks an exception, while Cancel means loadContracts found no list or an
                // empty one.
                return DialogResult.Abort;
            }
        }

        #endregion

        #region Events

        private void editSpecHeaderGroup1_Click(object sender, EventArgs e)
        {
            editCurrentSettings();
        }

        #endregion
        #region Privates

        /// <summary>
        /// Null when the grid has no current row. The cast relies on the rows being bound to
        /// _contracts.
        /// </summary>
        private NfzContractInDB CurrentContract
        {
            get
            {
                if (itemsDataGridView.CurrentRow == null)
                {
                    return null;
                }

                return (NfzContractInDB)itemsDataGridView.CurrentRow.DataBoundItem;
            }
        }

        private void editCurrentSettings()
        {
            try
            {
                NfzContractInDB currentContract = CurrentContract;

                if (currentContract == null)
                {
                    return;
                }

                // After OK the labels are rebuilt from the contract's CommunicationSetting; any
                // other result leaves them as they were.
                DialogResult result = NfzCommunicationSettings.ShowEditDialog(currentContract);

                if (result == DialogResult.OK)
                {
                    showPreview();
                }
            }
            catch (Exception ex)
            {
                ex.CatchException("Błąd podczas edycji danych");
            }
        }

        /// <summary>
        /// Returns false after showing a message when the manager returns null or an empty list,
        /// and in those cases the grid is never bound. Otherwise it binds the grid and returns
        /// true.
        /// </summary>
        private bool loadContracts()
        {
            _contracts = ContractsManager.GetContractLists(GabinetCurrent.CurrentInstituteID, null, null);

            if (_contracts == null)
            {
                MpMessageBox.ShowError("Wystąpił błąd podczas pobierania listy umów");
                return false;
            }

            if (_contracts.Count == 0)
            {
                MpMessageBox.Show("Brak dostępnych umów z NFZ");
                return false;
            }

            itemsDataGridView.DataSource = _contracts;

            return true;
        }

        private void showPreview()
        {
            NfzContractInDB contract = CurrentContract;

            if (contract == null)
            {
                defaultPanel1.Visible = false;
                return;
            }
            defaultPanel1.Visible = true;

            // Every label is overwritten from this setting, so no value from a previously selected
            // row is left on screen.
            NfzCommunicationSetting setting = CurrentContract.CommunicationSetting;

            instalationIDLabel.Text = setting.InstalationID;
            senderIDLabel.Text = setting.SenderInfID;
            instituteIDLabel.Text = setting.InstituteID;
            contactLabel.Text = setting.InstituteContact;

            // Booleans are shown as the Polish words for yes and no.
            useDefaultLabel.Text = setting.UseCommonSetting ? "tak" : "nie";
            emailLabel.Text = setting.Email;
            accountNameLabel.Text = setting.AccountName;
            smtpPortLabel.Text = setting.SmtpPort.ToString();
            smtpServerLabel.Text = setting.SmtpServer;
            smtpSslLabel.Text = setting.SmtpUseSsl ? "tak" : "nie";
            popPortLabel.Text = setting.PopPort.ToString();
            popServerLabel.Text = setting.PopServer;
            popUseSslLabel.Text = setting.PopUseSsl ? "tak" : "nie";
        }

        private void itemsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isLoading)
                {
                    return;
                }

                editSpecHeaderGroup1.Enabled = (CurrentContract != null) ? ButtonEnabled.True : ButtonEnabled.False;

                showPreview();
            }
            catch (Exception ex)
            {
                ex.CatchException("Błąd podczas pobierania danych");
                // If refreshing fails, the details panel is hidden so that values from the
                // previous row are not shown under the new selection.
                defaultPanel1.Visible = false;
            }
        }
        #endregion

    }
}
