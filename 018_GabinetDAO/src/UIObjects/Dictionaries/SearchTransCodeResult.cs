/*
 * Holds one postcode search hit: a zip code, a city, and resolved state, county and commons
 * objects. Each ID property is computed from the object it belongs to and returns -1 when that
 * object is null. Setting a positive ID replaces the object with one fetched by that ID from the
 * matching manager. So an ID read back always comes from the object currently held.
 */
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class SearchTransCodeResult
    {
        private string _city;
        private Commons _common;
        private County _county;
        private States _state;
        private string _zipCode;

        
        public string ZipCode
        {
            get
            {
                return _zipCode;
            }
            set
            {
                _zipCode = value;
            }
        }

        /// <summary>
        /// States.StateID is a byte, so the result is 0 to 255, or -1 when no state is held.
        /// Example: after StateID = 5 the getter returns the StateID of whatever
        /// StatesManager.GetByID(5) produced, and -1 if that was null.
        /// </summary>
        public int StateID
        {
            get
            {
                if(_state != null)
                    return _state.StateID;
                return -1;
            }
            set
            {
                // Zero and negative values are ignored, which leaves the current state in place
                // rather than clearing it. CountyID and CommonID follow the same rule.
                if(value > 0)
                    _state = StatesManager.GetByID(value);
            }
        }

        public States State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        public int CountyID
        {
            get
            {
                if(_county != null)
                    return _county.CountyID;
                return -1;
            }
            set
            {
                if(value > 0)
                    _county = CountiesManager.GetByID(value);
            }
        }

        public County County
        {
            get
            {
                return _county;
            }
            set
            {
                _county = value;
            }
        }

        public int CommonID
        {
            get
            {
                if(_common != null)
                    return _common.ID;
                return -1;
            }
            set
            {
                if(value > 0)
                    _common = CommonsManager.GetByID(value);
            }
        }

        public Commons Common
        {
            get
            {
                return _common;
            }
            set
            {
                _common = value;
            }
        }


        public string City
        {
            get
            {
                return _city;
            }
            set
            {
                _city = value;
            }
        }
    }
}
