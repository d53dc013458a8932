/*
 * Settable contact strings used by medical subjects, units and cells; nothing here validates them.
 */
namespace Import.Structure.Base
{
    public class ContactData
    {
        public string PhoneNumber { get; set; }
        public string AnotherPhoneNumber { get; set; }
        public string Email { get; set; }
        public string www { get; set; }
    }
}
