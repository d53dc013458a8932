/*
 * Wraps an Address entity for export, returning its text columns through Decrypt and reading
 * commune, country, county, state and TERYT code from related entities. Each related reference is
 * loaded on first use, after an IsLoaded check, so later reads reuse the loaded entity. Getters
 * backed by a related entity return null when that entity is absent, except Commune, which falls
 * back to a text column.
 */
using GabinetDB;
using GabinetExport.Extensions;

namespace GabinetExport.EntityReaders
{
    public class AddressModel
    {
        /// <summary>
        /// Every property reads through this entity, so values reflect its current state at the
        /// moment of the call.
        /// </summary>
        private Address _address;

        public AddressModel(Address address)
        {
            _address = address;
        }

        public string City
        {
            get { return _address.city.Decrypt(); }
        }

        public string Commune
        {
            get
            {
                // Commune and TerytCode share this reference, so whichever is read first performs
                // the load.
                if (!_address.commonsReference.IsLoaded)
                {
                    _address.commonsReference.Load();
                }

                // A linked commons record wins; only when none is linked is the decrypted
                // free-text commmune column used.
                if (_address.commons != null)
                {
                    return _address.commons.name;
                }
                return _address.commmune.Decrypt();
            }
        }

        public string CountryCode
        {
            get
            {
                // CountryCode and CountryName load the same reference and both return null when no
                // country is linked.
                if (!_address.countriesReference.IsLoaded)
                {
                    _address.countriesReference.Load();
                }
                if (_address.countries == null)
                    return null;
                return _address.countries.code;
            }
        }

        public string CountryName
        {
            get
            {
                if (!_address.countriesReference.IsLoaded)
                {
                    _address.countriesReference.Load();
                }
                if (_address.countries == null)
                    return null;
                return _address.countries.name;
            }
        }

        public string County
        {
            get
            {
                if (!_address.countiesReference.IsLoaded)
                {
                    _address.countiesReference.Load();
                }
                if (_address.counties == null)
                    return null;
                return _address.counties.name;
            }
        }

        public string FlatNumber
        {
            get { return _address.flat_number.Decrypt(); }
        }

        public string HouseNumber
        {
            get { return _address.house_number.Decrypt(); }
        }

        public string PostalCode
        {
            // The postal code is taken from the transcode column.
            get { return _address.transcode.Decrypt(); }
        }

        public string State
        {
            get
            {
                if (!_address.statesReference.IsLoaded)
                {
                    _address.statesReference.Load();
                }
                if (_address.states == null)
                    return null;
                return _address.states.name;
            }
        }

        public string Street
        {
            get { return _address.street.Decrypt(); }
        }

        public string TerytCode
        {
            get
            {
                // Null whenever no commons record is linked, even when Commune still returns the
                // free-text fallback.
                if (!_address.commonsReference.IsLoaded)
                {
                    _address.commonsReference.Load();
                }
                if (_address.commons == null)
                    return null;
                return _address.commons.code;
            }
        }
    }
}
