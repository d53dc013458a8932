using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using NFZGruper;
using Xunit;

namespace LorveZo.Tests.NFZGruper
{
    public class GruperTests
    {
        // FindGrupers reads its rules and lists from SQL Server (NFZ_gruper, NFZ_gruper_listy_icd9), which the
        // tests don't have; the rule that it applies to each <lista> is checked here on a list of procedures.
        private static bool ListSatisfied(string listCode, int[] procedureCounts, int min, int max, bool identical)
        {
            var gruper = (Gruper)FormatterServices.GetUninitializedObject(typeof(Gruper));
            var lists = typeof(Gruper).GetField("ListCodeDict", BindingFlags.NonPublic | BindingFlags.Instance);
            var dict = (IDictionary)Activator.CreateInstance(lists.FieldType);
            var list = Activator.CreateInstance(typeof(Gruper).Assembly.GetType("NFZGruper.ListCode"), true);
            ((List<ICD9>)list.GetType().GetField("Icd9List").GetValue(list)).AddRange(procedureCounts.Select(n => new ICD9 { Amount = n }));
            dict["L1"] = list;
            lists.SetValue(gruper, dict);
            return (bool)typeof(Gruper).GetMethod("IsConditionSatisfied", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(gruper, new object[] { listCode, min, max, identical });
        }

        [Fact]
        public void ListRule_CountsAllProceduresOrTheMostRepeatedOne_WithinMinAndMax()
        {
            Assert.True(ListSatisfied("L1", new[] { 2, 1 }, 3, 5, false));
            Assert.False(ListSatisfied("L1", new[] { 2, 1 }, 3, 5, true));
            Assert.True(ListSatisfied("L1", new[] { 2, 1 }, 1, 2, true));
            Assert.False(ListSatisfied("L2", new[] { 2, 1 }, 0, 999999, false));
        }
    }
}
