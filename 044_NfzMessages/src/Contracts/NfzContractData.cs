/*
 * Holds one NFZ contract with its payer, settlement kind, dates, amount and account owner, plus
 * lists of annexes, month parameters, position groups, settlement periods and plan positions. The
 * query methods walk Positions, pick each position's monthly plan for the given month and search
 * that plan's package positions, so Positions must be set before they are called. AnnexCode picks
 * the newest annex by Date. GetPreview hands the whole object to NfzPositionOfPlanPreview to build
 * preview rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzContractData
    {
        /// <summary>
        /// Separate from ContractId and ExistingContractId below; this class never assigns any of
        /// the three identifiers itself.
        /// </summary>
        private int _iD;

        private string _code;
        private string _alternativeCode;
        private string _payer;

        private NfzSettlementKind _settlementKind;

        private DateTime _date;
        private DateTime _dateFrom;
        private DateTime _dateTo;
        private decimal? _amountOfTheContract;
        private string _contractor;
        private string _account;

        private string _accountOwnerName;
        private string _accountOwnerStreet;
        private string _accountOwnerZipCode;
        private string _accountOwnerCity;

        /// <summary>
        /// The collections have no initializers and stay null until assigned. GetLatestAnnex
        /// tolerates a null Annexes list, but HasProducts and GetProductByCode do not tolerate a
        /// null Positions list.
        /// </summary>
        private List<NfzAnnex> _annexes;
        private List<NfzMonthParam> _monthParams;
        private List<NfzContractPOZGroup> _groupsOfPositions;
        private List<NfzPeriodOfSettlement> _periods;
        private List<NfzPositionOfPlan> _positions;

        /// <summary>
        /// Database row for this contract; it is null until code outside the class assigns it.
        /// </summary>
        private GabinetDB.nfz_contract_data _nfzDB;

        private bool _existsContractInDB;

        private int existingContractID;
        private int _contractID;
        /// <summary>
        /// Nullable, so a contract without an annex id stays null rather than 0.
        /// </summary>
        private int? annexID;
        private int _inputID;

        private string _name;

        private string _instituteName;
        private string _instituteCode;

        public string Code { get { return _code; } set { _code = value; } }
        public string AlternativeCode { get { return _alternativeCode; } set { _alternativeCode = value; } }
        public string Payer { get { return _payer; } set { _payer = value; } }
        public NfzSettlementKind SettlementKind { get { return _settlementKind; } set { _settlementKind = value; } }
        public DateTime Date { get { return _date; } set { _date = value; } }
        public DateTime DateFrom { get { return _dateFrom; } set { _dateFrom = value; } }
        public DateTime DateTo { get { return _dateTo; } set { _dateTo = value; } }
        public decimal? AmountOfTheContract { get { return _amountOfTheContract; } set { _amountOfTheContract = value; } }
        public string Contractor { get { return _contractor; } set { _contractor = value; } }
        public string Account { get { return _account; } set { _account = value;} }
        public List<NfzAnnex> Annexes { get { return _annexes; } set { _annexes = value; } }
        /// <summary>
        /// Computed on each read: the newest annex's code, or the fixed text "brak aneksów" when
        /// there are no annexes.
        /// </summary>
        public string AnnexCode { get { var annex =  GetLatestAnnex(); if (annex != null) return annex.AnnexCode; else return "brak aneksów";} }
        private NfzAnnex GetLatestAnnex()
        {
            // A null or empty list means no annex, which AnnexCode turns into its fallback text.
            if (_annexes == null || _annexes.Count == 0)
                return null;

            // Sorts by Date, newest first. OrderByDescending is stable, so when two annexes share
            // the latest Date, the one earlier in the list wins; for example, dates 2, 5, 5 in
            // that order pick the first of the two 5s.
            return _annexes.OrderByDescending(a => a.Date).First();
        }
        public List<NfzMonthParam> MonthParams { get { return _monthParams; } set { _monthParams = value; } }
        public List<NfzContractPOZGroup> GroupsOfPositions { get { return _groupsOfPositions; } set { _groupsOfPositions = value; } }
        public List<NfzPeriodOfSettlement> Periods { get { return _periods; } set { _periods = value; } }
        public List<NfzPositionOfPlan> Positions { get { return _positions; } set { _positions = value; } }

        public GabinetDB.nfz_contract_data NfzDb { get { return _nfzDB; } set { _nfzDB = value; } }

        public int ID { get { return _iD; } set { _iD = value; } }

        public bool ExistsContractInDb { get { return _existsContractInDB; } set { _existsContractInDB = value; } }

        public int ExistingContractId { get { return existingContractID; } set { existingContractID = value; } }
        public int ContractId { get { return _contractID; } set { _contractID = value; } }
        public int? AnnexId { get { return annexID; } set { annexID = value; } }
        public int InputId { get { return _inputID; } set { _inputID = value; } }

        public string Name { get { return _name; } set { _name = value; } }

        public string InstituteName { get { return _instituteName; } set { _instituteName = value; } }
        public string InstituteCode { get { return _instituteCode; } set { _instituteCode = value; } }

        public string AccountOwnerName {get { return _accountOwnerName; } set { _accountOwnerName = value; }}
        public string AccountOwnerStreet { get { return _accountOwnerStreet; } set { _accountOwnerStreet = value; } }
        public string AccountOwnerZipCode { get { return _accountOwnerZipCode; } set { _accountOwnerZipCode = value; } }
        public string AccountOwnerCity { get { return _accountOwnerCity; } set { _accountOwnerCity = value; } }

        /// <summary>
        /// Metoda służy do określania czy istnieją gotowki w poradniach pierwszego kontaktu
        /// Metoda przesiewa kolekcję opisujących kontrakt
        /// </summary>
        /// <param name="type">Typ gotowki, poradnia lekarza, pielęg, poł</param>
        /// <param name="month">miesiąc dla którego należy wybrać dane z kontraktu</param>
        /// <returns></returns>
        private bool HasProducts(NfzProductUnit.ProductUnitType type, int month)
        {
            // foreach on a null Positions list throws NullReferenceException, so Positions must be
            // assigned first.
            foreach (var pos in Positions)
            {
                // A position with no MonthlyPlans list, or with no plan for this month, is
                // skipped; when several plans share the month, only the first counts.
                var plan = pos.MonthlyPlans?.FirstOrDefault(m => m.Month == month);
                // Stops at the first package position whose product unit has the requested type.
                // Package.NfzPackagePositions and each ProductUnit are read without null checks.
                if (plan != null && plan.Package != null)
                    if (plan.Package.NfzPackagePositions.Any(p => p.ProductUnit.Type == type)) return true;
            }
            return false;
        }

        /// <summary>
        /// Metoda służy do zwrócenia produktu po kodzie w miesiącu
        /// </summary>
        /// <param name="code">kod produktu</param>
        /// <param name="month">miesiąc dla którego należy wybrać dane z kontraktu</param>
        /// <returns></returns>
        public NfzProductUnit GetProductByCode(string code, int month)
        {
            foreach (var pos in Positions)
            {
                var plan = pos.MonthlyPlans?.FirstOrDefault(m => m.Month == month);
                if (plan != null && plan.Package != null)
                {
                    // Codes are compared with ==, an exact, case-sensitive match. The first hit in
                    // position order, then package position order, is returned, so a code present
                    // in two positions yields the earlier one.
                    var packagePosition = plan.Package.NfzPackagePositions.FirstOrDefault(p => p.ProductUnit.Code == code);
                    if (packagePosition != null)
                    {
                        return packagePosition.ProductUnit;
                    }
                }
            }
            // Null means no package position in that month carries the code.
            return null;
        }

        /// <summary>
        /// Metoda określa czy istnieje POZ gotowka lekarska w danym miesiącu 
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public bool HasPOZDoctorInMonth(int month)
        {
            // Only the product type differs between this method and the nurse and midwife variants
            // below; all three share HasProducts.
            return HasProducts(NfzProductUnit.ProductUnitType.POZD, month);
        }

        /// <summary>
        /// Metoda określa czy istnieje POZ gotowka pielegniarska w danym miesiącu 
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public bool HasPOZNurseInMonth(int month)
        {
            return HasProducts(NfzProductUnit.ProductUnitType.POZN, month);
        }

        /// <summary>
        /// Metoda określa czy istnieje POZ gotowka położna w danym miesiącu 
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public bool HasPOZMidwifeInMonth(int month)
        {
            return HasProducts(NfzProductUnit.ProductUnitType.POZM, month);
        }

        /// <summary>
        /// Tworzy kolekcję z wierszami podglądu pozycji planu
        /// </summary>
        /// <param name="showTotal">Czy pokazać podsumowanie</param>
        /// <param name="contract">Kontrakt z bazy danych</param>
        /// <returns>tablicę wierszy</returns>
        public AlneLin.Data.AdvancedList<NfzPositionOfPlanPreview> GetPreview(bool showTotal, NfzContractInDB contract)
        {
            // The preview rows are built entirely by NfzPositionOfPlanPreview.GetPreview, which
            // receives this contract, the showTotal flag and the database contract unchanged.
            return NfzPositionOfPlanPreview.GetPreview(this, showTotal, contract);
        }

    }
}
