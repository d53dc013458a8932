/*
 * Describes one message version: a code, version strings, an optional validity range, a DLL name,
 * an id and a System.Type, all stored as assigned.
 */
using System;

namespace NfzMessages.Messages
{
    public class MessageVersionInfo
    {
        /// <summary>
        /// A Type object rather than a type name, so whoever sets it must already have that type
        /// loaded.
        /// </summary>
        private Type _type;
        private string _code;
        private string _version;
        private string _nfzVersion;
        /// <summary>
        /// Nullable, so either end of the validity range can stay open.
        /// </summary>
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _dllName;
        private int _iD;

        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }

        public string Version
        {
            set { _version = value; }
            get { return _version; }
        }

        public string NfzVersion
        {
            set { _nfzVersion = value; }
            get { return _nfzVersion; }
        }

        public DateTime? FromDate
        {
            set { _fromDate = value; }
            get { return _fromDate; }
        }

        public DateTime? ToDate
        {
            set { _toDate = value; }
            get { return _toDate; }
        }

        public string DllName
        {
            set { _dllName = value; }
            get { return _dllName; }
        }

        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
        }

        public Type Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
