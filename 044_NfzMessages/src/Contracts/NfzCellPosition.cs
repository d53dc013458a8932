/*
 * Describes where one plan position is carried out: the NFZ cell code, its validity dates, RES
 * codes IX and X, the RTM codes assigned there, the database row, the optional local cell and
 * place indexes, and a cell name.
 */
using System;
using System.Collections.Generic;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzCellPosition
    {
        private long _code;
        private DateTime _dateFrom;
        private DateTime _dateTo;
        private string _resCode9;
        private string _resCode10;

        private List<string> _rtmCodes;

        private GabinetDB.nfz_contract_plan_position_cell _nfzDB;

        /// <summary>
        /// Nullable, so an index that is not set stays null rather than 0.
        /// </summary>
        private int? _nfzCellIDX;
        private int? _nfzPlaceIDX;

        private string _cellName;

        /// <summary>
        /// The code is a long here, unlike the decimal NfzCell.Code, so matching the two needs a
        /// conversion.
        /// </summary>
        public long Code { get { return _code; } set { _code = value; } }
        public DateTime DateFrom { get { return _dateFrom; } set { _dateFrom = value; } }
        public DateTime DateTo { get { return _dateTo; } set { _dateTo = value; } }
        public string ResCode9 { get { return _resCode9; } set { _resCode9 = value; } }
        public string ResCode10 { get { return _resCode10; } set { _resCode10 = value; } }

        /// <summary>
        /// Kolekcja kodów RTM z przypisanymi do lokalizacji wykonania pakietu
        /// </summary>
        public List<string> RtmCodes { get { return _rtmCodes; } set { _rtmCodes = value; } }

        public GabinetDB.nfz_contract_plan_position_cell NfzDb { get { return _nfzDB; } set { _nfzDB = value; } }

        public int? NfzCellIdx { get { return _nfzCellIDX; } set { _nfzCellIDX = value; } }
        public int? NfzPlaceIdx { get { return _nfzPlaceIDX; } set { _nfzPlaceIDX = value; } }

        public string CellName { get { return _cellName; } set { _cellName = value; } }
    }
}
