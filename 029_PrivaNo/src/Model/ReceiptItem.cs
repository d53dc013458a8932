/*
 * Describes one receipt line: name, tax rate, price, quantity, unit and the per-unit value that
 * PrintReceipt multiplies by quantity.
 */
namespace PrivaNo.Model
{
    public class ReceiptItem
    {
        string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Matched against the integer rates read from the printer, with -1 looked up as -2, to
        /// choose the item's tax letter.
        /// </summary>
        int _taxValue;
        public int TaxValue
        {
            get { return _taxValue; }
            set { _taxValue = value; }
        }
        decimal _price;
        public decimal Price 
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// A double, unlike the decimal money fields, so it is cast to decimal when line values are
        /// computed.
        /// </summary>
        double _quantity;
        public double Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        string _unit;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        decimal _itemValue;
        public decimal ItemValue
        { 
            get { return _itemValue; }
            set { _itemValue = value; } 
        }
    }
}
