/*
 * Describes an entitlement document in a patient import, with its number, name, issuer, validity
 * dates, linked service and prescription entitlements and scanned files, plus one computed check
 * on the dates.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class AdditionalEntitlementDocument : ImportData
    {
        public string DocumentNumber { get; set; }

        [Required]
        public string DocumentName { get; set; }

        public string IssuerName { get; set; }

        public Date IssueDate { get; set; }

        public Date? ExpirationDate { get; set; }

        public ServiceAdditionalEntitlement[] ServiceAdditionalEntitlements { get; set; }

        public PrescriptionAdditionalEntitlement[] PrescriptionAdditionalEntitlements { get; set; }

        public File[] ScanFiles { get; set; }

        /// <summary>
        /// True when an expiration date is given and falls before the issue date, e.g. issued on
        /// day 10 and expiring on day 5; a missing expiration date, or the same date for both,
        /// yields false.
        /// </summary>
        [False]
        public bool ExpirationDateLessThanIssueDate
        {
            get
            {
                if (ExpirationDate.HasValue) return IssueDate > ExpirationDate.Value;
                return false;
            }
        }
    }
}
