/*
 * Record binding a RightItem to a staff group string and an optional staff index. It also holds a
 * bool Value, an optional Permission number and a byte-array Timestamp.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class ObjectRight
    {
        private int _objectRightID;
        /// <summary>
        /// Nullable, unlike Value, so an unset Permission stays null rather than 0.
        /// </summary>
        private int? _permission;
        private RightItem _rightsItem;
        private string _staffGroup;
        private int? _staffIDX;        
        /// <summary>
        /// Held by reference as given, so the setter and getter pass the same array.
        /// </summary>
        private byte[] _timestamp;        
        private bool _value;

        public int ObjectRightID
        {
            get { return _objectRightID; }
            set { _objectRightID = value; }
        }
        public string StaffGroup
        {
            get { return _staffGroup; }
            set { _staffGroup = value; }
        }

        public int? StaffIDX
        {
            get { return _staffIDX; }
            set { _staffIDX = value; }
        }
        public RightItem RightsItem
        {
            get { return _rightsItem; }
            set { _rightsItem = value; }
        }

        public bool Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public int? Permission
        {
            get { return _permission; }
            set { _permission = value; }
        }    

        public byte[] Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
       
    }
}
