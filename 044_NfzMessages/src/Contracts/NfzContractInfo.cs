/*
 * Carries a single flag saying whether the imported data is a base contract or an annex.
 */
using AlneLin.Data;

namespace NfzMessages.Contracts
{
    public class NfzContractInfo
    {
        ContractDataType _contractType;
        public ContractDataType ContractType
        {
            get { return _contractType; }
            set { _contractType = value; }
        }
        public enum ContractDataType
        {
            Contract,
            Anex
        }
    }

}
