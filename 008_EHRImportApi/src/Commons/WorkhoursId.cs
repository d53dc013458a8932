using System;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
    /// <summary>
    /// Identifies one work-hours window: date, its bounds, the place and the physician.
    /// </summary>
    public class WorkhoursId : ImportData, IIdentifiable
    {
        public Date Date { get; set; }
        public TimeSpan From { get; set; }
        public TimeSpan To { get; set; }
        [Required]
        public OmegaId Omega { get; set; }
        [Required]
        public PhysicianId Physician { get; set; }

        public string GetId()
        {
            return $"{Date.Year}/{Date.Month}/{Date.Day}/{From}/{To}/{Omega.GetId()}/{Physician.GetId()}";
        }
    }
}
