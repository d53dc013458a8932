/*
 * Holds one row of booked-visit data for display: patient, doctor, visit type, ICD codes, visit id
 * and a ready-formatted date text. Data arrives either through the plain get/set properties or
 * through the write-only *Setter properties. DoctorSetter, Icd10Setter and Icd9Setter decrypt
 * their input with ContextManager.DecryptString before storing it, and DateTimeSetter turns a
 * DateTime into the display string. The getters return the stored value as it is, so whichever
 * setter ran last decides the content.
 */
using System;

namespace GabinetDAO.UIObjects
{
    public class VisitToBook
    {
        private string _dateTime;

        public string CellName
        {
            get { return _cellName; }
            set { _cellName = value; }
        }

        public string DateTime
        {
            get { return _dateTime; }
            set { _dateTime = value; }
        }

        /// <summary>
        /// Write-only. An hour of 23 marks the entry specially: 23:15 gives the date alone, then CR
        /// LF and the fixed Polish marker text. Any other hour, for example 09:30, gives
        /// "yyyy-MM-dd HH:mm". Minutes never affect which branch is taken.
        /// </summary>
        public DateTime DateTimeSetter
        {
            set
            {
                if (value.Hour == 23)
                    _dateTime = string.Format("{0}\r\npoza kolejnością", value.ToString("yyyy-MM-dd"));
                else
                    _dateTime = value.ToString("yyyy-MM-dd HH:mm");
            }
        }

        private string _doctor;
        private string _icd10;
        private string _icd101;
        private string _icd102;
        private string _icd103;
        private string _icd9;
        private string _patient;
        private int _visitID;
        private string _visitType;
        private string _cellName;

        public string Patient
        {
            get { return _patient; }
            set { _patient = value; }
        }

        /// <summary>
        /// Decrypts its input before storing it, so it expects the encrypted form. Doctor returns
        /// the decrypted text.
        /// </summary>
        public string DoctorSetter
        {
            set { _doctor = ContextManager.DecryptString(value); }
        }

        public string Doctor
        {
            get { return _doctor; }
            set { _doctor = value; }
        }

        public string VisitType
        {
            get { return _visitType; }
            set { _visitType = value; }
        }

        public string Icd10Setter
        {
            set { _icd10 = ContextManager.DecryptString(value); }
        }

        public string Icd10
        {
            get { return _icd10; }
            set { _icd10 = value; }
        }

        public string Icd9Setter
        {
            set { _icd9 = ContextManager.DecryptString(value); }
        }

        public string Icd9
        {
            get { return _icd9; }
            set { _icd9 = value; }
        }

        public int VisitID
        {
            get { return _visitID; }
            set { _visitID = value; }
        }

        /// <summary>
        /// Icd101 to Icd103 have no decrypting setters and store exactly what is assigned.
        /// </summary>
        public string Icd101
        {
            get { return _icd101; }
            set { _icd101 = value; }
        }

        public string Icd102
        {
            get { return _icd102; }
            set { _icd102 = value; }
        }

        public string Icd103
        {
            get { return _icd103; }
            set { _icd103 = value; }
        }
    }
}
