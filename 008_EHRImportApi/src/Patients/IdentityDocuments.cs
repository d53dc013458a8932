/*
 * Identity document types used by Identifiers. The EU personal ID, passport and personal ID each
 * require a number and an issuing country code, and OtherDocument also requires a name. They are
 * separate from the EntitlingDocuments namespace, which has its own OtherDocument.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class UePersonalId : ImportData
    {
        [Required] public string Number { get; set; }

        [Required] public string IssuingCountryCode { get; set; }
    }

    public class Passport : ImportData
    {
        [Required] public string Number { get; set; }

        [Required] public string IssuingCountryCode { get; set; }
    }

    public class PersonalId : ImportData
    {
        [Required] public string Number { get; set; }

        [Required] public string IssuingCountryCode { get; set; }
    }

    public class OtherDocument : ImportData
    {
        [Required] public string Name { get; set; }
        
        [Required] public string Number { get; set; }
        
        [Required] public string IssuingCountryCode { get; set; }
    }
}
