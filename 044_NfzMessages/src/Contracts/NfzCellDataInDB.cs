/*
 * Holds a cell as stored in the local database, with its address, RES and transaction codes, unit
 * id and the list of NFZ cell codes linked to it.
 */
using System;
using System.Collections.Generic;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzCellDataInDB
    {
        private int _cellID;
        private string _name;
        private string _resCode7;
        private string _resCode8;
        private string _transCode;
        private string _tetyt;
        private string _city;
        private string _street;
        private int _unitID;
        /// <summary>
        /// One local cell may be linked to several NFZ cell codes; the list is null until assigned.
        /// </summary>
        private List<decimal> _nfzCellCodes;

        public int CellId { get { return _cellID; } set { _cellID = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        /// <summary>
        /// Builds display text on each read. For example, Name "Poradnia" and ResCode7 "001" give
        /// "Poradnia RES VII-001", and null parts become empty text.
        /// </summary>
        public string NameTextToTB { get { return _name + " RES VII-" + ResCode7; } }
        public string ResCode7 { get { return _resCode7; } set { _resCode7 = value; } }
        public string ResCode8 { get { return _resCode8; } set { _resCode8 = value; } }
        public string TransCode { get { return _transCode; } set { _transCode = value; } }
        public string Teryt { get { return _tetyt; } set { _tetyt = value; } }
        public string City { get { return _city; } set { _city = value; } }
        public string Street { get { return _street; } set { _street = value; } }
        public int UnitId { get { return _unitID; } set { _unitID = value; } }

        public List<decimal> NfzCellCodes { get { return _nfzCellCodes; } set { _nfzCellCodes = value; } }
    }
}
