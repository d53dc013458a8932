using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PluginBase;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    [Collection("Meds panel")]
    public class GabinetModuleTests
    {
        static string SourceFile([CallerFilePath] string source = "") { return source; }

        [Fact]
        public void ModuleCreatedAsTheLoaderDoes_OpensItsFirstScreen()
        {
            // The profile store is the one the profile tests make (one per process).
            RuntimeHelpers.RunClassConstructor(typeof(LorveZo.Tests.PluginBase.ProfilesStoreTests).TypeHandle);
            string source = SourceFile();
            // As LorveZo's loader: the module's DLL beside the program, its type named after the file.
            var file = new FileInfo(Path.Combine(Path.GetDirectoryName(source), "..", "..", "Out", "GabinetModule.dll"));
            Type type = Assembly.LoadFrom(file.FullName).GetType(file.Name.Replace(".dll", "") + ".ModuleConfiguration");
            var module = (AssemblyConfiguration)Activator.CreateInstance(type);
            Assert.Equal("Gabinet", module.AssemblyName);
            Assert.NotNull(module.SmallIcon);
            Assert.NotNull(module.LargeIcon);
            Assert.NotNull(module.ExtraLargeIcon);

            // The module's button opens it through GetMainModule. No database server answers here:
            // the module says so and offers its login screen (No), which the user then closes.
            var shown = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    shown.Add(form.GetType().Name + ": " + form.Text);
                    form.DialogResult = shown.Count == 1 ? DialogResult.No : DialogResult.Cancel;
                }
            };
            timer.Start();
            BookMainPanel panel = module.GetMainModule();
            timer.Stop();

            Assert.Null(panel);
            Assert.Equal(new[] { "MpTwoTasksDialog: Pierwsze uruchomienie", "NewLogin: Gabinet" }, shown);
        }

        [Fact]
        public void CommandSearch_GivesAList_NotNothing()
        {
            // The main window's search box counts and binds what it gets; no action is registered yet.
            Assert.Empty(GabinetModule.Managers.SearchActionsManager.SearchItems("wizyt"));
        }
    }
}
