/*
 * Intervention in an order: an optional ICD-9 code, a required name and content, and optional
 * attached files.
 */
using EHR.Import.Api.Commons;

namespace EHR.Import.Api.Orders
{
    using EHR.Import.Api.Validation;

    public class Intervention : ImportData
    {
        public string Icd9Code { get; set; }

        [Required] public string Name { get; set; }

        [Required] public string Content { get; set; }

        public File[] Attachments { get; set; }
    }
}
