/*
 * Orders payment-level strings by a fixed rank, with "50%" first, then "30%", "R" and "B". A value
 * matching none of the four entries makes First throw InvalidOperationException.
 */
using EDM2Export.Extensions;
using System.Collections.Generic;
using System.Linq;

namespace EDM2Export.Common
{
    public class PaymentLevelBeneficienceComparer : IComparer<string>
    {
        private static Dictionary<int, string> paymentLevelsSortedByBeneficience = new Dictionary<int, string>
        {
            {1, "50%"},
            {2, "30%"},
            {3, "R"},
            {4, "B"}
        };

        public int Compare(string x, string y)
        {
            var which = paymentLevelsSortedByBeneficience.First(p => p.Value == x.NullIfWhiteSpace());
            // For example, Compare("R", "50%") becomes 3.CompareTo(1), which is positive, so "R"
            // sorts after "50%".
            return which.Key.CompareTo(paymentLevelsSortedByBeneficience.First(p => p.Value == y.NullIfWhiteSpace()).Key);
        }
    }
}
