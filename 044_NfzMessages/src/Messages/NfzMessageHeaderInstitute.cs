/*
 * Holds the institute part of a message header as three strings: an id type, an institute id and
 * an installation id.
 */
namespace NfzMessages.Messages
{
    public class NfzMessageHeaderInstitute
    {    
        private string _idType;
        private string _instituteID;
        private string _instalationID;

        public string IdType
        {
            get { return _idType; }
            set { _idType = value; }
        }

        public string InstituteId
        {
            get { return _instituteID; }
            set { _instituteID = value; }
        }
        public string InstalationId
        {
            get { return _instalationID; }
            set { _instalationID = value; }
        }
    }
}
