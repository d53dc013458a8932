/*
 * Describes one month of a plan position: month number, optional contract number and price,
 * optional packet and group codes, a list of monthly plan cells, the linked NfzPackage and the
 * database entity in NfzDb. All properties are plain get/set. Nothing here keeps PacketId in step
 * with Package or fills MonthlyPlans, so both stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzMonthPlan
    {
        private int _iD;
        private int _month;
        /// <summary>
        /// Nullable, so "not given" (null) stays distinct from an explicit 0. Arithmetic on two of
        /// these values yields null when either side is null.
        /// </summary>
        private decimal? _contractNumber;
        private decimal? _contractPrice;
        private long? _packetID;
        private long? _groupCode;

        /// <summary>
        /// Not initialized here, so code iterating MonthlyPlans must handle null before the first
        /// assignment.
        /// </summary>
        private List<NfzPlanMonthCellCurrent> _monthlyPlans;

        /// <summary>
        /// Serialized with the rest of the object under [Serializable], so the entity type must be
        /// serializable too.
        /// </summary>
        private nfz_contract_plan_position_month _nfzDB;

        private NfzPackage _package;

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

        public decimal? ContractNumber
        {
            get
            {
                return _contractNumber;
            }
            set
            {
                _contractNumber = value;
            }
        }

        public decimal? ContractPrice
        {
            get
            {
                return _contractPrice;
            }
            set
            {
                _contractPrice = value;
            }
        }

        public long? PacketId
        {
            get
            {
                return _packetID;
            }
            set
            {
                _packetID = value;
            }
        }

        public long? GroupCode
        {
            get
            {
                return _groupCode;
            }
            set
            {
                _groupCode = value;
            }
        }

        public List<NfzPlanMonthCellCurrent> MonthlyPlans
        {
            get
            {
                return _monthlyPlans;
            }
            set
            {
                _monthlyPlans = value;
            }
        }

        public nfz_contract_plan_position_month NfzDb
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
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }

        public NfzPackage Package
        {
            get
            {
                return _package;
            }
            set
            {
                _package = value;
            }
        }
    }
}
