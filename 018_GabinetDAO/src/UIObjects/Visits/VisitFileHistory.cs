/*
 * Display row for one file entry in a visit's history, carrying its IDs, date, name, description,
 * extension and a flag for whether it is a file. Each *Encrypted member is a write-only setter
 * that runs its value through ContextManager.DecryptString and fills the plain property, which can
 * also be set directly.
 */
using System;
using System.Data.Objects.SqlClient;
using GabinetDAO;
using GabinetDB;
using GabinetDAO.UIObjects.Patients;

namespace GabinetDAO.UIObjects.Visits
{
    public class VisitFileHistory
    {
        private DateTime _date;
        private string _description;
        private string _fileExtension;
        private long _fileID;
        private bool _isFile;
        private string _name;

        private long _visitFileID;

        public long VisitFileID
        {
            get { return _visitFileID; }
            set { _visitFileID = value; }
        }

        public long FileID
        {
            get { return _fileID; }
            set { _fileID = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
        

        /// <summary>
        /// Formatted with the current culture's short date pattern; with no date set it shows
        /// DateTime.MinValue.
        /// </summary>
        public string DateText
        {
            get { return _date.ToShortDateString(); }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string NameEncrypted
        {
            set { _name = ContextManager.DecryptString(value); }
        }

        public bool IsFile
        {
            get { return _isFile; }
            set { _isFile = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string DescriptionEncrypted
        {
            set { _description = ContextManager.DecryptString(value); }
        }

        public string FileExtension
        {
            get { return _fileExtension; }
            set { _fileExtension = value; }
        }

        public string FileExtensionEncrypted
        {
            set { _fileExtension = ContextManager.DecryptString(value); }
        }
    }
}
