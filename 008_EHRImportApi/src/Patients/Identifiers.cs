/*
 * Patient identifiers: PESEL, EU personal ID, passport, personal ID and other identity documents.
 * AreEmpty is true only when none is given, and a null OtherDocuments array counts the same as an
 * empty one.
 */
namespace EHR.Import.Api.Patients
{
    using System.Linq;
    using EHR.Import.Api.Validation;

    public class Identifiers : ImportData
    {
        [Pesel] public string Pesel { get; set; }

        public UePersonalId UePersonalId { get; set; }

        public Passport Passport { get; set; }

        public PersonalId PersonalId { get; set; }

        public OtherDocument[] OtherDocuments { get; set; }

        [False]
        public bool AreEmpty => this.Pesel == null
            && this.UePersonalId == null
            && this.Passport == null
            && this.PersonalId == null
            && !(this.OtherDocuments?.Any() ?? false);
    }
}
