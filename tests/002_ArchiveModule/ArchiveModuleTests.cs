using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using ArchiveData;
using PluginBase;
using Xunit;

namespace LorveZo.Tests.Archive
{
    [Collection("Bookmarks")]
    public class ArchiveModuleTests
    {
        // As LorveZo's loader: the module's DLL beside the program, its type named after the file.
        static AssemblyConfiguration LoadModule([CallerFilePath] string source = "")
        {
            var file = new FileInfo(Path.Combine(Path.GetDirectoryName(source), "..", "..", "Out", "ArchiveModule.dll"));
            Assembly ass = Assembly.LoadFrom(file.FullName);
            Type t = ass.GetType(file.Name.Replace(".dll", "") + ".ModuleConfiguration");
            return (AssemblyConfiguration)Activator.CreateInstance(t);
        }

        [Fact]
        public void Module_LoadsAsTheProgramLoadsIt_WithItsNameAndNoPanel()
        {
            AssemblyConfiguration module = LoadModule();

            Assert.Equal("Zakładki", module.AssemblyName);
            Assert.Equal(7, module.GetModuleId);
            Assert.False(module.showInMainMenu);
            Assert.Null(module.GetMainModule());
        }

        [Fact]
        public void SearchHits_OneAUrl_SortedByTitle_StarsIgnored_NoneForAnEmptyQuery()
        {
            BookmarkStore store = TestBookmarks.Store();
            TestBookmarks.Add(store, store.MyBookmarksCategory, "Migotanie przedsionków", "mpbook://B04.AF", "arytmia a");
            TestBookmarks.Add(store, store.MyBookmarksCategory, "Migotanie przedsionków", "mpbook://B04.AF", "arytmia b");
            TestBookmarks.Add(store, store.MyBookmarksCategory, "Blok serca", "mpbook://B04.AV", "arytmia c");
            AssemblyConfiguration module = LoadModule();

            var hits = module.GetSearchHits("arytmia*");

            Assert.Equal(new[] { "Blok serca", "Migotanie przedsionków" }, hits.Select(h => h.Title));
            Assert.Equal("arytmia b", hits[1].Fragment);
            Assert.Empty(module.GetSearchHits(""));
        }
    }
}
