/*
 * Converts an AddressModel into the import API's Address, choosing a Polish or foreign shape from
 * the country code. Every text field is passed through NullIfWhiteSpace. An address whose checked
 * fields all come out null yields null instead of an empty object. A null AddressModel also yields
 * null.
 */
using EDM2Export.Extensions;
using EHR.Import.Api.Commons;
using GabinetDAO.UIObjects;
using GabinetExport.EntityReaders;
using Address = EHR.Import.Api.Commons.Address;

namespace GabinetExport.Extensions
{
    public static class AddressExtensions
    {
        public static Address ToEDMAddress(this AddressModel address)
        {
            if (address == null)
            {
                return null;
            }

            var pl = "pl";

            Either<PolishAddress, ForeignAddress> addressEither = null;

            // The foreign shape is used only when NullIfWhiteSpace gives a non-null country code
            // and that code, lower-cased, differs from "pl". Example: "DE" gives a ForeignAddress,
            // while "PL" or "Pl" gives a PolishAddress.
            if (address.CountryCode.NullIfWhiteSpace() != null && address.CountryCode.ToLower() != pl)
            {
                addressEither = new Either<PolishAddress, ForeignAddress>
                    {
                        Second = new ForeignAddress
                            {
                                City = address.City.NullIfWhiteSpace(),
                                FlatNo = address.FlatNumber.NullIfWhiteSpace(),
                                HouseNo = address.HouseNumber.NullIfWhiteSpace(),
                                PostalCode = address.PostalCode.NullIfWhiteSpace(),
                                Street = address.Street.NullIfWhiteSpace(),
                                CountryCode = address.CountryCode.NullIfWhiteSpace(),
                                CountryName = address.CountryName.NullIfWhiteSpace()
                            }
                    };

                // This check ignores CountryCode and CountryName, so a foreign address with only
                // its country filled in maps to null.
                if (addressEither.Second.City == null
                    && addressEither.Second.FlatNo == null
                    && addressEither.Second.HouseNo == null
                    && addressEither.Second.PostalCode == null
                    && addressEither.Second.Street == null)
                {
                    return null;
                }
            }
            else
            {
                addressEither = new Either<PolishAddress, ForeignAddress>
                {
                    First = new PolishAddress
                    {
                        City = address.City.NullIfWhiteSpace(),
                        Commune = address.Commune.NullIfWhiteSpace(),
                        County = address.County.NullIfWhiteSpace(),
                        FlatNo = address.FlatNumber.NullIfWhiteSpace(),
                        HouseNo = address.HouseNumber.NullIfWhiteSpace(),
                        PostalCode = address.PostalCode.NullIfWhiteSpace(),
                        Street = address.Street.NullIfWhiteSpace(),
                        TerytCode = address.TerytCode.NullIfWhiteSpace(),
                        Voivodeship = address.State.NullIfWhiteSpace()
                    }
                };

                // The postal code is tested with IsPostalCodeEmpty rather than a null check. A
                // code that counts as empty once its hyphens are removed therefore does not on its
                // own keep the address, although the stored PostalCode keeps its hyphens.
                if (addressEither.First.City == null
                    && addressEither.First.Commune == null
                    && addressEither.First.County == null
                    && addressEither.First.FlatNo == null
                    && addressEither.First.HouseNo == null
                    && IsPostalCodeEmpty(addressEither.First.PostalCode)
                    && addressEither.First.Street == null
                    && addressEither.First.TerytCode == null
                    && addressEither.First.Voivodeship == null)
                {
                    return null;
                }
            }

            // Exactly one side of the Either is set: First for a Polish address, Second for a
            // foreign one.
            return new Address
            {
                Data = addressEither
            };
        }

        /// <summary>
        /// Returns true for null. Otherwise it removes every hyphen and returns true only when
        /// NullIfWhiteSpace gives null for what remains.
        /// </summary>
        public static bool IsPostalCodeEmpty(string postalCode)
        {
            if (postalCode == null)
            {
                return true;
            }

            return postalCode.Replace("-", string.Empty).NullIfWhiteSpace() == null;
        }
    }
}
