/*
 * Builds display rows for a contract's plan positions, either one summed row per position or one
 * row per month. GetPreview walks the positions of the given contract data and their monthly
 * plans, deriving amount and point limits from each month's price and count. When a contract is
 * given, it also sums accepted points from the contract's execution plan items, matched by year,
 * month, cell and settlement set. PointsPercent then relates the accepted points to the limit. Any
 * exception during the build is logged and turns the result into null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using AlneLin.Data;
using SelteTix;

namespace NfzMessages.Contracts
{
    public class NfzPositionOfPlanPreview
    {
        int _iD;
        string _cellNames;
        int _year;
        int _month;
        string _settlementSet;
        decimal? _pointsLimit;
        decimal? _amountLimit;
        decimal? _pointPrice;
        /// <summary>
        /// Stays null unless the summed accepted points are above zero, which keeps PointsPercent
        /// null as well.
        /// </summary>
        decimal? _poinstAccepted;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public string CellNames
        {
            get { return _cellNames; }
            set { _cellNames = value; }
        }
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }
        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }
        public string SettlementSet
        {
            get { return _settlementSet; }
            set { _settlementSet = value; }
        }
        public string MonthString
        {
            get;
            set;
        }
        public decimal? PointsLimit
        {
            get { return _pointsLimit; }
            set { _pointsLimit = value; }
        }
        public decimal? AmountLimit
        {
            get { return _amountLimit; }
            set { _amountLimit = value; }
        }
        public decimal? PointPrice
        {
            get { return _pointPrice; }
            set { _pointPrice = value; }
        }

        /// <summary>
        /// Accepted points as a percentage of the limit, rounded to one decimal: 150 of 200 gives
        /// 75.0. Returns null when either value is missing or not above zero, which also avoids
        /// dividing by zero.
        /// </summary>
        public decimal? PointsPercent
        {
            get
            {
                if (this._pointsLimit != null && this._poinstAccepted != null && this._poinstAccepted.Value > 0 && this._pointsLimit.Value > 0)
                    return Math.Round(this._poinstAccepted.Value * 100 / this._pointsLimit.Value, 1);

                return null;
            }
        }

        /// <summary>
        /// Returns one row per position when showTotal is true, otherwise one row per month of each
        /// position. A null contract leaves accepted points unset. Any failure inside, such as null
        /// contract data, is caught, logged and returned as null, so callers must handle a null
        /// result.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal static AdvancedList<NfzPositionOfPlanPreview> GetPreview(NfzContractData nfzContractData, bool showTotal, NfzContractInDB contract)
        {
            try
            {
                var _positionOfPlanPreview = new AdvancedList<NfzPositionOfPlanPreview>();
                if (showTotal)
                {
                    foreach (var planPos in nfzContractData.Positions)
                    {
                        // Positions without monthly plans are skipped, which also keeps the Min
                        // and Max month lookups below from running on an empty sequence.
                        if (planPos.MonthlyPlans == null || !planPos.MonthlyPlans.Any())
                            continue;
                        var p = new NfzPositionOfPlanPreview();

                        p.Year = nfzContractData.DateFrom.Year;
                        p.SettlementSet = planPos.SettlementSet.CodeName;
                        // The empty list is assigned to the source position itself, so the input
                        // data is changed as a side effect.
                        if (planPos.CellPositions == null)
                        {
                            planPos.CellPositions = new List<NfzCellPosition>();
                        }
                        // Placeholder text, replaced below whenever the joined cell names are
                        // longer than a bare separator.
                        p.CellNames = planPos.CellPositions.Any() ? "brak komórki" : "Komórka 1";
                        p.ID = planPos.Id;

                        decimal contractLimit = 0.0m;
                        // Becomes true at the first month lacking a price or count. Later months
                        // are then not added, and the row gets no limits, price or accepted
                        // points.
                        bool missingLimit = false;
                        decimal pointsLimit = 0.0m;
                        decimal pointsAccepted = 0.0m;

                        foreach (var month in planPos.MonthlyPlans)
                        {
                            if (!missingLimit)
                            {
                                if (month.ContractPrice != null && month.ContractNumber != null)
                                {
                                    // Each month adds price times count to the amount and its
                                    // count to the points: 100 points at 5.00 plus 200 points at
                                    // 6.00 give 1700.00 and 300.
                                    contractLimit = contractLimit + (month.ContractPrice.Value * month.ContractNumber.Value);
                                    pointsLimit = pointsLimit + (month.ContractNumber.Value);

                                    foreach (var mp in month.MonthlyPlans)
                                    {
                                        // No cell is looked up when contract is null, as in the
                                        // month branch.
                                        var cell = contract != null ? contract.Cells.FirstOrDefault(c => c.NfzCellId == mp.NfzCellIdx) : null;
                                        if (cell != null)
                                        {
                                            // Year comes from the contract data's start date. A
                                            // Sum over nullable decimals with no matching items
                                            // gives zero. CurrentExecutionPlanItems must be
                                            // non-null once a cell is found.
                                            var cep = contract.CurrentExecutionPlanItems
                                                .Where(s =>
                                                    s.Year == p.Year &&
                                                    s.Month == month.Month &&
                                                    s.CellId == cell.CellId &&
                                                    s.SettlementSetCode == planPos.SettlementSet.Code).Sum(s => (decimal?)s.PointsSum);

                                            if (cep != null)
                                            {
                                                pointsAccepted += cep.Value;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    missingLimit = true;
                                }
                            }
                        }
                        if (!missingLimit)
                        {
                            // Reached only when every month had both a price and a count. The
                            // totals are rounded to two decimals here, not per month.
                            p.AmountLimit = Math.Round(contractLimit, 2);
                            p.PointsLimit = Math.Round(pointsLimit, 2);
                            // Average point price across the months. For example, 1000.00 / 200 =
                            // 5.00. Left as null when the points total is 0.
                            p.PointPrice = pointsLimit != 0 ? Math.Round(contractLimit / pointsLimit, 2) : (decimal?)null;

                            if (pointsAccepted > 0)
                                p._poinstAccepted = pointsAccepted;
                        }


                        // Cell names are joined with ", " and the trailing separator is cut off,
                        // so cells A and B give "A, B".
                        StringBuilder text = new StringBuilder();
                        foreach (var cellP in planPos.CellPositions)
                        {
                            text.AppendFormat("{0}, ", cellP.CellName);
                        }
                        // A single empty name leaves only ", ", which is not longer than two
                        // characters, so the placeholder is kept.
                        if (text.Length > 2)
                            p.CellNames = text.ToString().Substring(0, text.ToString().Length - 2);
                        _positionOfPlanPreview.Add(p);

                        // Runs after the row is added, but the row object is shared, so it still
                        // gets its month range.
                        var monthStart = planPos.MonthlyPlans.Min(m => m.Month);
                        var monthEnd = planPos.MonthlyPlans.Max(m => m.Month);
                        // One month shows as its number. Otherwise the first and last month show
                        // as a range such as "1 - 12", and any gaps in between are not shown.
                        p.MonthString = monthStart == monthEnd ? monthStart.ToString() : String.Format("{0} - {1}", monthStart, monthEnd);
                    }
                }
                else
                {
                    // Per-month mode: every monthly plan yields its own row, and the amount, price
                    // and points fields are each filled only when their own inputs exist.
                    foreach (var planPos in nfzContractData.Positions)
                    {
                        if (planPos.MonthlyPlans != null)
                        {
                            foreach (var month in planPos.MonthlyPlans)
                            {
                                var p = new NfzPositionOfPlanPreview();
                                p.ID = planPos.Id;
                                if (planPos.CellPositions == null)
                                {
                                    planPos.CellPositions = new List<NfzCellPosition>();
                                }
                                p.CellNames = planPos.CellPositions.Any() ? "nie zdefinowano" : "Komórka 1";

                                // The amount for this month alone, rounded to two decimals: 5.00
                                // times 200 gives 1000.00.
                                if (month.ContractPrice != null && month.ContractNumber != null)
                                    p.AmountLimit = Math.Round(month.ContractPrice.Value * month.ContractNumber.Value, 2);
                                if (month.ContractPrice != null)
                                    p.PointPrice = Math.Round(month.ContractPrice.Value, 2);
                                if (month.ContractNumber != null)
                                    p.PointsLimit = Math.Round(month.ContractNumber.Value, 2);

                                p.Year = nfzContractData.DateFrom.Year;
                                p.MonthString = month.Month.ToString();
                                p.SettlementSet = planPos.SettlementSet.CodeName;
                                StringBuilder text = new StringBuilder();
                                foreach (var cellP in planPos.CellPositions)
                                {
                                    text.AppendFormat("{0}, ", cellP.CellName);
                                }
                                // Unlike total mode, an empty join falls back to a fixed text,
                                // overwriting the placeholder set earlier.
                                if (text.Length > 2)
                                    p.CellNames = text.ToString().Substring(0, text.ToString().Length - 2);
                                else
                                    p.CellNames = "nie zdefiniowano";
                                decimal pointsAccepted = 0.0m;
                                // Same accepted-points matching as in total mode, limited to this
                                // single month. Nothing is added when the contract is null.
                                foreach (var mp in month.MonthlyPlans)
                                {
                                    if (contract != null)
                                    {
                                        var cell = contract.Cells.FirstOrDefault(c => c.NfzCellId == mp.NfzCellIdx);
                                        if (cell != null)
                                        {
                                            var cep = contract.CurrentExecutionPlanItems
                                                .Where(s =>
                                                    s.Year == p.Year &&
                                                    s.Month == month.Month &&
                                                    s.CellId == cell.CellId &&
                                                    s.SettlementSetCode == planPos.SettlementSet.Code).Sum(s => (decimal?)s.PointsSum);

                                            if (cep != null)
                                            {
                                                pointsAccepted += cep.Value;
                                            }
                                        }
                                    }
                                }
                                if (pointsAccepted > 0)
                                    p._poinstAccepted = pointsAccepted;

                                _positionOfPlanPreview.Add(p);
                            }
                        }
                    }
                }

                return _positionOfPlanPreview;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller gets null rather than a
                // partially built list.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Exposes the accepted points directly. A value set here is read by PointsPercent exactly
        /// like one computed by GetPreview.
        /// </summary>
        public decimal? PoinstAccepted
        {
            get { return _poinstAccepted; }
            set { _poinstAccepted = value; }
        }
    }
}
