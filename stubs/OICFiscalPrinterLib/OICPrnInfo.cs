// Stand-in for the printer information object of the fiscal printer's COM library (OICFiscalPrinterLib):
// what ReadPrinterInfo fills in (the tax rates by letter, the receipts since the last daily report).
namespace OICFiscalPrinterLib
{
    public enum OICFPInfoType
    {
        oicFPInfoLastFiscalRcptNum
    }

    public interface OICPrnInfo
    {
        OICFPAmounts TaxRates { get; }
        int ReceiptCount { get; }
    }

    public class OICPrnInfoClass : OICPrnInfo
    {
        public OICFPAmounts TaxRates { get; internal set; } = new OICFPAmounts();
        public int ReceiptCount { get; internal set; }
    }
}
