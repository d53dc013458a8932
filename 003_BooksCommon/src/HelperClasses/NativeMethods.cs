/*
 * Shares the server start-up import, the indexing callback signature and the lock object that
 * SynchronizedInitServer takes.
 */
using System;
using System.Runtime.InteropServices;
using CommonModule;

namespace Books.Common.HelperClasses
{
    public static class NativeMethods
    {
        [DllImport("server_dll", EntryPoint = "InitServer", CharSet = CharSet.Ansi)]
        static public extern bool InitServer();

        public delegate Int32 IndexCallBackDelegate(Int32 reason, Int32 cur, Int32 max);
        public static object SynchronisationObject = new Object();
    }
}
