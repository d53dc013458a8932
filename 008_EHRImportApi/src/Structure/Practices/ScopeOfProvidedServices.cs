/*
 * Holds free-text descriptions of the remedial, diagnostic, rehabilitative, certificate-issuing
 * and other services a practice kind provides, none of them required.
 */
namespace EHR.Import.Api.Structure.Practices
{
    public class ScopeOfProvidedServices : ImportData
    {
        public string Remedial { get; set; }

        public string Diagnostic { get; set; }

        public string Rehabilitative { get; set; }

        public string LicenceToIssueMedicalCertificates { get; set; }

        public string Other { get; set; }
    }
}
