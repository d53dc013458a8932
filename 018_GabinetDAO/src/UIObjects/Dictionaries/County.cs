/*
 * Plain dictionary entry for a county, holding an ID, code, name, free-text info and an optional
 * state index.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class County
    {
        private string _code;
        private short _countyID;
        private string _info;
        private string _name;
        /// <summary>
        /// Nullable, so a county with no state index keeps null rather than 0.
        /// </summary>
        private byte? _stateIdx;

        public override string ToString()
        {
            // Returns only the name, so formatting a county as text shows its name, or null if
            // Name was never set.
            return this._name;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public short CountyID
        {
            get { return _countyID; }
            set { _countyID = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }

        public byte? StateIdx
        {
            get { return _stateIdx; }
            set { _stateIdx = value; }
        }
    }
}
