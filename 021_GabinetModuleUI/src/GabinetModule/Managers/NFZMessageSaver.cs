/*
 * Sends a stored NFZ message file as an e-mail attachment for one contract, and picks a file
 * extension by message code. sendMail first checks the contract's outgoing mail settings and the
 * recipient address, then asks the user to confirm. It then fetches the file by id and writes it
 * to the temp folder, either compressed under the code's extension or as plain XML. Finally it
 * mails the file and deletes it. sendMail calls getMessageExtension only on the compressed path,
 * and a busy-cursor task is raised for the send and reset in finally.
 */
using System;
using System.IO;
using NfzMessages.Commons;

using renneMex.Controls.Dialogs;
using GabinetModule.Managers;
using NfzMessages.Contracts;

namespace GabinetModule.Managers
{
    public class NFZMessageSaver
    {
        public static string getMessageExtension(NfzMessageSetting messageSettings)
        {
            // Matching is case-sensitive, and codes without a case below keep the .zip default;
            // e.g. "DEKL" yields ".pdx" and an unlisted code yields ".zip".
            string extension = ".zip";
            switch (messageSettings.MessageCode)
            {
                case "SWIAD":
                    extension = ".swx";
                    break;
                case "DEKL":
                    extension = ".pdx";
                    break;
                case "ZBPOZ":
                    extension = ".pzx";
                    break;
                case "LIOCZ":
                    extension = ".klx";
                    break;
                case "REF":
                    extension = ".rfx";
                    break;
            }
            return extension;
        }

        public static void sendMail(int id, NfzMessageSetting messageSettings, NfzContractInDB Contract)
        {

            // Checks run in this order, and the first missing setting shows its error and ends the
            // call, so nothing is fetched or written.
            if (string.IsNullOrEmpty(Contract.CommunicationSetting.Email))
            {
                MpMessageBox.ShowError("Dla wybranej umowy nie zdefiniowano konta poczty wychodzącej");
                return;
            }
            if (string.IsNullOrEmpty(Contract.CommunicationSetting.SmtpServer))
            {
                MpMessageBox.ShowError("Dla wybranej umowy nie zdefiniowano serwera SMTP");
                return;
            }
            if (string.IsNullOrEmpty(Contract.CommunicationSetting.AccountName))
            {
                MpMessageBox.ShowError("Dla wybranej umowy nie zdefiniowano nazwy konta poczty wychodzącej");
                return;
            }
            if (string.IsNullOrEmpty(Contract.CommunicationSetting.AccountPassword))
            {
                MpMessageBox.ShowError("Dla wybranej umowy nie zdefiniowano hasła poczty wychodzącej");
                return;
            }
            // A port of zero or below counts as missing.
            if (Contract.CommunicationSetting.SmtpPort <= 0)
            {
                MpMessageBox.ShowError("Dla wybranej umowy nie zdefiniowano portu SMTP");
                return;
            }


            // The recipient address comes from the message settings, not from the contract.
            if (string.IsNullOrEmpty(messageSettings.Email))
            {

                MpMessageBox.ShowError(string.Format("Dla wybranej umowy zdefiniowano adresu email na który mają być wysyłane komunikaty '{0}'", messageSettings.MessageCode));
                return;
            }

            // Answering No leaves before the busy-cursor task is raised, so the finally block
            // below does not run for it.
            if (MpMessageBox.Show("Wysłać dane rozliczeniowe mailem?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            WaitCursorsManager.RaiseAddTask();
            try
            {
                if (messageSettings == null)
                    return;

                NfzXmlToDisplay xmlToDisplay = Nfz.UIManager.GetFile(id);

                string fileName = "";
                string fileNameFull = "";
                // Compression applies only when it is enabled for the message and the contract
                // uses its own settings rather than the common ones; e.g. "k.xml" with code SWIAD
                // becomes "k.swx" in the temp folder.
                if (messageSettings != null && messageSettings.Compression && !Contract.CommunicationSetting.UseCommonSetting)
                {
                    string ext = NFZMessageSaver.getMessageExtension(messageSettings);
                    fileName = xmlToDisplay.FileNameToSave.Replace(".xml", ext);
                    // GetTempPath ends with a directory separator, so plain concatenation forms a
                    // valid path.
                    fileNameFull = Path.GetTempPath() + fileName;
                    FileSaveManager.SaveZipFile(xmlToDisplay.FileContent, xmlToDisplay.FileNameToSave, ext, Path.GetTempPath());

                }
                else
                {
                    fileName = xmlToDisplay.FileNameToSave;
                    fileNameFull = Path.GetTempPath() + fileName;
                    // Any leftover temp file of the same name is removed first; File.Delete does
                    // not throw when the file is absent.
                    File.Delete(fileNameFull);

                    FileSaveManager.SaveXmlFile(xmlToDisplay.FileContent, fileName, Path.GetTempPath());
                }

                // The mail result only chooses which message is shown; either way the temp file is
                // removed afterwards.
                if (AlneLin.Email.SendMailManager.SendMail(Contract.CommunicationSetting.Email,
                    messageSettings.Email,
                    "Komunikat NFZ " + id,
                    "Wiadomość wysłana przez system Empendium",
                    true,
                    Contract.CommunicationSetting.SmtpServer,
                    Contract.CommunicationSetting.SmtpPort,
                    Contract.CommunicationSetting.SmtpUseSsl,
                    Contract.CommunicationSetting.AccountName,
                    Contract.CommunicationSetting.AccountPassword,
                    fileNameFull))
                {
                    MpMessageBox.Show("Komunikat został wysłany");
                }
                else
                {
                    MpMessageBox.ShowError("Błąd podczas wysyłania komunikatu");
                }

                // Not reached when an exception is thrown, in which case the temp file stays in
                // the temp folder.
                File.Delete(fileNameFull);

            }

            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas wysyłania komunikatu");
                string message = ex.Message;
                // The inner exception text is appended in brackets so the user also sees the
                // underlying cause.
                if (ex.InnerException != null)
                    message += "\n(" + ex.InnerException.Message + ").";

                MpMessageBox.ShowError("Wystąpił błąd podczas wysyłania komunikatu", message, ex);
            }
            finally
            {
                // Runs on success, on failure and on an early return inside try, balancing the
                // task raised above.
                WaitCursorsManager.ResetTasks();
            }
        }

    }
}
