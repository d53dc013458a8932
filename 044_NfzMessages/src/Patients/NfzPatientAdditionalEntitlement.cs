/*
 * Records an additional entitlement code with the name and number of its supporting document. All
 * three are free strings with no defaults or checks.
 */
namespace NfzMessages.Patients
{
    public class NfzPatientAdditionalEntitlement
    {
        private string _code;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _documentName;

        public string DocumentName
        {
            get { return _documentName; }
            set { _documentName = value; }
        }

        private string _documentNumber;

        public string DocumentNumber
        {
            get { return _documentNumber; }
            set { _documentNumber = value; }
        }
    }
}
