/*
 * Models a patient's authorization for a receiver, which is one of three shapes carried in an
 * Either: All, a Person or an Organization. Person and Organization each expose a computed flag
 * for missing contact details.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class Authorization : ImportData
    {
        public Date Date { get; set; }

        [Required]
        public Either<All, Person, Organization> Receiver { get; set; }

        public AuthorizationPurposes AuthorizationPurposes { get; set; }

        public string Comment { get; set; }
        
        [Required]
        public File[] ScanFiles { get; set; }
    }

    /// <summary>
    /// Carries no data; choosing it as the receiver marks the All case by its type alone.
    /// </summary>
    public class All : ImportData { }
    
    public class Person : ImportData 
    {
        [Required]
        public Name Name { get; set; }

        [Required]
        public Identifiers Identifiers { get; set; }

        public string PhoneNumber { get; set; }

        public Address Address { get; set; }

        /// <summary>
        /// True when Address and PhoneNumber are both null; either one alone is enough to make it
        /// false.
        /// </summary>
        [False]
        public bool AddessAndPhoneNumberAreEmpty => Address == null && PhoneNumber == null;
    }
    
    public class Organization : ImportData 
    {
        [Required]
        public string Name { get; set; }

        public string PhoneNumber { get; set; }

        [Email]
        public string Email { get; set; }

        /// <summary>
        /// True when Email and PhoneNumber are both null, so an organization needs at least one of
        /// them for this to be false.
        /// </summary>
        [False]
        public bool PhoneNumberAndEmailAreEmpty => Email == null && PhoneNumber == null;
    }
}
