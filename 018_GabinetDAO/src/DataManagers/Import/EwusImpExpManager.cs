/*
 * Imports eWuś confirmation XML files, given loose or inside .zip and .empp archives, and exports
 * stored confirmations into a zip archive. doImport sends each path either straight to ImportEwus
 * or through getFilesFromArchive, which feeds each archive entry to the same method. ImportEwus
 * matches a confirmation to a patient by PESEL and adds it to one of the instance lists, and
 * doImport turns their counts into a summary message. The lists are never cleared, so a second
 * doImport on the same instance reports totals that include the earlier call.
 */
namespace GabinetDAO.DataManagers.Import
{
    using renneMex.Controls.Dialogs;
    using GabinetDAO.DataManagers.PatientDataManagers;
    using GabinetDAO.DataManagers.VisitsDataManager;
    using GabinetDAO.UIObjects;
    using Ionic.Zip;
    using SelteTix;
    using NfzeWUS;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using renneMex.Controls;

    public class EwusImpExpManager            
    {

        /// <summary>
        /// Outcome lists filled during import; the shown code only reads their counts, for the
        /// status message.
        /// </summary>
        List<NfzEwusResponse> importedList = new List<NfzEwusResponse>();
        List<NfzEwusResponse> alreadyImportedList = new List<NfzEwusResponse>();
        List<NfzEwusResponse> duplicatedPeselsList = new List<NfzEwusResponse>();
        List<NfzEwusResponse> patientNotFoundList = new List<NfzEwusResponse>();
        List<string> fileImportError = new List<string>();
        


        /// <summary>
        /// Parsing runs before the try, so malformed XML or a failing parseResponse reaches the
        /// caller, which records the file or entry in fileImportError; only the ambiguous-PESEL
        /// exception is handled here.
        /// </summary>
        private void ImportEwus(Stream str)
        {
            XElement ewus = XElement.Load(XmlReader.Create(str));
            NfzEwusResponse response = EWusManager.parseResponse(ewus);
            try
            {
                int patientId = PatientsManager.GetPatientIdByPesel(response.Pesel.Trim());

                // A negative id means no patient has this PESEL, and RequestId keeps the same
                // confirmation from being saved twice.
                if (patientId >= 0)
                {
                    if (!PatientsManager.EwusExist(response.RequestId.Trim()))
                    {
                        PatientsManager.SaveEwusConfirmation(response, patientId, "zaimportowany");
                        importedList.Add(response);
                    }
                    else
                    {
                        alreadyImportedList.Add(response);
                    }

                }
                else
                {
                    patientNotFoundList.Add(response);
                }
            }
            catch (PatientsManager.AmbigiousIdentifierException)
            {
                this.duplicatedPeselsList.Add(response);
            }
        }

        public void doImport(string[] files)
        {
            // RaiseAddTask is paired with ResetTasks in finally, so the wait cursor is reset and
            // the message box shown even if something escapes, with status then still empty.
            WaitCursorsManager.RaiseAddTask();
            string status = "";
            
            try
            {


                foreach (string fileName in files)
                {
                    try
                    {
                        // The extension test ignores case, so "A.ZIP" takes the archive path; any
                        // other extension is read as one XML file.
                        if (fileName.ToLower().EndsWith(".zip") || fileName.ToLower().EndsWith(".empp"))
                        {
                            getFilesFromArchive(fileName);
                        }
                        else
                        {
                            // A file that cannot be opened throws outside the inner try, so it is
                            // only logged and not counted in fileImportError; an unreadable
                            // archive is handled the same way.
                            using (FileStream str = new FileStream(fileName, FileMode.Open))
                            {
                                try
                                {
                                    this.ImportEwus(str);
                                }
                                catch (Exception)
                                {
                                    this.fileImportError.Add(fileName);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        SelteTix.LogError(ex, "IMPORT FAILED");
                    }
                }
                // Example: 5 imported, 2 PESELs not found and 1 failed file give the first line
                // plus two tab-indented lines; zero counts add no line.
                status = string.Format("Zaimportowano {0} potwierdzeń eWuś.\n", importedList.Count());

                if (duplicatedPeselsList.Count > 0)
                {
                    status += string.Format("\t{0} miało pesele które po których nie można zidentyfikować pacjenta\n", duplicatedPeselsList.Count);
                }
                if (patientNotFoundList.Count > 0)
                {
                    status += string.Format("\t{0} peseli nie zostało znalezionych w bazie danych\n", patientNotFoundList.Count);
                }
                if (alreadyImportedList.Count > 0)
                {
                    status += string.Format("\t{0} potwierdzeń juz istnieje\n", alreadyImportedList.Count);
                }
                if (fileImportError.Count > 0)
                {
                    status += string.Format("\t{0} plików nie udało sie zaimportować\n", fileImportError.Count);
                }
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
                MpMessageBox.Show(status, "Status importu");
            }
        }


        /// <summary>
        /// upacks files from archive and calls method for importing files
        /// </summary>
        /// <param name="fileName">archive path</param>
        private void getFilesFromArchive(string fileName)
        {
            ZipFile zipFileObj = Ionic.Zip.ZipFile.Read(fileName);
            foreach (ZipEntry entry in zipFileObj.Entries)
            {
                if (!entry.IsDirectory)
                {
                    // && binds tighter than ||, so a .zip imports every file entry while an .empp
                    // imports only entries whose name starts with "ewus" in any case.
                    if (fileName.ToLower().EndsWith(".zip") || fileName.ToLower().EndsWith(".empp") && entry.FileName.ToLower().StartsWith("ewus"))
                    {
                        using (MemoryStream str = new MemoryStream())
                        {
                            using (BufferedStream bufStr = new BufferedStream(str))
                            {
                                try
                                {
                                    entry.Extract(bufStr);
                                    // Extraction leaves the position at the end; rewinding lets
                                    // the XML reader start at the first byte.
                                    bufStr.Seek(0, SeekOrigin.Begin);
                                    this.ImportEwus(bufStr);
                                }
                                catch (Exception)
                                {
                                    // The entry name is recorded, so one archive can add several
                                    // failures.
                                    this.fileImportError.Add(entry.FileName);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// exporting ewus confirmations to an empp archive
        /// </summary>
        public static void Export(List<PatientCheckEwusResult> list, ZipFile zipArchive, string p)
        {
            if (zipArchive == null)
            {
                return;
            }

            

            foreach (PatientCheckEwusResult item in list)
            {
                XElement ewusFile = FileManager.GetXElementFile(item.EwusFileIdx);                

                // Each confirmation is stored under folder p, named by its request id, as the
                // UTF-8 text of the loaded XML.
                zipArchive.AddEntry(p + "/" + item.RequestId + ".xml", System.Text.Encoding.UTF8.GetBytes(ewusFile.ToString()));
            }          
        }
    }
}
