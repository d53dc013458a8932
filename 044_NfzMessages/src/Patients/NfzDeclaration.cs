/*
 * Stores one declaration: its type, the staff member and the cell. TextToDisplay combines these
 * stored fields into a single label.
 */
using System;

namespace NfzMessages.Patients
{
    public class NfzDeclaration
    {
        private int _iD;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        private string _type;

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _staffName;

        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }
        private string _staffSurname;

        public string StaffSurname
        {
            get { return _staffSurname; }
            set { _staffSurname = value; }
        }
        private string _cellName;

        public string CellName
        {
            get { return _cellName; }
            set { _cellName = value; }
        }

        /// <summary>
        /// Builds "Type - StaffName StaffSurname", putting StaffPrefix before the first name when
        /// it is non-empty. For example, Type "X", prefix "dr", name "A" and surname "B" give "X -
        /// dr A B". String.Format writes null parts as empty text, so missing values leave gaps
        /// rather than throwing.
        /// </summary>
        public string TextToDisplay
        {
            get
            {
                if (!String.IsNullOrEmpty(_staffPrefix))
                {
                    return String.Format("{0} - {3} {1} {2}", Type, StaffName, StaffSurname, StaffPrefix);
                }
                else
                {
                    return String.Format("{0} - {1} {2}", Type, StaffName, StaffSurname);
                }
            }
        }

        /// <summary>
        /// A null or empty prefix makes TextToDisplay use the format without a prefix slot.
        /// </summary>
        private string _staffPrefix;

        public string StaffPrefix
        {
            get { return _staffPrefix; }
            set { _staffPrefix = value; }
        }
        
    }
}
