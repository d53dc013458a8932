/*
 * Settable bank account name and number, referenced by institutes and medical practices.
 */
namespace Import.Structure.Base
{
    public class BankAccount
    {
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
    }
}
