/*
 * Keys an off-hours appointment by date, omega, physician and patient, joined with slashes.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
	public class OffHoursAppointmentId : ImportData, IIdentifiable
	{
        [Required]
        public PatientId Patient { get; set; }
        [Required]
        public OmegaId Omega { get; set; }
        [Required]
        public PhysicianId Physician { get; set; }
        public Date Date { get; set; }

	    public string GetId()
	    {
	        // Date parts are read directly without conversion to DateTime, so an unset Date gives
	        // "0/0/0/…" instead of throwing.
	        return $"{Date.Year}/{Date.Month}/{Date.Day}/{Omega.GetId()}/{Physician.GetId()}/{Patient.GetId()}";
	    }
    }
}
