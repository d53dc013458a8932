/*
 * Plain data holder pairing a bank account name with its number.
 */
namespace GabinetExport.EntityReaders.Base
{
    public class BankAccount
    {
        public string AccountName { get; set; }

        public string AccountNumber { get; set; }
    }
}
