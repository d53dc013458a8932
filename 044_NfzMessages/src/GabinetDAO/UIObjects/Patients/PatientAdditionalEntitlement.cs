/*
 * Holds one coded additional entitlement of a patient with an optional validity window, and checks
 * a date against that window.
 */
using System;

namespace GabinetDAO.UIObjects.Patients
{
    public class PatientAdditionalEntitlement
    {
        private int _Id;
        private string _code;
        private string _name;
        private DateTime? _dateFrom;
        private DateTime? _dateTo;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public DateTime? DateFrom
        {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }
        public DateTime? DateTo
        {
            get { return _dateTo; }
            set { _dateTo = value; }
        }

        public bool IsValid(DateTime testedDate) 
        {
            // Open ends come from null bounds. The end bound gains one day before comparing: with
            // DateTo 5 May 00:00, a tested 5 May 18:00 is valid, while 6 May 00:01 is not.
            if ((DateFrom != null && DateFrom > testedDate) ||
                 (DateTo != null && DateTo.Value.AddDays(1) < testedDate))
                 return false;
            return true;
        }
    }
}
