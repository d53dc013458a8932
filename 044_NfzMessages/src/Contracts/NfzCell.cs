/*
 * Describes one place of service from NFZ data (code, institute, RES codes, address and TERYT
 * fields) alongside local identifiers, the database row, the matched local cell and several flags.
 * NfzContractFull uses instances as dictionary keys, and this class overrides neither Equals nor
 * GetHashCode. So two cells with the same Code are still separate keys.
 */
using System;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzCell
    {
        /// <summary>
        /// The NFZ code is kept as decimal, the same type as the entries of
        /// NfzCellDataInDB.NfzCellCodes, so the two can be compared without conversion.
        /// </summary>
        private decimal _code;
        private string _name;
        private string _instituteCode;
        private string _resCode7;
        private string _resCode8;
        private string _zipCode;
        private string _teryt;
        private string _terytCity;
        private string _city;
        private string _street;

        private GabinetDB.nfz_cell _nfzCellDB;

        private int _nfzCellID;
        private int _cellID;
        private int _inputID;
        private int _contractID;
        private int _nfzInstituteID;

        /// <summary>
        /// Exposed as ValidationText; it holds the message text, and null means no text has been
        /// set.
        /// </summary>
        private string _validationError;

        /// <summary>
        /// Local cell this NFZ cell is matched to; NfzContractFull.Cells pairs the same two types
        /// as key and value.
        /// </summary>
        private NfzCellDataInDB _mappedCell;

        //informuje czy należy nadpisać wartości w odpwiednika w bazie danych o takim samym kodzie 
        //na podstawie kolekcji NfzCell z tabeli nfz_cell
        private bool _overrideData;
        private bool _reqCellAddInfo;

        private bool _toKolce;

        public decimal Code { get { return _code; } set { _code = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        public string InstituteCode { get { return _instituteCode; } set { _instituteCode = value; } }
        public string ResCode7 { get { return _resCode7; } set { _resCode7 = value; } }
        public string ResCode8 { get { return _resCode8; } set { _resCode8 = value; } }
        public string ZipCode { get { return _zipCode; } set { _zipCode = value; } }
        public string Teryt { get { return _teryt; } set { _teryt = value; } }
        public string TerytCity { get { return _terytCity; } set { _terytCity = value; } }
        public string City { get { return _city; } set { _city = value; } }
        public string Street { get { return _street; } set { _street = value; } }

        /// <summary>
        /// Database row for this cell; it is null until code outside the class assigns it.
        /// </summary>
        public GabinetDB.nfz_cell NfzCellDb { get { return _nfzCellDB; } set { _nfzCellDB = value; } }

        public int NfzCellId { get { return _nfzCellID; } set { _nfzCellID = value; } }
        public int CellId { get { return _cellID; } set { _cellID = value; } }
        public int InputId { get { return _inputID; } set { _inputID = value; } }
        public int NfzInstituteId { get { return _nfzInstituteID; } set { _nfzInstituteID = value; } }
        public int ContractId { get { return _contractID; } set { _contractID = value; } }

        public string ValidationText { get { return _validationError; } set { _validationError = value; } }

        public NfzCellDataInDB MappedCell { get { return _mappedCell; } set { _mappedCell = value; } }

        public bool OverrideData { get { return _overrideData; } set { _overrideData = value; } }
        public bool ReqCellAddInfo { get { return _reqCellAddInfo; } set { _reqCellAddInfo = value; } }

        public bool ToKolce { get { return _toKolce; } set { _toKolce = value; } }

    }
}
