/*
 * Note importance: Information is 0 and Warning is 1.
 */
namespace EHR.Import.Api.Patients
{
    public enum NoteImportance
    {
        Information,
        Warning
    }
}
