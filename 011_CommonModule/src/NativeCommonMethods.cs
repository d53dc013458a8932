/*
 * Declares P/Invoke entry points into the native update.dll and server_dll libraries, plus a check
 * for whether Windows visual styles are in effect. The update calls hold no state on the managed
 * side: the caller passes ref structs such as SUpdateErr, which the native side reads or fills,
 * and usually gets a success flag back. isVisualStyleEnabled combines three tests: the OS version,
 * comctl32's DllGetVersion and uxtheme's IsThemeActive.
 */
using System;
using System.Runtime.InteropServices;
using ErrorLogger;

namespace CommonModule
{
    public static class NativeCommonMethods
    {
        #region Update methods

        /// <summary>
        /// Sequential layout with Pack=1 makes the five ints sit in native order with no padding.
        /// cbSize has to be set to the struct size before DllGetVersion is called.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        private struct DLLVERSIONINFO
        {
            public int cbSize;			// Size of structure.
            public int dwMajorVersion;	// Major version.
            public int dwMinorVersion;	// Minor version.
            public int dwBuildNumber;	// Build number.
            public int dwPlatformId;	// Platform.
        }

        /// <summary>
        /// MarshalAs(I1) reads the native return as a one-byte bool. Without it, the marshaler
        /// would read a four-byte Win32 BOOL.
        /// </summary>
        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool Init(ref SUpdateErr pErr, bool initSecurity);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool Init2(ref SUpdateErr pErr, bool initSecurity, ref SHwVerifyData hwData);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool Stop(ref SUpdateErr pErr);

        [DllImport("server_dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool EndServer();

        [DllImport("server_dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool InitServer();

        /// <summary>
        /// Under CharSet.Ansi, both strings are marshaled as ANSI. Because outdata is passed by
        /// ref, whatever the native side returns there comes back to the caller.
        /// </summary>
        [DllImport("update.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool GetCDataB64(string data, ref string outdata);

        /// <summary>
        /// These Begin* imports carry no MarshalAs on the return, so their bool uses the default
        /// four-byte marshaling, unlike the I1 imports above.
        /// </summary>
        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        public static extern bool BeginBookUpdate(ref SUpdateInternaData data, ref SUpdateErr error);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        public static extern bool BeginPharmaUpdate(ref SUpdatePharmaData data, ref SUpdateErr error);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        public static extern bool BeginGabinetUpdate(ref SUpdateGabinetData data, ref SUpdateErr error);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        public static extern bool GetBookInitRev(int bookid, ref int revdate);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        public static extern bool GetBookRev(int bookid, ref SCryptoDate revision, ref SCryptoDate valid);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        public static extern int GetCDate(ref SCryptoDate cryptodate);

        /// <summary>
        /// No CharSet is given here, so the C# DllImport default, ANSI, applies to cryptodate.
        /// </summary>
        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        public static extern int GetCDate2(string cryptodate);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        public static extern void SetCDate(int date, ref SCryptoDate sdate);

        /// <summary>
        /// EntryPoint binds the managed name SendXML to the native export SendCommandXML.
        /// </summary>
        [DllImport("update.dll", EntryPoint="SendCommandXML", CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool SendXML(ref SUpdateXMLC pData, bool replaceHw, ref SUpdateErr pErr);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool SendQueryXML(ref SUpdateXMLC pData, bool replaceHw, ref SUpdateErr pErr);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool SendUserData(ref SUpdateUserRegC pData, ref SUpdateErr pErr);

        /// <summary>
        /// The native return is read as an ANSI char pointer and converted to a managed string.
        /// </summary>
        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.LPStr)]
        public static extern string GetUpdateErrorString(ref SUpdateErr pErr);

        [DllImport("update.dll", CallingConvention=CallingConvention.StdCall)]
        [return : MarshalAs(UnmanagedType.I1)]
        public static extern bool CheckSMSCode([MarshalAs(UnmanagedType.LPStr)] string szCode, ref SUpdateErr pErr);
            
        /// <summary>
        /// The native side calls this delegate while it rebuilds an index, passing a reason code
        /// and cur/max progress values. The delegate instance must stay referenced by the caller
        /// for as long as native code may invoke it, or the garbage collector can reclaim it.
        /// </summary>
        [return : MarshalAs(UnmanagedType.I4)]
        public delegate int IndexBuildCallBackDelegate([In] int reason, [In] int cur, [In] int max);

        /// <summary>
        /// No CallingConvention is given, so the platform default (StdCall on Windows) applies.
        /// </summary>
        [DllImport("update.dll", CharSet=CharSet.Ansi)]
        public static extern void RebuildIndexEx(int bookid, [In] IndexBuildCallBackDelegate callback);

        #endregion


        #region Comctl visual styles check

        [DllImport("comctl32.dll")]
        private static extern int DllGetVersion(ref DLLVERSIONINFO ver);

        [DllImport("uxtheme.dll")]
        private static extern bool IsThemeActive();

        /// <summary>
        /// Returns true only on NT 5.1 or later, when comctl32 is at major version 6 or above and a
        /// theme is active. Windows 2000 (NT 5.0) and any 9x platform go straight to false. For
        /// example, a comctl32 reporting 5.82 gives false even with a theme on.
        /// </summary>
        public static unsafe bool isVisualStyleEnabled()
        {
            OperatingSystem os = Environment.OSVersion;

            //if we are on windows xp, 2003 or vista
            if (os.Platform == PlatformID.Win32NT
                && ((os.Version.Major == 5 && os.Version.Minor >= 1) || os.Version.Major > 5))
            {
                DLLVERSIONINFO ver = new DLLVERSIONINFO();
                // sizeof on a struct needs the unsafe context. With Pack=1 and five ints it yields
                // 20.
                ver.cbSize = sizeof(DLLVERSIONINFO);

                // DllGetVersion returns 0 (S_OK) on success. Any other result leaves the version
                // fields unreliable, so the method falls through to false.
                if (DllGetVersion(ref ver) == 0)
                {
                    // Because of short-circuit evaluation, IsThemeActive is called only once the
                    // comctl32 major version exceeds 5.
                    if (ver.dwMajorVersion > 5 && IsThemeActive())
                        return true; //we are active
                }
            }

            //otherwise, we're not active...
            return false;
        }

        #endregion
    }
}
