/*
 * Serves as a base class for position records and holds an integer ID, a settlement set code, a
 * product unit code, an integer discriminant, a decimal Number and a decimal total price. All are
 * plain get/set properties with no validation, so nothing ties TotalPrice to Number.
 */
using System;

namespace NfzMessages.Invoices
{
    public class NfzTemplatePositionBase
    {
        private int _iD;
        private String _settlementSetCode;
        private String _productUnitCode;
        private int _discriminant;
        /// <summary>
        /// Number and TotalPrice use decimal, which stores base-ten fractions exactly, unlike
        /// double.
        /// </summary>
        private decimal _number;
        private decimal _totalPrice;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public String SettlementSetCode
        {
            get { return _settlementSetCode; }
            set { _settlementSetCode = value; }
        }

        public int Discriminant
        {
            get { return _discriminant; }
            set { _discriminant = value; }
        }

        public decimal Number
        {
            get { return _number; }
            set { _number = value; }
        }

        public decimal TotalPrice
        {
            get { return _totalPrice; }
            set { _totalPrice = value; }
        }

        public String ProductUnitCode
        {
            get { return _productUnitCode; }
            set { _productUnitCode = value; }
        }
    }
}
