/*
 * Describes a scheduled patient appointment as start and end times, with kind, first-visit flag
 * and comment; Workhours compares these times with its own hours.
 */
using System;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Scheduler
{
    public class Appointment : ImportData
    {
        [Required]
        public PatientId Patient { get; set; }

        public TimeSpan Start { get; set; }

        public TimeSpan End { get; set; }

        public bool IsFirstTime { get; set; }

        public AppointmentKind? Kind { get; set; }

        public string Comment { get; set; }
        
        /// <summary>
        /// True when Start is not after End, so a zero-length appointment with equal times still
        /// counts as true.
        /// </summary>
        [True]
        public bool StartBeforeEnd => Start <= End;
    }
}
