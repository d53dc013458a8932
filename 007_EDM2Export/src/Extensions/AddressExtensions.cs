using EHR.Import.Api.Commons;

namespace EDM2Export.Extensions
{
    public static class AddressExtensions
    {
        /// <summary>
        /// The addresses are equal when their display texts match and their formats do not
        /// conflict. Two nulls count as equal, through reference equality.
        /// </summary>
        public static bool IsAddressEqual(this Address address1, Address address2)
        {
            if (address1 == address2)
                return true;
            // A missing Data on either side makes the addresses unequal, even if both are missing.
            if (address1 == null || address2 == null || address2.Data == null || address1.Data == null)
                return false;
            //simple approach: compare strings
            if (address1.ToDisplayText() != address2.ToDisplayText())
                return false;

            //advanced stuff
            //this will be needed because one address may have first format and the other second format.
            //Both formats are very similar, and there can be a situation, when the only difference between 
            //address1 and address2 is a format (even though the displays are exactly same).
            if(address1.Data.IsFirst() && address2.Data.IsSecond())
                return false;
            if (address1.Data.IsFirst() && address2.Data.IsFirst())
            {
                if(address1.Data.First.Commune != null && address1.Data.First.Commune != address2.Data.First.Commune)
                    return false;
                if (address1.Data.First.County != null && address1.Data.First.County != address2.Data.First.County)
                    return false;
                // Here the null check is on address2, unlike the two checks above, so a TerytCode
                // known only on the left side is allowed.
                if (address2.Data.First.TerytCode != null && address1.Data.First.TerytCode != address2.Data.First.TerytCode)
                    return false;
            }
            // A Second-format address on the left with a First-format address on the right is not
            // rejected here and falls through to true.
            if (address1.Data.IsSecond() && address2.Data.IsSecond())
            {
                if (address1.Data.Second.CountryCode != address2.Data.Second.CountryCode)
                    return false;
            }
            return true;
        }
    }
}
