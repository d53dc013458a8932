/*
 * Pairs an int ID with a name for a unit; both are plain get/set with no checks, and the type
 * carries no [Serializable] attribute.
 */
namespace NfzMessages.Contracts
{
    public class NfzUnitInDB
    {
        private int _iD;
        private string _name;

        public int ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
    }
}
