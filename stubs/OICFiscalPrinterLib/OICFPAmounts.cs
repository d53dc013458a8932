// Stand-in for the amount types of the fiscal printer's COM library (OICFiscalPrinterLib): a named amount,
// a list of them (the printer's tax rates, a receipt summary's amounts) and the receipt summary that
// 029_PrivaNo's FiskalPrinterManager fills and sends to close a receipt. Only the members it calls.
using System.Collections.Generic;

namespace OICFiscalPrinterLib
{
    public class OICFPAmount
    {
        public string Name { get; set; }
        public decimal Value { get; set; }
    }

    public class OICFPAmounts
    {
        readonly List<OICFPAmount> _items = new List<OICFPAmount>();

        public OICFPAmount Add(int type, string name, decimal value, string description)
        {
            OICFPAmount amount = new OICFPAmount { Name = name, Value = value };
            _items.Add(amount);
            return amount;
        }

        public OICFPAmount FindByName(string name)
        {
            return _items.Find(a => a.Name == name);
        }
    }

    public class OICFPReceiptSummary
    {
        public OICFPAmounts Amounts { get; } = new OICFPAmounts();
    }
}
