/*
 * EU document of kind F with a required short document kind and institution, an issue date, an
 * optional validity range and optional details of the entitled person.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using System.Linq;
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class EUDocumentF : EntitlingDocumentData
    {
        [Required] public string DocumentKind { get; set; }

        public Date IssueDate { get; set; }

        public Date? From { get; set; }

        public Date? To { get; set; }

        [Required] public Institution Institution { get; set; }

        public string EntitledPersonName { get; set; }

        public Date? EntitledPersonBirthDate { get; set; }

        public string EntitledPersonIdentificationNumber { get; set; }

        /// <summary>
        /// From and To are nullable, so the lifted comparison gives false when either is null.
        /// </summary>
        [False] public bool FromDateAfterToDate => this.From > this.To;

        /// <summary>
        /// A null kind counts as length 0, and a kind of five characters gives true.
        /// </summary>
        [False] private bool DocumentKindLongerThanFourCharacters => (this.DocumentKind?.Length ?? 0) > 4;

        /// <summary>
        /// True when DocumentKind contains a space or a hyphen, e.g. "AB-1"; a null kind gives
        /// false.
        /// </summary>
        [False]
        private bool DocumentKindContainsInvalidCharacters => new[] { ' ', '-' }
            .Any(x => this.DocumentKind?.Contains(x) ?? false);
    }
}
