/*
 * Connects the NFZ messaging layer to this program's ContextManager and then opens an NFZ session.
 * It first assigns ContextManager's string and byte encrypt/decrypt methods and its entity-context
 * factory to NfzContextManager's delegates. It then opens the session with the shared login,
 * password, server and crypt key, plus the current institute, cell and staff IDs. NfzVisitsManager
 * gets its entity contexts through the GetContext delegate assigned here.
 */
using System;
namespace GabinetDAO.DataManagers.Nfz
{
    public class NfzSession
    {
        public static bool InitializeSession()
        {
            try
            {
				// The delegates are assigned before the InitializeSession call below, so they are
				// already in place when that call runs.
				NfzMessages.NfzContextManager.Decrypt = new NfzMessages.NfzContextManager.EncryptDecrypt(
					ContextManager.DecryptString);
				NfzMessages.NfzContextManager.Encrypt = new NfzMessages.NfzContextManager.EncryptDecrypt(
					ContextManager.EncryptString);
				NfzMessages.NfzContextManager.DecryptBytes = new NfzMessages.NfzContextManager.EncryptDecryptBytes(
					ContextManager.DecryptBytes);
				NfzMessages.NfzContextManager.EncryptBytes = new NfzMessages.NfzContextManager.EncryptDecryptBytes(
					ContextManager.EncryptBytes);
				NfzMessages.NfzContextManager.GetContext = new NfzMessages.NfzContextManager.GetEntityContext(
					ContextManager.GetContext);

				return NfzMessages.NfzContextManager.InitializeSession(
					PluginBase.CommonSessionSettings.Login, PluginBase.CommonSessionSettings.Password,
					PluginBase.CommonSessionSettings.Server, 
					GabinetDAO.Common.CommonGabinetSettings.CryptKey,
					GabinetDAO.Common.GabinetCurrent.CurrentInstituteID, 
					GabinetDAO.Common.GabinetCurrent.CurrentCell != null ? 
					(int?)GabinetDAO.Common.GabinetCurrent.CurrentCell.CellID : null,
					GabinetDAO.Common.GabinetCurrent.CurrentStaffID);
			}
            catch (System.Exception ex)
            {
                // Any exception, including one thrown while assigning the delegates, is logged and
                // reduced to false, so callers only see the bool.
                SelteTix.SelteTix.LogError(ex);
                return false;
            }

        }

        public static void ClearSession()
        {
            
        }
     }
}
