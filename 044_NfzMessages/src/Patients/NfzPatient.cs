/*
 * Extends the base patient record with entitlements, identity numbers, addresses, a carer link,
 * declarations and referrals. Its methods read this stored state to answer date-based questions.
 * GetMainID picks which identity number should represent the patient on a given day, and it can
 * rewrite or add the "P" entry in SsnsList as a side effect. It calls HasValidEntitlement to
 * decide whether the "R" number takes priority. GetDefaultEntitlement and GetPatientAge work only
 * from the stored values and the date passed in. SsnsList, and Entitlements whenever a date is
 * involved, must be assigned before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Validators_MP;

namespace NfzMessages.Patients
{
    public class NfzPatient:NfzPatientBase
    {
        private bool _isCarer;

        public bool IsCarer
        {
            get { return _isCarer; }
            set { _isCarer = value; }
        }

        private int? _ssnTypeID;

        public int? SsnTypeId
        {
            get { return _ssnTypeID; }
            set { _ssnTypeID = value; }
        }
        private bool _isRefugee;

        public bool IsRefugee
        {
            get { return _isRefugee; }
            set { _isRefugee = value; }
        }

        private string _payerNip;

        public string PayerNip
        {
            get { return _payerNip; }
            set { _payerNip = value; }
        }

        private string _countyIssuingDocumentCode;

        public string CountryIssuingDocumentCode
        {
            get { return _countyIssuingDocumentCode; }
            set { _countyIssuingDocumentCode = value; }
        }
        
        /// <summary>
        /// Returns the first entitlement in list order that covers the day of the given date,
        /// whatever its code, or null if none does. A missing ValidFrom or ValidTo counts as
        /// open-ended. The time of day is dropped from the argument, but the stored bounds are
        /// compared as they are.
        /// </summary>
        public NfzPatientEntitlement GetDefaultEntitlement(DateTime date)
        {
            return
                _entitlements.FirstOrDefault(
                    e =>
                    (e.ValidFrom == null || e.ValidFrom.Value <= date.Date) &&
                    (e.ValidTo == null || e.ValidTo.Value >= date.Date));
        }

        private NfzAddress _address;

        public NfzAddress Address
        {
            get { return _address; }
            set { _address = value; }
        }
        private NfzAddress _addressPL;

        public NfzAddress AddressPl
        {
            get { return _addressPL; }
            set { _addressPL = value; }
        }
        private List<NfzPatientEntitlement> _entitlements;

        public List<NfzPatientEntitlement> Entitlements
        {
            get { return _entitlements; }
            set { _entitlements = value; }
        }
        private NfzPatient _carer;

        public NfzPatient Carer
        {
            get { return _carer; }
            set { _carer = value; }
        }
        private int _carerId;

        public int CarerId
        {
            get { return _carerId; }
            set { _carerId = value; }
        }
        private Dictionary<string, PatientIDNumber> _ssnsList;

        public Dictionary<string, PatientIDNumber> SsnsList
        {
            get { return _ssnsList; }
            set { _ssnsList = value; }
        }
        private List<NfzPatientAdditionalEntitlement> _additionalEntitlements;

        public List<NfzPatientAdditionalEntitlement> AdditionalEntitlements
        {
            get { return _additionalEntitlements; }
            set { _additionalEntitlements = value; }
        }
        private List<NfzDeclaration> _declarations;

        public List<NfzDeclaration> Declarations
        {
            get { return _declarations; }
            set { _declarations = value; }
        }

        public bool IsInsured
        {
            get
            {
                return true;
            }
        }

        public string SsnTypeCode
        {
            get
            {
                return _ssnTypeCode;
            }
            set
            {
                _ssnTypeCode = value;
            }
        }

        public string SsnNumber
        {
            get
            {
                return string.Empty;
            }
        }

        private List<NfzReferral> _referrals;

        public List<NfzReferral> Referrals
        {
            get { return _referrals; }
            set { _referrals = value; }
        }

        /// <summary>
        /// Returns the identity number to use, in this order: "R" when a date is given, a valid
        /// "UE" entitlement covers it and "R" is not blank; then "P" if it holds a PESEL that
        /// PeselValidator accepts; then "T"; otherwise null. Before choosing, it forces any
        /// existing "P" entry to equal Pesel. So the "P" check and the Pesel check give the same
        /// answer, and the Pesel block can only return a value when no "P" key existed yet.
        /// </summary>
        public PatientIDNumber GetMainID(DateTime? date)
        {
            if (SsnsList.ContainsKey("P") && SsnsList["P"].Value != Pesel)
                SsnsList["P"].Value = Pesel;
            // The null-or-empty test must come before Trim so that a null value does not throw.
            // The Trim test then rejects values made only of spaces.
            if ((date != null)&&(HasValidEntitlement(date.Value, "UE"))&&(SsnsList.ContainsKey("R"))
                &&(!String.IsNullOrEmpty(SsnsList["R"].Value))
                &&(!String.IsNullOrEmpty(SsnsList["R"].Value.Trim())))
            {
                return SsnsList["R"];
            }
            if (SsnsList.ContainsKey("P") && PeselValidator.IsCorrectPeselNumber(SsnsList["P"].Value, false))
                return SsnsList["P"];
            // This branch is reached only if "P" did not qualify. It creates a fresh "P" entry
            // from Pesel, or replaces the existing one, so that later calls find "P" directly.
            if (PeselValidator.IsCorrectPeselNumber(Pesel, false))
            {
                var pesel = new PatientIDNumber()
                    {
                        Code = "P",
                        Value = Pesel
                    };
                if (!SsnsList.ContainsKey("P"))
                    SsnsList.Add("P",pesel);
                else
                    SsnsList["P"] = pesel;
                if(SsnsList.ContainsKey("P") && PeselValidator.IsCorrectPeselNumber(SsnsList["P"].Value, false))
                    return SsnsList["P"];
            }
            // "T" is returned without any validation, even if its value is empty.
            if (SsnsList.ContainsKey("T"))
                return SsnsList["T"];
            return null;
        }

        /// <summary>
        /// Truncates the date to midnight and checks only the first entitlement whose code matches.
        /// A later entitlement with the same code is never considered, even if it covers the date.
        /// Returns false when no entitlement has the code.
        /// </summary>
        public bool HasValidEntitlement(DateTime date, string code)
        {
            date = date.Date;
            var result = Entitlements.FirstOrDefault(e => e.EntitlementCode == code);
            if (result != null)
            {
                return (result.ValidFrom == null || result.ValidFrom.Value <= date)&&
                    (result.ValidTo == null || result.ValidTo.Value >= date);
            }
            return false;
        }

        private string _ssnTypeCode;

        /// <summary>
        /// Returns null without a birth date. Otherwise it takes the difference in years and
        /// subtracts one if the birthday has not yet come in the visit year. For example, with 20
        /// calendar years between them and the visit one day before the birthday, the result is 19.
        /// Someone born on 29 February is counted a year older from 1 March in non-leap years,
        /// because AddYears maps back to 28 February.
        /// </summary>
        public int? GetPatientAge(DateTime visitDate)
        {
            if (BirthDate == null)
                return null;
            var age = visitDate.Year - BirthDate.Value.Year;
            if (BirthDate > visitDate.AddYears(-age))
                age--;
            return age;
        }

        /// <summary>
        /// Pairs a code with a value. GetMainID keys SsnsList by "P", "R" and "T". The dictionary
        /// key and Code are stored separately, and only the "P" entry that GetMainID creates is
        /// given a matching Code.
        /// </summary>
        public class PatientIDNumber
        {
            private int _id;

            public int Id
            {
                get { return _id; }
                set { _id = value; }
            }
            private string _code;

            public string Code
            {
                get { return _code; }
                set { _code = value; }
            }
            private string _value;

            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }
        }
    }
}
