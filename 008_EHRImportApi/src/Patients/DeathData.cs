/*
 * Holds a patient's date of death together with the required cause.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class DeathData : ImportData
    {
        public Date Date { get; set; }

        [Required]
        public string Cause { get; set; }
    }
}
