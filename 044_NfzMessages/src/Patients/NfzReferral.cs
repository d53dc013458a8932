/*
 * Holds a referral: who issued it, from which institution, with what diagnosis code and to which
 * cell. A few read-only properties derive display values from the stored fields. Field defaults
 * give the two resource codes a starting value, and all other fields start null or zero.
 */
using System;

namespace NfzMessages.Patients
{
    public class NfzReferral
    {
        /// <summary>
        /// Non-nullable, so an unset referral date reads as DateTime.MinValue, and DateText shows
        /// that value.
        /// </summary>
        private DateTime _date;

        private string _medType;

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Formats with the current thread culture, so the same date can print differently on
        /// machines with different regional settings.
        /// </summary>
        public string DateText
        {
            get
            {
                return _date.ToShortDateString();
            }
        }

        public string InstituteIdKind
        {
            get { return _instituteIDKind; }
            set { _instituteIDKind = value; }
        }

        public string InstituteId
        {
            get { return _instituteID; }
            set { _instituteID = value; }
        }

        public string ResCode7
        {
            get { return _resCode7; }
            set { _resCode7 = value; }
        }

        public string ResCode8
        {
            get { return _resCode8; }
            set { _resCode8 = value; }
        }

        public string StaffWorkGroupCode
        {
            get { return _staffWorkGroupCode; }
            set { _staffWorkGroupCode = value; }
        }

        /// <summary>
        /// Returns the staff work number unless it is null, empty or whitespace, and otherwise
        /// falls back to the staff PESEL, which may itself be null.
        /// </summary>
        public string StaffIDText
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_staffWorkNumber))
                    return _staffWorkNumber;
                else
                    return _staffPesel;
            }
        }

        public string StaffWorkNumber
        {
            get { return _staffWorkNumber; }
            set { _staffWorkNumber = value; }
        }

        /// <summary>
        /// Returns only the other institution's name. The label is null if that name was never set.
        /// </summary>
        public string TextToDisplay
        {
            get { return _otherInstituteName; }
        }

        private string _type;
        private string _instituteResCode1;
        private string _instituteRegon;
        private int _referralID;
        private string _iD;
        private bool _instituteIsMed;
        private int _cellID;
        private string _icd10;
        private string _cellName;
        private string _instituteIDKind;
        private string _instituteID;
        /// <summary>
        /// These starting values are what InstituteId-related properties return until a caller
        /// overwrites them.
        /// </summary>
        private string _resCode7 = "000";
        private string _resCode8 = "0000";
        private string _otherInstituteName;
        private string _otherStaffName;
        private string _staffWorkGroupCode;
        private string _staffWorkNumber;
        private string _staffPesel;
        private int _instID;



        public int ReferralId
        {
            get { return _referralID; }
            set { _referralID = value; }
        }
        public int CellId
        {
            get { return _cellID; }
            set { _cellID = value; }
        }

        public int InstId
        {
            get { return _instID; }
            set { _instID = value; }
        }

        public string CellName
        {
            get { return _cellName; }
            set { _cellName = value; }
        }

        public string Icd10
        {
            get { return _icd10; }
            set { _icd10 = value; }
        }

        public string OtherInstituteName
        {
            get { return _otherInstituteName; }
            set { _otherInstituteName = value; }
        }

        public string OtherStaffName
        {
            get { return _otherStaffName; }
            set { _otherStaffName = value; }
        }

        public bool InstituteIsMed
        {
            get { return _instituteIsMed; }
            set { _instituteIsMed = value; }
        }

        public string InstituteResCode1
        {
            get { return _instituteResCode1; }
            set { _instituteResCode1 = value; }
        }

        public string InstituteRegon
        {
            get { return _instituteRegon; }
            set { _instituteRegon = value; }
        }

        public string StaffPesel
        {
            get { return _staffPesel; }
            set { _staffPesel = value; }
        }

        /// <summary>
        /// Backed by _medType, the field declared next to _date.
        /// </summary>
        public string OtherInstituteMedType
        {
            get { return _medType; }
            set { _medType = value; }
        }
    }
}
