using System;
using System.Collections.Generic;
using System.Linq;
using NfzMessages.Messages;

namespace NfzMessages.Declarations
{
    /// <summary>
    /// The fund's verification of one declaration (element "weryf-dekl-poz" of a Z_WDP message).
    /// </summary>
    public class NfzVerificationDeclaration
    {
        /// <summary>
        /// Stored as its number; "status-weryf" carries the same number.
        /// </summary>
        public enum NfzDeclarationVerificationResult
        {
            NfzDeclarationAccepted = 1,
            NfzDeclarationRejected = 2,
            NfzDeclarationNotVerified = 3
        }

        public long VerificationId { get; set; }
        public int DeclarationId { get; set; }
        public NfzDeclarationVerificationResult VerificationResult { get; set; }
        public string RejectReason { get; set; }
        public DateTime? RejectDate { get; set; }
        public DateTime? DeclFrom { get; set; }
        public DateTime? DectTo { get; set; }
        public bool OutOfUse { get; set; }
        public string PatientsFullName { get; set; }
        public string PatientsPesel { get; set; }
        public System.Xml.Linq.XElement XmlWithDeclaration { get; set; }
        public List<NfzVerificationDeclarationError> VerificationErrors { get; set; }
        public List<NfzVerificationDeclarationPosition> Positions { get; set; }
        public DateTime MessageAdditionDate { get; set; }
        public DateTime NfzGenDate { get; set; }

        public string RejectDateText
        {
            get { return RejectDate.HasValue ? RejectDate.Value.ToShortDateString() : string.Empty; }
        }

        /// <summary>
        /// The first reported problem's code and descriptions; empty when there is none.
        /// </summary>
        public string ErrorCode
        {
            get { return FirstError == null ? string.Empty : FirstError.Code; }
        }

        /// <summary>
        /// A description set from the message itself stands before the first problem's.
        /// </summary>
        public string ErrorDescription
        {
            get { return _errorDescription ?? (FirstError == null ? string.Empty : FirstError.Description); }
            set { _errorDescription = value; }
        }

        private string _errorDescription;

        public string ErrorAddDescription
        {
            get { return FirstError == null ? string.Empty : FirstError.AdditionalDescription; }
        }

        private NfzVerificationDeclarationError FirstError
        {
            get { return VerificationErrors == null ? null : VerificationErrors.FirstOrDefault(); }
        }

        /// <summary>
        /// Reads "status-weryf"; a value that is not a known number throws.
        /// </summary>
        public static NfzDeclarationVerificationResult GetType(string code)
        {
            int value;
            if (!int.TryParse(code, out value) || !Enum.IsDefined(typeof(NfzDeclarationVerificationResult), value))
                throw new ArgumentOutOfRangeException(string.Format("Incorrect verification status: {0}", code));
            return (NfzDeclarationVerificationResult)value;
        }
    }

    /// <summary>
    /// A problem that the fund found in a verified declaration (element "problem-dekl").
    /// </summary>
    public class NfzVerificationDeclarationError : NfzMessageError
    {
    }

    /// <summary>
    /// A contract position that a verified declaration is settled under (element "pozycja-umowy").
    /// </summary>
    public class NfzVerificationDeclarationPosition
    {
        public string SettlementSetCode { get; set; }
        public string ProductUnitCode { get; set; }
        public int Discriminant { get; set; }
    }

    /// <summary>
    /// The verified declarations of one type (element "deklaracje").
    /// </summary>
    public class NfzVerificationDeclarations
    {
        public NfzDeclarationBase.NfzDeclarationType DeclarationType { get; set; }
        public List<NfzVerificationDeclaration> Declarations { get; set; }
    }

    /// <summary>
    /// One verification report of a month's declarations message (element "raport-weryf-dekl-poz").
    /// </summary>
    public class NfzVerificationDeclarationResult
    {
        public int NfzVerificationId { get; set; }
        public string InstalationId { get; set; }
        public int MessageId { get; set; }
        public int Version { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public string ContractCode { get; set; }
        public NfzMessages.Contracts.NfzContractInDB Contract { get; set; }
        public List<NfzVerificationDeclarations> Declarations { get; set; }
    }
}
