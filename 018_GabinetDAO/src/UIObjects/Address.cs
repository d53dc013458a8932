/*
 * Address data for the UI layer, with a static factory that builds one from a GabinetDB.Address
 * entity. The factory decrypts the text fields through ContextManager.DecryptString. It loads the
 * related country, commune, county and state rows on demand and replaces them with dictionary
 * objects fetched by ID from the matching managers. The other properties only read or write their
 * fields.
 */
namespace GabinetDAO.UIObjects
{
    public class Address
    {
        private int _addressID;
        private string _city;
        private Dictionaries.Commons _commune;
        private Dictionaries.Country _country;
        private Dictionaries.County _county;
        private string _flatNumber;
        private string _houseNumber;
        private string _note;
        private Dictionaries.States _state;
        private string _street;
        private byte[] _timeStamp;
        private string _transcode;

        public int AddressID
        {
            get { return _addressID; }
            set { _addressID = value; }
        }

        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        public string Transcode
        {
            get { return _transcode; }
            set { _transcode = value; }
        }

        public string Street
        {
            get { return _street; }
            set { _street = value; }
        }

        public string HouseNumber
        {
            get { return _houseNumber; }
            set { _houseNumber = value; }
        }

        public string FlatNumber
        {
            get { return _flatNumber; }
            set { _flatNumber = value; }
        }

        public Dictionaries.County County
        {
            get { return _county; }
            set { _county = value; }
        }

        public Dictionaries.States State
        {
            get { return _state; }
            set { _state = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public byte[] TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }


        /// <summary>
        /// Each entity reference is checked with IsLoaded and loaded before its navigation property
        /// is read, because the navigation stays null until it is loaded. Each unloaded reference
        /// therefore costs one extra query.
        /// </summary>
        internal static Address GetAddress(GabinetDB.Address orAddress)
        {

            Address nfzAddress = new Address
                                     {
                                         _addressID = orAddress.address_id,
                                         _city = ContextManager.DecryptString(orAddress.city)
                                     };

            if (!orAddress.countriesReference.IsLoaded)
            {
                orAddress.countriesReference.Load();
            }
            // Country and Commune1 are assigned only when the related row exists. Otherwise they
            // keep the new object's default of null, the same result the explicit else branches
            // give for county and state.
            if (orAddress.countries != null)
            {
                nfzAddress.Country = GabinetDAO.DataManagers.DictionaresDataManagers.CountriesManager.GetByID(orAddress.countries.id);
            }

            if (!orAddress.commonsReference.IsLoaded)
            {
                orAddress.commonsReference.Load();
            }
            if (orAddress.commons != null)
            {
                nfzAddress.Commune1 = GabinetDAO.DataManagers.DictionaresDataManagers.CommonsManager.GetByID(orAddress.commons.id);
            }

            if (!orAddress.countiesReference.IsLoaded)
            {
                orAddress.countiesReference.Load();
            }
            if (orAddress.counties != null)
            {
                // Counties and states are looked up by county_id and state_id, while countries and
                // commons use id.
                nfzAddress._county = DictionaresDataManagers.CountiesManager.GetByID(orAddress.counties.county_id);
            }
            else
            {
                nfzAddress._county = null;
            }

            nfzAddress._flatNumber = ContextManager.DecryptString(orAddress.flat_number);
            nfzAddress._houseNumber = ContextManager.DecryptString(orAddress.house_number);
            // Unlike the other text fields, the note is copied without decryption.
            nfzAddress._note = orAddress.note;

            if (!orAddress.statesReference.IsLoaded)
            {
                orAddress.statesReference.Load();
            }
            if (orAddress.states != null)
            {
                nfzAddress._state = DictionaresDataManagers.StatesManager.GetByID(orAddress.states.state_id);
            }
            else
            {
                nfzAddress._state = null;
            }

            nfzAddress._street = ContextManager.DecryptString(orAddress.street);
            // The timestamp array is assigned by reference, so the returned object and the entity
            // share one array.
            nfzAddress._timeStamp = orAddress.timestamp;
            nfzAddress._transcode = ContextManager.DecryptString(orAddress.transcode);

            return nfzAddress;
        }

        public Dictionaries.Country Country
        {
            get { return _country; }
            set { _country = value; }
        }

        public Dictionaries.Commons Commune1
        {
            get { return _commune; }
            set { _commune = value; }
        }
    }
}
