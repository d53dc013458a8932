/*
 * Holds one service recorded on a visit for display and editing, and can be serialized.
 * VisitServiceSetter fills it from a visit_service database row and decrypts the row's code, name
 * and SWW text on the way. GrossPrice is not stored but worked out on each read from the net unit
 * price, the VAT percent and the count.
 */
using System;

namespace GabinetDAO.UIObjects
{
    [Serializable]
    public class VisitService
    {
        #region Fields (10)

        private string _code;
        private int _count;
        private decimal _grossPrice;
        private string _name;
        private decimal _netPrice;
        private bool _ownService;
        private string _sww;
        private int _vat;
        private bool _vat_off;
        private int _visitServiceID;

        #endregion Fields

        #region Properties (12)

        public decimal NetPrice
        {
            get
            {
                return _netPrice;
            }
            set
            {
                _netPrice = value;
            }
        }

        /// <summary>
        /// This property has no setter; the value is worked out again from NetPrice, Vat and Count
        /// on every read.
        /// </summary>
        public decimal GrossPrice
        {
            get
            {
                decimal unitGross = 0;
                // A negative VAT is treated as 0%, and Vat_off is not taken into account. Example:
                // net 100, Vat 23, Count 2 gives 100 + 0.23 × 100 = 123 per unit, so 246.00 after
                // multiplying and rounding to 2 places. A Count of 0 gives 0.
                unitGross = _netPrice + ((decimal)(_vat < 0 ? 0 : _vat) / 100) * _netPrice;
                return Math.Round(unitGross * _count, 2);
            }
        }

        /// <summary>
        /// This setter is write-only and writes _visitServiceID directly. Count and OwnService are
        /// not set from the row, so they keep whatever values they already had.
        /// </summary>
        internal GabinetDB.visit_service VisitServiceSetter
        {
            set
            {
                _visitServiceID = value.visit_service_id;
                NetPrice = value.net_price;
                Code = ContextManager.DecryptString(value.code);
                Name = ContextManager.DecryptString(value.name);
                Sww = ContextManager.DecryptString(value.sww);
                Vat = value.vat;
                Vat_off = value.vat_off;
            }
        }

        public string Sww
        {
            get
            {
                return _sww;
            }
            set
            {
                _sww = value;
            }
        }

        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public int Vat
        {
            get
            {
                return _vat;
            }
            set
            {
                _vat = value;
            }
        }

        public string VatText
        {
            get
            {
                // The display text comes from VatValue.GetTextByValue for the stored VAT number
                // rather than from a formatted percent.
                return VatValue.GetTextByValue(_vat); 
            }
        }

        public bool Vat_off
        {
            get
            {
                return _vat_off;
            }
            set
            {
                _vat_off = value;
            }
        }

        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }

        public int VisitServiceID
        {
            get
            {
                return _visitServiceID;
            }
            set
            {
                _visitServiceID = value;
            }
        }

        public bool OwnService
        {
            get
            {
                return _ownService;
            }
            set
            {
                _ownService = value;
            }
        }

        #endregion Properties
    }
}
