using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Books.Common;
using Books.Common.HelperClasses;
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

        // A figure's page with paragraphs but no description block is built as the plain page.
        [Fact]
        public void FigurePage_WithoutADescriptionBlock_IsBuiltAsThePlainPage()
        {
            var page = "<link href=\"EMPBOOK://CSS/?mp.css\" TYPE=\"text/css\"><p>Ryc. 1</p>";

            var html = new MPZoomifyFiguresFormatManager().PreProcessHmlDoc("Ryc. 1", "Zawal serca", new List<string>(),
                new MemoryStream(Encoding.ASCII.GetBytes(page)));

            Assert.Contains("<p><b>Ryc. 1</b> Zawal serca</p>", html);
        }
    }
}
