/*
 * Adds a unit price, settlement links and declaration records to the inherited template position,
 * and derives its Sum.
 */
using System.Collections.Generic;

namespace NfzMessages.Invoices
{
    public class NfzTemplatePosition : NfzTemplatePositionBase
    {
        private decimal _unitPrice;
        /// <summary>
        /// Starts as an empty list, so items can be added without assigning a list first; the
        /// setter may still replace it, even with null.
        /// </summary>
        private List<NfzTemplatePositionDeclData> _declarationsData = new List<NfzTemplatePositionDeclData>();

        private List<NfzTemplatePositionToSettlement> _positionsToSettlement;

        public decimal UnitPrice
        {
            get { return _unitPrice; }
            set { _unitPrice = value; }
        }

        public List<NfzTemplatePositionToSettlement> PositionsToSettlement
        {
            get { return _positionsToSettlement; }
            set { _positionsToSettlement = value; }
        }

        public decimal Sum
        {
            get
            {
                // Computed on every read from the inherited Number and UnitPrice, so 3 × 12.50
                // gives 37.50; the setter ignores assigned values.
                return Number * UnitPrice;
            }
            set
            {
            }
        }

        public List<NfzTemplatePositionDeclData> DeclarationsData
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
    }
}
