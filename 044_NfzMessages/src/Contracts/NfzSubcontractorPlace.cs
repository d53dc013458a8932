/*
 * Holds one subcontractor place: a numeric Code, name, ResCode7 and ResCode8, and an address split
 * into zip code, Teryt, TerytCity, city and street, plus the database entity in NfzDb. Every
 * property is a plain get/set over its own field with no format check on any code or address part.
 * Strings come back exactly as stored, null included.
 */
using System;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzSubcontractorPlace
    {
        /// <summary>
        /// A long rather than a string, unlike the other codes in this class;
        /// NfzPositionOfPlan.PlacesDict is also keyed by long.
        /// </summary>
        private long _code;
        private string _name;
        /// <summary>
        /// ResCode7 and ResCode8 are separate strings, and neither is derived from the other here.
        /// </summary>
        private string _resCode7;
        private string _resCode8;
        private string _zipCode;
        private string _teryt;
        private string _terytCity;
        private string _city;
        private string _street;
        /// <summary>
        /// Serialized with the place under [Serializable], so the entity type must be serializable
        /// too.
        /// </summary>
        private nfz_contract_subcontractor_place _nfzDB;

        public long Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string ResCode7
        {
            get
            {
                return _resCode7;
            }
            set
            {
                _resCode7 = value;
            }
        }

        public string ResCode8
        {
            get
            {
                return _resCode8;
            }
            set
            {
                _resCode8 = value;
            }
        }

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

        public string Teryt
        {
            get
            {
                return _teryt;
            }
            set
            {
                _teryt = value;
            }
        }

        public string TerytCity
        {
            get
            {
                return _terytCity;
            }
            set
            {
                _terytCity = value;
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

        public string Street
        {
            get
            {
                return _street;
            }
            set
            {
                _street = value;
            }
        }

        public nfz_contract_subcontractor_place NfzDb
        {
            get
            {
                return _nfzDB;
            }
            set
            {
                _nfzDB = value;
            }
        }
    }
}
