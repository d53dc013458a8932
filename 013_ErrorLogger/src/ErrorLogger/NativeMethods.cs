/*
 * Binds SendXML to SendQueryXML in update.dll; both structures pass by reference, the result as
 * one byte.
 */
using System.Runtime.InteropServices;

namespace ErrorLogger
{
    class NativeMethods
    {
        [DllImport("update.dll", EntryPoint = "SendQueryXML")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool SendXML
                                    (ref SUpdateXMLC pData, bool replaceHw, ref SUpdateErr pErr);
    }
}
