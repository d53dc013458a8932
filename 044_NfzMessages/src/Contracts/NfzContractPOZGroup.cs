/*
 * Pairs a numeric POZ group code with its database row as two plain serializable properties, with
 * no logic linking them.
 */
using System;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzContractPOZGroup
    {
        long _code;
        GabinetDB.nfz_contract_poz_group _nfzDB;



        public long Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public GabinetDB.nfz_contract_poz_group NfzDb
        {
            get { return _nfzDB; }
            set { _nfzDB = value; }
        }
    }

}
