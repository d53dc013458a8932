/*
 * Keys a guardianship as the patient key, a slash, then the guardian key, where the guardian is
 * named or is another patient.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
	public class GuardianshipId : ImportData, IIdentifiable
	{
        [Required]
        public PatientId PatientId { get; set; }
        [Required]
        public Either<Name, PatientId> GuardianId { get; set; }

        public string GetId()
        {
            // Null parts become empty text, so a missing guardian gives "patientKey/" instead of
            // throwing.
            return $"{PatientId?.GetId()}/{(GuardianId != null && (GuardianId.IsFirst() || GuardianId.IsSecond()) ? GuardianId.Map(x => x?.GetId(), x => x?.GetId()) : null)}";
        }
    }
}
