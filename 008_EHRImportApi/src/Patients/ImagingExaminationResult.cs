/*
 * Imaging examination result with a date, a required name, an optional description and attached
 * files.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class ImagingExaminationResult : ImportData
    {
        public Date Date { get; set; }

        [Required] public string Name { get; set; }

        public string Description { get; set; }

        public File[] Attachments { get; set; }
    }
}
