/*
 * Checks a PESEL against the eWUS service for the UI. It loads the stored account, asks the user
 * to log in when that account is missing or invalid, then hands the check to EWusManager, turning
 * failures into response results.
 */
using NfzeWUS;
using System;
using System.Xml.Serialization;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Staff;
using GabinetModule.UI.Dialogs.OnlineServices;
using SelteTix;
using Nfz;

namespace GabinetModule.Managers
{
    public class UIEwusManager
    {
        /// <summary>
        /// Returns an NfzEwusResponse in every path rather than throwing: UnknowkException when no account
        /// record exists or an exception occurs, Cancel when the user cancels login.
        /// </summary>
        internal static NfzEwusResponse CheckPesel(string pesel, int? patientID)
        {
            try
            {
                NfzEwusInsAccount account = StaffManager.GetEwusAccount();
                if (account == null)
                {
                    MpMessageBox.ShowError(Labels.programError);
                    return new NfzEwusResponse()
                    {
                        Result = NfzEwusResponse.Results.UnknowkException
                    };
                }

                NfzEwusAccount ewusAccount = account.Account;
                // A missing or invalid stored account triggers an interactive login, which applies
                // only to this call and is not written back to the account record here.
                if (ewusAccount == null || !ewusAccount.IsValid())
                {
                    ewusAccount = NfzEwusLogin.ShowLogin();
                    if (ewusAccount == null)
                    {
                        return new NfzEwusResponse
                        {
                            Result = NfzEwusResponse.Results.Cancel
                        };
                    }
                }

                // Signals a wait-cursor task just before the remote check starts.
                WaitCursorsManager.RaiseAddTask();
                NfzEwusResponse.Results outResult;
                // The out result is discarded; the caller receives the returned response
                // unchanged.
                return EWusManager.CheckPesel(pesel, ewusAccount, out outResult);
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, whereas a missing account record shows an error box.
                SelteTix.SelteTix.LogError(ex);
                return new NfzEwusResponse
                {
                    Result = NfzEwusResponse.Results.UnknowkException
                };
            }
        }
    }
}
