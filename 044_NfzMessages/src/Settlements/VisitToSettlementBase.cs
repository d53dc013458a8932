/*
 * Holds one visit set's summary for settlement: the set, patient and assembly ids, a date, an
 * amount, the patient name and a message text. Each property reads and writes its private field
 * with no checks, so unset members keep their defaults of 0, DateTime.MinValue and null strings.
 */
using System;

namespace NfzMessages.Settlements
{
    public class VisitToSettlementBase
    {
        private int _visitSetID;
        private DateTime _date;
        private int _patientID;
        private decimal _sum;
        private string _patientName;
        private String _message;
        private int _assemblyID;
        public int VisitSetId { get { return _visitSetID; } set { _visitSetID = value; } }
        public DateTime Date { get { return _date; } set { _date = value; } }
        public int PatientId { get { return _patientID; } set { _patientID = value; } }
        public decimal Sum { get { return _sum; } set { _sum = value; } }
        public string PatientName { get { return _patientName; } set { _patientName = value; } }
        public String Message { get { return _message; } set { _message = value; } }
        public int AssemblyId { get { return _assemblyID; } set { _assemblyID = value; } }
    }
}
