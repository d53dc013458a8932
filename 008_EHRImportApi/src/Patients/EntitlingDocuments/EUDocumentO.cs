/*
 * EU document of kind O with a required certification number, institution and personal
 * identification number. Its checks cover date order, the shape of the certification number and
 * the length of the personal number.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using System.Text.RegularExpressions;
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class EUDocumentO : EntitlingDocumentData
    {
        [Required] public string CertificationNumber { get; set; }

        [Required] public Institution Institution { get; set; }

        [Required] public string PersonalIdentificationNumber { get; set; }

        public Date IssueDate { get; set; }

        public Date From { get; set; }

        public Date? To { get; set; }

        /// <summary>
        /// To is nullable, so a document without an end date is never flagged.
        /// </summary>
        [False] public bool FromDateAfterToDate => this.To != null && this.From > this.To;

        /// <summary>
        /// The lookahead caps the whole string at 20 characters. The rest needs a slash, a possibly
        /// empty run of digits, a slash, then text with one more slash, so "AB/123/C/D" matches and
        /// the flag is false. A null number gives false.
        /// </summary>
        [False] public bool InvalidCertificationNumber => this.CertificationNumber != null
            && !Regex.IsMatch(this.CertificationNumber, @"(?=^.{0,20}$).*/\d*/.*/.*");

        /// <summary>
        /// A null value counts as length 0, and 31 characters gives true.
        /// </summary>
        [False] public bool InvalidPersonalIdentificationNumber => (this.PersonalIdentificationNumber?.Length ?? 0) > 30;
    }
}
