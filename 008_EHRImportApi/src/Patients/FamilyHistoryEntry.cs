/*
 * Records a disease in the patient's family history with an optional relationship degree, ICD-10
 * code and risk-factor flag.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class FamilyHistoryEntry : ImportData
    {
        [Required]
        public string DiseaseName { get; set; }

        public FamilyRelationshipDegree? RelationshipDegree { get; set; }

        public string Icd10Code { get; set; }

        public bool IsRickFactor { get; set; }
    }
}
