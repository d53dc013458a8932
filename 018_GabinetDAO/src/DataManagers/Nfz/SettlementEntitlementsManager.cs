using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.DataManagers.PatientDataManagers;
using NfzMessages.Patients;

namespace GabinetDAO.DataManagers.Nfz
{
    /// <summary>
    /// The patient's entitlements over the days of a settlement (both ends included).
    /// </summary>
    public class SettlementEntitlementsManager
    {
        private readonly NfzPatient _patient;
        private readonly DateTime _from;
        private readonly DateTime _to;

        public SettlementEntitlementsManager(NfzPatient patient, DateTime from, DateTime to)
        {
            _patient = patient;
            _from = from.Date;
            _to = to.Date;
        }

        /// <summary>
        /// The days that no entitlement of the patient covers.
        /// </summary>
        public List<DateTime> daysWithoutEntitlement()
        {
            var days = new List<DateTime>();
            for (DateTime day = _from; day <= _to; day = day.AddDays(1))
            {
                if (_patient.Entitlements == null || _patient.GetDefaultEntitlement(day) == null)
                    days.Add(day);
            }
            return days;
        }

        /// <summary>
        /// What confirms the patient's right over the settlement's days, in periods of days in a
        /// row with the same basis: an eWUŚ check that found the patient insured on that day, else
        /// the entitlement in force with its document valid that day. Days with neither are left
        /// out (daysWithoutEntitlement names them).
        /// </summary>
        public List<EntitlementPeriod> getEntitlementsPeriods()
        {
            var checks = insuredChecks();
            var periods = new List<EntitlementPeriod>();
            EntitlementPeriod current = null;
            for (DateTime day = _from; day <= _to; day = day.AddDays(1))
            {
                var ewus = checks.FirstOrDefault(c => c.RequestDate.Date == day);
                NfzPatientEntitlement entitlement = null;
                NfzPatientEntitlementDocument document = null;
                if (ewus == null && _patient.Entitlements != null)
                {
                    entitlement = _patient.GetDefaultEntitlement(day);
                    if (entitlement != null && entitlement.Documents != null)
                        document = entitlement.Documents.FirstOrDefault(d => (d.DateFrom == null || d.DateFrom.Value.Date <= day) && (d.DateTo == null || d.DateTo.Value.Date >= day));
                }
                if (ewus == null && document == null)
                {
                    current = null;
                    continue;
                }
                if (current != null && current.Ewus == ewus && current.Entitlement == entitlement && current.EntitlementDoc == document)
                {
                    current.EndDate = day;
                    continue;
                }
                current = new EntitlementPeriod { StartDate = day, EndDate = day, Ewus = ewus, Entitlement = entitlement, EntitlementDoc = document };
                periods.Add(current);
            }
            return periods;
        }

        private List<PatientCheckEwusResult> insuredChecks()
        {
            DateTime from = _from, to = _to.AddDays(1);
            int patientID = _patient.Id;
            using (var entity = ContextManager.GetContext())
            {
                return entity.patient_ewus_check.Where(c => c.insured && c.patients.patient_id == patientID && c.operation_date >= from && c.operation_date < to)
                    .OrderByDescending(c => c.operation_date).ToList()
                    .Select(c => new PatientCheckEwusResult { ID = c.id, RequestDate = c.operation_date, Insured = c.insured, RequestId = ContextManager.DecryptString(c.request_id) })
                    .ToList();
            }
        }
    }

    /// <summary>
    /// Days in a row (both ends included) with one basis of the patient's right: an eWUŚ check,
    /// or an entitlement with its document.
    /// </summary>
    public class EntitlementPeriod
    {
        public DateTime? StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public PatientCheckEwusResult Ewus { get; set; }
        public NfzPatientEntitlement Entitlement { get; set; }
        public NfzPatientEntitlementDocument EntitlementDoc { get; set; }
    }
}
