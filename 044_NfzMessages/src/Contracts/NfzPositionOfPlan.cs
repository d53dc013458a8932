/*
 * Describes one plan position of a contract: code, settlement set (by code and by object),
 * discriminant, area code, period and schema type. It also holds lists of blocked products,
 * subcontractors, cells and monthly plans, a dictionary of subcontractor places keyed by long, an
 * Id and the database entity. Apart from SettlementsSetCode, every property is a plain get/set.
 */
using System;
using System.Collections.Generic;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzPositionOfPlan
    {
        #region Private fields
        private string _code;
        private string _settlementsSetCode;
        /// <summary>
        /// Both the object and the explicit code are kept. Changing SettlementSet changes what
        /// SettlementsSetCode returns only while the explicit code is null.
        /// </summary>
        private NfzSettlementsSet _settlementSet;
        private int _discriminant;
        private string _areaCode;
        private string _period;
        private string _schemaType;
        private List<NfzBlockedIndProduct> _blockedProducts;
        private List<NfzContractWithSubcontractor> _subcontractors;
        private List<NfzCellPosition> _cellPositions;
        private List<NfzMonthPlan> _monthlyPlans;

        private nfz_contract_plan_position _nfzDB;
        /// <summary>
        /// The only collection created up front, so PlacesDict is usable immediately while the four
        /// lists stay null until assigned. The setter still allows replacing it with null.
        /// </summary>
        private Dictionary<long,NfzSubcontractorPlace> _placesDict = new Dictionary<long, NfzSubcontractorPlace>();
        private int _id;
        #endregion
        #region Properties
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string SettlementsSetCode
        {
            // Returns the explicitly set code when it is not null, otherwise the code of
            // SettlementSet; an empty string counts as set and is returned. When both the code and
            // SettlementSet are null, the read throws NullReferenceException. Assigning null
            // switches the fallback back on.
            get { return _settlementsSetCode ?? _settlementSet.Code; }
            set { _settlementsSetCode = value; }
        }

        public int Discriminant
        {
            get { return _discriminant; }
            set { _discriminant = value; }
        }

        public string AreaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }

        public string Period
        {
            get { return _period; }
            set { _period = value; }
        }

        public string SchemaType
        {
            get { return _schemaType; }
            set { _schemaType = value; }
        }

        public List<NfzBlockedIndProduct> BlockedProducts
        {
            get { return _blockedProducts; }
            set { _blockedProducts = value; }
        }

        public List<NfzContractWithSubcontractor> Subcontractors
        {
            get { return _subcontractors; }
            set { _subcontractors = value; }
        }

        public List<NfzCellPosition> CellPositions
        {
            get { return _cellPositions; }
            set { _cellPositions = value; }
        }

        public List<NfzMonthPlan> MonthlyPlans
        {
            get { return _monthlyPlans; }
            set { _monthlyPlans = value; }
        }

        public nfz_contract_plan_position NfzDb
        {
            get { return _nfzDB; }
            set { _nfzDB = value; }
        }

        public Dictionary<long, NfzSubcontractorPlace> PlacesDict
        {
            get { return _placesDict; }
            set { _placesDict = value; }
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public NfzSettlementsSet SettlementSet
        {
            get
            {
                return _settlementSet;
            }
            set
            {
                _settlementSet = value;
            }
        }
        #endregion
    }
}
