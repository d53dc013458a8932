/*
 * Holds the state collected while one contract message is imported. That state is the source XML
 * element, the message header and contract info, the institute, unit, cell and contract records,
 * annexes grouped under an integer key, an error message and a list of validation results. Every
 * member is a plain field-backed property with no logic, so callers fill and read them in whatever
 * order their import steps need.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using NfzMessages.Commons;
using AlneLin.Data;
using NfzMessages.Interfaces;

namespace NfzMessages.Contracts
{
    public class NfzContractImport
    {
        NfzContractFull _contract;
        XElement _xmlData;
        string _errorMessage;
        NfzContractInfo _contractInfo;
        NfzMessage _messageHeader;
        NfzInstituteDataInDB _instituteData;
        List<NfzUnitInDB> _unitsData;
        AdvancedList<NfzCellDataInDB> _cellsData;
        List<NfzContractInDB> _contracts;
        /// <summary>
        /// Starts as null rather than an empty dictionary, so readers must handle a missing annex
        /// map until a caller assigns one.
        /// </summary>
        Dictionary<int, List<NfzAnnex>> _annexes = null;
        IContracts _iContract;
        /// <summary>
        /// Starts as an empty list, so results can be added without first assigning one. The public
        /// setter can still replace it with another list or with null.
        /// </summary>
        List<renneMex.Controls.Dialogs.ValidationResult> _validationResults = new List<renneMex.Controls.Dialogs.ValidationResult>();

        public NfzContractFull Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }
        public XElement XmlData
        {
            get { return _xmlData; }
            set { _xmlData = value; }
        }
        public NfzContractInfo ContractInfo
        {
            get { return _contractInfo; }
            set { _contractInfo = value; }
        }
        public NfzMessage MessageHeader
        {
            get { return _messageHeader; }
            set { _messageHeader = value; }
        }
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        public NfzInstituteDataInDB InstituteData
        {
            get { return _instituteData; }
            set { _instituteData = value; }
        }
        public AdvancedList<NfzCellDataInDB> CellsData
        {
            get { return _cellsData; }
            set { _cellsData = value; }
        }
        public List<NfzContractInDB> Contracts
        {
            get { return _contracts; }
            set { _contracts = value; }
        }
        public Dictionary<int, List<NfzAnnex>> Annexes
        {
            get { return _annexes; }
            set { _annexes = value; }
        }
        public IContracts IContract
        {
            get { return _iContract; }
            set { _iContract = value; }
        }
        public List<renneMex.Controls.Dialogs.ValidationResult> ValidationResults
        {
            get { return _validationResults; }
            set { _validationResults = value; }
        }

        public List<NfzUnitInDB> UnitsData
        {
            get { return _unitsData; }
            set { _unitsData = value; }
        }
    }
}
