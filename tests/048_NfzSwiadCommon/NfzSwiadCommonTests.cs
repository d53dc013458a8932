using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using AlneLin.Data;
using NfzMessages;
using NfzMessages.Contracts;
using NfzMessages.Jgp;
using NfzMessages.Messages;
using NfzMessages.Settlements;
using NfzSwiad_Common;
using NfzSwiad_Common.Controls;
using Xunit;

namespace LorveZo.Tests.NfzSwiadCommon
{
    public class NfzSwiadCommonTests
    {
        private static readonly XNamespace Mz = NfzMessagesManager.MZ_NAMESPACE;
        private static readonly XNamespace Nfz = NfzMessagesManager.NFZ_NAMESPACE;

        private static XElement Message(params object[] content)
        {
            return new XElement(Mz + "komunikat", new XAttribute(XNamespace.Xmlns + "nfz", Nfz.NamespaceName),
                new XAttribute("typ", "P_SWIAD"), new XAttribute("wersja", "5"), content);
        }

        private static XElement Problem(string code, string weight)
        {
            return new XElement(Mz + "problem", new XAttribute("kod", code), new XAttribute("opis", "Opis " + code), new XAttribute("waga", weight));
        }

        [Fact]
        public void SettlementConfirmation_IsReadWithItsSetsVisitsPositionsAndProblems()
        {
            XElement confirmation = Message(new XElement(Mz + "potw-danych",
                new XElement(Mz + "potw-zest-swiad",
                    new XAttribute("id-zest-swiad", "15"), new XAttribute("nr-wersji", "2"), new XAttribute("nr-wersji-usun", "2"), new XAttribute("usun", "T"),
                    new XAttribute(Nfz + "id-inst", "INST-1"), new XAttribute(Nfz + "stat-imp-d-med", "0"), new XAttribute(Nfz + "stat-wal-d-med", "3"),
                    new XAttribute(Nfz + "nr-wersji-rozl", "4"),
                    Problem("Z-1", "O"),
                    new XElement(Mz + "potw-swiadcz", new XAttribute("id-swiad", "81"),
                        Problem("S-2", "B"),
                        new XElement(Nfz + "potw-pozycji-rozl", new XAttribute("id-inst", "INST-1"), new XAttribute("id-poz-rozlicz", "5"), new XAttribute("nr-wersji-pr", "1"),
                            new XAttribute("stat-imp-d-poz-rozl", "3"), new XAttribute("stat-wer-d-med", "2"),
                            Problem("P-3", "I"))))));

            NfzSettlementConfirmResult result = NfzVisitsXmlReader.ReadSettlementsConfirmation(confirmation);

            Assert.Null(result.Error);
            NfzConfirmSet set = result.Sets.Single();
            Assert.Equal("INST-1", set.InstalationId);
            Assert.Equal(15, set.OriginalSetId);
            Assert.Equal(2, set.Version);
            Assert.Equal(2, set.RemoveVersion);
            Assert.True(set.Removed);
            Assert.Equal(NfzConfirmSet.ImportStatusses.Imported, set.ImportStatus);
            Assert.Equal(NfzConfirmSet.ValidationResults.Error, set.ValidationResult);
            Assert.Equal(4, set.PositionsVersion);
            Assert.Null(set.PositionsVersionRemoved);
            Assert.Equal(NfzMessageError.ProblemTypes.Warning, set.Errors.Single().ProblemType);

            NfzConfirmVisit visit = set.Visits.Single();
            Assert.Equal(81, visit.VisitId);
            Assert.Equal("S-2", visit.Errors.Single().Code);
            NfzConfirmPosition position = visit.Positions.Single();
            Assert.Equal(5, position.PositionId);
            Assert.Equal(NfzConfirmSet.ImportStatusses.NotImported, position.ImportStatus);
            Assert.Equal(NfzConfirmPosition.PositionVerifyStatusses.Error, position.VerifyStatus);
            Assert.Equal(NfzConfirmPosition.PositionValidationStatusses.NotValidated, position.ValidationStatus);
            Assert.Equal("Opis P-3", position.Errors.Single().Description);
        }

        [Fact]
        public void RejectedMessage_GivesItsProblem_AndAMalformedOneNothing()
        {
            NfzSettlementConfirmResult rejected = NfzVisitsXmlReader.ReadSettlementsConfirmation(Message(Problem("K-1", "B")));

            Assert.Equal("K-1", rejected.Error.Code);
            Assert.Empty(rejected.Sets);
            Assert.Null(NfzVisitsXmlReader.ReadSettlementsConfirmation(Message()));
        }

        private static NfzProductUnit Unit(string code, DateTime? to = null)
        {
            return new NfzProductUnit { Code = code, Name = code, DateTo = to };
        }

        private static NfzPositionOfPlan PlanPosition(int nfzCellId, params NfzMonthPlan[] months)
        {
            return new NfzPositionOfPlan
            {
                SettlementSet = new NfzSettlementsSet { Code = "02.1010.001.02" },
                CellPositions = new List<NfzCellPosition> { new NfzCellPosition { NfzCellIdx = nfzCellId, DateFrom = new DateTime(2015, 1, 1), DateTo = new DateTime(2015, 12, 31) } },
                BlockedProducts = new List<NfzBlockedIndProduct>(),
                MonthlyPlans = months.ToList()
            };
        }

        private static NfzMonthPlan Month(int month, params NfzProductUnit[] units)
        {
            return new NfzMonthPlan
            {
                Month = month, ContractPrice = 10m,
                Package = new NfzPackage { NfzPackagePositions = units.Select(u => new NfzPackagePosition { ProductUnit = u, EffectiveWeight = 1.5m }).ToList() }
            };
        }

