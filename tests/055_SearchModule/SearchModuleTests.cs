using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PluginBase;
using PluginBase.commonevents;
using SearchModule;
using Xunit;

namespace LorveZo.Tests.Search
{
    // The module registry and the search events are the program's own (one per process): these tests run apart.
    [CollectionDefinition("Search module", DisableParallelization = true)]
    public class SearchModuleCollection { }

    [Collection("Search module")]
    public class SearchModuleTests
    {
        static string OutDir([CallerFilePath] string source = "")
        {
            return Path.Combine(Path.GetDirectoryName(source), "..", "..", "Out");
        }

        // As LorveZo's loader: the module's DLL beside the program, its type named after the file.
        static AssemblyConfiguration LoadModule(string fileName = "SearchModule.dll")
        {
            Assembly ass = Assembly.LoadFrom(Path.Combine(OutDir(), fileName));
            Type t = ass.GetType(fileName.Replace(".dll", "") + ".ModuleConfiguration");
            return t == null ? null : (AssemblyConfiguration)Activator.CreateInstance(t);
        }

        // As the program does once (a registry per process): every module beside it is registered, the
        // books aside (they come with their shared configuration).
        static void RegisterModules(AssemblyConfiguration search)
        {
            if (AssemblySettings.AssemblyConfigs != null) return;
            var modules = new List<AssemblyConfiguration> { search };
            foreach (FileInfo file in new DirectoryInfo(OutDir()).GetFiles("*Module.dll"))
            {
                AssemblyConfiguration module = file.Name == "SearchModule.dll" ? null : LoadModule(file.Name);
                if (module != null && !module.IsBookModule)
                    modules.Add(module);
            }
            AssemblySettings.SetAssemblyConfigs(modules);
        }

        static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T found) yield return found;
                foreach (T inner in All<T>(child)) yield return inner;
            }
        }

        [Fact]
        public void Module_LoadsAsTheProgramLoadsIt_WithItsNameAndItsResultsPanel()
        {
            AssemblyConfiguration module = LoadModule();
            Assert.Equal("Wyszukiwarka", module.AssemblyName);
            Assert.Equal(6, module.GetModuleId);
            Assert.True(module.showInMainMenu);

            BookMainControl panel = module.GetMainModule().GetMainPanel();
            Assert.True(module.isLoaded);
            SearchControl results = All<SearchControl>(panel).Single();
            // Before any search: the starting section with its help, no results heading.
            Assert.False(All<KryptonHeaderGroup>(results).Single().HeaderVisiblePrimary);
            Assert.Equal("Wyszukiwarka w zasobach wiedzy Wydawnictwa Przykładowego",
                All<SearchArticlesControl>(results).Single().Controls.OfType<KryptonHeader>().Single().Values.Heading);

            module.DestroyModule();
            Assert.False(module.isLoaded);
        }

        [Fact]
        public void ProgramSearch_ShowsTheModulePage_ClosesAnOpenQuote_AndReportsTheOnlineServiceUnreachable()
        {
            // The results come back on the thread that made the window, as in the program. Mono's own
            // context for windows posts to the thread that first made one (another test's), so this test
            // keeps its own while it runs.
            var windowThread = new WindowThread();
            SynchronizationContext.SetSynchronizationContext(windowThread);
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                AssemblyConfiguration module = LoadModule();
                RegisterModules(module);
                var shown = new List<AssemblyConfiguration>();
                EventDispatcher.SubscribeForShowModuleRequestEvent((s, a) => shown.Add(a.Module));

                // As the program's search box does; the articles are searched online, where no server answers.
                EventDispatcher.FireSearchQueryWasRunnedEvent(this,
                    new SearchQueryWasRunnedArgs("\"niewydolność nerek", new List<LayoutEnum> { LayoutEnum.wytyczne }));

                Assert.Contains(module, shown);
                SearchControl results = All<SearchControl>(module.GetMainModule().GetMainPanel()).Single();
                KryptonHeaderGroup group = All<KryptonHeaderGroup>(results).Single();
                Assert.True(group.HeaderVisiblePrimary);
                Assert.Equal("Wyniki wyszukiwania: \"niewydolność nerek", group.ValuesPrimary.Heading);
                Assert.Equal("\"niewydolność nerek\"", SearchSettings.HistoryList.Last());

                SearchArticlesControl articles = All<SearchArticlesControl>(results).Single();
                Assert.Equal("Artykuły Wydawnictwa Przykładowego", articles.Controls.OfType<KryptonHeader>().Single().Values.Heading);
                WaitControl wait = All<WaitControl>(articles).Single();
                Action posted;
                while (All<KryptonLabel>(wait).Single().Text != ResourceSearch.CouldNotConnectToSearcher
                       && windowThread.Posted.TryTake(out posted, TimeSpan.FromSeconds(30)))
                    posted();
                Assert.Equal(ResourceSearch.CouldNotConnectToSearcher, All<KryptonLabel>(wait).Single().Text);
                Assert.Empty(All<SingleHitControl>(articles));
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(null);
            }
        }

        // What is posted back to the window's thread, run there by the test.
        class WindowThread : SynchronizationContext
        {
            public readonly BlockingCollection<Action> Posted = new BlockingCollection<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                Posted.Add(() => d(state));
            }
        }

        class Bookmarks : AssemblyConfiguration
        {
            public override List<SearchHit> GetSearchHits(string query)
            {
                return Enumerable.Range(0, 25).Select(i => new SearchHit(query + " " + i, "", "", i, 0, 0)).ToList();
            }
        }

        [Fact]
        public void LocalSearch_PagesThroughTheHitsOfTheFirstSearch()
        {
            var engine = new SearchLocalAssemblyEngine(new Bookmarks(), "serce");

            List<SearchHit> first = engine.GetFirstSearchResults(10);
            Assert.Equal(25, engine.TotalHits);
            Assert.Equal(Enumerable.Range(0, 10).Select(i => "serce " + i), first.Select(h => h.Title));

            // The last page is cut at the hit count; an offset past the end gives nothing.
            Assert.Equal(new[] { "serce 20", "serce 21", "serce 22", "serce 23", "serce 24" },
                engine.GetExistingSearchResults(10, 20).Select(h => h.Title));
            Assert.Empty(engine.GetExistingSearchResults(10, 30));
        }
    }
}
