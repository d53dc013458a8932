using System;

namespace NfzContract_Common
{
    /// <summary>
    /// An error of the contract import whose message is shown to the user as it is.
    /// </summary>
    public class NfzException : Exception
    {
        public NfzException(string message) : base(message) { }
    }
}
