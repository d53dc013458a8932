/*
 * Holds one package position row for display, with a code, a name, the month as both a number and
 * text, a quantity schema and pricing. Price is recomputed on every read as unit price times
 * effective weight, so 12.50 at weight 2 gives 25.00, with no rounding and no setter.
 */
namespace NfzMessages.Contracts
{
    public class NfzPackagePositionPreview
    {
        string _code;
        string _name;
        /// <summary>
        /// Set separately from Month, and nothing here keeps the two in step.
        /// </summary>
        string _monthString;
        int _month;
        string _quantitySchema;
        decimal _effectiveWeight;
        decimal _priceUnit;

        public string MonthString
        {
            get { return _monthString; }
            set { _monthString = value; }
        }
        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }
        public string QuantitySchema
        {
            get { return _quantitySchema; }
            set { _quantitySchema = value; }
        }
        public decimal EffectiveWeight
        {
            get { return _effectiveWeight; }
            set { _effectiveWeight = value; }
        }
        public decimal Price
        {
            get
            {
                return _priceUnit * EffectiveWeight;
            }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public decimal PriceUnit
        {
            get { return _priceUnit; }
            set { _priceUnit = value; }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
    }
}
