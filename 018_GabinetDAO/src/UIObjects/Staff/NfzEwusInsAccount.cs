/*
 * Holds an institute's numeric id and name alongside an NfzEwusAccount object. Its three
 * properties only read and write their backing fields, with no validation, conversion or change
 * tracking.
 */
using NfzeWUS;

namespace GabinetDAO.UIObjects.Staff
{
    public class NfzEwusInsAccount
    {
        private int _instituteID;
        private string _isntituteName;
        private NfzEwusAccount _account;

        public int InstituteId
        {
            get { return _instituteID; }
            set { _instituteID = value; }
        }
        
        public string IsntituteName
        {
            get { return _isntituteName; }
            set { _isntituteName = value; }
        }

        public NfzEwusAccount Account
        {
            get { return _account; }
            set { _account = value; }
        }
    }
}
