/*
 * Stores files and scans as rows of the file table with content encrypted through ContextManager,
 * and reads them back decrypted. Files on disk are read whole by ReadFile and attached to a
 * context supplied by the caller; AddNewFile and AddNewScan only add the row, so the caller's
 * SaveChanges decides when it is written, while ReplaceFile saves at once. GetContent and
 * GetXElementFile open their own context to fetch and decrypt stored content, and ShowPreview
 * writes content to the temp folder before opening it with the shell. Two helpers build scan names
 * from the current local date and time.
 */
using System;
using System.Linq;
using System.Text;
using GabinetDAO.Common;
using System.IO;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;
using GabinetDB;
using System.Diagnostics;
using SelteTix;
using AlneLin.Data;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Data.Objects;
using System.Data;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public class FileManager
    {
        /// <summary>
        /// Overwrites an existing row in place with the current contents of the file at path and
        /// saves immediately through the given context; returns null without changes when ReadFile
        /// returns null.
        /// </summary>
        internal static GabinetDB.file ReplaceFile(string path, GabinetDB.file existingFile, gabonetEntities entity)
        {
            try
            {
                byte[] byteContents = FileManager.ReadFile(path);

                if (byteContents == null)
                {
                    return null;
                }

                FileInfo fileInfo = new FileInfo(path);

                // FileVersion comes from the file's version resource and is null for files that
                // have none.
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(path);

                // Name and extension are stored encrypted, while size (the length on disk) and
                // version are stored in clear.
                existingFile.extension = ContextManager.EncryptString(fileInfo.Extension);
                existingFile.name = ContextManager.EncryptString(fileInfo.Name);
                existingFile.size = fileInfo.Length;
                existingFile.version = fileVersion.FileVersion;
                existingFile.file_content = ContextManager.EncryptBytes(byteContents);

                entity.SaveChanges();

                return existingFile;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error during adding file to DB in FileManager.AddNewFile");
                throw;
            }
        }

        internal static GabinetDB.file AddNewFile(string path, GabinetDB.gabonetEntities entity)
        {
            GabinetDB.file file = null;

            try
            {
                byte[] byteContents = FileManager.ReadFile(path);

                if (byteContents == null)
                {
                    return null;
                }

                // At this point only the encrypted content and a new Guid are real; the empty
                // strings and zero size are replaced below from the file on disk.
                file = GabinetDB.file.Createfile(-1, string.Empty, ContextManager.EncryptBytes(byteContents), 0, string.Empty, true, new byte[0], Guid.NewGuid(), true, string.Empty);

                FileInfo fileInfo = new FileInfo(path);

                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(path);

                file.extension = ContextManager.EncryptString(fileInfo.Extension);
                file.name = ContextManager.EncryptString(fileInfo.Name);
                file.size = fileInfo.Length;
                file.version = fileVersion.FileVersion;

                // The row is only added to the context, not saved; it is written when the caller
                // calls SaveChanges.
                entity.AddTofile(file);

                return file;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error during adding file to DB in FileManager.AddNewFile");
                throw;
            }
        }

        internal static GabinetDB.file AddNewFile(UIObjects.File fi, GabinetDB.gabonetEntities entity)
        {
            GabinetDB.file file = null;

            try
            {
                byte[] byteContents = fi.GetFileContent();

                if (byteContents == null)
                {
                    return null;
                }

                file = GabinetDB.file.Createfile(-1, string.Empty, ContextManager.EncryptBytes(byteContents), 0, string.Empty, true, new byte[0], Guid.NewGuid(), true, string.Empty);

                // Path-backed files take their metadata from disk as in the path overload;
                // otherwise name, extension and version are copied from the UI object as given,
                // without EncryptString, and size is the content length.
                if (fi.IsFile)
                {
                    FileInfo fileInfo = new FileInfo(fi.Path);

                    FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(fi.Path);

                    file.extension = ContextManager.EncryptString(fileInfo.Extension);
                    file.name = ContextManager.EncryptString(fileInfo.Name);
                    file.size = fileInfo.Length;
                    file.version = fileVersion.FileVersion;
                }
                else
                {
                    file.extension = fi.FileExtension;
                    file.name = fi.FileName;
                    // Count here is the LINQ extension on the array and equals its Length.
                    file.size = byteContents.Count();
                    file.version = fi.Version;
                }

                entity.AddTofile(file);

                return file;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error during adding file to DB in FileManager.AddNewFile");
                throw;
            }
        }

        internal static GabinetDB.file AddNewScan(PatientDocument item, gabonetEntities entity)
        {
            GabinetDB.file file = null;

            try
            {
                // Scans are stored with the fixed extension "jpg" and an encrypted description;
                // size is the length of the unencrypted scan bytes.
                file = GabinetDB.file.Createfile(-1, string.Empty, ContextManager.EncryptBytes(item.ScanContent), 0, string.Empty, true, new byte[0], Guid.NewGuid(), false, string.Empty);

                file.extension = ContextManager.EncryptString("jpg");
                file.name = ContextManager.EncryptString(item.FileName);
                file.size = item.ScanContent.Length;
                file.description = ContextManager.EncryptString(item.Description);

                entity.AddTofile(file);

                return file;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error during adding file to DB in FileManager.AddNewFile");
                throw;
            }
        }

        internal static GabinetDB.file AddNewScan(FileInVisit item, gabonetEntities entity)
        {
            GabinetDB.file file = null;

            try
            {
                // Same row layout as the PatientDocument overload, for scans attached to a visit.
                file = GabinetDB.file.Createfile(-1, string.Empty, ContextManager.EncryptBytes(item.ScanContent), 0, string.Empty, true, new byte[0], Guid.NewGuid(), false, string.Empty);

                file.extension = ContextManager.EncryptString("jpg");
                file.name = ContextManager.EncryptString(item.FileName);
                file.size = item.ScanContent.Length;
                file.description = ContextManager.EncryptString(item.Description);

                entity.AddTofile(file);

                return file;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error during adding file to DB in FileManager.AddNewFile");
                throw;
            }
        }

        /// <summary>
        /// The stream is opened outside the try, so a missing or locked file throws to the caller;
        /// only errors while reading are logged and give null.
        /// </summary>
        public static byte[] ReadFile(string filePath)
        {
            byte[] buffer;
            FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            try
            {
                // Length is cast to int, so the file must be smaller than int.MaxValue bytes for
                // the buffer to hold it.
                int length = (int)fileStream.Length;  // get file length
                buffer = new byte[length];            // create buffer
                int count;                            // actual number of bytes read
                int sum = 0;                          // total number of bytes read

                // read until Read method returns 0 (end of the stream has been reached)
                while ((count = fileStream.Read(buffer, sum, length - sum)) > 0)
                    sum += count;  // sum is a buffer offset for next reading
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error during reading file in FileManager.ReadFile()");
                return null;
            }
            finally
            {
                fileStream.Close();
            }
            return buffer;
        }

        public static void ShowPreview(UIObjects.File f)
        {
            if (f.IsAddedToDatabase || !f.IsFile)
            {
                // Stored or non-file items are first written to the temp folder, and non-file
                // items get ".jpg" appended so the shell opens them as images. Example: FileName
                // "scan1" becomes "scan1.jpg" under the temp path.
                var fName = f.IsFile ? Path.Combine(Path.GetTempPath(), f.FileName) : Path.Combine(Path.GetTempPath(), string.Format("{0}.jpg",  f.FileName));

                // FileMode.Create overwrites an earlier preview with the same name.
                FileStream fs = new FileStream(fName, FileMode.Create, FileAccess.ReadWrite);
                BinaryWriter bw = new BinaryWriter(fs);
                bw.Write(f.GetFileContent());
                bw.Close();

                // Starting a process on a file path opens it with the program associated with its
                // extension.
                Process.Start(fName);
            }
            else
            {
                // Files not yet in the database are opened from their original path.
                Process.Start(f.Path);
            }
        }

        public static XElement GetXElementFile(long fileID)
        {
            // A file ID of 0 yields an empty "document" element without touching the database.
            if (fileID == 0)
            {
                return new XElement("document");
            }

                // Content is decoded as UTF-8, and newlines, tabs, carriage returns and NUL
                // characters are stripped before parsing; a null result from GetContent makes the
                // decode throw.
                return XElement.Parse(new UTF8Encoding().GetString(FileManager.GetContent(fileID)).Replace("\n", "").Replace("\t", "").Replace("\0", "").Replace("\r", ""));    
        }

        public static byte[] GetContent(long fileID)
        {
            try
            {
                // The context is created before the using statement but still disposed by it.
                gabonetEntities entity = ContextManager.GetContext();

                using (entity)
                {
                    // First throws when no row has this ID; that, like a decryption failure, is
                    // logged and gives null.
                    return ContextManager.DecryptBytes((from fi in entity.file where fi.file_id == fileID select fi.file_content).First());
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in FileManager.GetContent()");
                return null;
            }
        }

        public static string GetNewScanName()
        {
            // "hh" is the 12-hour clock. Example: at 14:05:09 the time part is "02_05_09", the
            // same as at 02:05:09 on that date.
            return string.Format("Dokument_{0}_{1}", DateTime.Now.ToString("yyyy_MM_dd"), DateTime.Now.ToString("hh_mm_ss"));
        }

        public static string GetNewScanNameWithPrefix(string prefix)
        {
            // Same date and time pattern as GetNewScanName, with the caller's prefix in place of
            // the fixed word.
            return string.Format("{0}_{1}_{2}", prefix, DateTime.Now.ToString("yyyy_MM_dd"), DateTime.Now.ToString("hh_mm_ss"));
        }

    }
}
