/*
 * Medical insurance card identified only by its required identification number.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public class MedicalInsuranceCard : EntitlingDocumentData
    {
        [Required] public string IdentificationNumber { get; set; }
    }
}
