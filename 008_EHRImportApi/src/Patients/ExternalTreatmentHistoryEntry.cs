/*
 * Describes an outside treatment history entry with its kind, name, info, an optional date range
 * and scans, plus a check on that range.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class ExternalTreatmentHistoryEntry : ImportData
    {
        public EntryKind EntryKind { get; set; }

        public string Name { get; set; }

        public string Info { get; set; }

        public Date? From { get; set; }

        public Date? To { get; set; }

        public File[] ScanFiles { get; set; }

        /// <summary>
        /// True only when both From and To are present and From is later; an open-ended range or
        /// equal dates give false.
        /// </summary>
        [False]
        public bool FromDateGreaterThanToDate
        {
            get
            {
                if (From.HasValue && To.HasValue)
                    return From.Value > To.Value;
                return false;
            }
        }
    }
}
