/*
 * Describes institutes tied to a declaration record. Each institute has a name, an id and a list
 * of contracts, and each contract has a current and an original contract number and a people
 * count.
 */
using System.Collections.Generic;

namespace NfzMessages.Invoices
{
    public class NfzTemplatePositionCorrespContract
    {
        private string _contractNr;
        private string _originalContractNr;
        /// <summary>
        /// A whole-number count that reads 0 until set.
        /// </summary>
        private int _peopleCount;
        
        public string ContractNr
        {
            get { return _contractNr; }
            set { _contractNr = value; }
        }

        public string OriginalContractNr
        {
            get { return _originalContractNr; }
            set { _originalContractNr = value; }
        }

        public int PeopleCount
        {
            get { return _peopleCount; }
            set { _peopleCount = value; }
        }

    }

    public class NfzTemplatePositionCorrespInstitute
    {
        /// <summary>
        /// Starts empty, so contracts can be appended directly; the setter may replace the list,
        /// even with null.
        /// </summary>
        private List<NfzTemplatePositionCorrespContract> _contracts = new List<NfzTemplatePositionCorrespContract>();
        private string _name;
        private string _instituteID;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string InstituteID
        {
            get { return _instituteID; }
            set { _instituteID = value; }
        }

        public List<NfzTemplatePositionCorrespContract> Contracts
        {
            get { return _contracts; }
            set { _contracts = value; }
        }
    }
}
