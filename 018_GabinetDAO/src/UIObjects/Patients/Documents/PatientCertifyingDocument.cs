/*
 * Describes a patient's certifying document: its type, entitlement, e-form, number, dates, issuer
 * and scans. Dictionary-backed values can be set as objects, by id through setters that treat 0 or
 * below as null, or by code. Write-only setters decrypt text into the same fields that the
 * readable properties return. Nullable dates also have text forms that are empty when no date is
 * set.
 */
using System;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients.Documents;
using AlneLin.Data;

namespace GabinetDAO.UIObjects.Patients.Documents
{
    /// <summary>
    /// The setters here write fields directly and call nothing on BaseDataChanged.
    /// </summary>
    public class PatientCertifyingDocument : BaseDataChanged
    {
        private AddRemoveList<PatientCertyfyingDocumentScan> _documentScans;
        private GabinetDAO.UIObjects.Dictionaries.CertifyingDocument _documentType;
        private GabinetDAO.UIObjects.Dictionaries.E_Form _eForm;
        private GabinetDAO.UIObjects.Dictionaries.Entitlement _entitlement;
        private DateTime? _fromDate;
        private int _id;
        private DateTime? _issueDate;
        private string _issuer;
        private string _name;
        private string _number;
        private DateTime? _toDate;
        private string _workNumber;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int EntitlementSetter
        {
            // Ids of 0 or below clear the entitlement without a lookup; for example, 3 resolves
            // through EntitlementsManager.GetByID(3) and 0 gives null.
            set { _entitlement = value > 0 ? EntitlementsManager.GetByID(value) : null; }
        }

        public Entitlement Entitlement
        {
            get { return _entitlement; }
            set { _entitlement = value; }
        }

        public int EFormSetter
        {
            set { _eForm = value > 0 ? EFormsManager.GetByID(value) : null; }
        }

        public string EFormSetterCode
        {
            // No guard here, so the value, null included, goes straight to EFormsManager.GetByCode
            // and whatever that returns is stored.
            set { _eForm = EFormsManager.GetByCode(value); }
        }

        public E_Form EForm
        {
            get { return _eForm; }
            set { _eForm = value; }
        }

        public string DocumentTypeName
        {
            // A missing document type shows as the fixed text "Błąd" rather than null.
            get { return _documentType == null ? "Błąd" : _documentType.Name; }
        }

        public int CertyfyingDocumentSetter
        {
            // Uses the same rule as EntitlementSetter: a positive id is resolved through
            // CertifyingDocumentsManager, and anything else clears the type.
            set { _documentType = value > 0 ? CertifyingDocumentsManager.GetByID(value) : null; }
        }

        public string CertyfyingDocumentSetterCode
        {
            // Stores whatever CertifyingDocumentsManager.GetByCode returns, without a null check
            // on the code.
            set { _documentType = CertifyingDocumentsManager.GetByCode(value); }
        }

        public CertifyingDocument DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; }
        }

        public string NumberEncrypted
        {
            set { _number = ContextManager.DecryptString(value); }
        }

        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        public string FromDateText
        {
            // An unset date gives an empty string; a set date gives a short date in the current
            // culture. ToDateText and IssueDateText follow the same rule.
            get { return _fromDate == null ? String.Empty : ((DateTime) _fromDate).ToShortDateString(); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }

        public string ToDateText
        {
            get { return _toDate == null ? String.Empty : ((DateTime) _toDate).ToShortDateString(); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }

        public string IssueDateText
        {
            get { return _issueDate == null ? String.Empty : ((DateTime) _issueDate).ToShortDateString(); }
        }

        public DateTime? IssueDate
        {
            get { return _issueDate; }
            set { _issueDate = value; }
        }

        public string NameSetter
        {
            // Decrypts into the field behind Name. IssuerSetter and WorkNumberSetter do the same
            // for Issuer and WorkNumber.
            set { _name = ContextManager.DecryptString(value); }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string IssuerSetter
        {
            set { _issuer = ContextManager.DecryptString(value); }
        }

        public string Issuer
        {
            get { return _issuer; }
            set { _issuer = value; }
        }

        public string WorkNumberSetter
        {
            set { _workNumber = ContextManager.DecryptString(value); }
        }

        public string WorkNumber
        {
            get { return _workNumber; }
            set { _workNumber = value; }
        }

        public AddRemoveList<PatientCertyfyingDocumentScan> DocumentScans
        {
            // Has no initializer, so this is null until a list is assigned.
            get { return _documentScans; }
            set { _documentScans = value; }
        }
    }
}
