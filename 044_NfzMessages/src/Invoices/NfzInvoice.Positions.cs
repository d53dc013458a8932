/*
 * Holds one invoice line and the settlement entries beneath it, as mutable objects whose setters
 * only store values and never check them. NfzInvoicePosition keeps current amounts beside matching
 * Original* fields, refers to one NfzTemplatePositionDeclData and a list of NfzInvoiceSettlement,
 * and formats its unit count for printing through a rounding helper. Each NfzInvoiceSettlement can
 * point to another settlement through OriginalInvoiceSettlement.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace NfzMessages.Invoices
{
    /// <summary>
    /// No property recomputes or cross-checks another, so any relation between CurrentPrice,
    /// ProductUnitsCount, RefundAccount and PatientSurcharge is not enforced in this class.
    /// </summary>
    public class NfzInvoicePosition
    {
        private NfzTemplatePositionDeclData _declarationsData;
        private string _settlementSetName;
        private string _settlementSetCode;

        private string _settlementSetType;
        private int _discriminant;
        private decimal _currentPrice;
        private decimal _productUnitsCount;
        private string _productUnit;
        private decimal _refundAccount;
        private decimal _patientSurcharge;

        private decimal _originalPrice;
        private decimal _originalProductUnitsCount;
        private decimal _originalRefundAccount;
        private decimal _originalPatientSurcharge;

        /// <summary>
        /// Not initialised, so Settlements stays null until a list is assigned, and readers must
        /// check before iterating.
        /// </summary>
        private List<NfzInvoiceSettlement> _settlements;
        private string _unit;
        public string SettlementSetCode
        {
            get { return _settlementSetCode; }
            set { _settlementSetCode = value; }
        }

        public int Discriminant       
        {
            get { return _discriminant; }
            set { _discriminant = value; }
        }

        public decimal CurrentPrice
        {
            get { return _currentPrice; }
            set { _currentPrice = value; }
        }

        public decimal ProductUnitsCount
        {
            get { return _productUnitsCount; }
            set { _productUnitsCount = value; }
        }

        public string ProductUnitsCountToInvoicePrint
        {
            get
            {
                // Rounds to at most four decimals and drops trailing zeros, so 12.50000 gives
                // "12.5" and 3 gives "3". The separator follows the current culture because
                // string.Format gets no provider.
                return GetDecimal(_productUnitsCount,4);
            }
            
        }

        /// <summary>
        /// Builds a composite format "{0:0.###…}" with one # per requested digit and formats the
        /// value rounded half away from zero. degrees must be 0 to 28, the range Math.Round accepts
        /// for decimal; any other value makes it throw ArgumentOutOfRangeException.
        /// </summary>
        private static string GetDecimal(decimal input, int degrees)
        {
           var format = "{0:0.";
           for (var i = 0; i < degrees; i++)
                format += "#";
            // Only true when degrees is 0 or less: the loop added no #, so the trailing dot is cut
            // to give "{0:0}", which prints a whole number.
            if (format.EndsWith("."))
                format = format.Substring(0, format.Length - 1);
            format += "}";
           // Rounding uses MidpointRounding.AwayFromZero, so with degrees 2 the value 1.005
           // becomes 1.01 and -1.005 becomes -1.01 before formatting.
           return string.Format(format, Math.Round(input, degrees, MidpointRounding.AwayFromZero));
        }

        public decimal RefundAccount
        {
            get { return _refundAccount; }
            set { _refundAccount = value; }
        }

        public decimal PatientSurcharge
        {
            get { return _patientSurcharge; }
            set { _patientSurcharge = value; }
        }

        // Wartości oryginalne - używane w przypadku korekt

        public decimal OriginalPrice
        {
            get { return _originalPrice; }
            set { _originalPrice = value; }
        }

        public decimal OriginalProductUnitsCount
        {
            get { return _originalProductUnitsCount; }
            set { _originalProductUnitsCount = value; }
        }

        public decimal OriginalRefundAccount
        {
            get { return _originalRefundAccount; }
            set { _originalRefundAccount = value; }
        }

        public decimal OriginalPatientSurcharge
        {
            get { return _originalPatientSurcharge; }
            set { _originalPatientSurcharge = value; }
        }

        ///////////////////////// SPOSOBY ROZLICZENIA

        public List<NfzInvoiceSettlement> Settlements
        {
            get { return _settlements; }
            set { _settlements = value; }
        }

        public string SettlementSetType
        {
            get { return _settlementSetType; }
            set { _settlementSetType = value; }
        }

        public string SettlementSetName
        {
            get { return _settlementSetName; }
            set { _settlementSetName = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public string ProductUnit
        {
            get { return _productUnit; }
            set { _productUnit = value; }
        }

        /// <summary>
        /// A single declaration record, whereas NfzTemplatePosition keeps a list of them; null
        /// until assigned.
        /// </summary>
        public NfzTemplatePositionDeclData DeclarationsData
        {
            get
            {
                return _declarationsData;
            }
            set
            {
               _declarationsData = value;
            }
        }

        /// <summary>
        /// Nullable, so it has three states: null when never set, or true or false once assigned.
        /// </summary>
        public bool? IsCorrected { get; set; }
    }

    /// <summary>
    /// One settlement entry of a position. Sum and RefundSum are stored values and are not derived
    /// from Ratio, BasePrice or PatientsCount here.
    /// </summary>
    public class NfzInvoiceSettlement
    {
        private string _code;
        private decimal _ratio;
        private decimal _basePrice;
        private decimal _sum;
        private decimal _patientsCount;
        private decimal _refundSum;

        /// <summary>
        /// Refers to another settlement of the same class, forming a chain that can be followed
        /// link by link; null when no link is set.
        /// </summary>
        private NfzInvoiceSettlement _originalInvoiceSettlement;

        private string _name;
        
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

        public decimal Ratio
        {
            get { return _ratio; }
            set { _ratio = value; }
        }

        public decimal BasePrice
        {
            get { return _basePrice; }
            set { _basePrice = value; }
        }

        public decimal Sum
        {
            get { return _sum; }
            set { _sum = value; }
        }

        public decimal PatientsCount
        {
            get { return _patientsCount; }
            set { _patientsCount = value; }
        }

        public decimal RefundSum
        {
            get { return _refundSum; }
            set { _refundSum = value; }
        }

        // Używane podczas wystawiania korekt

        public NfzInvoiceSettlement OriginalInvoiceSettlement
        {
            get { return _originalInvoiceSettlement; }
            set { _originalInvoiceSettlement = value; }
        }
    }
}
