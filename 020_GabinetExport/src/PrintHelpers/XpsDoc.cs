/*
 * Holds a finished XPS package as a byte array, set once at construction.
 */
namespace GabinetExport.PrintHelpers
{
    public class XpsDoc
    {
        public byte[] Bytes { get;private set; }

        public XpsDoc(byte[] bytes)
        {
            Bytes = bytes;
        }
    }
}
