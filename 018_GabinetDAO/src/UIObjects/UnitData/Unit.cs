/*
 * Holds one unit's contact, bank, invoicing, address and activity-period values as plain settable
 * properties on top of UnitBase. Every property reads and writes its own private backing field
 * with no validation, conversion or change notification, so callers can fill and read an instance
 * in any order.
 */
using GabinetDAO.UIObjects.Dictionaries;
using System;

namespace GabinetDAO.UIObjects.UnitData
{
    public class Unit : UnitBase
    {
        private UnitType _unitType;
        public UnitType UnitType
        {
            get { return this._unitType; }
            set { this._unitType = value; }
        }
        /// <summary>
        /// The string properties here store whatever they are given, so null, empty and untrimmed
        /// text all pass through unchanged.
        /// </summary>
        private string _phone;
        public string Phone
        {
            get { return this._phone; }
            set { this._phone = value; }
        }
        private string _phone2;
        public string Phone2
        {
            get { return this._phone2; }
            set { this._phone2 = value; }
        }
        private string _fax;
        public string Fax
        {
            get { return this._fax; }
            set { this._fax = value; }
        }
        private string _regon;
        public string Regon
        {
            get { return this._regon; }
            set { this._regon = value; }
        }
        private string _account;
        public string Account
        {
            get { return this._account; }
            set { this._account = value; }
        }
        private string _accountName;
        public string AccountName
        {
            get { return this._accountName; }
            set { this._accountName = value; }
        }
        private string _email;
        public string Email
        {
            get { return this._email; }
            set { this._email = value; }
        }
        private string _www;
        public string Www
        {
            get { return this._www; }
            set { this._www = value; }
        }
        /// <summary>
        /// The explicit null matches the default for a nullable bool; null keeps "not set" apart
        /// from false.
        /// </summary>
        private bool? _isInvoicing = null;
        public bool? IsInvoicing
        {
            get { return this._isInvoicing; }
            set { this._isInvoicing = value; }
        }
        /// <summary>
        /// Nullable, so a missing series stays null rather than reading as zero.
        /// </summary>
        private short? _invoiceSerie;
        public short? InvoiceSerie
        {
            get { return this._invoiceSerie; }
            set { this._invoiceSerie = value; }
        }
        private Address _address;
        public Address Address
        {
            get { return this._address; }
            set { this._address = value; }
        }
        /// <summary>
        /// Address and ForwAddress are separate fields, and setting OneAddress changes neither of
        /// them.
        /// </summary>
        private Address _forwAddress;
        public Address ForwAddress
        {
            get { return this._forwAddress; }
            set { this._forwAddress = value; }
        }
        private bool _oneAddress;
        public bool OneAddress
        {
            get { return this._oneAddress; }
            set { this._oneAddress = value; }
        }
        /// <summary>
        /// Neither setter compares ActivityBegin with ActivityEnd, so an end earlier than the begin
        /// is accepted, and either one may stay null.
        /// </summary>
        private DateTime? _activityBegin;
        public DateTime? ActivityBegin
        {
            get { return this._activityBegin; }
            set { this._activityBegin = value; }
        }
        private DateTime? _activityEnd;
        public DateTime? ActivityEnd
        {
            get { return this._activityEnd; }
            set { this._activityEnd = value; }
        }
        private string _resCodePart5;
        public string ResCodePart5
        {
            get { return this._resCodePart5; }
            set { this._resCodePart5 = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so changing its bytes changes
        /// this unit's Timestamp.
        /// </summary>
        private byte[] _timestamp;
        public byte[] Timestamp
        {
            get { return this._timestamp; }
            set { this._timestamp = value; }
        }
    }
}
