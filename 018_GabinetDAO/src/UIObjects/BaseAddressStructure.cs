using System.Linq;
using AlneLin.Data;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;

namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// The main and the correspondence (Forw) address of a patient, user or structure element. The
    /// *Encrypted setters take the stored (encrypted) text, the *Setter ones a dictionary id.
    /// </summary>
    public class BaseAddressStructure : BaseDataChanged
    {
        public bool OneAddress { get; set; }

        public string City { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string FlatNumber { get; set; }
        public string TransCode { get; set; }
        public Commons Commune { get; set; }
        public Country Country { get; set; }
        public County County { get; set; }
        public States State { get; set; }

        public string CityForw { get; set; }
        public string StreetForw { get; set; }
        public string HouseNumberForw { get; set; }
        public string FlatNumberForw { get; set; }
        public string TransCodeForw { get; set; }
        public Commons CommuneForw { get; set; }
        public Country CountryForw { get; set; }
        public County CountyForw { get; set; }
        public States StateForw { get; set; }

        /// <summary>
        /// The two parts of a postal code "NN-NNN" (of the main and of the correspondence address).
        /// </summary>
        public string PostalCodePart1 { get { return postalCodePart(0, TransCode); } }
        public string PostalCodePart2 { get { return postalCodePart(1, TransCode); } }
        public string PostalCodePart1Forw { get { return postalCodePart(0, TransCodeForw); } }
        public string PostalCodePart2Forw { get { return postalCodePart(1, TransCodeForw); } }

        private static string postalCodePart(int i, string code)
        {
            var parts = (code ?? string.Empty).Split('-');
            return parts.Length > i ? parts[i] : string.Empty;
        }

        public string CityEncrypted { set { City = ContextManager.DecryptString(value); } }
        public string StreetEncrypted { set { Street = ContextManager.DecryptString(value); } }
        public string HouseNumberEncrypted { set { HouseNumber = ContextManager.DecryptString(value); } }
        public string FlatNumberEncrypted { set { FlatNumber = ContextManager.DecryptString(value); } }
        public string TransCodeEncrypted { set { TransCode = ContextManager.DecryptString(value); } }
        public string CityForwEncrypted { set { CityForw = ContextManager.DecryptString(value); } }
        public string StreetForwEncrypted { set { StreetForw = ContextManager.DecryptString(value); } }
        public string HouseNumberForwEncrypted { set { HouseNumberForw = ContextManager.DecryptString(value); } }
        public string FlatNumberForwEncrypted { set { FlatNumberForw = ContextManager.DecryptString(value); } }
        public string TransCodeForwEncrypted { set { TransCodeForw = ContextManager.DecryptString(value); } }

        // Ids of zero or below (the readers pass -1 for a missing value) clear the reference.
        public int? CommuneSetter { set { Commune = value > 0 ? CommonsManager.GetByID(value.Value) : null; } }
        public int? CountrySetter { set { Country = value > 0 ? CountriesManager.GetByID(value.Value) : null; } }
        public int? CountySetter { set { County = value > 0 ? CountiesManager.GetByID(value.Value) : null; } }
        public int? CountyID { set { CountySetter = value; } }
        public int? StateID { set { State = value > 0 ? StatesManager.GetByID(value.Value) : null; } }
        public int? CommuneForwSetter { set { CommuneForw = value > 0 ? CommonsManager.GetByID(value.Value) : null; } }
        public int? CountryForwSetter { set { CountryForw = value > 0 ? CountriesManager.GetByID(value.Value) : null; } }
        public int? CountyForwSetter { set { CountyForw = value > 0 ? CountiesManager.GetByID(value.Value) : null; } }
        public int? StateForwSetter { set { StateForw = value > 0 ? StatesManager.GetByID(value.Value) : null; } }

        /// <summary>
        /// Writes the main address into the database row (text fields encrypted).
        /// </summary>
        public void SetAddress(GabinetDB.Address address, gabonetEntities entity)
        {
            SetAddress(address, entity, City, Street, HouseNumber, FlatNumber, TransCode, Commune, Country, County, State);
        }

        /// <summary>
        /// Writes the correspondence address into the database row (text fields encrypted).
        /// </summary>
        public void SetForwAddress(GabinetDB.Address address, gabonetEntities entity)
        {
            SetAddress(address, entity, CityForw, StreetForw, HouseNumberForw, FlatNumberForw, TransCodeForw, CommuneForw, CountryForw, CountyForw, StateForw);
        }

        private static void SetAddress(GabinetDB.Address address, gabonetEntities entity, string city, string street, string houseNumber,
            string flatNumber, string transCode, Commons commune, Country country, County county, States state)
        {
            address.Active = true;
            address.city = ContextManager.EncryptString(city);
            address.street = ContextManager.EncryptString(street);
            address.house_number = ContextManager.EncryptString(houseNumber);
            address.flat_number = ContextManager.EncryptString(flatNumber);
            address.transcode = ContextManager.EncryptString(transCode);
            address.commons = commune == null ? null : entity.commons.FirstOrDefault(c => c.id == commune.ID);
            address.countries = country == null ? null : CountriesManager.GetByID(country.ID, entity);
            address.counties = county == null ? null : CountiesManager.GetByID(county.CountyID, entity);
            address.states = state == null ? null : StatesManager.GetByID(state.StateID, entity);
        }
    }
}
