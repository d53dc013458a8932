/*
 * Dictionary entry for a reason a queue term is removed, with flags telling whether the reason
 * lies with the patient and whether it is medical.
 */
using GabinetObjects.Base;

namespace GabinetObjects.Dictionaries
{
    public class QueueDeleteTermReason : BaseDictionaryData
    {
        private bool _patientReason;
        private bool _isMedicalReason;

        public bool PatientReason
        {
            get { return _patientReason; }
            set { _patientReason = value; }
        }

        public bool IsMedicalReason
        {
            get { return _isMedicalReason; }
            set { _isMedicalReason = value; }
        }
    }
}
