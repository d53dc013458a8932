/*
 * Read-only postal address that importers subclass to expose a source record's address fields.
 * Every member is an abstract getter, so the model itself never writes addresses.
 */
namespace Import.Structure.Base
{
    public abstract class Address
    {
        
        public abstract string TerytCode { get; }

        public abstract string City { get; }
        public abstract string PostalCode { get; }
        public abstract string Street { get; }
        public abstract string HouseNumber { get; }
        public abstract string FlatNumber { get; }

        /// <summary>
        /// Administrative divisions above the city, kept apart from the street-level fields.
        /// </summary>
        public abstract string Commune { get; }
        public abstract string County { get; }
        public abstract string State { get; }
        public abstract string CountryCode { get; }
    }

}
