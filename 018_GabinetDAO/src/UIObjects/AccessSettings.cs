/*
 * Holds the access settings for one RightItem: a default and an own variant, each with a current
 * boolean, a new boolean and an ObjectRight, plus a CanBeAssigned flag. Every property except
 * AccessCode only reads or writes its field.
 */
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects 
{
    public class AccessSettings 
    {
        private bool _canBeAssigned;
        private bool _defaultNewValue;
        private ObjectRight _defaultObject;
        private bool _defaultValue;
        private bool _ownNewValue;
        private ObjectRight _ownObject;
        private bool _ownValue;
        private RightItem _rightsItem;

        /// <summary>
        /// The item is stored as given. AccessCode dereferences it, so a null item passed here or
        /// through RightsItem makes reading AccessCode throw a NullReferenceException.
        /// </summary>
        public AccessSettings(RightItem item) 
        {
            _rightsItem = item;
        }

        public string AccessCode 
        {
            get 
            { return _rightsItem.Code; }
        }

        public bool DefaultValue 
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        public bool OwnValue 
        {
            get { return _ownValue; }
            set { _ownValue = value; }
        }

        public ObjectRight DefaultObject 
        {
            get { return _defaultObject; }
            set { _defaultObject = value; }
        }

        public ObjectRight OwnObject 
        {
            get { return _ownObject; }
            set { _ownObject = value; }
        }

        public RightItem RightsItem 
        {
            get { return _rightsItem; }
            set { _rightsItem = value; }
        }

        public bool OwnNewValue 
        {
            get { return _ownNewValue; }
            set { _ownNewValue = value; }
        }

        public bool CanBeAssigned 
        {
            get { return _canBeAssigned; }
            set { _canBeAssigned = value; }
        }

        public bool DefaultNewValue 
        {
            get { return _defaultNewValue; }
            set { _defaultNewValue = value; }
        }
    }
}
