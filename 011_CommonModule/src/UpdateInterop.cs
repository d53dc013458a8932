using System.Runtime.InteropServices;

namespace CommonModule
{
    // Structures that NativeCommonMethods passes by ref to the native update library; the error
    // structure (SUpdateErr) and the XML request (SUpdateXMLC) are ErrorLogger's. Strings go as
    // ANSI pointers, the callbacks as function pointers.

    /// <summary>An encoded date: the program stores the value and hands it back as it is.</summary>
    public struct SCryptoDate
    {
        public long date;
    }

    /// <summary>Hardware verification for Init2: iType selects the method, szIdent carries a
    /// validation code from the server.</summary>
    public struct SHwVerifyData
    {
        public int iType;
        public string szIdent;
    }

    /// <summary>The registration form sent by SendUserData. licences and items are parallel
    /// lists, zero-filled past their last entry.</summary>
    public struct SUpdateUserRegC
    {
        public string szCdKey;
        public string szName;
        public string szSurname;
        public string szPhone;
        public string szCity;
        public string szEmail;
        public string szPostalCode;
        public string szCountry;
        public string szSubscritionNumber;
        public string szStreet;
        public string szStreetNumber;
        public string szIdent;
        public string szGuid;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public int[] licences;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public int[] items;
    }

    public struct SUpdateInternaData
    {
        public string codeSMS;
        public NativeCommonMethods.IndexBuildCallBackDelegate callback;
        public string Guid;
        public int BookId;
    }

    public struct SUpdatePharmaData
    {
        public string codeSMS;
        public NativeCommonMethods.IndexBuildCallBackDelegate callback;
        public string Guid;
        public int DbToUpdate;
        public string DbName;
        public string Server;
        public string Login;
        public string Password;
    }

    public struct SUpdateGabinetData
    {
        public string codeSMS;
        public NativeCommonMethods.IndexBuildCallBackDelegate callback;
        public string Guid;
        public string DbName;
        public string Server;
        public string Login;
        public string Password;
    }
}
