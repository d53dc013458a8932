using System.Linq;
using Books.Common;
using Books.Common.InternaTypes;
using Xunit;

namespace LorveZo.Tests.Cardio
{
    public class BooksTreeTests
    {
        [Fact]
        public void Panel_TheBooksWindowHostsTheReader_NotLoadedBeforeTheEngine()
        {
            using (var window = new MainModule())
            {
                var reader = Assert.IsType<BooksMainControl>(window.GetMainPanel());
                Assert.False(reader.IsLoaded);
            }
        }

        // Tables and films in the tree: link parts compare as numbers, Roman or Arabic; of two links
        // with the same start the longer comes first.
        [Fact]
        public void TreeItems_SortByTheNumbersOfTheirLinks()
        {
            var items = new[] { "B01.X", "B01.IV", "B04.10", "B01.IX", "B04.9", "B04.9.1", "B01.II" }
                .Select(l => new BooksBasicItem(ContentType.TABLE, l, "")).ToList();

            items.Sort(new LinkComparer());

            Assert.Equal(new[] { "B01.II", "B01.IV", "B01.IX", "B01.X", "B04.9.1", "B04.9", "B04.10" }, items.Select(i => i.Link));
            Assert.Equal("Tabela 9.1", items[4].Text);
        }
    }
}
