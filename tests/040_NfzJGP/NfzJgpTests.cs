using System;
using System.Collections.Generic;
using System.IO;
using AlneLin.Data;
using Nfz.Managers;
using NfzMessages;
using NfzMessages.Interfaces;
using NfzMessages.Jgp;
using NfzMessages.Messages;
using NfzMessages.Settlements;
using Xunit;

namespace LorveZo.Tests.NfzPlugins
{
    [Collection("Message versions")]
    public class NfzJgpTests
    {
        // The JGP plug-in as 031's loader creates it from the version table's row (DLLNAME "NfzJGP").
        private static IJGP Load()
        {
            string folder = Path.GetDirectoryName(typeof(NfzJgpTests).Assembly.Location);
            NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>
            {
                { "JGP", new List<MessageVersionInfo> { new MessageVersionInfo { ID = 1, Code = "JGP", Version = "1", DllName = Path.Combine(folder, "NfzJGP"), FromDate = new DateTime(2015, 1, 1) } } }
            };
            try
            {
                IJGP jgp = MessageVersionsManager.GetJgpInterface(new DateTime(2015, 3, 2));
                Assert.Equal("NfzJGP", jgp.GetType().Assembly.GetName().Name);
                return jgp;
            }
            finally
            {
                NfzContextManager.MessageVersionInfos = null;
            }
        }

        // Procedures (ICD-9 list "P1") and diagnoses (ICD-10 list "D1") of one group, valid in March 2015.
        private static VisitSettlement Visit(params string[] procedures)
        {
            var list = new List<NfzIcd9>();
            foreach (string code in procedures)
                list.Add(new NfzIcd9 { Code = code, Export = true });
            return new VisitSettlement
            {
                StartDate = new DateTime(2015, 3, 2, 9, 0, 0),
                Icd10Main = new NfzIcd10 { Code = "J450" },
                Icd9List = new AddRemoveList<NfzIcd9>(list),
                JgpIcd9 = new Dictionary<string, List<NfzIcd9Jgp>>
                {
                    { "P1", new List<NfzIcd9Jgp>
                        {
                            new NfzIcd9Jgp { ListCode = "P1", Icd9Code = "89.00", Rank = 1 },
                            new NfzIcd9Jgp { ListCode = "P1", Icd9Code = "89.01", Rank = 2 },
                            new NfzIcd9Jgp { ListCode = "P1", Icd9Code = "87.03", Rank = 1, DateTo = new DateTime(2014, 12, 31) }
                        } }
                },
                JgpIcd10 = new Dictionary<string, List<NfzIcd10Jgp>>
                {
                    { "D1", new List<NfzIcd10Jgp> { new NfzIcd10Jgp { ListCode = "D1", Icd10Code = "J45.0", Rank = 1 } } }
                }
            };
        }

        private static NfzJgp Group(NfzJgpIcd9Condition procedures, NfzJgpIcd10Condition diagnoses)
        {
            return new NfzJgp
            {
                Symbol = "J11",
                Conditions = new List<NfzJgpCondition>
                {
                    new NfzJgpCondition
                    {
                        Icd9Conditions = new List<NfzJgpIcd9Condition> { procedures },
                        Icd10Conditions = diagnoses == null ? new List<NfzJgpIcd10Condition>() : new List<NfzJgpIcd10Condition> { diagnoses }
                    }
                }
            };
        }

        [Fact]
        public void Visit_FitsTheGroupWhenItsProceduresAndDiagnosisMeetTheRules_ElseTheGroupIsNamed()
        {
            IJGP jgp = Load();
            NfzJgp group = Group(new NfzJgpIcd9Condition { ListCode = "P1", Min = 1, Max = 2 }, new NfzJgpIcd10Condition { ListCode = "D1", Min = 1 });

            // J450 is matched in its dotted form J45.0.
            Assert.Equal(string.Empty, jgp.Validate(Visit("89.00", "89.00"), group));
            // A third procedure is above the group's maximum of two.
            Assert.Contains("J11", jgp.Validate(Visit("89.00", "89.00", "89.00"), group));
            // No procedure of the list at all.
            Assert.Contains("J11", jgp.Validate(Visit("88.10"), group));
        }

