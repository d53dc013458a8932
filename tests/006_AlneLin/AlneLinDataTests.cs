using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AlneLin.Data;
using Xunit;

namespace LorveZo.Tests.AlneLinLibrary
{
    public class AlneLinDataTests
    {
        public class Row
        {
            public string Name { get; set; }
            public int Order { get; set; }
        }

        [Serializable]
        public class Patient : BaseDataChanged
        {
            public string Surname;
        }

        [Fact]
        public void AddRemoveList_TracksAddedAndDeletedItems_AndLeavesTheOriginalListAlone()
        {
            var original = new List<string> { "a", "b" };
            var list = new AddRemoveList<string>(original);

            list.AddObject("c");
            list.AddObject("d");
            list.DeleteObject("d");
            list.DeleteObject("a");

            Assert.Equal(new[] { "b", "c" }, list.CurrentList.ToArray());
            Assert.Equal(new[] { "c" }, list.AddedList);
            Assert.Equal(new[] { "a" }, list.DeletedList);
            Assert.Equal(new[] { "a", "b" }, original);
            Assert.True(list.IsListChanged);

            // An original item deleted and added back is neither added nor deleted.
            list.AddObject("a");
            Assert.Equal(new[] { "c" }, list.AddedList);
            Assert.Empty(list.DeletedList);
        }

        [Fact]
        public void AddRemoveList_RefusesADuplicateAndAnUnknownItem()
        {
            var list = new AddRemoveList<string>(new List<string> { "a" });

            Assert.Throws<Exception>(() => list.AddObject("a"));
            Assert.Throws<Exception>(() => list.DeleteObject("x"));
            Assert.False(list.IsListChanged);
        }

        [Fact]
        public void AdvancedList_SortsByAColumn_AsABoundGridAsksIt()
        {
            var list = new AdvancedList<Row>(new List<Row>
            {
                new Row { Name = "b", Order = 2 }, new Row { Name = "a", Order = 1 }, new Row { Name = "c", Order = 3 }
            });
            var resets = 0;
            list.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.Reset) resets++; };
            IBindingList bound = list;

            bound.ApplySort(TypeDescriptor.GetProperties(typeof(Row))["Order"], ListSortDirection.Descending);

            Assert.True(bound.IsSorted);
            Assert.Equal(new[] { "c", "b", "a" }, list.Select(r => r.Name).ToArray());
            Assert.Equal(1, resets);
        }

        [Fact]
        public void BaseDataChanged_SeesAChangeOnlyAfterTheOriginalHashIsTaken()
        {
            var patient = new Patient { Surname = "Nowak" };
            Assert.False(patient.IsObjectChanged());

            patient.CalculateOriginalMD5();
            Assert.False(patient.IsObjectChanged());

            patient.Surname = "Kowalska";
            Assert.True(patient.IsObjectChanged());
        }
    }
}