        private static VisitSettlement Visit(NfzContractData data)
        {
            return new VisitSettlement
            {
                StartDate = new DateTime(2015, 3, 2, 9, 0, 0),
                Cell = new NfzCell { NfzCellId = 5 },
                SelectedContract = new NfzContractInDB { ID = 3, ContractData = data }
            };
        }

        [Fact]
        public void PossiblePositions_AreThePlannedUnitsOfTheVisitsCellAndMonth_WithWhyOneIsNotPossible()
        {
            NfzPositionOfPlan ours = PlanPosition(5,
                Month(3, Unit("5.01.00.0000089"), Unit("5.01.00.0000121"), Unit("5.01.00.0000001", new DateTime(2015, 2, 28))),
                Month(4, Unit("5.01.00.0000107")));
            ours.BlockedProducts.Add(new NfzBlockedIndProduct { Code = "5.01.00.0000121", DateFrom = new DateTime(2015, 3, 1), DateTo = new DateTime(2015, 3, 31) });
            var data = new NfzContractData { Positions = new List<NfzPositionOfPlan> { ours, PlanPosition(9, Month(3, Unit("5.01.00.0000099"))) } };

            AdvancedList<NfzPossiblePosition> positions = NfzVisitsManager.GetPossiblePositions(Visit(data), data);

            Assert.Equal(new[] { "5.01.00.0000089", "5.01.00.0000121", "5.01.00.0000001" }, positions.Select(p => p.ProductUnitCode));
            NfzPossiblePosition possible = positions[0];
            Assert.True(possible.Possible);
            Assert.Same(ours, possible.PositionOfPlan);
            Assert.Equal(3, possible.ContractId);
            Assert.Equal(15m, possible.PositionPrice);
            Assert.Contains("zablokowany", positions[1].ValidationText);
            Assert.Contains("nie obowiązuje", positions[2].ValidationText);
        }

        [Fact]
        public void SuggestedPositions_AreTheContractsGroupsThatHoldTheVisitsProcedures()
        {
            var data = new NfzContractData { Positions = new List<NfzPositionOfPlan> { PlanPosition(5, Month(3, Unit("5.30.00.0000011"), Unit("5.30.00.0000012"))) } };
            VisitSettlement visit = Visit(data);
            Func<string, string, NfzJgp> group = (unit, list) => new NfzJgp
            {
                ProductUnitCode = unit,
                Conditions = new List<NfzJgpCondition> { new NfzJgpCondition { Icd9Conditions = new List<NfzJgpIcd9Condition> { new NfzJgpIcd9Condition { ListCode = list } } } }
            };
            visit.JgpList = new List<NfzJgp> { group("5.30.00.0000011", "L1"), group("5.30.00.0000012", "L2"), group("5.30.00.0000099", "L1") };
            visit.JgpIcd9 = new Dictionary<string, List<NfzIcd9Jgp>>
            {
                { "L1", new List<NfzIcd9Jgp> { new NfzIcd9Jgp { ListCode = "L1", Icd9Code = "89.00" }, new NfzIcd9Jgp { ListCode = "L1", Icd9Code = "89.01 " } } },
                { "L2", new List<NfzIcd9Jgp> { new NfzIcd9Jgp { ListCode = "L2", Icd9Code = "88.10" } } }
            };
            visit.Icd9List = new AddRemoveList<NfzIcd9>(new List<NfzIcd9> { new NfzIcd9 { Code = "89.00" }, new NfzIcd9 { Code = "89.01" }, new NfzIcd9 { Code = "87.03" } });

            NfzSuggestedPositions suggested = NfzVisitsManager.GetSuggestedPositions(visit, data).Single();

            Assert.Equal("5.30.00.0000011", suggested.ProductUnitCode);
            Assert.Equal(2, suggested.Count);
        }

        [Fact]
        public void ChoosingAFactorWhoseSettlementTypeIsAlreadySelected_RecountsThePoints()
        {
            var data = new NfzContractData { Positions = new List<NfzPositionOfPlan> { PlanPosition(5, Month(3, Unit("5.01.00.0000089"))) } };
            VisitSettlement visit = Visit(data);
            visit.SettlementTypes = new List<NfzSettlementType> { new NfzSettlementType { ID = 1, Value = 100 }, new NfzSettlementType { ID = 15, Value = 100 } };
            NfzCorrectingFactor.SetSettlementDateInValueDict(visit.StartDate);
            using (var dialog = new AddPosition())
            {
                Func<string, object> field = name => typeof(AddPosition).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                typeof(AddPosition).GetField("_visit", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, visit);
                typeof(AddPosition).GetField("_contract", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, new NfzContractInDB { SettlementKind = new NfzSettlementKind { Code = "1" } });
                var types = (ComboBox)field("settlementTypesComboBox");
                var factors = (ComboBox)field("correctingRatioComboBox");
                dialog.Show();
                types.DataSource = visit.SettlementTypes;
                ((DataGridView)field("itemsDataGridView")).DataSource = NfzVisitsManager.GetPossiblePositions(visit, data);
                factors.DataSource = new List<NfzCorrectingFactor> { NfzCorrectingFactor.ValueDict[3] };

                // The user clears the factor, picks its settlement type by hand, then picks the factor again.
                factors.SelectedIndex = -1;
                types.SelectedIndex = 1;
                factors.SelectedIndex = 0;

                Assert.Equal(1.8m, decimal.Parse(((Control)field("pointsLabel")).Text));
            }
        }
    }
}
