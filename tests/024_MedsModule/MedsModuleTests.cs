using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using ComponentFactory.Krypton.Toolkit;
using MedsModule.MedsManagers;
using PluginBase;
using PluginBase.commonevents;
using Xunit;

namespace LorveZo.Tests.Meds
{
    // The panel reads the shared profile store and module registry: these tests run apart from the others.
    [CollectionDefinition("Meds panel", DisableParallelization = true)]
    public class MedsPanelCollection { }

    [Collection("Meds panel")]
    public class MedsModuleTests
    {
        // As LorveZo's loader: the module's DLL beside the program, its type named after the file.
        static AssemblyConfiguration LoadModule([CallerFilePath] string source = "")
        {
            var file = new FileInfo(Path.Combine(Path.GetDirectoryName(source), "..", "..", "Out", "MedsModule.dll"));
            Assembly ass = Assembly.LoadFrom(file.FullName);
            Type t = ass.GetType(file.Name.Replace(".dll", "") + ".ModuleConfiguration");
            return (AssemblyConfiguration)Activator.CreateInstance(t);
        }

        // The panel checks the module's licences through the update library: its stand-in (Out/) goes
        // where Mono looks for it, beside the assembly that imports it.
        static void PlaceUpdateLibrary([CallerFilePath] string source = "")
        {
            string target = Path.Combine(Path.GetDirectoryName(typeof(CommonModule.NativeCommonMethods).Assembly.Location), "libupdate.so");
            if (!File.Exists(target))
                File.Copy(Path.Combine(Path.GetDirectoryName(source), "..", "..", "Out", "libupdate.so"), target);
        }

