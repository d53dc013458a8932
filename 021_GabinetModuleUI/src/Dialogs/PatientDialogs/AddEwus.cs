using System;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs.OnlineServices;
using NfzeWUS;
using renneMex.Controls.Dialogs;
using Validators_MP;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>
    /// Adds an eWUŚ check to the patient being edited: asks eWUŚ about the patient's PESEL with
    /// the stored eWUŚ account (or one given in the login dialog).
    /// </summary>
    public static class AddEwus
    {
        /// <summary>
        /// The answer of a finished check, to be saved by the caller; null when nothing was
        /// checked (the reason has been shown to the user).
        /// </summary>
        public static NfzEwusResponse AddEwusRun(PatientToEdit patient)
        {
            if (!PeselValidator.IsCorrectPeselNumber(patient.Pesel, false))
            {
                MpMessageBox.ShowError("Brak poprawnego numeru PESEL dla pacjenta. Sprawdzenie statusu ubezpieczenia nie jest możliwe");
                return null;
            }

            var staff = StaffManager.GetEwusAccount();
            if (staff == null)
            {
                MpMessageBox.ShowError("Wystąpił błąd programu");
                return null;
            }

            var account = staff.Account;
            if (account == null || !account.IsValid())
            {
                account = NfzEwusLogin.ShowLogin();
                if (account == null)
                    return null;
            }

            NfzEwusResponse.Results result;
            NfzEwusResponse response;
            WaitCursorsManager.RaiseAddTask();
            try
            {
                response = account.Ewus3
                    ? EWus3Manager.CheckPesel(patient.Pesel, account, out result)
                    : EWusManager.CheckPesel(patient.Pesel, account, out result);
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }

            // Insured as the session result means the check ran; the patient's status is in the
            // response.
            if (response != null && result == NfzEwusResponse.Results.Insured)
            {
                response.Login = account.Login;
                return response;
            }

            MpMessageBox.ShowError(NfzEwusResponse.GetResultText(result));
            return null;
        }
    }
}
