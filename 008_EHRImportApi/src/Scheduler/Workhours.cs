/*
 * Describes one physician's working hours on a date for an omega, with appointment duration limits
 * and the appointments booked within those hours. Computed flags check that the hours lie within a
 * day, that the durations run min, default, max in order, and that each appointment fits inside
 * the hours without overlapping another. WorkhoursId combines date, hours, omega and physician
 * into an identifier.
 */
using System;
using System.Linq;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Extensions;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Scheduler
{
    public class Workhours : ImportData
    {
        [Required]
        public OmegaId Omega { get; set; }

        [Required]
        public PhysicianId Physician { get; set; }

        public Date Date { get; set; }

        public TimeSpan From { get; set; }

        public TimeSpan To { get; set; }

        public TimeSpan MinAppointmentDuration { get; set; }    

        public TimeSpan MaxAppointmentDuration { get; set; }

        public TimeSpan DefaultAppointmentDuration { get; set; }

        public AppointmentKind AppointmentKind { get; set; }

        public Appointment[] Appointments { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// True for a negative start; together with ToMoreThan24Hours and FromHourAfterToHour it
        /// keeps the hours between 0 and 24, with To of exactly 24 hours allowed.
        /// </summary>
        [False]
        public bool FromLessThanZero => From < TimeSpan.Zero;

        [False]
        public bool ToMoreThan24Hours => To > TimeSpan.FromHours(24);
        
        /// <summary>
        /// This flag and the next are both false only when Min &lt;= Default &lt;= Max, e.g. 10, 15
        /// and 30 minutes; a min of 20 with a default of 15 makes this one true.
        /// </summary>
        [False]
        public bool MinAppointmentDurationGreaterThanDefault => 
            MinAppointmentDuration > DefaultAppointmentDuration;

        [False]
        public bool DefaultAppointmentDurationGreaterThanMax => 
            DefaultAppointmentDuration > MaxAppointmentDuration;

        [False]
        public bool FromHourAfterToHour => From > To;

        /// <summary>
        /// Null appointments are dropped by mapping to a nullable Start and filtering out empty
        /// values, and a null array yields false. With From at 8:00, an appointment starting at
        /// 7:45 gives true.
        /// </summary>
        [False]
        public bool AppointmentBeforeWorkhours => Appointments?
                                                      .Select(x => x?.Start)
                                                      .Where(x => x.HasValue)
                                                      .Any(x => x < From) ?? false;

        /// <summary>
        /// Mirrors the check above, comparing End with To: with To at 16:00, an appointment ending
        /// at 16:15 gives true, while one ending exactly at 16:00 gives false.
        /// </summary>
        [False]
        public bool AppointmentAfterWorkhours => Appointments?
                                                     .Select(x => x?.End)
                                                     .Where(x => x.HasValue)
                                                     .Any(x => x > To) ?? false;

        [False]
        public bool HasOverlappingAppointments
        {
            get
            {
                // Sorting by Start means any overlap also shows up between neighbours, since if an
                // earlier appointment reaches past a later start it also reaches past the next
                // start; a null array becomes empty and gives false.
                var appts = (Appointments?.Where(x => x != null).OrderBy(x => x.Start).ToArray() ?? new Appointment[0]);
                // The array and its copy shifted by one are zipped to set each appointment against
                // its successor; 9:00–9:30 followed by 9:20–9:50 gives 9:30 > 9:20, so true, while
                // back-to-back 9:30 and 9:30 does not.
                return EnumerableExtensions.Zip(appts, appts.Skip(1), (x, y) => x.End > y.Start).Any(x => x);
            }
        }

        /// <summary>
        /// Rebuilt on every read; appointments, durations, kind and comment are not part of the
        /// identifier.
        /// </summary>
        [NonValidated]
        public WorkhoursId WorkhoursId =>
            new WorkhoursId
            {
                Date = Date,
                From = From,
                To = To,
                Omega = Omega,
                Physician = Physician
            };
    }
}
