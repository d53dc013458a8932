using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using PluginBase;
using Xunit;

namespace LorveZo.Tests.Cardio
{
    public class CardioModuleTests
    {
        // As LorveZo's loader: the module's DLL beside the program, its type named after the file.
        static AssemblyConfiguration LoadModule([CallerFilePath] string source = "")
        {
            var file = new FileInfo(Path.Combine(Path.GetDirectoryName(source), "..", "..", "Out", "CardioModule.dll"));
            Assembly ass = Assembly.LoadFrom(file.FullName);
            Type t = ass.GetType(file.Name.Replace(".dll", "") + ".ModuleConfiguration");
            return (AssemblyConfiguration)Activator.CreateInstance(t);
        }

        [Fact]
        public void Module_LoadsAsTheProgramLoadsIt_AsABookWithNoPanelOfItsOwn()
        {
            AssemblyConfiguration module = LoadModule();

            Assert.Equal("Kardiologia", module.AssemblyName);
            Assert.True(module.IsBookModule);
            Assert.Equal(9, module.GetModuleId);
            Assert.False(module.showInMainMenu);
            Assert.NotNull(module.LargeIcon);
            Assert.Null(module.GetMainModule());
        }
    }
}
