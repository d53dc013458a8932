/*
 * Describes one subcontractor agreement under a payer contract: the payer contract id, the
 * subcontractor code, a validity range, the places and the matching database row. All members are
 * plain properties. Nothing checks that DateFrom precedes DateTo, and Places stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzContractWithSubcontractor
    {
        long _contractPayerId;
        string _subcontractorCode;
        DateTime _dateFrom;
        DateTime _dateTo;
        List<NfzSubcontractorPlace> _places;
        GabinetDB.nfz_contract_contract_with_subcontractor _nfzDB;

        public long ContractPayerId
        {
            get { return _contractPayerId; }
            set { _contractPayerId = value; }
        }
        public string SubcontractorCode
        {
            get { return _subcontractorCode; }
            set { _subcontractorCode = value; }
        }
        public DateTime DateFrom
        {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }
        public DateTime DateTo
        {
            get { return _dateTo; }
            set { _dateTo = value; }
        }
        public List<NfzSubcontractorPlace> Places
        {
            get { return _places; }
            set { _places = value; }
        }
        public GabinetDB.nfz_contract_contract_with_subcontractor NfzDb
        {
            get { return _nfzDB; }
            set { _nfzDB = value; }
        }
    }
}
