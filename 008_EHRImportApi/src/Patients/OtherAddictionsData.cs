/*
 * Other addictions: a nullable flag that can be null, true or false, plus a comment.
 */
namespace EHR.Import.Api.Patients
{
    public class OtherAddictionsData : ImportData
    {
        public bool? HasOtherAddictions { get; set; }

        public string Comment { get; set; }
    }
}
