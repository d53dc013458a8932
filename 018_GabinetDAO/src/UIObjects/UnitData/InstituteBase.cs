/*
 * Base data shared by institute objects: names, online name, register and territorial codes, NFZ
 * code and a few switches; Institute derives from it. Each string that has an ...Encrypted
 * companion can be filled directly or through that write-only setter. The setter stores the
 * ContextManager.DecryptString result in the same field, and the plain getter is the only way to
 * read it back.
 */
using System;
using GabinetDAO.DictionaresDataManagers;

namespace GabinetDAO.UIObjects.UnitData
{
    public class InstituteBase
    {
        private string _name;
        private string _nameFull;
        private string _regon;
        private string _teryt;

        private string _subject;
        private string _specjal;

        private string _nfzCode;
        private string _registerNumber;
        

        private bool _autoGeneratePatients;
        /// <summary>
        /// An Int16, so the identifier is limited to the range of a 16-bit signed number.
        /// </summary>
        private Int16 _instituteID;
        private bool _isInvoicing;
        /// <summary>
        /// Starts as true, so a newly created institute counts as active until IsActive is set to
        /// false.
        /// </summary>
        private bool _isActive = true;

        private string _onlineName;
        public string RegisterNumber
        {
            get { return _registerNumber; }
            set { _registerNumber = value; }
        }
        public Int16 InstituteID
        {
            get { return _instituteID; }
            set { _instituteID = value; }
        }

        public string NameFull
        {
            get { return _nameFull; }
            set { _nameFull = value; }
        }
        /// <summary>
        /// Writes the same _onlineName field as OnlineName, so the order of assignment decides
        /// which value remains when both are set.
        /// </summary>
        public string OnlineNameEncrypted
        {
            set { _onlineName = ContextManager.DecryptString(value); }
        }
        public string OnlineName
        {
            get { return _onlineName; }
            set { _onlineName = value; }
        }
        public string NameFullEncrypted
        {
            set { _nameFull = ContextManager.DecryptString(value); }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string NameEncrypted
        {
            set { _name = ContextManager.DecryptString(value); }
        }
        public bool IsInvoicing
        {
            get { return _isInvoicing; }
            set { _isInvoicing = value; }
        }
        public bool AutoGeneratePatients
        {
            get { return _autoGeneratePatients; }
            set { _autoGeneratePatients = value; }
        }
        public string Regon
        {
            get { return _regon; }
            set { _regon = value; }
        }
        public string RegonEncrypted
        {
            set { _regon = ContextManager.DecryptString(value); }
        }
        public string Teryt
        {
            get { return _teryt; }
            set { _teryt = value; }
        }
        public string TerytEncrypted
        {
            set { _teryt = ContextManager.DecryptString(value); }
        }
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        public string SubjectEncrypted
        {
            set { _subject = ContextManager.DecryptString(value); }
        }
        public string Specjal
        {
            get { return _specjal; }
            set { _specjal = value; }
        }
        public string SpecjalEncrypted
        {
            set { _specjal = ContextManager.DecryptString(value); }
        }

        public string NfzCode
        {
            get { return _nfzCode; }
            set { _nfzCode = value; }
        }
        public string NfzCodeEncrypted
        {
            set { _nfzCode = ContextManager.DecryptString(value); }
        }
        /// <summary>
        /// Sits away from RegisterNumber but shares its _registerNumber field.
        /// </summary>
        public string RegisterNumberEncrypted
        {
            set { _registerNumber = ContextManager.DecryptString(value); }
        }
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }
    }
}
