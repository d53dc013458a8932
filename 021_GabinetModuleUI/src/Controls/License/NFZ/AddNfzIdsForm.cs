/*
 * Collects one provider code for a license, either typed in or filled from a contract file the
 * user picks. ValidateData checks the trimmed text and reports the first failing rule through the
 * error provider, so the host should call it before reading getIdNfz.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using AlneLin.Data;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.LicenseManagers;
using GabinetModule.UI.Controls.Activation.NFZ;

namespace GabinetModule.UI.Controls.License.NFZ
{
    public partial class AddNfzIdsForm: UserControl
    {
        /// <summary>
        /// Codes already on the caller's list; it must be set before ValidateData runs, as the
        /// duplicate check enumerates it.
        /// </summary>
        private AdvancedList<NFZId> _actualIds;

        public AddNfzIdsForm()
        {
            InitializeComponent();
        }

        public AdvancedList<NFZId> ActualIds { get { return _actualIds; } set { _actualIds = value; } }

        public string getIdNfz()
        {
            return idNfzTB.Text.Trim();
        }

        /// <summary>
        /// Checks in order: empty, longer than 16 characters, already licensed, already listed; it
        /// stops at the first failure.
        /// </summary>
        public bool ValidateData()
        {
            if (idNfzTB.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(idNfzTB, "Identyfikator podmiotu jest wymagany");
                return false;
            }

            if (idNfzTB.Text.Trim().Length > 16)
            {
                errorProvider1.SetError(idNfzTB, "Identyfikator podmiotu powinien mieć do 16 znaków");
                return false;
            }
            
            if (LicenseManagerGabinet.isNfzLicensed(idNfzTB.Text.Trim()))
            {
                errorProvider1.SetError(idNfzTB, "Posiadasz już aktywną licencje dla podanego Kodu Świadczeniodawcy");
                return false;
            }
            
            // The match is exact and case-sensitive, so "ab1" does not match a listed "AB1".
            if (ActualIds.Where(i => i.Id == idNfzTB.Text.Trim()).Count() > 0)
            {
                errorProvider1.SetError(idNfzTB, "Taki identyfikator podmiotu jest juz na liście");
                return false;
            }
            // Clears any message left by an earlier failed check.
            errorProvider1.SetError(idNfzTB, "");
            return true;
        }

        private void fileButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();

            if (fd.ShowDialog() == DialogResult.OK)
            {
                if (!File.Exists(fd.FileName))
                    return;

                // A null result or missing header shows an error and leaves the text box
                // unchanged.
                NfzMessages.Contracts.NfzContractImport c = GabinetDAO.DataManagers.Nfz.ContractsManager.ReadContract(fd.FileName);

                if (c != null && c.MessageHeader != null)
                {
                    idNfzTB.Text = c.MessageHeader.InstituteCode;
                }
                else
                    MpMessageBox.ShowError("Wystąpił błąd podczas odczytu umowy");
            }
        }


    }
}
