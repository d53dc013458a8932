/*
 * EU document of kind C with a required identification number and institution, and non-nullable
 * issue and validity dates.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class EUDocumentC : EntitlingDocumentData
    {
        [Required] public string CertificateIdentificationNumber { get; set; }

        [Required] public Institution Institution { get; set; }

        public Date IssueDate { get; set; }

        public Date From { get; set; }

        public Date To { get; set; }

        /// <summary>
        /// A null number counts as length 0, so only a string of 21 or more characters gives true.
        /// </summary>
        [False] public bool NumberLongerThan20Characters => (this.CertificateIdentificationNumber?.Length ?? 0) > 20;

        /// <summary>
        /// Both dates are non-nullable, so they are always compared.
        /// </summary>
        [False] public bool FromDateAfterToDate => this.From > this.To;
    }
}
