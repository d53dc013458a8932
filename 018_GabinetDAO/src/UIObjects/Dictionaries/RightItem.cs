/*
 * Dictionary entry for a single right, holding a short ID, code, name and a byte-array Timestamp.
 * ObjectRight refers to one through RightsItem.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class RightItem
    {
        private string _code;
        private string _name;
        private short _rightItemID;
        private byte[] _timestamp;

        public override string ToString()
        {
            // Formats to the name, not the code, so the text shown for a right is its Name.
            return this._name;
        }

        public short RightItemID
        {
            get { return _rightItemID; }
            set { _rightItemID = value; }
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

        public byte[] Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
    }
}
