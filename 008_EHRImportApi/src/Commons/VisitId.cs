/*
 * Identifies a visit by its date and time together with nested patient, physician and Omega
 * identifiers, and builds one slash-joined string key from them.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
    public class VisitId : ImportData, IIdentifiable
    {
        [Required]
        public DateAndTime DateTime { get; set; }

        [Required]
        public PatientId Patient { get; set; }

        [Required]
        public PhysicianId Physician { get; set; }

        [Required]
        public OmegaId Omega { get; set; }

        /// <summary>
        /// The key orders its parts as year, month, day, time, then the patient, physician and
        /// Omega ids, so two visits share a key only when all seven parts match. Every property is
        /// dereferenced, so any unset property makes this call throw.
        /// </summary>
        public string GetId()
        {
            return $"{DateTime.Date.Year}/{DateTime.Date.Month}/{DateTime.Date.Day}/{DateTime.Time}/{Patient.GetId()}/{Physician.GetId()}/{Omega.GetId()}";
        }
    }
}
