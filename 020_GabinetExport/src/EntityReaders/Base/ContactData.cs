/*
 * Plain data holder for two phone numbers, an email address and a www string.
 */
namespace GabinetExport.EntityReaders.Base
{
    public class ContactData
    {
        public string PhoneNumber { get; set; }

        public string AnotherPhoneNumber { get; set; }

        public string Email { get; set; }

        public string www { get; set; }
    }
}
