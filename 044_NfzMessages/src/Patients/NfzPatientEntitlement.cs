/*
 * Describes one patient entitlement: its code, validity window, payer and supporting documents.
 * Text builds a short label whose second part depends on PayerType. The validity fields are what
 * NfzPatient reads when deciding which entitlement applies on a date. GetEncryptedXml serialises
 * an element named "entitlement"; on any exception it logs and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace NfzMessages.Patients
{
    public class NfzPatientEntitlement
    {

        private int _iD;
        private int _patientID;
        private int _nfzID;
        private string _entType;
        /// <summary>
        /// Defaults to "PL" until a caller sets another country code.
        /// </summary>
        private string _countryCode = "PL";
        /// <summary>
        /// Member 0 is NfzMinistry, so a newly created entitlement counts as that payer type until
        /// PayerType is set.
        /// </summary>
        public enum EntitlementPayerType
        {
            NfzMinistry = 0,
            Commune = 1,
            Institution = 2
        }
        private EntitlementPayerType _payerType;
        private string _payerCode;
        private string _communeTeryt;
        private string _decisionName;
        private string _institutionCode;
        private string _institutionAcronim;
        private string _institutionCWU;
        private List<NfzPatientEntitlementDocument> _documents;

        public int NfzId
        {
            get { return _nfzID; }
            set { _nfzID = value; }
        }

        public string EntType
        {
            get { return _entType; }
            set { _entType = value; }
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        public EntitlementPayerType PayerType
        {
            get { return _payerType; }
            set { _payerType = value; }
        }

        public string PayerCode
        {
            get { return _payerCode; }
            set { _payerCode = value; }
        }

        public string CommuneTeryt
        {
            get { return _communeTeryt; }
            set { _communeTeryt = value; }
        }

        public string DecisionName
        {
            get { return _decisionName; }
            set { _decisionName = value; }
        }

        public string InstitutionCode
        {
            get { return _institutionCode; }
            set { _institutionCode = value; }
        }

        public string InstitutionAcronim
        {
            get { return _institutionAcronim; }
            set { _institutionAcronim = value; }
        }

        public string InstitutionCwu
        {
            get { return _institutionCWU; }
            set { _institutionCWU = value; }
        }

        public List<NfzPatientEntitlementDocument> Documents
        {
            get { return _documents; }
            set { _documents = value; }
        }

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        private string _entitlementCode;

        public string EntitlementCode
        {
            get { return _entitlementCode; }
            set { _entitlementCode = value; }
        }

        private string _issuer;

        public string Issuer
        {
            get { return _issuer; }
            set { _issuer = value; }
        }

        private DateTime? _validFrom;

        public DateTime? ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }

        private DateTime? _validTo;

        public DateTime? ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }
        /// <summary>
        /// Builds "EntitlementCode - source". The source is the payer code for NfzMinistry, the
        /// commune TERYT for Commune, or the institution acronym for Institution. For example,
        /// Commune with code "X" and TERYT "123" gives "X - 123". A null source leaves the text
        /// after the dash empty.
        /// </summary>
        public string Text
        {
            get
            {
                string surce = string.Empty;
                switch (this.PayerType)
                {
                    case EntitlementPayerType.NfzMinistry:
                        surce = this._payerCode;
                        break;
                    case EntitlementPayerType.Commune:
                        surce = this._communeTeryt;
                        break;
                    case EntitlementPayerType.Institution:
                        surce = this._institutionAcronim;
                        break;
                    default:
                        // Reached only when PayerType holds a value cast from outside the three
                        // enum members.
                        throw new ArgumentOutOfRangeException();
                }
                return String.Format("{0} - {1}", _entitlementCode, surce);
            }
        }

        public int PatientId
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        /// <summary>
        /// Returns the text of an XElement named "entitlement" with no attributes or children. A
        /// bare throw rethrows after logging, so callers see the original exception and stack
        /// trace.
        /// </summary>
        public string GetEncryptedXml()
        {
            try
            {
                XElement xel = new XElement("entitlement");
                return xel.ToString();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

    }
}
