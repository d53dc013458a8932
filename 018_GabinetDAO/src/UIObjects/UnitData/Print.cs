/*
 * Holds the basic fields of a print as plain settable properties with no checks, and CustomPrint
 * builds on it.
 */
namespace GabinetDAO.UIObjects.UnitData
{
    public class Print
    {
        private string _code;
        private string _name;
        private int _printID;
        private byte[] _timestamp;
        private int _customPrintId;

        public int PrintID
        {
            get { return _printID; }
            set { _printID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int CustomPrintId
        {
            get { return _customPrintId; }
            set { _customPrintId = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, so changes to its bytes alter this object's
        /// Timestamp.
        /// </summary>
        public byte[] Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
    }
}