        [Fact]
        public void ProcedureCount_TakesARankTwoCodeOnce_AndOnlyDictionaryRowsValidOnTheVisitsDay()
        {
            IJGP jgp = Load();
            NfzJgp twoNeeded = Group(new NfzJgpIcd9Condition { ListCode = "P1", Min = 2 }, null);

            Assert.Equal(string.Empty, jgp.Validate(Visit("89.00", "89.00"), twoNeeded));
            // 89.01 is of rank 2: three entries count as one.
            Assert.Contains("J11", jgp.Validate(Visit("89.01", "89.01", "89.01"), twoNeeded));
            // 87.03's row ended in 2014.
            Assert.Contains("J11", jgp.Validate(Visit("87.03", "87.03"), twoNeeded));
        }

        [Fact]
        public void SameRule_NeedsOneExportedCodeAloneInRange_AndADiagnosisOnlyFailureGivesNoMessage()
        {
            IJGP jgp = Load();
            NfzJgp same = Group(new NfzJgpIcd9Condition { ListCode = "P1", Min = 2, Same = true }, null);

            Assert.Equal(string.Empty, jgp.Validate(Visit("89.00", "89.00"), same));
            // Two different codes, each once: no single code reaches two.
            Assert.Contains("J11", jgp.Validate(Visit("89.00", "88.10", "89.01"), same));
            VisitSettlement notExported = Visit("89.00", "89.00");
            foreach (NfzIcd9 icd in notExported.Icd9List.CurrentList)
                icd.Export = false;
            Assert.Contains("J11", jgp.Validate(notExported, same));

            var diagnosisOnly = new NfzJgp
            {
                Symbol = "D9",
                Conditions = new List<NfzJgpCondition> { new NfzJgpCondition { Icd9Conditions = new List<NfzJgpIcd9Condition>(), Icd10Conditions = new List<NfzJgpIcd10Condition> { new NfzJgpIcd10Condition { ListCode = "D1", Min = 2 } } } }
            };
            Assert.Equal(string.Empty, jgp.Validate(Visit("89.00"), diagnosisOnly));
        }

        [Fact]
        public void ProcedureCode_WithPaddingSpaces_IsCountedUnderItsDictionaryRow()
        {
            IJGP jgp = Load();

            Assert.Equal(string.Empty, jgp.Validate(Visit("89.00 "), Group(new NfzJgpIcd9Condition { ListCode = "P1", Min = 1 }, null)));
            Assert.Equal(string.Empty, jgp.Validate(Visit("89.00 "), Group(new NfzJgpIcd9Condition { ListCode = "P1", Min = 1, Same = true }, null)));
        }

        [Fact]
        public void DiagnosisRules_OfOneCondition_MustAllPass()
        {
            IJGP jgp = Load();
            VisitSettlement visit = Visit("89.00");
            visit.JgpIcd10["D2"] = new List<NfzIcd10Jgp> { new NfzIcd10Jgp { ListCode = "D2", Icd10Code = "I10", Rank = 1 } };
            NfzJgp group = Group(new NfzJgpIcd9Condition { ListCode = "P1", Min = 1 }, new NfzJgpIcd10Condition { ListCode = "D1", Min = 1 });
            group.Conditions[0].Icd10Conditions.Add(new NfzJgpIcd10Condition { ListCode = "D2", Min = 1 });

            // J45.0 meets D1, but the visit has no diagnosis of D2.
            Assert.Contains("J11", jgp.Validate(visit, group));
        }

        [Fact]
        public void Groups_WithoutADatabase_AreNull()
        {
            Assert.Null(Load().GetAll());
        }
    }
}
