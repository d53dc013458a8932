/*
 * Links a template position to one settlement record. It carries identifiers, versions, a refund
 * sum, a unit count, an optional correction reason and optional day and unit counts, plus a
 * reference to its declaration record. Every member is stored as assigned with no checks, and the
 * nullable ones keep an absent value apart from zero.
 */
using System;

namespace NfzMessages.Invoices
{
    public class NfzTemplatePositionToSettlement
    {
        private string _instalationID;
        /// <summary>
        /// A long, unlike the int MessageId, so this id and DeclarationId can exceed
        /// Int32.MaxValue.
        /// </summary>
        private long _settlementPositionID;
        private int _version;
        private decimal _refundSum;
        /// <summary>
        /// Null when no correction reason is recorded.
        /// </summary>
        private int? _correctionReason;
        private decimal _unitsCount;
        private int _messageID;
        private long _declarationID;
        private string _pozKind;

        /// <summary>
        /// These four are nullable, so a missing value stays null instead of reading as 0.
        /// </summary>
        private int? _setVersion;
        private decimal? _contractUnitsCount;
        private int? _daysCount;
        private int? _refundDaysCount;
        
        

        /// <summary>
        /// Null until assigned; this is the only object reference the class holds.
        /// </summary>
        private NfzTemplatePositionDeclData _nfzTemplatePositionDeclData;

        public string InstalationId
        {
            get { return _instalationID; }
            set { _instalationID = value; }
        }

        public long SettlementPositionId
        {
            get { return _settlementPositionID; }
            set { _settlementPositionID = value; }
        }

        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public decimal RefundSum
        {
            get { return _refundSum; }
            set { _refundSum = value; }
        }

        public int? CorrectionReason
        {
            get { return _correctionReason; }
            set { _correctionReason = value; }
        }

        public decimal UnitsCount
        {
            get { return _unitsCount; }
            set { _unitsCount = value; }
        }

        public int MessageId
        {
            get { return _messageID; }
            set { _messageID = value; }
        }

        public long DeclarationId
        {
            get { return _declarationID; }
            set { _declarationID = value; }
        }

        public string PozKind
        {
            get { return _pozKind; }
            set { _pozKind = value; }
        }

        public int? SetVersion
        {
            get { return _setVersion; }
            set { _setVersion = value; }
        }

        public decimal? ContractUnitsCount
        {
            get { return _contractUnitsCount; }
            set { _contractUnitsCount = value; }
        }

        public int? DaysCount
        {
            get { return _daysCount; }
            set { _daysCount = value; }
        }

        public int? RefundDaysCount
        {
            get { return _refundDaysCount; }
            set { _refundDaysCount = value; }
        }

        public NfzTemplatePositionDeclData TemplatePositionDeclData
        {
            get { return _nfzTemplatePositionDeclData; }
            set { _nfzTemplatePositionDeclData = value; }
        }
    }
}
