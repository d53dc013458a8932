/*
 * Stores one current plan value for a cell: the cell code and value, the database row it came
 * from, and optional cell and place indexes. Both indexes are nullable, so a row may lack either
 * link, and nothing here fills or checks them.
 */
using System;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzPlanMonthCellCurrent
    {
        long _cellCode;
        decimal _cellValue;
        GabinetDB.nfz_contract_plan_position_current _nfzDB;
        int? _nfzCellIDX;
        int? _nfzPlaceIDX;

        public long CellCode
        {
            get { return _cellCode; }
            set { _cellCode = value; }
        }
        public decimal CellValue
        {
            get { return _cellValue; }
            set { _cellValue = value; }
        }
        public GabinetDB.nfz_contract_plan_position_current NfzDb
        {
            get { return _nfzDB; }
            set { _nfzDB = value; }
        }
        public int? NfzCellIdx
        {
            get { return _nfzCellIDX; }
            set { _nfzCellIDX = value; }
        }
        public int? NfzPlaceIdx
        {
            get { return _nfzPlaceIDX; }
            set { _nfzPlaceIDX = value; }
        }
    }
}
