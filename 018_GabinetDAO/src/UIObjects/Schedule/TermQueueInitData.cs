using System.Collections.Generic;
using GabinetDAO.UIObjects.Visits;
using NfzMessages.Queues;

namespace GabinetDAO.UIObjects.Schedule
{
    /// <summary>
    /// What a new waiting-list term starts from: the patient's earlier visits in the cell and the
    /// cell's NFZ queues.
    /// </summary>
    public class TermQueueInitData
    {
        public List<PatientVisitPreview> PreviousVisits { get; set; }
        public List<NfzCellQueue> Queues { get; set; }
    }
}
