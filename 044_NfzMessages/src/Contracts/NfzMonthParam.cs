/*
 * Pairs a month number with a Jgp string and keeps the database entity it maps to in NfzDb; all
 * properties are plain get/set with no range check on Month.
 */
using System;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
   public class NfzMonthParam
    {
        private int _month;
        private string _jgp;

        /// <summary>
        /// Part of the serialized state, since [Serializable] covers every field.
        /// </summary>
        private nfz_contract_month_param _nfzDB;

        public int Month
        {
            get
            {
                return _month;
            }
            set
            {
                _month = value;
            }
        }

        public string Jgp
        {
            get
            {
                return _jgp;
            }
            set
            {
                _jgp = value;
            }
        }

        public nfz_contract_month_param NfzDb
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
