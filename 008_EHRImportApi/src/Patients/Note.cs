/*
 * Patient note with required content and an importance level.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class Note : ImportData
    {
        [Required] public string Content { get; set; }

        public NoteImportance Importance { get; set; }
    }
}
