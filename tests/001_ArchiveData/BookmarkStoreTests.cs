using System;
using System.IO;
using System.Linq;
using ArchiveData;
using PluginBase;
using Xunit;

namespace LorveZo.Tests.Archive
{
    // The bookmark store is one embedded Firebird file per process: a new file in the temp folder.
    // The program ships its embedded engine beside itself (fbembed); here Debian's client library
    // stands in for it, placed beside the tests by Tests.csproj.
    internal static class TestBookmarks
    {
        public static BookmarkStore Store()
        {
            if (ProfilesStoreSettings.BookmarksPath == null)
            {
                ProfilesStoreSettings.BookmarksPath = Path.Combine(Path.GetTempPath(), "bookmarks-" + Guid.NewGuid().ToString("N") + ".fdb");
            }
            return BookmarkStore.GetMessageStore();
        }

        public static BookmarkItem Add(BookmarkStore store, BookmarkCategory category, string title, string url, string description = "")
        {
            var item = new BookmarkItem(title, url, description, BookmarkType.INTERNA) { CategoryId = category.Id };
            store.AddBookmark(item, 1);
            return item;
        }
    }

    [Collection("Bookmarks")]
    public class BookmarkStoreTests
    {
        [Fact]
        public void BookmarksAndACategory_AreSavedAndReadBackFromTheStore()
        {
            BookmarkStore store = TestBookmarks.Store();
            Assert.Equal("Wszystkie zakładki", store.RootCategory.Text);
            Assert.Same(store.LastVisitedCategory, store.RootCategory.FirstNode);
            Assert.Same(store.MyBookmarksCategory, store.LastVisitedCategory.NextNode);

            var category = new BookmarkCategory(-1, -1, "Kardiologia ąę", 0, CategoryType.EDITABLE);
            store.AddCategory(category, store.MyBookmarksCategory);
            TestBookmarks.Add(store, category, "Zawał serca", "mpbook://B04.I.1", "ostry zespół");
            TestBookmarks.Add(store, store.MyBookmarksCategory, "Nadciśnienie", "http://example.test/nt");

            BookmarkItem saved = store.GetBookmarksForCategory(category).Single();
            Assert.Equal(new[] { "Zawał serca", "mpbook://B04.I.1", "ostry zespół" }, new[] { saved.Title, saved.Url, saved.UserDescription });
            Assert.Equal("ostry zespół", saved.ShortInfo);

            // The tree read anew from the file has the category under "Moje zakładki".
            BookmarkCategory root = BookmarkDbManager.GetBookmarkDbManager().GetRootCategoryAndLoadOther();
            BookmarkCategory mine = (BookmarkCategory)root.Nodes[1];
            Assert.Equal("Moje zakładki", mine.Text);
            Assert.Contains("Kardiologia ąę", mine.Nodes.Cast<BookmarkCategory>().Select(c => c.CategoryName));

            // "Moje zakładki" lists the bookmarks of its subcategories too; BookmarkExists looks there.
            store.SelectedCategory = store.MyBookmarksCategory;
            Assert.Contains(store.BookmarksForSelectedCategory(), b => b.Url == "mpbook://B04.I.1");
            Assert.NotNull(store.BookmarkExists("mpbook://B04.I.1"));

            store.SelectedCategory = category;
            store.BookmarksForSelectedCategory();
            store.DeleteCategory(category);
            Assert.Null(store.BookmarkExists("mpbook://B04.I.1", true));
            Assert.Null(store.GetCategoryById(category.Id));
        }

        [Fact]
        public void History_KeepsOneEntryAUrl_ListsTheNewestSixAndDropsTheOldestPastTheLimit()
        {
            BookmarkStore store = TestBookmarks.Store();
            for (int i = 0; i < 8; i++)
                store.AddLastVisitedItem(new BookmarkItem("Strona " + i, "hist://" + i, "", BookmarkType.ARTICLE), 5);
            store.AddLastVisitedItem(new BookmarkItem("Strona 2", "hist://2", "", BookmarkType.ARTICLE), 5);

            Assert.Equal(new[] { "hist://2", "hist://7", "hist://6", "hist://5", "hist://4", "hist://3" },
                store.GetRecentItems(5).Select(b => b.Url));
            Assert.Single(store.GetBookmarksForCategoryAndModule(store.LastVisitedCategory, 5), b => b.Url == "hist://2");

            for (int i = 8; i < 201; i++)
                store.AddLastVisitedItem(new BookmarkItem("Strona " + i, "hist://" + i, "", BookmarkType.ARTICLE), 5);
            var left = store.GetBookmarksForCategory(store.LastVisitedCategory);
            Assert.Equal(181, left.Count);
            Assert.DoesNotContain(left, b => b.Url == "hist://0");
        }

        [Fact]
        public void RangeBookmarks_AreKeptPerUrlUntilDeleted()
        {
            BookmarkStore store = TestBookmarks.Store();
            RangeBookmark second = store.AddRangeBookmark(40, 5, 0xFF0000, "mpbook://B01.2");
            store.AddRangeBookmark(10, 3, 0x00FF00, "mpbook://B01.2");
            store.AddRangeBookmark(1, 1, 0, "mpbook://B01.3");

            Assert.Equal(new[] { 10, 40 }, store.GetRangeBookmarksForUrl("mpbook://B01.2").Select(r => r.Start));
            store.DeleteRangeBookmark(second);
            Assert.Equal(3, store.GetRangeBookmarksForUrl("mpbook://B01.2").Single().Length);
        }
    }
}
