/*
 * Records whether the patient uses drugs, nullable so it may be left unanswered, and a free-text
 * comment.
 */
namespace EHR.Import.Api.Patients
{
    public class DrugsAddictionData : ImportData
    {
        public bool? IsDoingDrugs { get; set; }

        public string Comment { get; set; }
    }
}
