/*
 * Institution used by the EU documents, with all three fields required. It implements IImportData
 * directly and does not derive ImportData.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public class Institution : IImportData
    {
        [Required] public string Code { get; set; }

        [Required] public string Name { get; set; }

        [Required] public string CountryCode { get; set; }
    }
}
