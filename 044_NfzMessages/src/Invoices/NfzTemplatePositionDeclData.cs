/*
 * Holds one declaration record: code, price, count, weight, an optional refund and a list of
 * corresponding institutes. NfzInvoicePosition and NfzTemplatePositionToSettlement each refer to
 * one record, and NfzTemplatePosition keeps a list of them.
 */
using System.Collections.Generic;

namespace NfzMessages.Invoices
{
    public class NfzTemplatePositionDeclData
    {
        private int _iD;
        private string _code;
        private decimal _price;
        private int _count;
        /// <summary>
        /// Nullable, so an absent refund stays distinct from a refund of 0.
        /// </summary>
        private decimal? _refund;
        /// <summary>
        /// Starts as an empty list, so institutes can be added without creating a list first.
        /// </summary>
        private List<NfzTemplatePositionCorrespInstitute> _correspondingInstitutes = new List<NfzTemplatePositionCorrespInstitute>();
        private decimal _weight;

        public decimal Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        public decimal? Refund
        {
            get { return _refund; }
            set { _refund = value; }
        }

        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
        }

        public List<NfzTemplatePositionCorrespInstitute> CorrespondingInstitutes
        {
            get { return _correspondingInstitutes; }
            set { _correspondingInstitutes = value; }
        }
    }
}
