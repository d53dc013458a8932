using System;
using System.Collections.Generic;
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
    }
}
