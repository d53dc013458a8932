/*
 * Describes an appointment outside regular work hours for a given omega, physician, patient and
 * date, and derives an identifier from those four values.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Scheduler
{
    public class OffHoursAppointment : ImportData
    {
        [Required]
        public OmegaId Omega { get; set; }

        [Required]
        public PhysicianId Physician { get; set; }

        [Required]
        public PatientId Patient { get; set; }

        public Date Date { get; set; }

        public bool IsFirstTime { get; set; }

        public AppointmentKind? Kind { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// Built anew on every read from Date, Omega, Patient and Physician only; changing Kind,
        /// IsFirstTime or Comment leaves the identifier's contents unchanged, while changing any of
        /// the four changes them.
        /// </summary>
        [NonValidated]
        public OffHoursAppointmentId AppointmentId =>
            new OffHoursAppointmentId
            {
                Date = Date,
                Omega = Omega,
                Patient = Patient,
                Physician = Physician
            };
    }
}
