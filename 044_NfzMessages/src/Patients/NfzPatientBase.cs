/*
 * Holds the identity and contact fields shared by patient records. It has one derived value,
 * PatientFullName, built from the name fields. The setters store values as given; nothing is
 * validated or normalised.
 */
using System;

namespace NfzMessages.Patients
{
    public class NfzPatientBase
    {
        private int _patientID;

        public int Id
        {
            get { return _patientID; }
            set { _patientID = value; }
        }
        private string _patientName;

        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        /// <summary>
        /// Used only for PatientFullName and PatientName2. The second given name is optional.
        /// </summary>
        private string _patientName2;
        private string _patientSurname;
        private string _patientPesel;

        public string Surname
        {
            get { return _patientSurname; }
            set { _patientSurname = value; }
        }

        public string Pesel
        {
            get { return _patientPesel; }
            set { _patientPesel = value; }
        }

        private bool _isInfant;

        public bool IsInfant
        {
            get { return _isInfant; }
            set { _isInfant = value; }
        }

        private DateTime? _birthDate;

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }

        private string _sexCode;

        public string SexCode
        {
            get { return _sexCode; }
            set { _sexCode = value; }
        }

        /// <summary>
        /// Inserts the second given name only when it is non-empty. For example, names "A", "B" and
        /// surname "C" give "A B C", while "A" with no second name gives "A C". Null parts are
        /// written as empty text by String.Format.
        /// </summary>
        public string PatientFullName
        {
            get
            {
                if (!String.IsNullOrEmpty(_patientName2))
                    return String.Format("{0} {1} {2}", _patientName, _patientName2, _patientSurname);
                else
                    return String.Format("{0} {1}", _patientName, _patientSurname);
            }
        }

        public string PatientName2
        {
            get { return _patientName2; }
            set { _patientName2 = value; }
        }

        private int _sexID;

        public int SexId
        {
            get { return _sexID; }
            set { _sexID = value; }
        }

        private string _phone;

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        private string _otherContact;

        public string OtherContact
        {
            get { return _otherContact; }
            set { _otherContact = value; }
        }
    }
}
