/*
 * Plain data holder pairing a numeric ID with a code and a name. The properties store whatever is
 * assigned, without checks.
 */
namespace NfzMessages.Declarations
{
    public class NfzDeclarationAssuranceTitle
    {
        int _iD;
        string _code;
        string _name;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
