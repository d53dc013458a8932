/*
 * Manages voice messages (recorded notes) against the database and on disk. ConvertToMp3 turns WAV
 * bytes into MP3 through an external encoder process. AddNewMessage stages a new encrypted row in
 * a caller's context. GetToEdit lists messages without their audio, and LoadContent fetches the
 * bytes for one of them. SaveVoiceMessage writes back only the edited text. Names, texts, author
 * names and file bytes are encrypted before they are stored, and names, texts and author names are
 * decrypted after they are read, through ContextManager.
 */
namespace GabinetDAO.DataManagers.VisitsDataManager
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using AlneLin.Data;
    using GabinetDAO.UIObjects.Patients.Documents;
    using GabinetDB;
    using GabinetDAO.DataManagers.StafDataManagers;
    using GabinetDAO.Common;
    using System.Data.Objects;
    using SelteTix;
    public class VoiceMessagesManager
    {
        /// <summary>
        /// Any exception is logged and swallowed, so on failure the message keeps its original WAV
        /// bytes and IsWave stays unchanged.
        /// </summary>
        public static void ConvertToMp3(VoiceMessage message)
        {
            try
            {
                // The encoder is found by replacing the application's executable name in its own
                // path, so lame.exe must sit beside it.
                var executable = System.Windows.Forms.Application.ExecutablePath.Replace("LorveZo.exe", "lame.exe");
                var sndFilename = Path.Combine(Path.GetTempPath(),Path.GetTempFileName() + ".wav");
                var mp3Filename = Path.Combine(Path.GetTempPath(),Path.GetTempFileName()) + ".mp3";
                try
                {
                

                File.WriteAllBytes(sndFilename, message.Bytes);
                var convertProcess = new System.Diagnostics.Process();
                convertProcess.StartInfo.FileName = executable;
                // The WAV path and the MP3 path are passed as two quoted arguments, so paths that
                // contain spaces survive.
                convertProcess.StartInfo.Arguments = string.Format("\"{0}\" \"{1}\"", sndFilename, mp3Filename);
                convertProcess.StartInfo.RedirectStandardOutput = true;
                convertProcess.StartInfo.UseShellExecute = false;
                convertProcess.StartInfo.CreateNoWindow = true;
                convertProcess.Start();
                // Waiting for exit is required, because the MP3 file is read right after and must
                // be complete.
                convertProcess.WaitForExit();
                var bytes = File.ReadAllBytes(mp3Filename);
                // An empty output file leaves the message untouched, so IsWave stays true and it
                // still holds the original audio.
                if (bytes.Length > 0)
                {
                    message.Bytes = bytes;
                    message.IsWave = false;
                }

                }
                finally
                {
                    // Temp files are deleted whether or not the conversion succeeded.
                    File.Delete(sndFilename);
                    File.Delete(mp3Filename);
                }
            }
            catch (Exception e)
            {
                e.LogError();
            }
        }

        /// <summary>
        /// Dodaje nowy element typu
        /// </summary>
        internal static voice_message AddNewMessage(VoiceMessage message, gabonetEntities entity)
        {
            // Declared outside the try, though only its assignment inside the try is ever
            // returned.
            voice_message dbFile = null;
            try
            {
                // The factory arguments are placeholders; the size, name, description, extension,
                // file, flag and author fields are overwritten just below.
                dbFile = voice_message.Createvoice_message(
                    -1,
                    true,
                    ContextManager.EmptyTimeStamp,
                    Guid.NewGuid(),
                    message.IsWave,
                    String.Empty,
                    Guid.NewGuid(),
                    String.Empty,
                    DateTime.Now,
                    String.Empty,
                    false);

                dbFile.size = message.Bytes.LongLength;
                // Name, description, author name and audio are encrypted before storage; GetToEdit
                // and LoadContent reverse this.
                dbFile.name = ContextManager.EncryptString(message.Name);
                dbFile.description = ContextManager.EncryptString(message.Text);
                dbFile.text_translated = message.IsTextTranslated;
                dbFile.extension = message.FileExtension;
                dbFile.file = ContextManager.EncryptBytes(message.Bytes);
                dbFile.is_wave = message.IsWave;
                dbFile.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
                dbFile.added_date = DateTime.Now;
                dbFile.staff_added = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);


                // The row is only added to the given context and not saved, so the caller must
                // call SaveChanges. Errors are logged and rethrown.
                entity.AddTovoice_message(dbFile);
                return dbFile;
            }
            catch (Exception e)
            {
                e.LogError("Error during adding file to DB in FileManager.AddNewFile");
                throw;
            }
        }

        /// <summary>
        /// Zamień w kolekcji z zaleceniami tagi głosowe na tekst notatki głosowej.
        /// </summary>
        public static string ReplaceVoiceMessagesInText(string recomendation, AdvancedList<VoiceMessage> messages)
        {
            // Each message's tag is replaced in turn, starting from the original text. For
            // example, "see #t1" with a message tagged "#t1" whose text is "abc" becomes "see [
            // abc ]  - notatka głosowa.".
            return messages.Aggregate(recomendation, (current, voiceMessage) => current.Replace(voiceMessage.TagText, string.Format("[ {0} ]  - notatka głosowa.", voiceMessage.Text)));
        }

        public static List<VoiceMessage> GetToEdit()
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // The projection runs in the database query and leaves out the audio bytes,
                    // which LoadContent fetches on demand.
                    var messages = entity.visit_voice_message.Include("voice_message").Select(v => new VoiceMessage
                                    {
                                        AddedBy = v.voice_message.added_by_name,
                                        AddedDate = v.voice_message.added_date,
                                        Name = v.voice_message.name,
                                        IsWave = v.voice_message.is_wave,
                                        Text = v.voice_message.description,
                                        VisitVoiceMessageId = v.id,
                                        VoiceMessageId = v.voice_message.id,
                                        IsTextTranslated = v.voice_message.text_translated,
                                    }).ToList();

                    // Decryption happens after ToList, in memory, because the query provider
                    // cannot translate these helper calls.
                    messages.ForEach(v =>
                    {
                        v.AddedBy = ContextManager.DecryptString(v.AddedBy);
                        v.Text = ContextManager.DecryptString(v.Text);
                        v.Name = ContextManager.DecryptString(v.Name);
                    });

                    return messages;
                }
            }
            catch (Exception e)
            {
                e.LogError();
                throw;
            }
        }

        public static bool LoadContent(VoiceMessage vm)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // If no row matches, dbRecord is null and the next line throws. That exception
                    // is logged and the method returns false.
                    var dbRecord = entity.voice_message.FirstOrDefault(v => v.id == vm.VoiceMessageId);
                    vm.Bytes = GabinetDAO.ContextManager.DecryptBytes(dbRecord.file);
                    return true;
                }
            }
            catch (Exception e)
            {
                e.LogError();
                return false;
            }
        }

        /// <summary>
        /// Zapis Obiektu wiadomości głosowej do bazy danych.
        /// </summary>
        public static bool SaveVoiceMessage(GabinetDAO.UIObjects.Patients.Documents.VoiceMessage voiceMessage)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Only the translation flag and the re-encrypted text are updated; the audio
                    // and the other fields stay as stored.
                    var vm = entity.voice_message.FirstOrDefault(v => v.id == voiceMessage.VoiceMessageId);
                    vm.text_translated = voiceMessage.IsTextTranslated;
                    vm.description = ContextManager.EncryptString(voiceMessage.Text);
                    entity.SaveChanges();
                    return true;
                }
            }
            catch (Exception e)
            {
                e.LogError();
                return false;
            }
        }
    }
}
