/*
 * Handles sending the database encryption key to a remote service so that an administrator
 * password can later be reset, and starts that reset. ShowSendPasswordDialog asks the user and
 * either records a refusal through StaffManager or calls SendPassword. SendPassword takes stored
 * account credentials or asks for them in a login dialog, builds the key XML and reports the send
 * outcome. ShowRestorePasswordDialog launches a separate starter program for the reset. Exceptions
 * in these methods are logged and not rethrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

using AlneLin.String;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetModule.UI.Dialogs.Login;
using GabinetModule.UI.Dialogs.TaskDialogs;
using SelteTix;
using PluginBase;

using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using DialogResult = System.Windows.Forms.DialogResult;
using MessageBoxOptions = System.Windows.MessageBoxOptions;

namespace GabinetModule.Managers
{
	/// <summary>
	/// Klasa obejmuje metody dotyczące resetowania hasła
	/// </summary>
	public class PasswordRecovery
	{

		#region metody showXXXXXX
		/// <summary>
		/// Metoda wyświetla okno do wysłania klucza i wykonuje daną akcję
		/// </summary>
		public static void ShowSendPasswordDialog(int userID)
		{
			try
			{
				DialogResult dr = TaskDialogManager.ShowSendPasswordDialog();
				// No records a negative result, and OK and Yes both send; any other result, such
				// as a closed dialog, does nothing and records nothing.
				switch (dr)
				{
					case DialogResult.No:
						StaffManager.SendPasswordResult(false, userID);
						break;
					case DialogResult.OK:
						SendPassword(userID);
						break;
					case DialogResult.Yes:
						SendPassword(userID);

						break;

				}
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e);
			}
		}

		/// <summary>
		/// Metoda wyświetla okno pomocy przy odzyskiwaniu hasła
		/// </summary>
		public static void ShowRestorePasswordDialog()
		{
			try
			{
				DialogResult dialogResult = MpMessageBox.Show("W przypadku wysłania klucza szyfrującego na serwery Acme Medica istnieje możliwość zresetowania hasła dla administratora Gabinetu. Czy chcesz zresetować hasło teraz?", "Gabinet", MessageBoxButtons.YesNo);
				if (dialogResult == DialogResult.Yes)
				{
					// The starter is looked up next to the running executable and given the
					// restorePassword argument; this process keeps running.
					Process.Start(Path.Combine(new FileInfo(Application.ExecutablePath).DirectoryName, "gabinetstarter.exe"), "restorePassword");
				}
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e);
			}
			
		}
		#endregion

		#region wysyłanie XML

		/// <summary>
		/// Metoda wysyła hasło i informuje czy akcja się powiodła
		/// </summary>
		public static void SendPassword(int userID)
		{
			try
			{
				string email;
				string password;
				// When the account is initialized, email and password come from the out parameters
				// and no dialog is shown.
				bool isAccountInitialized = StaffManager.IsMpAccountInitialized(userID, out email, out password);
				if (!isAccountInitialized)
				{
					using (var loginWindow = new MPLogin())
					{
						// wyświetlamy okno logowania do konta mp
						DialogResult d = loginWindow.ShowLoginDialog();
						if (d == DialogResult.OK)
						{
							email = loginWindow.Email;
							password = loginWindow.Password;
						}
						else
						{   // jeżeli kliknięto anuluj lub X to wychodzimy
							// Cancelling leaves without sending and without recording any result.
							return;
						}
					}
				}

				string dbGuid = DatabaseUsersManager.GetDBGUID();

				
				var xmlToSend = getXmlPasswordToSend(dbGuid);


				// Only the OK outcome records a successful send for the user; the other cases just
				// show a message, and the default case is silent.
				var sendResult = SendMessagesManager.SendXml(email, password, xmlToSend);

				//wyświetlamy komunikaty
				switch (sendResult.ConnectionResult)
				{
					case SendMessagesManager.SendXmlResult.OK:
						MpMessageBox.Show(string.Format("Klucz szyfrujący został wysłany dla bazy o identyfikatorze: {0}", dbGuid));
						StaffManager.SendPasswordResult(true, userID);
						break;
					case SendMessagesManager.SendXmlResult.ConnectionError:
						MpMessageBox.ShowError("Błąd komunikacji z serwerem");
						break;
					case SendMessagesManager.SendXmlResult.AuthorizationError:
						MpMessageBox.ShowError("Niepoprawny login lub hasło użytkownika");
						break;
					case SendMessagesManager.SendXmlResult.UnknownError:
						MpMessageBox.Show("Wynik operacji: " + (sendResult.Message ?? "NULL"));
						break;
					case SendMessagesManager.SendXmlResult.InternalError:
						MpMessageBox.ShowError("Błąd podczas wysyłania klucza szyfrującego");
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex);
				MpMessageBox.ShowError("Błąd podczas wysyłania klucza szyfrującego");

			}
		}



		private static XElement getXmlPasswordToSend(string guid)
		{
			XElement xml = new XElement("password");
			// Both attributes are Base64-encoded, giving a single password element with KEY and
			// DBGUID attributes.
			xml.Add(new XAttribute("KEY", AlneLin.String.StringCoding.Base64Encode(CommonGabinetSettings.CryptKey)));
			xml.Add(new XAttribute("DBGUID", AlneLin.String.StringCoding.Base64Encode(guid)));
			return xml;
		}



		#endregion

	}
}
