/*
 * Holds one address as two parallel sets of fields: street, house and flat number, city, TransCode
 * and commune, plus State and County typed from the dictionaries namespace, each with a matching
 * ...Forw twin. All members are plain get/set pairs with no validation and no link between a field
 * and its Forw twin, so setting one set leaves the other untouched. The string fields start as
 * null, and State and County start at their types' default values.
 */
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects.Migration {

    public class AddressStructure {
        private string _city;
        private string _cityForw;
        private string _commune;
        private string _communeForw;
        private County _county;
        private County _countyForw;
        private string _flatNumber;
        private string _flatNumberForw;
        private string _houseNumber;
        private string _houseNumberForw;

        /// <summary>
        /// State is typed States while County is typed County; both twins of each share that same
        /// type, so values can be copied across directly.
        /// </summary>
        private States _state;
        private States _stateForw;
        private string _street;
        private string _streetForw;
        private string _transCode;
        private string _transCodeForw;

        public string Street {
            get { return _street; }
            set { _street = value; }
        }

        public string FlatNumber {
            get { return _flatNumber; }
            set { _flatNumber = value; }
        }

        public string HouseNumber {
            get { return _houseNumber; }
            set { _houseNumber = value; }
        }

        public string City {
            get { return _city; }
            set { _city = value; }
        }

        public string TransCode {
            get { return _transCode; }
            set { _transCode = value; }
        }

        public States State {
            get { return _state; }
            set { _state = value; }
        }

        public County County {
            get { return _county; }
            set { _county = value; }
        }

        public string Commune {
            get { return _commune; }
            set { _commune = value; }
        }

        /// <summary>
        /// First of the Forw twins; each mirrors the property of the same name without the suffix
        /// but is stored in its own field.
        /// </summary>
        public string StreetForw {
            get { return _streetForw; }
            set { _streetForw = value; }
        }

        public string FlatNumberForw {
            get { return _flatNumberForw; }
            set { _flatNumberForw = value; }
        }

        public string HouseNumberForw {
            get { return _houseNumberForw; }
            set { _houseNumberForw = value; }
        }

        public string CityForw {
            get { return _cityForw; }
            set { _cityForw = value; }
        }

        public string TransCodeForw {
            get { return _transCodeForw; }
            set { _transCodeForw = value; }
        }

        public States StateForw {
            get { return _stateForw; }
            set { _stateForw = value; }
        }

        public County CountyForw {
            get { return _countyForw; }
            set { _countyForw = value; }
        }

        public string CommuneForw {
            get { return _communeForw; }
            set { _communeForw = value; }
        }
    }
}
