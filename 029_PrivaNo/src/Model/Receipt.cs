/*
 * Holds a receipt's items; the list is null until set, and PrintReceipt iterates it directly.
 */
using System.Collections.Generic;


namespace PrivaNo.Model
{
    public class Receipt
    {
        List<ReceiptItem> _items;
        public List<ReceiptItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
