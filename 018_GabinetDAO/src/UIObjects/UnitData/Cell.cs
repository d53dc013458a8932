/*
 * Holds the data of one cell record as plain properties, on top of CellBase. Several string values
 * can be set two ways: through a public read-write property, or through an internal write-only
 * twin ending in Encrypted. The twin passes its input through ContextManager.DecryptString and
 * stores the result in the same backing field. Code inside the assembly can fill the object
 * through the Encrypted setters, while other code reads and edits the plain ones. Whichever setter
 * runs last decides the value.
 */
using System;
using GabinetObjects.Dictionaries;

namespace GabinetDAO.UIObjects.UnitData
{
    public class Cell : CellBase
    {
        private String _account;
        private String _accountName;
        private DateTime? _activityBegin;
        private DateTime? _activityEnd;
        private Address _address;
        private CellSpec _cellSpec;
        private String _code3;
        private String _code9;
        private String _email;
        private String _fax;
        private Address _forwAddress;
        private bool _oneAddress;
        private String _phone;
        private String _phone2;
        private String _ressCodePart7;
        private byte[] _timestamp;
        private String _www;

        /// <summary>
        /// Only code in this assembly can set this, and nothing can read it back. It shares _fax
        /// with Fax, so a later Fax assignment replaces the decrypted text.
        /// </summary>
        internal String FaxEncrypted
        {
            set { _fax = ContextManager.DecryptString(value); }
        }


        public String Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

        internal String PhoneEncrypted
        {
            set { _phone = ContextManager.DecryptString(value); }
        }
        

        public String Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        internal String Phone2Encrypted
        {
            set { _phone2 = ContextManager.DecryptString(value); }
        }
        

        public String Phone2
        {
            get { return _phone2; }
            set { _phone2 = value; }
        }

        public String Account
        {
            get { return _account; }
            set { _account = value; }
        }

        /// <summary>
        /// This setter is declared after Account but writes the same _account field. The order of
        /// setter calls, not the order of declaration, decides what Account returns.
        /// </summary>
        internal String AccountEncrypted
        {
            set { _account = ContextManager.DecryptString(value); }
        }
        

        internal String AccountNameEncrypted
        {
            set { _accountName = ContextManager.DecryptString(value); }
        }
        

        public String AccountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        internal String WwwEncrypted
        {
            set { _www = ContextManager.DecryptString(value); }
        }
        

        public String Www
        {
            get { return _www; }
            set { _www = value; }
        }

        internal String EmailEncrypted
        {
            set { _email = ContextManager.DecryptString(value); }
        }
        

        public String Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public Address Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public Address ForwAddress
        {
            get { return _forwAddress; }
            set { _forwAddress = value; }
        }

        /// <summary>
        /// A plain flag stored beside Address and ForwAddress. Nothing in this class reads it or
        /// keeps the two addresses in step with it.
        /// </summary>
        public bool OneAddress
        {
            get { return _oneAddress; }
            set { _oneAddress = value; }
        }
        internal String Code3Encrypted
        {
            set { _code3 = ContextManager.DecryptString(value); }
        }

        public String Code3
        {
            get { return _code3; }
            set { _code3 = value; }
        }

        internal String Code9Encrypted
        {
            set { _code9 = ContextManager.DecryptString(value); }
        }

        public String Code9
        {
            get { return _code9; }
            set { _code9 = value; }
        }

        public DateTime? ActivityBegin
        {
            get { return _activityBegin; }
            set { _activityBegin = value; }
        }

        public DateTime? ActivityEnd
        {
            get { return _activityEnd; }
            set { _activityEnd = value; }
        }
        /// <summary>
        /// The spelling here differs from its public twin RessCodePart7, yet both use
        /// _ressCodePart7. Code that binds by name must use each exact spelling.
        /// </summary>
        internal String ResCodePart7Encrypted
        {
            set { _ressCodePart7 = ContextManager.DecryptString(value); }
        }

        public String RessCodePart7
        {
            get { return _ressCodePart7; }
            set { _ressCodePart7 = value; }
        }
        /// <summary>
        /// Internal, so only code in this assembly can get or set the CellSpec object. It is the
        /// one member here without a public accessor.
        /// </summary>
        internal CellSpec CellSpec
        {
            get { return _cellSpec; }
            set { _cellSpec = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, so changing its bytes changes this cell's
        /// Timestamp as well.
        /// </summary>
        public byte[] Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
    }
}
