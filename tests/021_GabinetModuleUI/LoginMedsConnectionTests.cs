using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using GabinetDAO;
using GabinetModule.UI.Dialogs.Login;
using PluginBase;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    [Collection("Meds panel")]
    public class LoginMedsConnectionTests
    {
        static string SourceFile([CallerFilePath] string source = "") { return source; }

        [Fact]
        public void LoginsConnection_PointsTheMedicinesManagerAtItsCatalog_OnTheSameServerAndUser()
        {
            // As the program does once (a registry per process): the Meds module beside it is registered.
            if (AssemblySettings.AssemblyConfigs == null)
            {
                var file = new FileInfo(Path.Combine(Path.GetDirectoryName(SourceFile()), "..", "..", "Out", "MedsModule.dll"));
                Type type = Assembly.LoadFrom(file.FullName).GetType(file.Name.Replace(".dll", "") + ".ModuleConfiguration");
                AssemblySettings.SetAssemblyConfigs(new List<AssemblyConfiguration> { (AssemblyConfiguration)Activator.CreateInstance(type) });
            }

            var manager = ((MedsModule.ModuleConfiguration)AssemblySettings.MedsAssembly).Manager;
            string before = manager.ConnectionString;

            // The login builds its connection (no server needs to answer for that).
            typeof(NewLogin).GetMethod("createContext", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "lekarz", "haslo", @".\gabinet" });
            try
            {
                var gabinet = new SqlConnectionStringBuilder(ContextManager.ConnectionString);
                var meds = new SqlConnectionStringBuilder(manager.ConnectionString);
                Assert.Equal("gambinet", meds.InitialCatalog);
                Assert.Equal(@".\gabinet", meds.DataSource);
                Assert.Equal("lekarz", meds.UserID);
                Assert.Equal(gabinet.Password, meds.Password);
            }
            finally
            {
                ContextManager.ClearSession();
                manager.ConnectionString = before;
            }
        }
    }
}
