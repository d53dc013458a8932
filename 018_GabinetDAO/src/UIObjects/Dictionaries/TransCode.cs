/*
 * Postcode dictionary entry with a zip, a city, and the IDs of its state and county. State and
 * County are loaded lazily from StatesManager and CountiesManager using the stored IDs on first
 * read, then cached.
 */
using GabinetDAO.DictionaresDataManagers;
namespace GabinetDAO.UIObjects.Dictionaries {
    public class TransCode {

        private string _city;
        private County _county;
        private int _countyID;
        private States _state;
        private int _stateID;
        private int _transCodeID;
        private string _zip;

        public string Zip {
            get { 
                return _zip; 
            }
            set { 
                _zip = value; 
            } 
        }

        public string City {
            get { 
                return _city; 
            }
            set { 
                _city = value; 
            } 
        }

        public int TransCodeID {
            get {
                return _transCodeID;
            }
            set {
                _transCodeID = value;
            }
        }

        /// <summary>
        /// The ID and the object are stored separately, so setting State does not change StateID.
        /// Changing StateID after State was read keeps the old cached object until State is set to
        /// null. CountyID and County behave the same way.
        /// </summary>
        public States State {
            get {
                if(_state == null) {
                    _state = StatesManager.GetByID(_stateID);
                }
                return _state;
            }
            set {
                _state = value;
            }
        }

        public int StateID {
            get {
                return _stateID;
            }
            set {
                _stateID = value;
            }
        }

        public int CountyID {
            get {
                return _countyID;
            }
            set {
                _countyID = value;
            }
        }

        public County County {
            get {
                if(_county == null) {
                    _county = CountiesManager.GetByID(_countyID);
                }
                return _county;
            }
            set {
                _county = value;
            }
        }
    }
}
