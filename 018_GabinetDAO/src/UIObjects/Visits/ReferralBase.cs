/*
 * Plain data holder for the fields shared by referral objects: identifiers, date, patient, cell,
 * institute, staff and a file count. It has no logic of its own; ReferralVisit extends it and uses
 * ID to fetch the referral's files.
 */
using System;
using System.Data.Entity;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;
using AlneLin.Data;
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;
using GabinetDB;

namespace GabinetDAO.UIObjects.Visits
{
    public class ReferralBase
    {
        private int _cellIDX;
        private string _cellName;
        private int _filesCount;
        private int _iD;
        private string _instituteName;
        private int _patientID;
        private DateTime _referralDate;
        private string _referralIdientifier;
        private string _staffName;
        private string _staffNumber;
        /// <summary>
        /// ID is the key ReferralVisit passes to ReferralsManager.GetFiles, so it must be set
        /// before that class loads its file list.
        /// </summary>
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string ReferralIdientifier
        {
            get { return _referralIdientifier; }
            set { _referralIdientifier = value; }
        }

        public DateTime ReferralDate
        {
            get { return _referralDate; }
            set { _referralDate = value; }
        }

        public int PatientId
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        public int CellIdx
        {
            get { return _cellIDX; }
            set { _cellIDX = value; }
        }

        public string CellName
        {
            get { return _cellName; }
            set { _cellName = value; }
        }

        public string InstituteName
        {
            get { return _instituteName; }
            set { _instituteName = value; }
        }

        public string StaffNumber
        {
            get { return _staffNumber; }
            set { _staffNumber = value; }
        }

        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }

        /// <summary>
        /// FilesCount is only a stored number; nothing in these classes keeps it in step with the
        /// files ReferralVisit loads.
        /// </summary>
        public int FilesCount
        {
            get { return _filesCount; }
            set { _filesCount = value; }
        }
    }
}
