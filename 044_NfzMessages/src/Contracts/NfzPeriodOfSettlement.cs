/*
 * Holds a settlement period as a decimal Begin and End, plus its database entity in NfzDb. The
 * setters accept any pair of values, and nothing here checks that Begin is not greater than End.
 */
using System;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzPeriodOfSettlement
    {
        private decimal _begin;
        private decimal _end;

        /// <summary>
        /// Serialized with the period under [Serializable].
        /// </summary>
        private nfz_contract_period_of_settlement _nfzDB;

        public decimal Begin
        {
            get
            {
                return _begin;
            }
            set
            {
                _begin = value;
            }
        }

        public decimal End
        {
            get
            {
                return _end;
            }
            set
            {
                _end = value;
            }
        }

        public nfz_contract_period_of_settlement NfzDb
        {
            get
            {
                return _nfzDB;
            }
            set
            {
                _nfzDB = value;
            }
        }
    }
}
