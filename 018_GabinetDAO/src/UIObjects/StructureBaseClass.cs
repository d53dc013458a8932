/*
 * Base for organisational structure objects, built on BaseAddressStructure. It holds full and
 * short names, a default invoice series, a bank account, contact details, a validity period and an
 * active flag. Each text value has a plain read/write property, and most also have a write-only
 * *Encrypted property. That property passes its input through ContextManager.DecryptString and
 * stores the result in the same field, so the plain getter returns whichever form was set last.
 */
using System;
using GabinetDAO.DataManagers.DictionaresDataManagers;


namespace GabinetDAO.UIObjects
{
    public class StructureBaseClass : BaseAddressStructure
    {
        private String _accountName;
        private String _accountNumber;
        /// <summary>
        /// Both dates are nullable and set independently; the class does not relate one to the
        /// other.
        /// </summary>
        private DateTime? _beginDate;
        private DateTime? _endDate;

        private String _nameFull;
        private String _nameShort;

        private String _defaultInvSerie;

        private String _email;
        private String _fax;
        private String _phone1;
        private String _phone2;
        private String _www;

        /// <summary>
        /// Nazwa podmiotu (pełna).
        /// </summary>
        public String NameFullEncrypted
        {
            // The decrypted text lands in _nameFull, the same field that NameFull reads and
            // writes.
            set
            { _nameFull = ContextManager.DecryptString(value); }
        }
        public String NameFull
        {
            get { return _nameFull; }
            set { _nameFull = value; }
        }
        /// <summary>
        /// Nazwa podmiotu (skrócona).
        /// </summary>
        public String NameShortEncrypted
        {
            // Decrypts into _nameShort, which is read back through NameShort further down.
            set
            { _nameShort = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Seria
        /// </summary>
        public String DefaultInvoiceSerieEncrypted
        {
            set
            { _defaultInvSerie = ContextManager.DecryptString(value); }
        }

        public string DefaultInvoiceSerie
        {
            get { return _defaultInvSerie; }
            set { _defaultInvSerie = value; }
        }

        public String NameShort
        {
            get { return _nameShort; }
            set { _nameShort = value; }
        }

        public DateTime? BeginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public String AccountNumberEncrypted
        {
            // As with the other *Encrypted setters, each assignment runs a decryption call, and
            // only the decrypted text is stored.
            set { _accountNumber = ContextManager.DecryptString(value); }
        }
        public String AccountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }

        public String AccountNameEncrypted
        {
            set { _accountName = ContextManager.DecryptString(value); }
        }
        public String AccountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        public String Phone1Encrypted
        {
            set { _phone1 = ContextManager.DecryptString(value); }
        }
        public String Phone1
        {
            get { return _phone1; }
            set { _phone1 = value; }
        }

        public String Phone2Encrypted
        {
            set { _phone2 = ContextManager.DecryptString(value); }
        }
        public String Phone2
        {
            get { return _phone2; }
            set { _phone2 = value; }
        }

        public String FaxEncrypted
        {
            set { _fax = ContextManager.DecryptString(value); }
        }
        public String Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

        public String EmailEncrypted
        {
            set { _email = ContextManager.DecryptString(value); }
        }
        public String Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public String WwwEncrypted
        {
            set { _www = ContextManager.DecryptString(value); }
        }
        public String Www
        {
            get { return _www; }
            set { _www = value; }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        /// <summary>
        /// Defaults to true, so a new object counts as active until IsActive is set to false.
        /// </summary>
        private bool _isActive =true;

    }
}
