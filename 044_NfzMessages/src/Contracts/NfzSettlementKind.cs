/*
 * Holds a settlement kind as code, name, int ID and its database entity in NfzDb, each a plain
 * get/set with no checks.
 */
using System;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzSettlementKind
    {
        private string _code;
        private  string _name;
        private int _iD;
        /// <summary>
        /// Part of the serialized state, so serializing a kind also serializes this entity
        /// reference when it is set.
        /// </summary>
        private nfz_settlement_kind _nfzDB;

        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public nfz_settlement_kind NfzDb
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

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
    }
}
