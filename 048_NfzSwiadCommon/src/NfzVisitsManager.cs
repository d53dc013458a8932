using System;
using System.Collections.Generic;
using System.Linq;
using AlneLin.Data;
using NfzMessages.Contracts;
using NfzMessages.Settlements;

namespace NfzSwiad_Common
{
    /// <summary>
    /// The positions of the contract that a visit can be settled with, and those its procedures suggest.
    /// </summary>
    public class NfzVisitsManager
    {
        /// <summary>
        /// Every product unit of the packages planned, in the month of the settlement date, for the plan
        /// positions carried out in the visit's cell (a plan position without cells is carried out in all).
        /// A position the visit cannot be settled with gets its reason in ValidationText.
        /// </summary>
        public static AdvancedList<NfzPossiblePosition> GetPossiblePositions(VisitSettlement visit, NfzContractData contractData)
        {
            var result = new AdvancedList<NfzPossiblePosition>();
            DateTime date = visit.DateToSettlement;

            foreach (var planPosition in contractData.Positions)
            {
                if (visit.Cell != null && planPosition.CellPositions != null && planPosition.CellPositions.Any() &&
                    !planPosition.CellPositions.Any(c => c.NfzCellIdx == visit.Cell.NfzCellId && c.DateFrom.Date <= date && c.DateTo.Date >= date))
                    continue;

                var plan = planPosition.MonthlyPlans?.FirstOrDefault(m => m.Month == date.Month);
                if (plan == null || plan.Package == null)
                    continue;

                foreach (var packagePosition in plan.Package.NfzPackagePositions)
                {
                    var position = new NfzPossiblePosition
                    {
                        SettlementsSet = planPosition.SettlementSet,
                        ProductUnit = packagePosition.ProductUnit,
                        PositionOfPlan = planPosition,
                        PackagePosition = packagePosition,
                        Package = plan.Package,
                        MonthlyPlan = plan,
                        ContractId = visit.SelectedContract.ID
                    };
                    position.ValidationText = validate(visit, position, date);
                    result.Add(position);
                }
            }
            return result;
        }

        private static string validate(VisitSettlement visit, NfzPossiblePosition position, DateTime date)
        {
            NfzProductUnit unit = position.ProductUnit;
            if (!unit.isValid(date))
                return String.Format("Produkt o kodzie \"{0}\" nie obowiązuje w dniu świadczenia", unit.Code);

            if (position.PositionOfPlan.BlockedProducts != null &&
                position.PositionOfPlan.BlockedProducts.Any(b => b.Code == unit.Code && b.DateFrom.Date <= date && b.DateTo.Date >= date))
                return String.Format("Produkt o kodzie \"{0}\" jest zablokowany w umowie", unit.Code);

            if (unit.Type == NfzProductUnit.ProductUnitType.AOSGrouper && visit.IJgp != null)
            {
                // As in the visit's validation: the group of the product unit that covers the settlement date.
                if (unit.Jgp == null)
                    unit.Jgp = visit.JgpList.FirstOrDefault(j => j.ProductUnitCode == unit.Code &&
                                                                (j.DateFrom == null || j.DateFrom <= date) && (j.DateTo == null || j.DateTo >= date));
                if (unit.Jgp == null)
                    return String.Format("Brak grupy JGP dla produktu o kodzie \"{0}\"", unit.Code);
                return visit.IJgp.Validate(visit, unit.Jgp);
            }
            return String.Empty;
        }

        /// <summary>
        /// Takes the settlement set, plan position, package and contract of a position from the possible
        /// position of its product unit in the visit's contract (as when the contract is chosen).
        /// </summary>
        public static void SetPosition(NfzSettlementPosition position, VisitSettlement visit)
        {
            var possible = GetPossiblePositions(visit, visit.SelectedContract.GetDataByDate(visit.DateToSettlement))
                .FirstOrDefault(p => p.ProductUnitCode == position.ProductUnitCode);
            if (possible == null)
                return;
            position.SettlementsSet = possible.SettlementsSet;
            position.PositionOfPlan = possible.PositionOfPlan;
            position.Package = possible.Package;
            position.ContractId = possible.ContractId;
            position.ValidationText = possible.ValidationText;
        }

        /// <summary>
        /// The product units of the contract's groups (JGP) whose procedure lists hold the visit's procedures,
        /// each with the number of the visit's procedures found there; groups without any are not suggested.
        /// </summary>
        public static List<NfzSuggestedPositions> GetSuggestedPositions(VisitSettlement visit, NfzContractData contractData)
        {
            var result = new List<NfzSuggestedPositions>();
            if (visit.JgpList == null || visit.JgpIcd9 == null || visit.Icd9List == null)
                return result;

            var procedures = visit.Icd9List.CurrentList.Select(i => i.Code.Trim()).ToList();
            foreach (var jgp in visit.JgpList)
            {
                if (contractData.GetProductByCode(jgp.ProductUnitCode, visit.DateToSettlement.Month) == null)
                    continue;
                var codes = new HashSet<string>(jgp.Conditions.SelectMany(c => c.Icd9Conditions)
                                                    .Where(c => visit.JgpIcd9.ContainsKey(c.ListCode))
                                                    .SelectMany(c => visit.JgpIcd9[c.ListCode])
                                                    .Select(i => i.Icd9Code.Trim()));
                int count = procedures.Count(codes.Contains);
                if (count > 0)
                    result.Add(new NfzSuggestedPositions { ProductUnitCode = jgp.ProductUnitCode, Count = count });
            }
            return result;
        }
    }
}
