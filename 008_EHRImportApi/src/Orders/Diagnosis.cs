/*
 * Order diagnosis record with a required ICD-10 code, optional comment, type, chronic flag, start
 * date and healed flag, plus two derived flags that tie the last two to Chronic.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Orders
{
    public class Diagnosis : ImportData
    {
        [Required] public string Icd10Code { get; set; }

        public string Comment { get; set; }

        public DiagnosisType Type { get; set; }

        public bool Chronic { get; set; }

        public Date? StartDate { get; set; }

        public bool Healed { get; set; }

        /// <summary>
        /// True when Chronic is false but StartDate is set. With IsHealedButNotChronic, a
        /// non-chronic record that has a start date or Healed true makes a flag true.
        /// </summary>
        [False] public bool IsNotChronicAndHasStartDate => !this.Chronic && this.StartDate != null;

        [False] public bool IsHealedButNotChronic => this.Healed && !this.Chronic;
    }
}