        // The medicines database as the SQL Server one holds it, in an in-memory SQLite database.
        class MedsDatabase : SqlMedsManager
        {
            public MedsDatabase()
            {
                conn = new SQLiteConnection("Data Source=:memory:;Version=3;");
                conn.Open();
                foreach (string sql in new[]
                {
                    "create table substs (subst_id int, name_pl text, name_in text, gabon int)",
                    "create table tradenames (tradename_id int, name text, name_sufix text)",
                    "create table items (item_id int, tradename_idx int, gabon int)",
                    "insert into substs values (1, 'Kwas acetylosalicylowy', 'Acidum acetylsalicylicum', 1)",
                    "insert into substs values (2, 'Paracetamol', 'Paracetamolum', 1)",
                    "insert into substs values (3, 'Paracetamol + kofeina', 'Paracetamolum + coffeinum', 1)",
                    "insert into substs values (4, 'Paracetamol wycofany', null, 0)",
                    "insert into tradenames values (10, 'Acard', null)",
                    "insert into tradenames values (11, 'Panadol', 'Extra')",
                    "insert into tradenames values (12, 'Apap', null)",
                    "insert into items values (100, 10, 1)",
                    "insert into items values (101, 11, 1)",
                    "insert into items values (102, 11, 1)",
                    "insert into items values (103, 12, 0)",
                })
                {
                    using (DbCommand command = conn.CreateCommand())
                    {
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        // As the program does: the module is loaded and registered (once per process), and the
        // profile takes the defaults of the module's settings.
        static AssemblyConfiguration OpenModule()
        {
            // The profile store is the one the profile tests make (one per process).
            RuntimeHelpers.RunClassConstructor(typeof(LorveZo.Tests.PluginBase.ProfilesStoreTests).TypeHandle);
            PlaceUpdateLibrary();
            AssemblyConfiguration module = LoadModule();
            if (AssemblySettings.AssemblyConfigs == null)
                AssemblySettings.SetAssemblyConfigs(new List<AssemblyConfiguration> { module });
            foreach (XElement item in module.GetTemplateSchema().Descendants("Item"))
                ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins[item.Attribute("code").Value] = item.Value;
            return module;
        }

        [Fact]
        public void Module_LoadsAsTheProgramLoadsIt_WithItsNameAndItsMedicinesPanel()
        {
            AssemblyConfiguration module = OpenModule();

            Assert.Equal("Leki", module.AssemblyName);
            Assert.Equal(2, module.GetModuleId);
            Assert.True(module.showInMainMenu);

            BookMainPanel window = module.GetMainModule();
            Assert.True(module.isLoaded);
            Assert.Same(window, module.GetMainModule());
            Assert.Equal("MedsModule.MedsPanel", window.GetMainPanel().GetType().FullName);

            module.DestroyModule();
            Assert.False(module.isLoaded);
        }

        // The user ticks a choice of the search box's menu, types a phrase and presses Enter.
        static void Search(Control box, string choice, string phrase)
        {
            foreach (string radio in new[] { "globalKindMenuRadio", "moduleKindMenuRadio", "pageKindMenuRadio" })
                ((KryptonContextMenuRadioButton)Private(box, radio)).Checked = radio == choice;
            var text = (Control)Private(box, "searchTextBox");
            text.Text = phrase;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(text, new object[] { new KeyEventArgs(Keys.Return) });
        }

        internal static object Private(object owner, string field) =>
            owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        [Fact]
        public void SearchBox_InTheWholeProgram_RunsTheProgramsSearchOverTheDefaultLayouts_OnTheList_OnlyFilters()
        {
            AssemblyConfiguration module = OpenModule();
            Control panel = module.GetMainModule().GetMainPanel();
            Control box = (Control)Private(panel, "menuRightElement1");
            var runs = new List<SearchQueryWasRunnedArgs>();
            SearchQueryWasRunnedHandler handler = (sender, args) => runs.Add(args);
            EventDispatcher.SearchQueryWasRunnedEvent(handler);
            try
            {
                Search(box, "globalKindMenuRadio", "paracetamol");
                Search(box, "pageKindMenuRadio", "apap");
            }
            finally
            {
                EventDispatcher.UnSubscribeSearchQueryWasRunnedEvent(handler);
                module.DestroyModule();
            }

            SearchQueryWasRunnedArgs run = Assert.Single(runs);
            Assert.Equal("paracetamol", run.Phrase);
            Assert.Equal(SearchSettings.DefaultLayouts, run.Layouts);
        }

        // A database whose medicines cannot be read.
        class UnreadableDatabase : MedsDatabase
        {
            public override void CacheCommons() { throw new InvalidOperationException("brak bazy leków"); }
        }

        [Fact]
        public void NewPanel_IsGivenAfterTheLoadFailed()
        {
            OpenModule();
            var module = new MedsModule.MainModule(new UnreadableDatabase());

            var request = System.Threading.Tasks.Task.Run(() => module.GetNewMedsPanel(false));

            Assert.True(request.Wait(TimeSpan.FromSeconds(30)));
        }

        // An ATC tree with a group node (no Tag) above a substance.
        class AtcDatabase : MedsDatabase
        {
            public override TreeNode GetAtcTree()
            {
                var root = new TreeNode("ATC");
                root.Nodes.Add("A - Przewód pokarmowy").Nodes.Add(new TreeNode("A01") { Tag = new MedsListItem(1, "A01", CommonModule.MedsItemType.Subst, 1) });
                return root;
            }
        }

        [Fact]
        public void AtcSearch_FindsACodeBelowAGroupNode()
        {
            var panel = new MedsModule.SearchTreePanel();
            panel.SetManager(new AtcDatabase());
            panel.fillList();

            ((Control)Private(panel, "kryptonTextBox1")).Text = "A01";

            Assert.Equal("A01", ((TreeView)Private(panel, "kryptonTreeView1")).SelectedNode.Text);
        }

        [Fact]
        public void SearchHits_SubstancesAndTradeNamesOfTheIndex_ByNamePrefix_InTitleOrder()
        {
            var manager = new MedsDatabase();

            var hits = manager.GetFilteredItems("para*");

            // Combinations ("+") and substances outside the index (gabon 0) are left out.
            Assert.Equal(new[] { "Paracetamol (Paracetamolum)" }, hits.Select(h => h.Title));
            Assert.Equal("mpslek://?S_2", hits[0].Url);

            hits = manager.GetFilteredItems("a");
            Assert.Equal(new[] { "Acard", "Kwas acetylosalicylowy (Acidum acetylsalicylicum)" }, hits.Select(h => h.Title));
            Assert.Equal(new[] { "mpslek://?T_10", "mpslek://?S_1" }, hits.Select(h => h.Url));

            Assert.Equal("Panadol Extra", manager.GetFilteredItems("PAN").Single().Title);
        }

        [Fact]
        public void UniversalIndex_HoldsTradeNamesAndSubstances_FilteredAsTyped()
        {
            var manager = new MedsDatabase();
            manager.CacheSubsts();
            manager.CacheTradeNames();
            manager.MergeUniList();

            var uni = manager.GetFullList(MedsListType.UNI);
            Assert.Equal(new[] { "Acard", "Acidum acetylsalicylicum", "Panadol Extra", "Paracetamolum", "Paracetamolum + coffeinum" },
                uni.Select(i => i.Name));
            Assert.Equal(CommonModule.MedsItemType.Med, uni[0].Type);
            Assert.Equal(CommonModule.MedsItemType.Subst, uni[1].Type);

            Assert.Equal(new[] { "Panadol Extra", "Paracetamolum", "Paracetamolum + coffeinum" },
                manager.GetFilteredList(MedsListType.UNI, "pa*").Select(i => i.Name));
            Assert.Equal(new[] { "Paracetamolum", "Paracetamolum + coffeinum" },
                manager.GetFilteredList(MedsListType.NM, "PARACETAMOLUM").Select(i => i.Name));
            Assert.Equal(5, manager.GetFilteredList(MedsListType.UNI, "").Count);
        }
    }
}
