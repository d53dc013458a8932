/*
 * Maps a month number to a code for a product unit's month list, with the database entity in
 * NfzDb; the properties are plain get/set and Month is not range-checked.
 */
using System;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzProductUnitMonth
    {
        private int _month;
        private string _code;

        private nfz_product_unit_month _nfzDB;

        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public nfz_product_unit_month NfzDb
        {
            get { return _nfzDB; }
            set { _nfzDB = value; }
        }

    }
}
