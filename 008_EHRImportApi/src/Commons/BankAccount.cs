/*
 * Import record for a bank account: a required bank name and a required account number that also
 * carries the BankAccountNumber check.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
    public class BankAccount : ImportData
    {
        [Required]
        public string BankName { get; set; }

        [Required]
        [BankAccountNumber]
        public string AccountNumber { get; set; }
    }
}
