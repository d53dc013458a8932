/*
 * Represents one stored contract with its annexes, cells and execution plan items, and picks which
 * contract or annex data applies on a given day. The date lookups search the annex list first and
 * fall back to the contract's own data when no annex matches. GetNfzCell builds on
 * GetContractDataByDate to select the cell that belongs to that data's input. The display
 * properties AmmountText and AnnexCode both read from the annex with the highest numeric code,
 * found by GetLatestAnnex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NfzMessages.Commons;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzContractInDB
    {
        int _iD;
        /// <summary>
        /// Unikalny kod umowy (z xml'a)
        /// </summary>
        string _code;
        /// <summary>
        /// IDX do danych kontraktu
        /// </summary>
        int? _contractDataIDX;
        
        /// <summary>
        /// Informacje o umowie - może być to właściwa umowa albo jej aneks - zależne od daty będzie aktualna
        /// </summary>
        NfzContractData _contractData;

        /// <summary>
        /// Alternatywny kod (np. dla plikóœ IHE)
        /// </summary>
        string _alternativeCode;
        /// <summary>
        /// Kod płatnika
        /// </summary>
        string _payerCode;
        /// <summary>
        /// Placówka przypisana do umowy
        /// </summary>
        NfzInstitute _institute;
        /// <summary>
        /// Generowany obiekt na bazie danych umowy i można go modyfikować
        /// </summary>
        List<NfzCell> _cells;
        /// <summary>
        /// Data zawarcia umowy
        /// </summary>
        DateTime _date;
        /// <summary>
        /// Data obowiązywania od - do
        /// </summary>
        DateTime _dateFrom;
        /// <summary>
        /// End of the validity range. Year is taken only from the start date, so this value never
        /// affects Year.
        /// </summary>
        DateTime _dateTo;
        /// <summary>
        /// Kind of settlements
        /// </summary>
        NfzSettlementKind _settlementKind;
        /// <summary>
        /// Wartość zawartej umowy
        /// </summary>
        decimal? _amountOfTheContract;
        /// <summary>
        /// Umowa zawarta z osobą/firmą
        /// </summary>
        string _contractContractor;
        /// <summary>
        /// Lista wszystkich aneksów dla tej umowy
        /// </summary>
        List<NfzAnnex> _annexes = new List<NfzAnnex>();
        string _name;
        NfzMessages.Commons.NfzCommunicationSetting _communicationSetting;
        string _xmlSettings;
        List<CurrentExecutionPlanItem> _currentExecutionPlanItems;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string AlternativeCode
        {
            get { return _alternativeCode; }
            set { _alternativeCode = value; }
        }
        public string PayerCode
        {
            get { return _payerCode; }
            set { _payerCode = value; }
        }

        /// <summary>
        /// Derived from the start date alone, so a contract that starts in one year and ends in the
        /// next reports the starting year.
        /// </summary>
        public int Year
        {
            get { return _dateFrom.Year; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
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

        public List<NfzAnnex> Annexes
        {
            get { return _annexes; }
            set { _annexes = value; }
        }

        public int? ContractDataIdx
        {
            get { return _contractDataIDX; }
            set { _contractDataIDX = value; }
        }

        public NfzSettlementKind SettlementKind
        {
            get { return _settlementKind; }
            set { _settlementKind = value; }
        }

        /// <summary>
        /// Accepts both the one- and two-digit form of each code: "1" or "01" gives POZ, "2" or
        /// "02" gives Specialist, and any other code gives Unknown. Zachowawcze is never produced
        /// here. SettlementKind must be set, because its Code is read without a null check.
        /// </summary>
        public ContractType SettlementContractType
        {
            get
            {
                switch (SettlementKind.Code)
                {
                    case "1":
                    case "01":
                        return ContractType.POZ;
                    case "2":
                    case "02":
                        return ContractType.Specialist;
                    default:
                        return ContractType.Unknown;
                }
            }
        }

        public decimal? AmountOfTheContract
        {
            get { return _amountOfTheContract; }
            set { _amountOfTheContract = value; }
        }
        public string ContractContractor
        {
            get { return _contractContractor; }
            set { _contractContractor = value; }
        }
        public NfzInstitute Institute
        {
            get { return _institute; }
            set { _institute = value; }
        }
        public List<NfzCell> Cells
        {
            get { return _cells; }
            set { _cells = value; }
        }

        /// <summary>
        /// Finds the data that applies on the date, then returns the first cell with a matching
        /// CellId whose InputId equals that data's InputId, or null if none matches. Cells and the
        /// selected contract data must both be non-null, since each is dereferenced.
        /// </summary>
        public NfzCell GetNfzCell(int cellID, DateTime date)
        {
            var contractData = GetContractDataByDate(date);
            return _cells.FirstOrDefault(c => c.CellId == cellID && c.InputId == contractData.InputId);
        }

        /// <summary>
        /// Uses the latest annex's amount when it has one, then the contract's own amount, and
        /// returns "b.d." when neither exists. Amounts are rounded to two decimals and formatted
        /// with the current culture, so 1234.567 becomes 1234.57.
        /// </summary>
        public string AmmountText
        {
            get
            {
                var annex = GetLatestAnnex();
                if (annex != null && annex.AmountOfTheContract != null)
                {
                    return Math.Round(annex.AmountOfTheContract.Value, 2).ToString();
                }
                else
                {
                    if (_amountOfTheContract == null)
                    {
                        return "b.d.";
                    }
                    else
                    {
                        decimal ammount = Math.Round(_amountOfTheContract.Value, 2);
                        return ammount.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Returns the code of the annex with the highest numeric code, or the fixed no-annex text
        /// when the list is null or empty.
        /// </summary>
        public string AnnexCode
        {
            get
            {
                var annex = GetLatestAnnex();
                if (annex == null)
                {
                    return "brak aneksów";
                }
                else
                {
                    return annex.AnnexCode;
                }
            }
        }

        public NfzContractData ContractData
        {
            get { return _contractData; }
            set { _contractData = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public NfzCommunicationSetting CommunicationSetting
        {
            get { return _communicationSetting; }
            set { _communicationSetting = value; }
        }
        public string XmlSettings
        {
            get { return _xmlSettings; }
            set { _xmlSettings = value; }
        }

        public List<CurrentExecutionPlanItem> CurrentExecutionPlanItems
        {
            get { return _currentExecutionPlanItems; }
            set { _currentExecutionPlanItems = value; }
        }

        /// <summary>
        /// Ranks by AnnexCodeInt, not by date, so code 3 wins over code 2 even when it is dated
        /// earlier. OrderByDescending is stable, so among equal codes the one listed first is
        /// returned.
        /// </summary>
        public NfzAnnex GetLatestAnnex()
        {
            if (_annexes == null || _annexes.Count == 0)
                return null;
            return _annexes.OrderByDescending(a => a.AnnexCodeInt).First();
        }

        /// <summary>
        /// Pobiera informacje o kontrakcie lub aneksie, która posiada właśiwe analogicznie ustawione dateFrom/dateTo
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public NfzContractData GetDataByDate(DateTime date)
        {
            if (_annexes == null || _annexes.Count == 0)
                return _contractData;
            
            // Of the annexes whose inclusive range covers the moment and which carry data, the one
            // with the latest Date wins. The full DateTime is compared, so a time part on date
            // counts against an annex whose DateTo is midnight.
            var annexData = _annexes
                .OrderByDescending(a => a.Date)
                .Where(an => date >= an.DateFrom && date <= an.DateTo)
                .Where(an => an.ContractData != null)
                .FirstOrDefault();
            if (annexData != null)
                return annexData.ContractData;
            // No annex covers the date or carries data, so the contract's own data applies.
            return _contractData;
        }

        /// <summary>
        /// Differs from GetDataByDate in three ways: annexes are ranked by numeric code rather than
        /// Date, only the day part of the argument is compared, and a matching annex's ContractData
        /// is returned even if it is null. Annexes is used without a null check.
        /// </summary>
        public NfzContractData GetContractDataByDate(DateTime date)
        {
            var annexWithAmountDefined = Annexes
                .OrderByDescending(c => c.AnnexCodeInt)
                .FirstOrDefault(c => c.DateFrom <= date.Date && c.DateTo >= date.Date);

            if (annexWithAmountDefined != null)
                return annexWithAmountDefined.ContractData;

            return ContractData;
        }

        /// <summary>
        /// Result type of SettlementContractType.
        /// </summary>
        [Serializable]
        public enum ContractType
        {
            POZ, Specialist, Unknown, Zachowawcze
        }
    }

}
