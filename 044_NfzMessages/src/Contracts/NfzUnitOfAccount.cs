/*
 * Holds a unit of account: code and name, status and costing as raw strings each with a separate
 * boolean form, an int ID and the database entity in NfzDb. Every property is a plain get/set over
 * its own field.
 */
using System;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzUnitOfAccount
    {
        private string _code;
        private string _name;
        private string _status;
        /// <summary>
        /// StatusB is stored separately from Status and is not derived from it. Setting one leaves
        /// the other unchanged, so callers that fill both must keep them consistent.
        /// </summary>
        private bool _statusB;
        private string _costing;
        /// <summary>
        /// CostingB and Costing are paired the same way, and neither is computed from the other
        /// here.
        /// </summary>
        private bool _costingB;
        private int _iD;
        /// <summary>
        /// Serialized with the unit under [Serializable], so the entity type must be serializable
        /// too.
        /// </summary>
        private nfz_unit_of_account _nfzDB;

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

        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        public string Costing
        {
            get
            {
                return _costing;
            }
            set
            {
                _costing = value;
            }
        }

        public int ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }

        public nfz_unit_of_account NfzDb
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

        public bool StatusB
        {
            get
            {
                return _statusB;
            }
            set
            {
                _statusB = value;
            }
        }

        public bool CostingB
        {
            get
            {
                return _costingB;
            }
            set
            {
                _costingB = value;
            }
        }
    }
}
