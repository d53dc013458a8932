using System.Collections.Generic;

namespace NfzMessages.Contracts
{
    /// <summary>
    /// Everything loaded for one institute: locations, point values, settlement kinds, sets,
    /// products, packages, regimens and contracts.
    /// </summary>
    public class NfzContractFull
    {
        private NfzInstitute _institute;
        
        /// <summary>
        /// The key is an NfzCell, and NfzCell doesn't override equality. Lookups therefore only
        /// find the same instance, never an equal copy.
        /// </summary>
        private Dictionary<NfzCell, NfzCellDataInDB> _cells;

        private List<NfzUnitOfAccount> _costingsList;
        private List<NfzSettlementKind> _settlementKinds;
        private List<NfzSettlementsSet> _settlementsSets;
        private List<NfzProductUnit> _individualProducts;
        private List<NfzPackage> _packages;
        private List<NfzTreatmentRegimen> _treatmentRegimens;

        //obejmuje wszystkie kontrakty całość kolekcji kontraktów z bazy danych
        private List<NfzContractData> _contractsData;

        /// <summary>
        /// Dane jednostki
        /// </summary>
        public NfzInstitute Institute { get { return _institute; } set { _institute = value; } }

        #region Cells
        /// <summary>
        /// Słownik miejsc wykonywania komórek - klucz - Komórka NFZ 
        /// wartość Komórka z bazy Gabinetu
        /// </summary>
        public Dictionary<NfzCell, NfzCellDataInDB> Cells { get { return _cells; } set { _cells = value; } }
        #endregion

        /// <summary>
        /// Lista z wartościami punktowymi
        /// </summary>
        public List<NfzUnitOfAccount> SettlementUnits { get { return _costingsList; } set { _costingsList = value; } }

        public List<NfzSettlementKind> SettlementKinds { get { return _settlementKinds; } set { _settlementKinds = value; } }

        public List<NfzSettlementsSet> SettlementsSets { get { return _settlementsSets; } set { _settlementsSets = value; } }

        #region individual services

        /// <summary>
        /// Lista usług indywidualnych
        /// </summary>
        public List<NfzProductUnit> IndividualProducts { get { return _individualProducts; } set { _individualProducts = value; } }

        #endregion

        #region Packages
        /// <summary>
        /// Lista pakietów
        /// </summary>
        public List<NfzPackage> Packages { get { return _packages; } set { _packages = value; } }
        #endregion

        /// <summary>
        /// Lista reżymów produkcji z NFZ
        /// </summary>
        public List<NfzTreatmentRegimen> TreatmentRegimens { get { return _treatmentRegimens; } set { _treatmentRegimens = value; } }

        /// <summary>
        /// Lista umów z NFZ
        /// </summary>
        public List<NfzContractData> ContractsData { get { return _contractsData; } set { _contractsData = value; } }
    }
}
