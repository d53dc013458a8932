/*
 * Declares a model class with no members.
 */
using OICFiscalPrinterLib;
using System.Xml.Serialization;

namespace PrivaNo.Model
{
    public class ReceiptSummary
    {
   
    }
}
