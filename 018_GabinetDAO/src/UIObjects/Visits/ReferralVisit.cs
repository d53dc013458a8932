/*
 * A referral shown in a visit, with the other institute, cell and staff it points to, an ICD-10
 * code, a note and its attached files. The file list is loaded lazily: the first read of FilesList
 * calls loadFiles, which asks ReferralsManager for the files of this ID and stores them through
 * the FilesList setter.
 */
using System;
using AlneLin.Data;
using GabinetDB;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.UnitData;


namespace GabinetDAO.UIObjects.Visits
{
    public class ReferralVisit : ReferralBase
    {
        private bool _isSelected;
        private OtherInstitute.OtherInstitutionType _referralInstitutionType;
        private OtherInstitute _otherInstitue;
        private OtherCell _otherCell;
        private OtherStaff _otherStaff;
        private string _icd10;
        private string _note;
        private AddRemoveList<PatientDocument> _filesList;
        private bool _isLoaded;

        public OtherInstitute.OtherInstitutionType ReferralInstitutionType
        {
            get { return _referralInstitutionType; }
            set { _referralInstitutionType = value; }
        }

        /// <summary>
        /// Assigning null makes the next read fetch the files again.
        /// </summary>
        public AddRemoveList<PatientDocument> FilesList
        {
            get
            {
                if (this._filesList == null)
                    this.loadFiles();
                return this._filesList;
            }
            set
            {
                this._filesList = value;
            }
        }

        public OtherInstitute OtherInstitue
        {
            get { return _otherInstitue; }
            set { _otherInstitue = value; }
        }

        public OtherCell OtherCell
        {
            get { return _otherCell; }
            set { _otherCell = value; }
        }

        public OtherStaff OtherStaff
        {
            get { return _otherStaff; }
            set { _otherStaff = value; }
        }

        public string Icd10
        {
            get { return _icd10; }
            set { _icd10 = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        /// <summary>
        /// IsLoaded is only stored here; loadFiles does not set it.
        /// </summary>
        public bool IsLoaded
        {
            get { return _isLoaded; }
            set { _isLoaded = value; }
        }

        /// <summary>
        /// A null result from ReferralsManager.GetFiles raises a general Exception instead of
        /// caching null, so a later read of FilesList retries the fetch.
        /// </summary>
        private void loadFiles()
        {
            var files = ReferralsManager.GetFiles(this.ID);
            if (files == null)
                throw new Exception("Nie udało się pobrać listy plików");
            else
                this.FilesList = new AddRemoveList<PatientDocument>(files);
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }
    }
}
